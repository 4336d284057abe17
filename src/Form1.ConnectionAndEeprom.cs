using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Dundas.Gauges.WinControl;
using Dundas.Charting.WinControl;

using PICkitS;

#region Device Connection
// ------------- Device Connection -------------------------
// Force the form to handle the WM_DEVICECHANGED message.
// Check for the GUID's in the PICkit_serial.dll for your GUID.
// Here's what we're waiting for...
//    GUID_DEVINTERFACE_PICkitS_Demo
//          {4D1E55B2-F16F-11CF-88CB-001111000030}
// When this message is caught, go and check to see if the PK in the system is a PICkitS with the
// PICkitS VID and PID.
// Also, if it's a PICKitS, make sure it's configured for SPI Master mode.
#endregion


namespace I2CDemo
{
	public partial class Form1 : Form
	{
        //---------------------------------------------------
        private void Form1_Load(object sender, EventArgs e)
        {
            int tab_width = 77;

            // Set the tabs
            tabControl1.ItemSize = new Size(tab_width, 20);

            KeyUp += new KeyEventHandler(OnKeyPress);

            gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.DarkOliveGreen;
            // The adapter is probed before registering for notifications, because an adapter
            // already plugged in produces no arrival message.
            if (find_pickit() == true)
            {
                m_PKS_attached = true;
                gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.LawnGreen;
                toolStripStatusLabel1.Text = "Status: PKSA is attached";
            }
            else
            {
                m_PKS_attached = false;
                toolStripStatusLabel1.Text = "Status: Looking for PKSA";
            }

            // Register for Device Notifications.
            RegisterForDeviceNotifications();

            // Lets initalize most things.
            // Functions on the same page will be called in the Tab Selected event handler.
            initialize_array();
            display_ee_array();
            initialize_temp_chart();

            // Let's set the timeout value to 1 second
            Device.Set_Script_Timeout(1000);


            // Save this for IO. We're going to modify the width of the
            // pointers. We want to have them have the bit width, and to
            // do make the pointer resizeable, we'll remember the original size.
            m_num_temp_width = gaugeContainer_Data.NumericIndicators[0].Size.Width;

            // Entry n holds the mask for bit n, so 1 << n and index 7 → 0x80.
            m_io_bit_array[0] = 0x01;
            m_io_bit_array[1] = 0x02;
            m_io_bit_array[2] = 0x04;
            m_io_bit_array[3] = 0x08;
            m_io_bit_array[4] = 0x10;
            m_io_bit_array[5] = 0x20;
            m_io_bit_array[6] = 0x40;
            m_io_bit_array[7] = 0x80;


            // We'll use some shortcut references to the numeric pointer objects for the IO page
            // bit arrays. This will allow us to clean the code up considerably.

            // Initialize first set of arrays to point to the IO_DIR numeric pointers.
            m_iodir[0] = gaugeContainer_IO_IODir.StateIndicators["SI_0"];
            m_iodir[1] = gaugeContainer_IO_IODir.StateIndicators["SI_1"];
            m_iodir[2] = gaugeContainer_IO_IODir.StateIndicators["SI_2"];
            m_iodir[3] = gaugeContainer_IO_IODir.StateIndicators["SI_3"];
            m_iodir[4] = gaugeContainer_IO_IODir.StateIndicators["SI_4"];
            m_iodir[5] = gaugeContainer_IO_IODir.StateIndicators["SI_5"];
            m_iodir[6] = gaugeContainer_IO_IODir.StateIndicators["SI_6"];
            m_iodir[7] = gaugeContainer_IO_IODir.StateIndicators["SI_7"];
            // Initialize second set of arrays to point to the IP_POL numeric pointers
            m_ipol[0] = gaugeContainer_IO_IPOL.StateIndicators["SI_0"];
            m_ipol[1] = gaugeContainer_IO_IPOL.StateIndicators["SI_1"];
            m_ipol[2] = gaugeContainer_IO_IPOL.StateIndicators["SI_2"];
            m_ipol[3] = gaugeContainer_IO_IPOL.StateIndicators["SI_3"];
            m_ipol[4] = gaugeContainer_IO_IPOL.StateIndicators["SI_4"];
            m_ipol[5] = gaugeContainer_IO_IPOL.StateIndicators["SI_5"];
            m_ipol[6] = gaugeContainer_IO_IPOL.StateIndicators["SI_6"];
            m_ipol[7] = gaugeContainer_IO_IPOL.StateIndicators["SI_7"];
            // Initialize third set of arrays that point to the GPINTEN numeric pointers
            m_gpinten[0] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_0"];
            m_gpinten[1] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_1"];
            m_gpinten[2] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_2"];
            m_gpinten[3] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_3"];
            m_gpinten[4] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_4"];
            m_gpinten[5] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_5"];
            m_gpinten[6] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_6"];
            m_gpinten[7] = gaugeContainer_IO_GPINTEN.StateIndicators["SI_7"];
            // Initialize Fourth set of arrays that point to the DEFVAL numeric pointers
            m_defval[0] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_0"];
            m_defval[1] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_1"];
            m_defval[2] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_2"];
            m_defval[3] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_3"];
            m_defval[4] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_4"];
            m_defval[5] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_5"];
            m_defval[6] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_6"];
            m_defval[7] = gaugeContainer_IO_DEFVAL.StateIndicators["SI_7"];
            // Initialize Fifth set of arrays that point to the INTCON numeric pointers
            m_intcon[0] = gaugeContainer_IO_INTCON.StateIndicators["SI_0"];
            m_intcon[1] = gaugeContainer_IO_INTCON.StateIndicators["SI_1"];
            m_intcon[2] = gaugeContainer_IO_INTCON.StateIndicators["SI_2"];
            m_intcon[3] = gaugeContainer_IO_INTCON.StateIndicators["SI_3"];
            m_intcon[4] = gaugeContainer_IO_INTCON.StateIndicators["SI_4"];
            m_intcon[5] = gaugeContainer_IO_INTCON.StateIndicators["SI_5"];
            m_intcon[6] = gaugeContainer_IO_INTCON.StateIndicators["SI_6"];
            m_intcon[7] = gaugeContainer_IO_INTCON.StateIndicators["SI_7"];
            // Initialize sixth set of arrays that point to the GPPU numeric pointers
            m_gppu[0] = gaugeContainer_IO_GPPU.StateIndicators["SI_0"];
            m_gppu[1] = gaugeContainer_IO_GPPU.StateIndicators["SI_1"];
            m_gppu[2] = gaugeContainer_IO_GPPU.StateIndicators["SI_2"];
            m_gppu[3] = gaugeContainer_IO_GPPU.StateIndicators["SI_3"];
            m_gppu[4] = gaugeContainer_IO_GPPU.StateIndicators["SI_4"];
            m_gppu[5] = gaugeContainer_IO_GPPU.StateIndicators["SI_5"];
            m_gppu[6] = gaugeContainer_IO_GPPU.StateIndicators["SI_6"];
            m_gppu[7] = gaugeContainer_IO_GPPU.StateIndicators["SI_7"];
            // Initialize seventh set of arrays that point to the INTF numeric pointers
            m_intf[0] = gaugeContainer_IO_INTF.StateIndicators["SI_0"];
            m_intf[1] = gaugeContainer_IO_INTF.StateIndicators["SI_1"];
            m_intf[2] = gaugeContainer_IO_INTF.StateIndicators["SI_2"];
            m_intf[3] = gaugeContainer_IO_INTF.StateIndicators["SI_3"];
            m_intf[4] = gaugeContainer_IO_INTF.StateIndicators["SI_4"];
            m_intf[5] = gaugeContainer_IO_INTF.StateIndicators["SI_5"];
            m_intf[6] = gaugeContainer_IO_INTF.StateIndicators["SI_6"];
            m_intf[7] = gaugeContainer_IO_INTF.StateIndicators["SI_7"];
            // Initialize eigth set of arrays that point to the INTCAP numeric pointers
            m_intcap[0] = gaugeContainer_IO_INTCAP.StateIndicators["SI_0"];
            m_intcap[1] = gaugeContainer_IO_INTCAP.StateIndicators["SI_1"];
            m_intcap[2] = gaugeContainer_IO_INTCAP.StateIndicators["SI_2"];
            m_intcap[3] = gaugeContainer_IO_INTCAP.StateIndicators["SI_3"];
            m_intcap[4] = gaugeContainer_IO_INTCAP.StateIndicators["SI_4"];
            m_intcap[5] = gaugeContainer_IO_INTCAP.StateIndicators["SI_5"];
            m_intcap[6] = gaugeContainer_IO_INTCAP.StateIndicators["SI_6"];
            m_intcap[7] = gaugeContainer_IO_INTCAP.StateIndicators["SI_7"];
            // Initialize ninth set of arrays that point to the GPIO numeric pointers
            m_gpio[0] = gaugeContainer_IO_GPIO.StateIndicators["SI_0"];
            m_gpio[1] = gaugeContainer_IO_GPIO.StateIndicators["SI_1"];
            m_gpio[2] = gaugeContainer_IO_GPIO.StateIndicators["SI_2"];
            m_gpio[3] = gaugeContainer_IO_GPIO.StateIndicators["SI_3"];
            m_gpio[4] = gaugeContainer_IO_GPIO.StateIndicators["SI_4"];
            m_gpio[5] = gaugeContainer_IO_GPIO.StateIndicators["SI_5"];
            m_gpio[6] = gaugeContainer_IO_GPIO.StateIndicators["SI_6"];
            m_gpio[7] = gaugeContainer_IO_GPIO.StateIndicators["SI_7"];
            // Finally, initialize tenth set of arrays that point to the OLAT numeric pointers
            m_olat[0] = gaugeContainer_IO_OLAT.StateIndicators["SI_0"];
            m_olat[1] = gaugeContainer_IO_OLAT.StateIndicators["SI_1"];
            m_olat[2] = gaugeContainer_IO_OLAT.StateIndicators["SI_2"];
            m_olat[3] = gaugeContainer_IO_OLAT.StateIndicators["SI_3"];
            m_olat[4] = gaugeContainer_IO_OLAT.StateIndicators["SI_4"];
            m_olat[5] = gaugeContainer_IO_OLAT.StateIndicators["SI_5"];
            m_olat[6] = gaugeContainer_IO_OLAT.StateIndicators["SI_6"];
            m_olat[7] = gaugeContainer_IO_OLAT.StateIndicators["SI_7"];
            // Ok, let's go update all the pointers (that are bits) to have a
            // unique width.
            // All collections have the same number of members.
            for (int index = 0; index < 8; index++)
            {
                m_iodir[index].Value = OFF;
                m_ipol[index].Value = OFF;
                m_gpinten[index].Value = OFF;
                m_defval[index].Value = OFF;
                m_intcon[index].Value = OFF;
                m_gppu[index].Value = OFF;
                m_intf[index].Value = OFF;
                m_intcap[index].Value = OFF;
                m_gpio[index].Value = OFF;
                m_olat[index].Value = OFF;
            }
            // We have to do this one individually.
            gaugeContainer_PGA.NumericIndicators["Source"].Value = 1;
            // Dampening is enabled only on this pointer.
            gaugeContainer_PGA.CircularGauges[1].Pointers[0].DampeningEnabled = true;

        }
        //-------------------------------------------
        public void OnKeyPress(object sender, KeyEventArgs e)
        {
            // Return acts as an "apply" key for the PGA voltage boxes.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                update_focused_object();
            }
        }
        //-------------------------------------------
        private void update_focused_object()
        {
            if (textBox_PGA_CH0_Volt.Focused == true)
            {
                // The handler is called with null sender and args, so the CheckedChanged handlers
                // must not use them.
                checkBox_PGA_CH0_CheckedChanged(null, null);
            }
            else if (textBox_PGA_CH1_Volt.Focused == true)
            {
                checkBox_PGA_CH1_CheckedChanged(null, null);
            }
        }


        // ---------------------------------------
        // byte_to_bin function
        //    Utility function - takes a byte and makes a string of 1's and 0's
        private void byte_to_bin(byte p_value, ref string p_string_value)
        {
            int i = 8;

            // The mask stays fixed at the top bit while the value shifts under it, so bits come
            // out from most to least significant.
            uint temp = 0x80;
            string temp_bin;

            p_string_value = "";
            while (i-- > 0)
            {
                if ((p_value & temp) > 0)
                {
                    temp_bin = "1";
                }
                else
                {
                    temp_bin = "0";
                }
                // The space goes in after the upper four bits have been appended. For example,
                // 0xA5 gives "1010 0101".
                if (i == 3)
                {
                    p_string_value = p_string_value + " ";
                }
                p_string_value = p_string_value + temp_bin;
                // p_value stays a byte, so the bit just tested is shifted out and the next bit
                // moves under the 0x80 mask.
                p_value <<= 1;
            }
        }
        //-------------------------------------------------
        public bool find_pickit()
        {

            bool pkscapable = false;

            // Because && short-circuits, SPI Master configuration is only attempted after
            // Initialize_PICkitSerial succeeds. Either failure reports the adapter as not usable.
            if ((Basic.Initialize_PICkitSerial() == true) &&
            (SPIM.Configure_PICkitSerial_For_SPIMaster() == true))
            {
                pkscapable = true;
            }

            return (pkscapable);
        }
        // ----------------------------------------------------------
        // -------------- New Stuff for Device Notifications --------
        // ----------------------------------------------------------

        //******** DEVICE NOTIFICATIONS ***********
        // This routine registers to receive notifications if a new device is connected, or
        // if a device is removed.
        internal bool RegisterForDeviceNotifications()
        {
            DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new DEV_BROADCAST_DEVICEINTERFACE();
            IntPtr devBroadcastDeviceInterfaceBuffer;
            int size;

            //This is the GUID value that was defined in the PICkitS_demo.inf file. 
           Guid classGuid = new System.Guid("4D1E55B2-F16F-11CF-88CB-001111000030"); //PKS GUID value

            try
            {
                //Register to receive device notifications.

                //Set the values in the DEV_BROADCAST_DEVICEINTERFACE structure.
                size = Marshal.SizeOf(devBroadcastDeviceInterface);
                // dbcc_size must equal the marshaled size of the structure that is copied into the
                // unmanaged buffer.
                devBroadcastDeviceInterface.dbcc_size = size;
                devBroadcastDeviceInterface.dbcc_devicetype = (int)(DBTDeviceTypes.DBT_DEVTYP_DEVICEINTERFACE);
                devBroadcastDeviceInterface.dbcc_reserved = 0;
                devBroadcastDeviceInterface.dbcc_classguid = classGuid;

                // Allocate memory for the buffer that stores the DEV_BROADCAST_DEVICEINTERFACE structure.
                devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);

                // Copy the DEV_BROADCAST_DEVICEINTERFACE structure to the buffer.
                // Set fdeleteOld True to delete the buffer before copying.
                Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfaceBuffer, true);

                // Register for device notifications.
                DeviceNotificationHandle = RegisterDeviceNotification(this.Handle, devBroadcastDeviceInterfaceBuffer, (int)(DEVICE_NOTIFY.DEVICE_NOTIFY_WINDOW_HANDLE));

                // Marshal data from the unmanaged block devBroadcastDeviceInterfaceBuffer to
                // the managed object devBroadcastDeviceInterface
                Marshal.PtrToStructure(devBroadcastDeviceInterfaceBuffer, devBroadcastDeviceInterface);

                // Free the memory allocated previously by AllocHGlobal.
                Marshal.FreeHGlobal(devBroadcastDeviceInterfaceBuffer);

                // A zero handle means registration failed, so no arrival or removal messages will
                // reach WndProc.
                if (DeviceNotificationHandle.ToInt32() == (IntPtr.Zero).ToInt32())
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// This is static because it only needs the static DeviceNotificationHandle. It is called
        /// when the form closes.
        /// </summary>
        public static void StopReceivingDeviceNotifications()
        {
            try
            {
                //Stop receiving device notifications.
                UnregisterDeviceNotification(DeviceNotificationHandle);
            }
            catch
            {
            }
        }


        //*********************** DEVICE NOTIFICATIONS ***********
        protected override void WndProc(ref Message m)
        {
            // Handle all the WMCHANGED messages that come down, because the driver
            // registered for those events. When a WMCHNAGEDEVICE comes down, let's
            // handle it in the OnDeviceChange function

            try
            {
                // Are we getting a device change notification?
                if (m.Msg == WM_DEVICECHANGE)
                {
                    // Device-change messages are only observed here. base.WndProc still handles
                    // every message afterwards.
                    OnDeviceChange(m);
                }
                base.WndProc(ref m);
            }
            catch
            {

            }
        }

        //*********************** DEVICE NOTIFICATIONS ***********
        internal void OnDeviceChange(Message m)
        {
            // --------------------------------------------
            // The system just told us someone plugged or pulled out a device, 
            // let's find out of it's the PKSA.
            
            try
            {
                // WParam contains the event type.

                // Did we receive DBT_DEVICEARRIVAL or DBT_DEVICEREMOVECOMPLETE?

                switch (m.WParam.ToInt32())
                {
                    //*****************************
                    case DBT_DEVICEARRIVAL:
                        //*****************************
                        // Find out if it is a PKSA device.
                        if (DeviceNameMatch(m))
                        {
                            // we found the PKSA wth the correct VID/PID
                            // now, let's make sure it's in SPI Master mode
                            if (find_pickit() == true)
                            {
                                // Found it....and it's open, we're good to go
                                m_PKS_attached = true;
                                gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.LawnGreen;
                                toolStripStatusLabel1.Text = "Status: PKSA is attached";
                        }
                            else
                            {
                                gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.DarkOliveGreen;
                                m_PKS_attached = false;
                                toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                            }
                        }
                        break;



                    //*******************************
                    case DBT_DEVICEREMOVECOMPLETE:
                        //*******************************
                        if (m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
                        {
                            if (DeviceNameMatch(m))
                            {
                                m_PKS_attached = false;
                                gaugeContainer_LED.StateIndicators["PKS"].FillColor = Color.DarkOliveGreen;
                                // On removal the communication threads are stopped as well as
                                // clearing the attached flag and LED.
                                Basic.Terminate_Comm_Threads();
                                toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                            }
                        }
                        break;

                }
            }
            catch
            {
            }
        }

        //*********************** DEVICE NOTIFICATIONS ***********
        internal Boolean DeviceNameMatch(Message m)
        {
            // Compare the device name with the symbolic name of the device and return
            // true or false.


            try
            {
                DEV_BROADCAST_DEVICEINTERFACE_1 devBroadcastDeviceInterface = new DEV_BROADCAST_DEVICEINTERFACE_1();
                DEV_BROADCAST_HDR devBroadcastHeader = new DEV_BROADCAST_HDR();

                // The LParam parameter of Message is a pointer to a DEV_BROADCAST_HDR structure.
                Marshal.PtrToStructure(m.LParam, devBroadcastHeader);

                // Only device-interface events carry a name. Any other device type falls through
                // and returns false.
                if (devBroadcastHeader.dbch_devicetype == DBT_DEVTYP_DEVICEINTERFACE)
                {
                    //The dbch_devicetype parameter indicates that the event applies to a device interface.
                    //So the structure in LParam is actually a DEV_BROADCAST_INTERFACE structure, 
                    //which begins with a DEV_BROADCAST_HDR.

                    // Obtain the number of characters in dbch_name by subtracting the bytes
                    // in the strucutre that are not part of dbch_name and dividing by 2 because there are 
                    // 2 bytes per character.
                    int stringSize = (devBroadcastHeader.dbch_size - 31) / 2;
                    // One extra char is allocated beyond the counted length. Only the first
                    // stringSize chars are turned into the name string.
                    devBroadcastDeviceInterface.dbcc_name = new char[stringSize + 1];

                    // Marshal data from the unmanaged block pointed to by m.LParam to the managed object devBroadcastDeviceInterface.
                    Marshal.PtrToStructure(m.LParam, devBroadcastDeviceInterface);

                    string devName = new string(devBroadcastDeviceInterface.dbcc_name, 0, stringSize);

                    // The name should contain the VID (4d8) and PID (0036) if it's a PICkitS.
                    string VID = String.Format("{0:X04}", OUR_USB_VENDORID);
                    string PID = String.Format("{0:X04}", OUR_USB_PICKIT_PRODUCTID);

                    // Make everything uppercase to ensure the match occurs
                    devName = devName.ToUpper();

                    //Compare the devname with the symbolic name of the device and report.
                    if (devName.Contains(VID) && (devName.Contains(PID)))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions while reading the message are reported in a dialog, and the method
                // then returns false.
                HandleException(this.Name + ":" + System.Reflection.MethodBase.GetCurrentMethod(), ex);
            }
            return false;
        }

        // Exception handling routine.
        public static void HandleException(string moduleName, Exception e)
        {
            // If building the message itself throws, a short fallback message is shown instead.
            try
            {
                string strErrMsg;
                string strErrDialogBoxTitle;

                strErrMsg = "Exception: " + e.Message + Environment.NewLine +
                    "Module: " + moduleName + Environment.NewLine +
                    "Method: " + e.TargetSite.Name;
                strErrDialogBoxTitle = "Unexpected Exception";

                MessageBox.Show(strErrMsg, strErrDialogBoxTitle, MessageBoxButtons.OK);

            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleException: " + ex.Message);
            }
        }

        // -------------------- EVENT HANDLERS ---------------------

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The adapter is cleaned up first, and then the device notifications are unregistered.
            Basic.Cleanup();
            StopReceivingDeviceNotifications();
        }

        /// <summary>
        /// The temperature and ADC timers run only while their own tab is shown. Every other tab
        /// turns them off.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ok....someone changed a tab, update the help information.
            if (m_help_is_visible == true)
            {
                // The help window is updated asynchronously with the new tab index, so the tab
                // switch does not wait for it.
                SPIHelp.m_thread_update_help_display.BeginInvoke(tabControl1.SelectedIndex, null, null);
            }

            switch (tabControl1.SelectedIndex)
            {
                default:
                    break;

                case 0:  // Welcome
                    // Make sure Temp and ADC timers are off - we need resources to service I2C comms.
                    timer_Temperature.Enabled = false;
                    timer_ADC.Enabled = false;
                    start_blinking_EE();

                    if (m_PKS_attached == true)
                    {
                        toolStripStatusLabel1.Text = "Status: PKSA is attached";
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                    }
                    break;

                case 1:  // Temperature sensor
                    // The conversion command is issued before the temperature timer starts
                    // polling.
                    Issue_Continuous_Conversion_Command();

                    timer_Temperature.Enabled = true;
                    timer_ADC.Enabled = false;
                    start_blinking_Temp();
                    break;

                case 2: // Analog to Digital converters
                    timer_Temperature.Enabled = false;

                    // This is done only on the first visit to the ADC tab, so the first sample is
                    // not the highest number.
                    if (m_first_time_adc_page_displayed == true)
                    {
                        m_adc_needs_to_ramp_up = true;      // so the 1st sample isn't the highest number
                        m_first_time_adc_page_displayed = false;
                    }
                    timer_ADC.Enabled = true;
                    start_blinking_ADC();
                    break;

                case 3:  // Digital to Analog converters
                    // Make sure Temp and ADC's timers are off - we need resources to service I2C comms.
                    timer_Temperature.Enabled = false;
                    timer_ADC.Enabled = false;
                    start_blinking_DAC();
                    if (m_PKS_attached == true)
                    {
                        toolStripStatusLabel1.Text = "Status: PKSA is attached";
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                    }
                    break;


                case 4:  // Digital Potentiometers
                    // Make sure Temp and ADC's timers are off - we need resources to service I2C comms.
                    timer_Temperature.Enabled = false;
                    timer_ADC.Enabled = false;
                    start_blinking_DigiPot();
                    if (m_PKS_attached == true)
                    {
                        toolStripStatusLabel1.Text = "Status: PKSA is attached";
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                    }
                    break;

                case 5:  // Programmable Gain ADC's (PGA)
                    // Make sure Temp and ADC's timers are off - we need resources to service I2C comms.
                    timer_Temperature.Enabled = false;
                    timer_ADC.Enabled = false;
                    start_blinking_PGA();
                    if (m_PKS_attached == true)
                    {
                        toolStripStatusLabel1.Text = "Status: PKSA is attached";
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                    }
                    break;

                case 6:  // IO Expander
                    // Make sure Temp and ADC's timers are off - we need resources to service I2C comms.
                    timer_Temperature.Enabled = false;
                    timer_ADC.Enabled = false;

                    // Let's see if we should be reading the IO...
                    if ((m_we_need_to_read_IO == true) && (m_PKS_attached == true))
                    {
                        // The flag is cleared before reading, so the IO is read automatically at
                        // most once, and only when the adapter is attached.
                        m_we_need_to_read_IO = false;           // So we don't keep reading the IO
                        button_IO_Read_Click(sender, e);
                    }
                    start_blinking_IO();
                    if (m_PKS_attached == true)
                    {
                        toolStripStatusLabel1.Text = "Status: PKSA is attached";
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "Status: Looking for PKSA";
                    }
                    break;



            }
        }


        // -------------------- EE EVENT HANDLERS --------------------
        private void textBox_EE_Reg_Value_TextChanged(object sender, EventArgs e)
        {
            string temp;

            // The box is read as hex. Casting to byte keeps only the low byte, so "1FF" shows as
            // 1111 1111.
            temp = "0x" + textBox_EE_Reg_Value.Text;

            byte value = (byte)Utilities.Convert_Value_To_Int(temp);

            byte_to_bin(value, ref temp);
            label_EE_Reg_Value.Text = temp;
        }

        private void button_EE_Read_Reg_Click(object sender, EventArgs e)
        {
            bool status = false;

            // Empty fields are rejected before any transfer. Write needs an address and a value,
            // Read needs an address, and Write Status needs a value.
            if (textBox_EE_Instruction.Text == "")
            {
                MessageBox.Show("Please select an instruction.");
                return;
            }
            else if ((textBox_EE_Word_Addr.Text == "") && (radioButton_EE_Write.Checked == true))
            {
                MessageBox.Show("Please select an EE Address to write to.");
                return;
            }
            else if ((textBox_EE_Reg_Value.Text == "") && (radioButton_EE_Write.Checked == true))
            {
                MessageBox.Show("Please enter a value to write.");
                return;
            }
            else if ((textBox_EE_Word_Addr.Text == "") && (radioButton_EE_Read.Checked == true))
            {
                MessageBox.Show("Please select an EE Address to read.");
                return;
            }
            else if ((textBox_EE_Reg_Value.Text == "") && (radioButton_EE_Write_Status.Checked == true))
            {
                MessageBox.Show("Please enter a value to write.");
                return;
            }

            byte[] comms_array = new byte[1];
            string temp_string = "";
            byte[] send_array = new byte[3];


            if (radioButton_EE_Read.Checked == true)
            {
                // Every field is read as hex by prefixing "0x". Each value is then cut to one byte
                // for the send buffer.
                send_array[0] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Instruction.Text));
                send_array[1] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Word_Addr.Text));
                // Each send-then-receive pair in this file passes (true, false) to Send_Data and
                // (false, true) to Receive_Data. Keep that pattern and the order of the two calls.
                if (SPIM.Send_Data(2, ref send_array, true, false, ref temp_string) == true)
                {
                    if (SPIM.Receive_Data(1, ref comms_array, false, true, ref temp_string) == true)
                    {
                        textBox_EE_Reg_Value.Text = string.Format("{0:X2}", comms_array[0]);

                        temp_string = "";
                        byte_to_bin(comms_array[0], ref temp_string);
                        label_EE_Reg_Value.Text = temp_string;

                        toolStripStatusLabel1.Text = "Status: EE Read";
                        status = true;
                    }
                }
                if (status == false)
                {
                    // Any failed transfer resets the control block before the status line reports
                    // the error.
                    Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading EE";
                }
            }
            else if (radioButton_EE_Write_Enable.Checked == true)
            {
                send_array[0] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Instruction.Text));
                // Write Enable sends only the one-byte instruction. No address or data is needed.
                if (SPIM.Send_Data(1, ref send_array, true, true, ref temp_string) == true)
                {
                    toolStripStatusLabel1.Text = "Status: Write Enabled";
                    status = true;
                }
                if (status == false)
                {
                    Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Enabling Write";
                }
            }
            else if (radioButton_EE_Write.Checked == true)
            {
                send_array[0] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Instruction.Text));
                send_array[1] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Word_Addr.Text));
                send_array[2] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Reg_Value.Text));

                if (SPIM.Send_Data(3, ref send_array, true, true, ref temp_string) == true)
                {
                    // Let's wait 100ms
                    System.Threading.Thread.Sleep(100);

                    // Let's read the EE to see if our value is there
                    send_array[0] = 0x3;
                    SPIM.Send_Data(2, ref send_array, true, false, ref temp_string);
                    SPIM.Receive_Data(1, ref comms_array, false, true, ref temp_string);

                    // Success is decided only by this compare of the byte read back with the byte
                    // that was written.
                    if (comms_array[0] == send_array[2])
                    {
                        toolStripStatusLabel1.Text = "EE Written";
                        status = true;
                    }
                }
                if (status == false)
                {
                    Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Writing EE";
                }
            }
            else if (radioButton_EE_Read_Status.Checked == true)
            {
                send_array[0] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Instruction.Text));
                if (SPIM.Send_Data(1, ref send_array, true, false, ref temp_string) == true)
                {
                    if (SPIM.Receive_Data(1, ref comms_array, false, true, ref temp_string) == true)
                    {
                        textBox_EE_Reg_Value.Text = string.Format("{0:X2}", comms_array[0]);

                        temp_string = "";
                        byte_to_bin(comms_array[0], ref temp_string);
                        label_EE_Reg_Value.Text = temp_string;

                        toolStripStatusLabel1.Text = "Status Register Read";
                        status = true;
                    }
                }
                if (status == false)
                {
                    Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Error Reading Status Register";
                }
            }
            else if (radioButton_EE_Write_Status.Checked == true)
            {
                send_array[0] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Instruction.Text));
                send_array[1] = (byte)Utilities.Convert_Value_To_Int(string.Concat("0x", textBox_EE_Reg_Value.Text));

                if (SPIM.Send_Data(2, ref send_array, true, true, ref temp_string) == true)
                {
                    // Let's wait 100ms
                    System.Threading.Thread.Sleep(100);
                    // Let's check the status register
                    send_array[0] = 0x5;
                    SPIM.Send_Data(1, ref send_array, true, false, ref temp_string);
                    SPIM.Receive_Data(1, ref comms_array, false, true, ref temp_string);

                    if (comms_array[0] == send_array[1])
                    {
                        toolStripStatusLabel1.Text = "Status Register Written";
                        status = true;
                    }
                }
                if (status == false)
                {
                    Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Error Writing Status Register";

                }
            }
        }

        private void radioButton_EE_Read_Click(object sender, EventArgs e)
        {
            // Each radio button presets its instruction code and clears the address. An address
            // must then be entered again before Read or Write passes validation.
            textBox_EE_Instruction.Text = "03";
            textBox_EE_Data_In.Enabled = true;
            textBox_EE_Byte_Count.Enabled = true;
            textBox_EE_Word_Addr.Enabled = true;
            textBox_EE_Word_Addr.Text = "";

            gaugeContainer_EE_Field_Labels.Labels["Label3"].Visible = true;
            gaugeContainer_EE_Field_Labels.Labels["Label4"].Visible = true;
            gaugeContainer_EE_Field_Labels.Labels["Label6"].Visible = true;
        }

        private void radioButton_EE_Write_Enable_Click(object sender, EventArgs e)
        {
            textBox_EE_Instruction.Text = "06";
            textBox_EE_Data_In.Enabled = false;
            textBox_EE_Byte_Count.Enabled = false;
            textBox_EE_Word_Addr.Enabled = false;
            textBox_EE_Word_Addr.Text = "";

            gaugeContainer_EE_Field_Labels.Labels["Label3"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label4"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label6"].Visible = false;
        }

        private void radioButton_EE_Write_Click(object sender, EventArgs e)
        {
            textBox_EE_Instruction.Text = "02";
            textBox_EE_Data_In.Enabled = false;
            textBox_EE_Byte_Count.Enabled = false;
            textBox_EE_Word_Addr.Enabled = true;
            textBox_EE_Word_Addr.Text = "";

            gaugeContainer_EE_Field_Labels.Labels["Label3"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label4"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label6"].Visible = true;
        }

        private void radioButton_EE_Read_Status_Click(object sender, EventArgs e)
        {
            textBox_EE_Instruction.Text = "05";
            textBox_EE_Data_In.Enabled = true;
            textBox_EE_Byte_Count.Enabled = false;
            textBox_EE_Word_Addr.Enabled = false;
            textBox_EE_Word_Addr.Text = "";

            gaugeContainer_EE_Field_Labels.Labels["Label3"].Visible = true;
            gaugeContainer_EE_Field_Labels.Labels["Label4"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label6"].Visible = false;
        }

        private void radioButton_EE_Write_Status_Click(object sender, EventArgs e)
        {
            textBox_EE_Instruction.Text = "01";
            textBox_EE_Data_In.Enabled = false;
            textBox_EE_Byte_Count.Enabled = false;
            textBox_EE_Word_Addr.Enabled = false;
            textBox_EE_Word_Addr.Text = "";

            gaugeContainer_EE_Field_Labels.Labels["Label3"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label4"].Visible = false;
            gaugeContainer_EE_Field_Labels.Labels["Label6"].Visible = false;
        }

        private void checkBox_ee_color_change_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ee_color_change.Checked == true)
            {
                m_ee_show_color_change = true;
            }
            else
            {
                m_ee_show_color_change = false;
            }
        }

        //---------------------------------------------------
        // Initialize the display
        private void initialize_array()
        {

            // Initialize the header format
            dataGridView_EE.DefaultCellStyle.BackColor = Color.PapayaWhip;
            dataGridView_EE.EnableHeadersVisualStyles = false;
             dataGridView_EE.RowCount= 16;
            dataGridView_EE.RowHeadersWidth = 50;
            DataGridViewCellStyle header_cell_style;
            header_cell_style = dataGridView_EE.ColumnHeadersDefaultCellStyle;
            header_cell_style.BackColor = Color.BlanchedAlmond;
            header_cell_style = dataGridView_EE.RowHeadersDefaultCellStyle;
            header_cell_style.BackColor = Color.BlanchedAlmond;

            // We need to set the height by ROW, not by Column
            for (int row = 0; row < 16; row++)
            {
                // Each row header shows the address of its first byte, 16 bytes per row. For
                // example, row 3 shows "30". The grid therefore needs 16 columns so that 16 × 16
                // cells map onto 256 bytes.
                dataGridView_EE.Rows[row].HeaderCell.Value = string.Format("{0:X02}", (row * 16));
                dataGridView_EE.Rows[row].Height = 17;
            }

            for (int col = 0; col < dataGridView_EE.ColumnCount; col++)
            {
                dataGridView_EE.Columns[col].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dataGridView_EE.Columns[col].Width = OFF;
            }

            initialize_ee_array();
        }
        //---------------------------------------------------
        //---------------------------------------------------
        private void read_ee_array(ref byte[] p_array)
        {
            byte[] temp_array = new byte[EEPROM_SIZE];
            bool status = false;
            // The EEPROM is read as two 128-byte blocks at addresses 0 and 128, filling
            // p_array[0..255]. p_array must hold at least 256 bytes.
            byte array_size = 128;
            string temp_string = "";
            byte[] send_array = new byte[2];

            send_array[0] = 0x03;       // Read Command
            send_array[1] = 0;       // First bank

            // We're going to read 128 bytes twice (256)
                System.Array.Clear(temp_array, 0, temp_array.Length);
            if (SPIM.Send_Data((byte)send_array.Length, ref send_array, true, false, ref temp_string) == true)
            {
                if (SPIM.Receive_Data(array_size, ref temp_array, false, true, ref temp_string) == true)
                {
                    for (int index = 0; index < array_size; index++)
                    {
                        p_array[index] = temp_array[index];
                    }

                    System.Array.Clear(temp_array, 0, temp_array.Length);
                    send_array[0] = 0x03;       // Read Command
                    // This is the second block's start address. It is one byte, so 128 + 127 = 255
                    // is the highest address reached.
                    send_array[1] = 128;       // Second bank
                    if (SPIM.Send_Data((byte)send_array.Length, ref send_array, true, false, ref temp_string) == true)
                    {
                        if (SPIM.Receive_Data(array_size, ref temp_array, false, true, ref temp_string) == true)
                        {
                            for (int index = 0; index < array_size; index++)
                            {
                                p_array[(array_size + index)] = temp_array[index];
                            }
                            status = true;
                        }
                    }
                }
            }

            // If the second block fails, the first half of p_array has already been overwritten,
            // but the grid is only redrawn on full success.
            if (status == false)
            {
                Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error reading EE";
            }
            else
            {
                // Display the EE
                display_ee_array();

                toolStripStatusLabel1.Text = "Status: EE has been read";
            }
        }
        //---------------------------------------------------
        // Shows EE contents
        private void display_ee_array()
        {
            int index = 0;

            // Cells are filled row by row, so cell (col, row) shows byte row × ColumnCount + col.
            // RowCount × ColumnCount must not exceed the array length.
            for (int row = 0; row < dataGridView_EE.RowCount; row++)
            {
                for (int col = 0; col < dataGridView_EE.ColumnCount; col++)
                {
                    dataGridView_EE[col, row].Value = string.Format("{0:X2}", m_eeprom_array[index]);
                    // With color change off, cell colors are left as they were last set.
                    if (m_ee_show_color_change == true)
                    {
                        DataGridViewCell cell = dataGridView_EE[col, row];
                        if (m_eeprom_array[index] != m_prior_eeprom_array[index])
                        {
                            cell.Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            cell.Style.ForeColor = Color.Black;
                        }
                    }
                    // The index advances only after the byte is copied into the prior array. The
                    // prior copy is refreshed for every cell, even when color change is off, so
                    // turning it on later compares against the last display.
                    m_prior_eeprom_array[index] = m_eeprom_array[index++];
                }
            }
        }
        //---------------------------------------------------
        private void initialize_ee_array()
        {
            // Both arrays start at 0xFF, so the first display marks no cell as changed.
            for (int index = 0; index < m_eeprom_array.Length; index++)
            {
                m_eeprom_array[index] = 0xff;
                m_prior_eeprom_array[index] = 0xff;
            }

        }


    }
}
