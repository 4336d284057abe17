/*
 * Drives two devices from the form's controls through PICkitS.SPIM: a register-based I/O expander
 * and a digital potentiometer. Expander reads send a command byte (m_IO_Slave_Addr with its low
 * bit set) and a register address, then receive one byte. That byte is kept in an m_io_*_reg field
 * and shown on eight state indicators, or for the configuration register on four checkboxes.
 * Clicks on indicators and checkboxes change the display first and then call the matching write
 * routine, while a generic panel reads and writes any register address chosen by a radio button.
 * The potentiometer pointer is dragged on a gauge, its position drives two derived readouts, and
 * it is sent as a rounded byte when the mouse is released. Each failed expander transfer here
 * resets the PICkitS control block, and outcomes are shown in toolStripStatusLabel1.
 */
using System;
using System.Windows.Forms;

namespace I2CDemo
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region  I2C slave 1 data reading functions
        /// <summary>
        /// Reads register 0x00 into m_io_iodir_reg and the m_iodir indicators, and returns whether
        /// both transfers succeeded. The send passes its two flags as (true, false) and the receive
        /// as (false, true); every register read in this file uses this pair, with the receive made
        /// directly after the send. If either call fails, the control block is reset, the status
        /// label shows the error, the field and indicators keep their previous values, and false is
        /// returned.
        /// </summary>
        private bool read_iodir_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];
            // The low bit of the command byte is set for reads. Writes send m_IO_Slave_Addr
            // unchanged, so a read and a write differ only while that address keeps its low bit
            // clear.
            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            // Register address 0x00. The other read_*_register routines differ from this one only
            // in this byte, the cache field and the indicator array.
            io_command_bytes[1] = 0x00;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    // The caller only sees false. The reset and the error text are the only trace
                    // of which of the two calls failed.
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading IODIR";
                }
                else
                {
                    // Cached for use by other routines. It is written only on a successful read,
                    // so after a failure it still holds the last good value.
                    m_io_iodir_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++ )
                    {
                        // Indicator i is ON only when every bit of m_io_bit_array[i] is set in the
                        // byte read, and OFF otherwise, so all eight are rewritten on each
                        // successful read.
                        if ((m_io_iodir_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_iodir[i].Value = ON;
                        }
                        else
                        {
                            m_iodir[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: IODIR Updated";
                } 
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading IODIR";
            }
            return ok;

        }
        /// <summary>
        /// Same send-then-receive sequence as read_iodir_register, for register 0x01, updating
        /// m_io_ipol_reg and the m_ipol indicators.
        /// </summary>
        private bool read_ipol_register()
        {
            byte[] io_command_bytes = new byte[2];
            byte[] rd_data_bytes = new byte[1];
            string error_string = "";
            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x01;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading IPOL";
                }
                else
                {
                    m_io_ipol_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_ipol_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_ipol[i].Value = ON;
                        }
                        else
                        {
                            m_ipol[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: IPOL Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading IPOL";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x02, filling m_io_gpinten_reg and the m_gpinten indicators.
        /// </summary>
        private bool read_gpinten_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];


            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x02;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading GPINTEN";
                }
                else
                {
                    m_io_gpinten_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_gpinten_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_gpinten[i].Value = ON;
                        }
                        else
                        {
                            m_gpinten[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: GPINTEN Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading GPINTEN";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x03, filling m_io_defval_reg and the m_defval indicators.
        /// </summary>
        private bool read_defval_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x03;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading DEFVAL";
                }
                else
                {
                    m_io_defval_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_defval_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_defval[i].Value = ON;
                        }
                        else
                        {
                            m_defval[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: DEFVAL Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading DEFVAL";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x04, filling m_io_intcon_reg and the m_intcon indicators.
        /// </summary>
        private bool read_intcon_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x04;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading INTCON";
                }
                else
                {
                    m_io_intcon_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_intcon_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_intcon[i].Value = ON;
                        }
                        else
                        {
                            m_intcon[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: INTCON Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading INTCON";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x06. Address 0x05 is skipped here because
        /// read_config_register handles it with checkboxes.
        /// </summary>
        private bool read_gppu_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x06;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading GPPU";
                }
                else
                {
                    m_io_gppu_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_gppu_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_gppu[i].Value = ON;
                        }
                        else
                        {
                            m_gppu[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: GPPU Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading GPPU";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x07, filling m_io_intf_reg and m_intf. The generic panel
        /// disables its Write button for this address.
        /// </summary>
        private bool read_intf_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x07;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading INTF";
                }
                else
                {
                    m_io_intf_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_intf_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_intf[i].Value = ON;
                        }
                        else
                        {
                            m_intf[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: INTF Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading INTF";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x08, filling m_io_intcap_reg and m_intcap. Like 0x07, it can
        /// only be read from the generic panel.
        /// </summary>
        private bool read_intcap_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x08;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading INTCAP";
                }
                else
                {
                    m_io_intcap_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_intcap_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_intcap[i].Value = ON;
                        }
                        else
                        {
                            m_intcap[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: INTCAP Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading INTCAP";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x09, filling m_io_gpio_reg and the m_gpio indicators.
        /// </summary>
        private bool read_gpio_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x09;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading GPIO";
                }
                else
                {
                    m_io_gpio_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_gpio_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_gpio[i].Value = ON;
                        }
                        else
                        {
                            m_gpio[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: GPIO Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading GPIO";
            }
            return ok;

        }
        /// <summary>
        /// Same sequence for register 0x0A, the highest address used here, filling m_io_olat_reg
        /// and the m_olat indicators.
        /// </summary>
        private bool read_olat_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x0A;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading OLAT";
                }
                else
                {
                    m_io_olat_reg = rd_data_bytes[0];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((m_io_olat_reg & m_io_bit_array[i]) == m_io_bit_array[i])
                        {
                            m_olat[i].Value = ON;
                        }
                        else
                        {
                            m_olat[i].Value = OFF;
                        }
                    }
                    toolStripStatusLabel1.Text = "Status: OLAT Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading OLAT";
            }
            return ok;

        }
        /// <summary>
        /// Reads register 0x05, which the status text calls IOCON, and maps four of its bits onto
        /// checkboxes instead of indicators; no field caches the byte. Bits 0x01, 0x08, 0x40 and
        /// 0x80 are not shown anywhere. Example: a byte of 0x24 checks checkBox_io_odr (0x04) and
        /// checkBox_io_seqop (0x20) and unchecks the other two.
        /// </summary>
        private bool read_config_register()
        {
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte[] io_command_bytes = new byte[2];

            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = 0x05;
            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading IOCON";
                }
                else
                {
                    if ((rd_data_bytes[0] & 0x02) == 0x02)
                    {
                        // Setting Checked from code raises CheckedChanged but not Click, so
                        // refreshing the boxes here does not start write_config_reg.
                        checkBox_io_intpol.Checked = true;
                    }
                    else
                    {
                        checkBox_io_intpol.Checked = false;
                    }
                    if ((rd_data_bytes[0] & 0x04) == 0x04)
                    {
                        checkBox_io_odr.Checked = true;
                    }
                    else
                    {
                        checkBox_io_odr.Checked = false;
                    }
                    if ((rd_data_bytes[0] & 0x10) == 0x10)
                    {
                        checkBox_io_disslw.Checked = true;
                    }
                    else
                    {
                        checkBox_io_disslw.Checked = false;
                    }
                    if ((rd_data_bytes[0] & 0x20) == 0x20)
                    {
                        checkBox_io_seqop.Checked = true;
                    }
                    else
                    {
                        checkBox_io_seqop.Checked = false;
                    }
                    toolStripStatusLabel1.Text = "Status: IOCON Updated";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading IOCON";
            }
            return ok;

        }
        #endregion

        #region write command functions
        /// <summary>
        /// Rebuilds the whole 0x05 register value from the four checkboxes and writes it in one
        /// three-byte send with both flags true. The masks share no bits, so adding them is the
        /// same as OR-ing them: intpol and seqop checked give 0x02 + 0x20 = 0x22. Bits with no
        /// checkbox are always written as zero, whatever the register held before. The result is
        /// returned, but the checkbox handlers discard it.
        /// </summary>
        private bool write_config_reg()
        {
            byte[] io_command_bytes = new byte[3];
            string error_string = "";
            byte reg_value = 0;
            if (checkBox_io_intpol.Checked == true)
            {
                reg_value += 0x02;
            }
            if (checkBox_io_odr.Checked == true)
            {
                reg_value += 0x04;
            }
            if (checkBox_io_disslw.Checked == true)
            {
                reg_value += 0x10;
            }
            if (checkBox_io_seqop.Checked == true)
            {
                reg_value += 0x20;
            }
            // Unlike the reads, the address byte is sent without the low bit set. It is followed
            // by the register address and the value.
            io_command_bytes[0] = m_IO_Slave_Addr;
            io_command_bytes[1] = 0x05;
            io_command_bytes[2] = reg_value;
            bool ok = PICkitS.SPIM.Send_Data(3, ref io_command_bytes, true, true, ref error_string);
            if (ok != true)
            {
                // On failure the checkboxes still show the new state, because nothing is rolled
                // back.
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing IOCON";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: IOCON Updated";
            }
            return ok;
        }
        #endregion

        #region UI Event Handling functions
        /// <summary>
        /// Switches the PICkitS to an external supply and then back to powering the target, pausing
        /// 250 ms after each call. It then rereads the device through button_IO_Read_Click. The
        /// sleeps block the UI thread, which is why the wait cursor is set around the whole
        /// sequence.
        /// </summary>
        private void button_io_reset_Click(object sender, System.EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            PICkitS.SPIM.Tell_PKSA_To_Use_External_Voltage_Source();
            System.Threading.Thread.Sleep(250);
            PICkitS.SPIM.Tell_PKSA_To_Power_My_Device();
            System.Threading.Thread.Sleep(250);
            // The full read runs only after the second pause. It is called directly with the same
            // sender and event args.
            button_IO_Read_Click(sender, e);
            Cursor = Cursors.Default;

        }
        /// <summary>
        /// The single-register read buttons ignore the bool that the readers return; a failure
        /// shows only in the status label.
        /// </summary>
        private void button_io_read_iodir_Click(object sender, System.EventArgs e)
        {
            read_iodir_register();
        }

        private void button_io_read_ipol_Click(object sender, System.EventArgs e)
        {
            read_ipol_register();
        }

        private void button_io_read_gpinten_Click(object sender, System.EventArgs e)
        {
            read_gpinten_register();
        }

        private void button_io_read_defval_Click(object sender, System.EventArgs e)
        {
            read_defval_register();
        }

        private void button_io_read_intcon_Click(object sender, System.EventArgs e)
        {
            read_intcon_register();
        }

        private void button_io_read_gppu_Click(object sender, System.EventArgs e)
        {
            read_gppu_register();
        }

        private void button_io_read_intf_Click(object sender, System.EventArgs e)
        {
            read_intf_register();
        }

        private void button_io_read_intcap_Click(object sender, System.EventArgs e)
        {
            read_intcap_register();
        }

        private void button_io_read_gpio_Click(object sender, System.EventArgs e)
        {
            read_gpio_register();
        }

        private void button_io_read_olat_Click(object sender, System.EventArgs e)
        {
            read_olat_register();
        }

        /// <summary>
        /// Each config checkbox rewrites the register from all four boxes. A CheckBox toggles
        /// itself before raising Click, so Checked already holds the new state when
        /// write_config_reg reads it.
        /// </summary>
        private void checkBox_io_seqop_Click(object sender, System.EventArgs e)
        {
            write_config_reg();
        }

        private void checkBox_io_disslw_Click(object sender, System.EventArgs e)
        {
            write_config_reg();
        }

        private void checkBox_io_odr_Click(object sender, System.EventArgs e)
        {
            write_config_reg();
        }

        private void checkBox_io_intpol_Click(object sender, System.EventArgs e)
        {
            write_config_reg();
        }

        /// <summary>
        /// Toggles the clicked indicator and then writes the register from the display. A value
        /// below 50 counts as off and becomes ON; any other value becomes OFF. write_iodir_reg is
        /// called even when the hit test fails.
        /// </summary>
        private void gaugeContainer_IO_IODir_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_IODir.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_IODir.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_IODir.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_IODir.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_iodir_reg();
        }

        /// <summary>
        /// Same toggle-then-write pattern as the IODIR gauge, ending in write_ipol_reg.
        /// </summary>
        private void gaugeContainer_IO_IPOL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_IPOL.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_IPOL.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_IPOL.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_IPOL.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_ipol_reg();

        }

        /// <summary>
        /// Same toggle-then-write pattern, ending in write_gpinten_reg.
        /// </summary>
        private void gaugeContainer_IO_GPINTEN_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_GPINTEN.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_GPINTEN.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_GPINTEN.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_GPINTEN.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_gpinten_reg();
        }

        /// <summary>
        /// Same toggle-then-write pattern, ending in write_defval_reg.
        /// </summary>
        private void gaugeContainer_IO_DEFVAL_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_DEFVAL.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_DEFVAL.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_DEFVAL.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_DEFVAL.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_defval_reg();
        }

        /// <summary>
        /// Same toggle-then-write pattern, ending in write_intcon_reg.
        /// </summary>
        private void gaugeContainer_IO_INTCON_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_INTCON.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_INTCON.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_INTCON.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_INTCON.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_intcon_reg();
        }

        /// <summary>
        /// Same toggle-then-write pattern, ending in write_gppu_reg.
        /// </summary>
        private void gaugeContainer_IO_GPPU_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_GPPU.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_GPPU.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_GPPU.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_GPPU.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_gppu_reg();
        }

        /// <summary>
        /// Same toggle-then-write pattern, ending in write_gpio_reg.
        /// </summary>
        private void gaugeContainer_IO_GPIO_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_GPIO.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_GPIO.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_GPIO.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_GPIO.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_gpio_reg();
        }

        /// <summary>
        /// Same toggle-then-write pattern, ending in write_olat_reg.
        /// </summary>
        private void gaugeContainer_IO_OLAT_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_IO_OLAT.HitTest(e.X, e.Y);
            if (htr.Success == true)
            {
                if (gaugeContainer_IO_OLAT.StateIndicators[htr.Name].Value < 50)
                {
                    gaugeContainer_IO_OLAT.StateIndicators[htr.Name].Value = ON;
                }
                else
                {
                    gaugeContainer_IO_OLAT.StateIndicators[htr.Name].Value = OFF;
                }
            }
            write_olat_reg();
        }

        private void button_io_read_config_Click(object sender, System.EventArgs e)
        {
            read_config_register();
        }
        
        /// <summary>
        /// Each register radio button puts the same two-digit hex address into both the read and
        /// the write address box; the read and write handlers later parse these with a 0x prefix.
        /// The button also enables the generic Write button.
        /// </summary>
        private void radioButton_IO_IO_DIR_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "00";
            textBox_IO_Wr_Word_Addr.Text = "00";
            button_IO_Write.Enabled = true;
        }

        private void radioButton_IO_IPOL_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "01";
            textBox_IO_Wr_Word_Addr.Text = "01";
            button_IO_Write.Enabled = true;
        }
        private void radioButton_IO_GPINTEN_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "02";
            textBox_IO_Wr_Word_Addr.Text = "02";
            button_IO_Write.Enabled = true;
        }
        private void radioButton_IO_DEFVAL_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "03";
            textBox_IO_Wr_Word_Addr.Text = "03";
            button_IO_Write.Enabled = true;
        }
        private void radioButton_IO_INTCON_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "04";
            textBox_IO_Wr_Word_Addr.Text = "04";
            button_IO_Write.Enabled = true;
        }
        private void radioButton_IO_GPPU_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "06";
            textBox_IO_Wr_Word_Addr.Text = "06";
            button_IO_Write.Enabled = true;
        }
        /// <summary>
        /// Addresses 07 and 08 disable the generic Write button, so these two registers can only be
        /// read from this panel.
        /// </summary>
        private void radioButton_IO_INTF_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "07";
            textBox_IO_Wr_Word_Addr.Text = "07";
            button_IO_Write.Enabled = false;
        }
        private void radioButton_IO_INTCAP_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "08";
            textBox_IO_Wr_Word_Addr.Text = "08";
            button_IO_Write.Enabled = false;
        }
        private void radioButton_IO_GPIO_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "09";
            textBox_IO_Wr_Word_Addr.Text = "09";
            button_IO_Write.Enabled = true;
        }
        private void radioButton_IO_OLAT_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "0A";
            textBox_IO_Wr_Word_Addr.Text = "0A";
            button_IO_Write.Enabled = true;
        }
        /// <summary>
        /// IOCON is at 05, the address read_config_register and write_config_reg use.
        /// </summary>
        private void radioButton_IO_IOCON_Click(object sender, System.EventArgs e)
        {
            textBox_IO_Rd_Word_Addr.Text = "05";
            textBox_IO_Wr_Word_Addr.Text = "05";
            button_IO_Write.Enabled = true;
        }

        /// <summary>
        /// Shows the hex entry in binary in label_IO_Reg_Value. The text is parsed with a 0x prefix
        /// and cast to byte, which keeps only the low eight bits: an entry that parses to 0x1FF is
        /// shown as 0xFF. The variable s is reused, and byte_to_bin overwrites it with the binary
        /// text.
        /// </summary>
        private void textBox_IO_Reg_Value_TextChanged(object sender, System.EventArgs e)
        {
            string s;
            s = "0x" + textBox_IO_Reg_Value.Text;
            byte reg_value = (byte)PICkitS.Utilities.Convert_Value_To_Int(s);
            byte_to_bin(reg_value, ref s);
            label_IO_Reg_Value.Text = s;
        }
        #endregion

        #region register read, write functions
        /// <summary>
        /// Reads one byte from the address in textBox_IO_Rd_Word_Addr, using the same
        /// send-then-receive flags as the read_*_register routines. Only an empty address is
        /// rejected. The result goes only to the value box, so the cached m_io_*_reg fields and
        /// indicators can differ from it until they are read again.
        /// </summary>
        private void button_IO_Read_Reg_Click(object sender, System.EventArgs e)
        {
            if (textBox_IO_Rd_Word_Addr.Text == "")
            {
                MessageBox.Show("Please select a register to read.");
                return;
            }
            string error_string = "";
            byte[] rd_data_bytes = new byte[1];
            byte register_addr = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + textBox_IO_Rd_Word_Addr.Text);
            byte[] io_command_bytes = new byte[2];


            // The same low-bit-set command byte as the dedicated readers, so any address chosen on
            // the panel is read the same way.
            io_command_bytes[0] = (byte)(m_IO_Slave_Addr | 0x01);
            io_command_bytes[1] = register_addr;

            bool ok = PICkitS.SPIM.Send_Data(2, ref io_command_bytes, true, false, ref error_string);
            if (ok == true)
            {
                ok = PICkitS.SPIM.Receive_Data(1, ref rd_data_bytes, false, true, ref error_string);
                if (ok != true)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Reading Register";
                }
                else
                {
                    // Two uppercase hex digits, so 10 shows as 0A. If the text changes, this
                    // raises textBox_IO_Reg_Value_TextChanged, which refreshes the binary label as
                    // well.
                    textBox_IO_Reg_Value.Text = String.Format("{0:X2}", rd_data_bytes[0]);
                    toolStripStatusLabel1.Text = "Status: Register Read";
                }
            }
            else
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading Register";
            }
        }
        /// <summary>
        /// Writes the value box to the chosen address in one three-byte send with both flags true.
        /// The box holds hex with no prefix, either typed or filled in by the read handler.
        /// Indicators and cached fields for that register are not refreshed after the write.
        /// </summary>
        private void button_IO_Write_Click(object sender, System.EventArgs e)
        {
            if (textBox_IO_Wr_Word_Addr.Text == "")
            {
                MessageBox.Show("Please select a register to write to.");
                return;
            }
            byte[] io_data_bytes = new byte[3];
            string error_string = "";
            io_data_bytes[0] = m_IO_Slave_Addr;
            io_data_bytes[1] = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + textBox_IO_Wr_Word_Addr.Text);
            // Only the low byte of the parsed value is sent, as in the binary label.
            io_data_bytes[2] = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + textBox_IO_Reg_Value.Text);
            bool ok = PICkitS.SPIM.Send_Data(3, ref io_data_bytes, true, true, ref error_string);
            if (ok != true)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing Register";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Register Written";
            }

        }

        /// <summary>
        /// Derives two readouts from the pointer on gauge 0 and mirrors them on gauges 1 and 2.
        /// With full_scale = RAB - 52, side one is pointer * full_scale / 256 + 52 and side two is
        /// (256 - pointer) * full_scale / 256 + 52, so the two always add up to RAB + 52. Example:
        /// RAB text converting to 10000 gives full_scale 9948, and a pointer at 64 gives 2487 + 52
        /// = 2539 and 7461 + 52 = 7513.
        /// </summary>
        private void update_digipot_display()
        {
            /// update digital numerics
            double full_scale = PICkitS.Utilities.Convert_Value_To_Int(textBox_DigiPot_RAB.Text) - 52;
            // Readout 0 copies the raw pointer value. Write_Digipot_Data rounds this readout, not
            // the pointer, to get the byte it sends.
            gaugeContainer_DigiPot.NumericIndicators[0].Value = gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].Value;
            // full_scale is a double, so the division by 256 keeps its fraction instead of
            // truncating.
            gaugeContainer_DigiPot.NumericIndicators[1].Value = ((gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].Value) * full_scale) / 256 + 52;
            gaugeContainer_DigiPot.NumericIndicators[2].Value = ((256 - gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].Value) * full_scale) / 256 + 52;

            /// update gauges
            gaugeContainer_DigiPot.CircularGauges[1].Pointers[0].Value = gaugeContainer_DigiPot.NumericIndicators[1].Value; //update one side
            gaugeContainer_DigiPot.CircularGauges[2].Pointers[0].Value = gaugeContainer_DigiPot.NumericIndicators[2].Value; //update other side
        }

        /// <summary>
        /// A drag starts only if MouseMove has already set the Hand cursor, meaning the mouse was
        /// over a pointer. Dampening on all three pointers and readouts is switched off for the
        /// press and switched back on in MouseUp, so the readouts follow the drag directly.
        /// </summary>
        private void gaugeContainer_DigiPot_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (gaugeContainer_DigiPot.Cursor == Cursors.Hand)
            {
                m_dragging_pointer = true;
            }
            gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DigiPot.CircularGauges[1].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DigiPot.CircularGauges[2].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DigiPot.NumericIndicators[0].DampeningEnabled = false;
            gaugeContainer_DigiPot.NumericIndicators[1].DampeningEnabled = false;
            gaugeContainer_DigiPot.NumericIndicators[2].DampeningEnabled = false;
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_DigiPot.HitTest(e.X, e.Y);
            // Pressing on a pointer also selects the write-data option and puts 11 in the command
            // box, the same command byte that Write_Digipot_Data sends for a normal write.
            if ((htr.Success == true) && (htr.Name.Contains("Pointer")))
            {
                radioButton_DigiPot_Write_Data.Checked = true;
                textBox_DigiPot_Command.Text = "11";
            }
        }

        /// <summary>
        /// Shows the Hand cursor over any element whose name contains Pointer and the default
        /// cursor elsewhere. During a drag the cursor is left alone, so the hand stays even if the
        /// mouse slips off the pointer. A failed hit test also leaves the cursor unchanged.
        /// </summary>
        private void gaugeContainer_DigiPot_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult htr = gaugeContainer_DigiPot.HitTest(e.X, e.Y);
            if ((htr.Success == true) && (m_dragging_pointer == false))
            {
                if (htr.Name.Contains("Pointer"))
                {
                    gaugeContainer_DigiPot.Cursor = Cursors.Hand;
                }
                else
                {
                    gaugeContainer_DigiPot.Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Ends the drag and sends the current position with the 0x11 command. The write happens on
        /// every mouse-up over the gauge, whether or not a pointer was moved. Dampening is turned
        /// back on only after the write has read readout 0.
        /// </summary>
        private void gaugeContainer_DigiPot_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            m_dragging_pointer = false;
            Write_Digipot_Data(false);
            gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].DampeningEnabled = true;
            gaugeContainer_DigiPot.CircularGauges[1].Pointers[0].DampeningEnabled = true;
            gaugeContainer_DigiPot.CircularGauges[2].Pointers[0].DampeningEnabled = true;
            gaugeContainer_DigiPot.NumericIndicators[0].DampeningEnabled = true;
            gaugeContainer_DigiPot.NumericIndicators[1].DampeningEnabled = true;
            gaugeContainer_DigiPot.NumericIndicators[2].DampeningEnabled = true;
        }

        /// <summary>
        /// Runs while the pointer moves. It refreshes the derived readouts and, only while
        /// checkBox_DigiPot_Couple is checked, the hex register box. Nothing is sent to the device
        /// here; that waits for MouseUp.
        /// </summary>
        private void gaugeContainer_DigiPot_PointerPositionChange(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e)
        {
            update_digipot_display();
            if (checkBox_DigiPot_Couple.Checked == true)
            {
                update_digipot_detail_register();
            }
        }

        /// <summary>
        /// Math.Round here rounds halves to even, so 126.5 shows as 7E, the same byte
        /// Write_Digipot_Data would send.
        /// </summary>
        private void update_digipot_detail_register()
        {
            // Rounded as Write_Digipot_Data rounds it, so 127.8 shows as 80, the byte that is sent.
            byte Digi_Pot_Value = (byte)System.Math.Round(gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].Value);
            textBox_DigiPot_Register.Text = String.Format("{0:X2}", Digi_Pot_Value);
        }

        /// <summary>
        /// Sends a two-byte command with no slave address: first the command byte, 0x21 when
        /// p_shutdown is true and 0x11 otherwise, then readout 0 rounded to a byte. Both flags are
        /// true, as in the single-call expander writes. A failure only sets the status text; the
        /// control block is not reset, and nothing is returned.
        /// </summary>
        private void Write_Digipot_Data(bool p_shutdown)
        {
            byte[] command_string = new byte[2];

            // The default rounding is half to even, so a readout of 200.5 sends 200.
            command_string[1] = (byte)System.Math.Round(gaugeContainer_DigiPot.NumericIndicators[0].Value);

            if (p_shutdown == true)
            {
                command_string[0] = 0x21;
            }
            else
            {
                command_string[0] = 0x11;
            }
            string error_string = "";

            bool ok = PICkitS.SPIM.Send_Data(2, ref command_string, true, true, ref error_string);

            if (ok == true)
            {
                toolStripStatusLabel1.Text = "Status: Digipot updated";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Updating Digipot";
            }

        }
        #endregion
    }
}
