/*
 * Declares part of the main window's state and its blinking of the jumper hint labels. The fields
 * hold a 256-byte EEPROM image and a prior copy, temperature-chart and ADC flags, ten byte mirrors
 * of I/O registers with a matching array of eight gauge indicators for each, and USB
 * device-notification constants used with the two user32 imports. Each start_blinking_ method
 * starts a background thread that runs its blink_jumper_text_ routine. That routine hides and
 * shows one label four times, 250 ms apart. Every visibility change goes through
 * set_blink_label_visible, so the label itself is only touched on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;

namespace I2CDemo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private bool m_ee_show_color_change = true;
        /// <summary>
        /// Sets the length of both EEPROM buffers. Valid indexes run from 0 to 255, so every index
        /// fits in a single byte.
        /// </summary>
        private const int EEPROM_SIZE = 256;        
        /// <summary>
        /// Both buffers are allocated at full size here and are never null. Their elements start at
        /// zero, as for any new byte array.
        /// </summary>
        private byte[] m_eeprom_array = new byte[EEPROM_SIZE];
        /// <summary>
        /// It has the same length as m_eeprom_array, so the two images can be compared index by
        /// index without a bounds check.
        /// </summary>
        private byte[] m_prior_eeprom_array = new byte[EEPROM_SIZE];
        private const int ON = 75;
        private const int OFF = 25;
        private int m_temp_chart_index;
        private float m_num_temp_width;
        /// <summary>
        /// This is a field rather than a const, unlike EEPROM_SIZE, so its starting value of 40 can
        /// be changed at run time.
        /// </summary>
        private int m_MAX_CHART_POINTS = 40;
        /// <summary>
        /// This flag starts false because it has no initializer. m_first_time_adc_page_displayed
        /// below is the only ADC flag that starts true.
        /// </summary>
        private bool m_adc_needs_to_ramp_up;
        private bool m_first_time_adc_page_displayed = true;
        private byte m_IO_Slave_Addr = 0x40;
        /// <summary>
        /// Has eight entries, one for each bit of a byte-wide register value.
        /// </summary>
        private byte[] m_io_bit_array = new byte[8];
        /// <summary>
        /// Each of the ten indicator arrays has eight slots, one per register bit. The arrays are
        /// created empty, and their elements stay null until indicators are assigned, so indexing
        /// one before that gives null, not a control.
        /// </summary>
        private Dundas.Gauges.WinControl.StateIndicator[] m_iodir = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_ipol = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_gpinten = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_defval = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_intcon = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_gppu = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_intf = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_intcap = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_gpio = new Dundas.Gauges.WinControl.StateIndicator[8];
        private Dundas.Gauges.WinControl.StateIndicator[] m_olat = new Dundas.Gauges.WinControl.StateIndicator[8];
        /// <summary>
        /// Starts true, so the I/O register mirrors below count as not yet read.
        /// </summary>
        private bool m_we_need_to_read_IO = true;
        /// <summary>
        /// These ten byte fields match the ten indicator arrays above one for one by name. Each
        /// holds one 8-bit register value, whose bits line up with the eight indicators of the same
        /// name.
        /// </summary>
        private byte m_io_iodir_reg;
        private byte m_io_ipol_reg;
        private byte m_io_gpinten_reg;
        private byte m_io_defval_reg;
        private byte m_io_intcon_reg;
        private byte m_io_gppu_reg;
        private byte m_io_intf_reg;
        private byte m_io_intcap_reg;        
        private byte m_io_gpio_reg;
        private byte m_io_olat_reg;  
        /// <summary>
        /// This is the window message Windows sends when hardware is added or removed. The two DBT_
        /// codes after it are the event values that mark an arrival and a completed removal.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;           // int = 537
        public const int DBT_DEVICEARRIVAL = 0x8000;         // int = 32768 
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;  // int = 32772
        /// <summary>
        /// This is the device-type value for a device-interface broadcast header. It is used in the
        /// filter passed to RegisterDeviceNotification.
        /// </summary>
        public const int DBT_DEVTYP_DEVICEINTERFACE = 0x5;   // Class GUID
        /// <summary>
        /// A flag value of 0 tells RegisterDeviceNotification that the recipient handle is a
        /// window, so notifications arrive as WM_DEVICECHANGE messages to that window.
        /// </summary>
        public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;
        /// <summary>
        /// These are 16-bit USB identifiers, so ushort matches the width of the vendor and product
        /// ID fields.
        /// </summary>
        public const ushort OUR_USB_VENDORID = 0x04D8; //1240
        public const ushort OUR_USB_PICKIT_PRODUCTID = 0x0036; //54
        /// <summary>
        /// This field is static, so all Form1 instances share one value. Its IntPtr type matches
        /// the handle RegisterDeviceNotification returns and UnregisterDeviceNotification takes.
        /// </summary>
        public static IntPtr DeviceNotificationHandle;
        /// <summary>
        /// This is static and starts false, since it has no initializer.
        /// </summary>
        public static Boolean m_PKS_attached;
        private bool m_dragging_pointer;
        private SPIHelp m_help;
        private About m_about;
        /// <summary>
        /// These flags are public and static, so other classes can read or set them through Form1
        /// without holding a form reference. Both start false.
        /// </summary>
        public static bool m_help_is_visible = false;
        public static bool m_about_is_visible = false;
        /// <summary>
        /// There is one thread field per tab. Each start_blinking_ call replaces the field with a
        /// new thread, so it refers only to the latest blink thread for that tab. An earlier thread
        /// that is still sleeping is not stopped and runs its sequence to the end.
        /// </summary>
        private Thread m_blink_jumper_text_ADC;
        private Thread m_blink_jumper_text_EE;
        private Thread m_blink_jumper_text_DAC;
        private Thread m_blink_jumper_text_TEMP;
        private Thread m_blink_jumper_text_DIGIPOT;
        private Thread m_blink_jumper_text_IO;
        private Thread m_blink_jumper_text_PGA;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// None of the control fields has an initializer, so each is null until assigned. This is
        /// why the constructor calls InitializeComponent before anything else.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_LED;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageEE;
        private System.Windows.Forms.TabPage tabPageTempSense;
        private System.Windows.Forms.DataGridView dataGridView_EE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.Button button_EE_Clear;
        private System.Windows.Forms.Button button_EE_Write;
        private System.Windows.Forms.Button button_EE_Read;
        private System.Windows.Forms.CheckBox checkBox_ee_color_change;
        private System.Windows.Forms.Timer timer_Temperature;
        private Dundas.Charting.WinControl.Chart chart_Temperature;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_Data;
        private System.Windows.Forms.CheckBox checkBox_temp_polling;
        private System.Windows.Forms.TabPage tabPageADC;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_ADC;
        private System.Windows.Forms.Timer timer_ADC;
        private System.Windows.Forms.TabPage tabPageDAC;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_DAC;
        private System.Windows.Forms.TabPage tabPageGPIO;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button_IO_Read;
        private System.Windows.Forms.Button button_io_reset;
        private System.Windows.Forms.Button button_io_read_defval;
        private System.Windows.Forms.Button button_io_read_ipol;
        private System.Windows.Forms.Button button_io_read_gpinten;
        private System.Windows.Forms.Button button_io_read_iodir;
        private System.Windows.Forms.Button button_io_read_olat;
        private System.Windows.Forms.Button button_io_read_gpio;
        private System.Windows.Forms.Button button_io_read_intcap;
        private System.Windows.Forms.Button button_io_read_intf;
        private System.Windows.Forms.Button button_io_read_gppu;
        private System.Windows.Forms.Button button_io_read_intcon;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox_io_seqop;
        private System.Windows.Forms.CheckBox checkBox_io_intpol;
        private System.Windows.Forms.CheckBox checkBox_io_disslw;
        private System.Windows.Forms.CheckBox checkBox_io_odr;
        private System.Windows.Forms.Button button_io_read_config;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_IODir;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_IPOL;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_GPINTEN;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_DEFVAL;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_INTCON;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_GPPU;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_INTF;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_INTCAP;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_GPIO;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_OLAT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_IO_Read_Reg;
        private System.Windows.Forms.TextBox textBox_IO_Rd_Word_Addr;
        private System.Windows.Forms.TextBox textBox_I2C_Rd_Addr;
        private System.Windows.Forms.TextBox textBox_IO_Reg_Value;
        private System.Windows.Forms.Label label_IO_Reg_Value;
        private System.Windows.Forms.Button button_IO_Write;
        private System.Windows.Forms.TextBox textBox_IO_Wr_Word_Addr;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton_IO_GPIO;
        private System.Windows.Forms.RadioButton radioButton_IO_INTCAP;
        private System.Windows.Forms.RadioButton radioButton_IO_INTF;
        private System.Windows.Forms.RadioButton radioButton_IO_GPPU;
        private System.Windows.Forms.RadioButton radioButton_IO_INTCON;
        private System.Windows.Forms.RadioButton radioButton_IO_DEFVAL;
        private System.Windows.Forms.RadioButton radioButton_IO_GPINTEN;
        private System.Windows.Forms.RadioButton radioButton_IO_IPOL;
        private System.Windows.Forms.RadioButton radioButton_IO_IO_DIR;
        private System.Windows.Forms.RadioButton radioButton_IO_IOCON;
        private System.Windows.Forms.RadioButton radioButton_IO_OLAT;
        private System.Windows.Forms.Label label36;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_IO_Detail;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label_DAC_Reg_0;
        private System.Windows.Forms.TextBox textBox_DAC_Reg_0;
        private System.Windows.Forms.Button button_DAC_Write;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.TextBox textBox_DAC_Reg_1;
        private System.Windows.Forms.Label label_DAC_Reg_1;
        private System.Windows.Forms.CheckBox checkBox_DAC_Couple;
        private System.Windows.Forms.CheckBox checkBox_ADC_Couple;
        private System.Windows.Forms.Label label_ADC_Reg_1;
        private System.Windows.Forms.TextBox textBox_ADC_Reg_1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label_ADC_Reg_0;
        private System.Windows.Forms.TextBox textBox_ADC_Reg_0;
        private System.Windows.Forms.Button button_ADC_Read;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_ADC_Read;
        private System.Windows.Forms.CheckBox checkBox_Temp_Couple;
        private System.Windows.Forms.Label label_Temp_Reg_1;
        private System.Windows.Forms.TextBox textBox_Temp_Reg_Value_1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label_Temp_Reg_0;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_Temp_Reg_Value_0;
        private System.Windows.Forms.Button button_Temp_Write;
        private System.Windows.Forms.Button button_Temp_Read;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer2;
        private System.Windows.Forms.TextBox textBox_Temp_Data_0;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label_EE_Reg_Value;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_EE_Reg_Value;
        private System.Windows.Forms.TextBox textBox_EE_Byte_Count;
        private System.Windows.Forms.Button button_EE_Read_Reg;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.TextBox textBox_EE_Data_In;
        private System.Windows.Forms.TextBox textBox_EE_Instruction;
        private System.Windows.Forms.TextBox textBox_EE_Word_Addr;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox46;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_EE_Field_Labels;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_EE_Write;
        private System.Windows.Forms.RadioButton radioButton_EE_Write_Enable;
        private System.Windows.Forms.RadioButton radioButton_EE_Read;
        private System.Windows.Forms.RadioButton radioButton_EE_Read_Status;
        private System.Windows.Forms.RadioButton radioButton_EE_Write_Status;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_Temp_Limits;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Temp_Shut_Down;
        private System.Windows.Forms.RadioButton radioButton_Temp_Cont_Conv;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.TextBox textBox_Temp_D0;
        private System.Windows.Forms.TextBox textBox_Temp_D1;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.CheckBox checkBox_DAC_A_B;
        private System.Windows.Forms.CheckBox checkBox_DAC_Gain;
        private System.Windows.Forms.CheckBox checkBox_DAC_Output_Active;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabPage tabPageDigiPot;
        private System.Windows.Forms.TabPage tabPagePGA;
        private System.Windows.Forms.Label label2;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer4;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_DigiPot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_DigiPot_RAB;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox_DigiPot_Command;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.CheckBox checkBox_DigiPot_Couple;
        private System.Windows.Forms.Label label_DigiPot_Reg_Value;
        private System.Windows.Forms.TextBox textBox_DigiPot_Register;
        private System.Windows.Forms.Button button_DigiPot_Write;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_DigiPot_Shutdown;
        private System.Windows.Forms.RadioButton radioButton_DigiPot_Write_Data;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton_PGA_Shutdown;
        private System.Windows.Forms.RadioButton radioButton_PGA_Write;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox textBox_PGA_Instruction;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.CheckBox checkBox_PGA_Couple;
        private System.Windows.Forms.Label label_PGA_Register_Value;
        private System.Windows.Forms.TextBox textBox_PGA_Register_Value;
        private System.Windows.Forms.Button button_PGA_Write;
        private System.Windows.Forms.Label label35;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer5;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton_PGA_Gain;
        private System.Windows.Forms.RadioButton radioButton_PGA_Channel;
        private Dundas.Gauges.WinControl.GaugeContainer gaugeContainer_PGA;
        private System.Windows.Forms.TextBox textBox_PGA_CH0_Volt;
        private System.Windows.Forms.TextBox textBox_PGA_CH1_Volt;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.CheckBox checkBox_PGA_CH1;
        private System.Windows.Forms.CheckBox checkBox_PGA_CH0;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox_Help;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.PictureBox pictureBox_Info;
        /// <summary>
        /// There are seven blink labels, one per tab. Each is toggled only by its own
        /// blink_jumper_text_ routine, always through set_blink_label_visible.
        /// </summary>
        private System.Windows.Forms.Label label_Blink_ADC;
        private System.Windows.Forms.Label label_Blink_EE;
        private System.Windows.Forms.Label label_Blink_Temp;
        private System.Windows.Forms.Label label_Blink_DAC;
        private System.Windows.Forms.Label label_Blink_DigiPot;
        private System.Windows.Forms.Label label_Blink_PGA;
        private System.Windows.Forms.Label label_Blink_IO;

        /// <summary>
        /// The notification filter is passed as a raw IntPtr, so the caller must marshal a filter
        /// structure into unmanaged memory before the call. The function returns the handle to keep
        /// for unregistering, or IntPtr.Zero if registration fails. CharSet.Auto picks the Unicode
        /// entry point on current Windows.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterDeviceNotification", CharSet = CharSet.Auto)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

        /// <summary>
        /// This takes the handle that RegisterDeviceNotification returned and reports success as a
        /// bool.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "UnregisterDeviceNotification")]
        public static extern bool UnregisterDeviceNotification(IntPtr Handle);

        /// <summary>
        /// InitializeComponent runs first, so the control fields, including the blink labels, are
        /// set before any other member uses them.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A new thread is created on every call. Calling this twice within a second runs two
        /// overlapping blink sequences on label_Blink_ADC, and their hide and show steps
        /// interleave.
        /// </summary>
        private void start_blinking_ADC()
        {
            m_blink_jumper_text_ADC = new Thread(blink_jumper_text_ADC);
            // Marking the thread as background lets the process exit while a blink is still
            // sleeping. A foreground thread would keep the application alive for up to a second
            // after the window closes.
            m_blink_jumper_text_ADC.IsBackground = true;
            m_blink_jumper_text_ADC.Start();            
        }
        /// <summary>
        /// This follows the same pattern as start_blinking_ADC, but blinks label_Blink_EE through
        /// blink_jumper_text_EE.
        /// </summary>
        private void start_blinking_EE()
        {
            m_blink_jumper_text_EE = new Thread(blink_jumper_text_EE);
            m_blink_jumper_text_EE.IsBackground = true;
            m_blink_jumper_text_EE.Start();
        }
        /// <summary>
        /// This follows the same pattern, using blink_jumper_text_DAC and label_Blink_DAC. It
        /// replaces m_blink_jumper_text_DAC on each call.
        /// </summary>
        private void start_blinking_DAC()
        {
            m_blink_jumper_text_DAC = new Thread(blink_jumper_text_DAC);            
            m_blink_jumper_text_DAC.IsBackground = true;
            m_blink_jumper_text_DAC.Start();
        }
        /// <summary>
        /// This starts blink_jumper_text_Temp, which blinks label_Blink_Temp. The thread is stored
        /// in m_blink_jumper_text_TEMP.
        /// </summary>
        private void start_blinking_Temp()
        {
            m_blink_jumper_text_TEMP = new Thread(blink_jumper_text_Temp);            
            m_blink_jumper_text_TEMP.IsBackground = true;
            m_blink_jumper_text_TEMP.Start();
        }
        /// <summary>
        /// This starts blink_jumper_text_DigiPot on a background thread, which blinks
        /// label_Blink_DigiPot.
        /// </summary>
        private void start_blinking_DigiPot() {
            m_blink_jumper_text_DIGIPOT = new Thread(blink_jumper_text_DigiPot);            
            m_blink_jumper_text_DIGIPOT.IsBackground = true;
            m_blink_jumper_text_DIGIPOT.Start();                   
        }
        /// <summary>
        /// This starts blink_jumper_text_IO on a background thread, which blinks label_Blink_IO.
        /// </summary>
        private void start_blinking_IO() {
            m_blink_jumper_text_IO = new Thread(blink_jumper_text_IO);            
            m_blink_jumper_text_IO.IsBackground = true;
            m_blink_jumper_text_IO.Start();
        }
        /// <summary>
        /// This starts blink_jumper_text_PGA on a background thread, which blinks label_Blink_PGA.
        /// </summary>
        private void start_blinking_PGA() {
            m_blink_jumper_text_PGA = new Thread(blink_jumper_text_PGA);
            m_blink_jumper_text_PGA.IsBackground = true;
            m_blink_jumper_text_PGA.Start();
        }
        /// <summary>
        /// The blink threads set a label's Visible through here, so the change is made on the UI
        /// thread that owns the label. A change posted after the window has closed is dropped.
        /// </summary>
        private void set_blink_label_visible(Label p_label, bool p_visible)
        {
            // InvokeRequired is true on the blink threads, because the label was created on the UI
            // thread. That branch only posts the work, while the else branch does the actual
            // assignment.
            if (p_label.InvokeRequired)
            {
                try
                {
                    // BeginInvoke queues a call to this same method on the UI thread and returns
                    // at once, so the blink thread never waits for the UI. When the queued call
                    // runs, InvokeRequired is false and the else branch sets Visible.
                    p_label.BeginInvoke(new Action<Label, bool>(set_blink_label_visible), p_label, p_visible);
                }
                catch (InvalidOperationException)
                {
                    // the window and its handle are gone
                }
            }
            else
                p_label.Visible = p_visible;
        }
        /// <summary>
        /// Each blink step is a sleep followed by a visibility change, done four times. With MS at
        /// 250, the label hides at 250 ms, shows at 500, hides at 750 and shows at 1000. Since the
        /// last step sets it true, the label ends visible whatever its state was before. The sleeps
        /// run on this background thread, so the window stays responsive during the blink.
        /// </summary>
        private void blink_jumper_text_ADC()
        {
            // Sets the delay before each of the four steps, so a full blink takes about 4 × 250 =
            // 1000 ms.
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_ADC, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_ADC, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_ADC, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_ADC, true);           
        }
        /// <summary>
        /// This runs the same hide-show-hide-show sequence as blink_jumper_text_ADC on
        /// label_Blink_EE, and leaves the label visible after about one second.
        /// </summary>
        private void blink_jumper_text_EE()
        {
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_EE, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_EE, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_EE, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_EE, true);  
        }
        /// <summary>
        /// This runs the same four-step sequence on label_Blink_DAC, ending visible.
        /// </summary>
        private void blink_jumper_text_DAC()
        {
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DAC, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DAC, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DAC, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DAC, true);
        }
        /// <summary>
        /// This runs the same four-step sequence on label_Blink_DigiPot, ending visible.
        /// </summary>
        private void blink_jumper_text_DigiPot()
        {
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DigiPot, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DigiPot, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DigiPot, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_DigiPot, true);
        }
        /// <summary>
        /// This runs the same four-step sequence on label_Blink_PGA, ending visible.
        /// </summary>
        private void blink_jumper_text_PGA()
        {
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_PGA, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_PGA, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_PGA, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_PGA, true);     
        }
        /// <summary>
        /// This runs the same four-step sequence on label_Blink_IO, ending visible.
        /// </summary>
        private void blink_jumper_text_IO()
        {
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_IO, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_IO, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_IO, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_IO, true);             
        }
        /// <summary>
        /// This runs the same four-step sequence on label_Blink_Temp. It is the routine started by
        /// start_blinking_Temp, and it also ends with the label visible.
        /// </summary>
        private void blink_jumper_text_Temp()
        {
            const int MS = 250;
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_Temp, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_Temp, true);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_Temp, false);
            Thread.Sleep(MS);
            set_blink_label_visible(label_Blink_Temp, true);           
        }        
    }
}//end namespace
