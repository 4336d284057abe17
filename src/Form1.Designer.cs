namespace I2CDemo
{
    partial class Form1
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator1 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel1 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel2 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel3 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel4 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel5 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel6 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearGauge linearGauge2 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel7 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularGauge circularGauge2 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator3 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator4 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel8 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel9 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel10 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.CircularGauge circularGauge3 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularGauge circularGauge4 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator5 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator6 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel11 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel12 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.CircularGauge circularGauge5 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularGauge circularGauge6 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularGauge circularGauge7 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator7 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator8 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator9 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel13 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel14 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel15 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.CircularGauge circularGauge8 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularGauge circularGauge9 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator10 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator11 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator12 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel16 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel17 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.GaugeLabel gaugeLabel18 = new Dundas.Gauges.WinControl.GaugeLabel();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator2 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator3 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator4 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator5 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator6 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator7 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator8 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator9 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator10 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator11 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator12 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator13 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator14 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator15 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator16 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator17 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator18 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator19 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator20 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator21 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator22 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator23 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator24 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator25 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator26 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator27 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator28 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator29 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator30 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator31 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator32 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator33 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator34 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator35 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator36 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator37 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator38 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator39 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator40 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator41 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator42 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator43 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator44 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator45 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator46 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator47 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator48 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator49 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator50 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator51 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator52 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator53 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator54 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator55 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator56 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator57 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator58 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator59 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator60 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator61 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator62 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator63 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator64 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator65 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator66 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator67 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator68 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator69 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator70 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator71 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator72 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator73 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator74 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator75 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator76 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator77 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator78 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator79 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator80 = new Dundas.Gauges.WinControl.StateIndicator();
            Dundas.Gauges.WinControl.StateIndicator stateIndicator81 = new Dundas.Gauges.WinControl.StateIndicator();
            this.timer_Temperature = new System.Windows.Forms.Timer(this.components);
            this.timer_ADC = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.gaugeContainer_LED = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureBox_Help = new System.Windows.Forms.PictureBox();
            this.pictureBox_Info = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageEE = new System.Windows.Forms.TabPage();
            this.label_Blink_EE = new System.Windows.Forms.Label();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView_EE = new System.Windows.Forms.DataGridView();
            this.button_EE_Read = new System.Windows.Forms.Button();
            this.button_EE_Write = new System.Windows.Forms.Button();
            this.button_EE_Clear = new System.Windows.Forms.Button();
            this.checkBox_ee_color_change = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_EE_Read = new System.Windows.Forms.RadioButton();
            this.radioButton_EE_Write_Enable = new System.Windows.Forms.RadioButton();
            this.radioButton_EE_Write = new System.Windows.Forms.RadioButton();
            this.radioButton_EE_Read_Status = new System.Windows.Forms.RadioButton();
            this.radioButton_EE_Write_Status = new System.Windows.Forms.RadioButton();
            this.gaugeContainer_EE_Field_Labels = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_EE_Instruction = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox_EE_Word_Addr = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_EE_Reg_Value = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_EE_Data_In = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_EE_Byte_Count = new System.Windows.Forms.TextBox();
            this.label_EE_Reg_Value = new System.Windows.Forms.Label();
            this.button_EE_Read_Reg = new System.Windows.Forms.Button();
            this.tabPageTempSense = new System.Windows.Forms.TabPage();
            this.label_Blink_Temp = new System.Windows.Forms.Label();
            this.chart_Temperature = new Dundas.Charting.WinControl.Chart();
            this.gaugeContainer_Temp_Limits = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugeContainer_Data = new Dundas.Gauges.WinControl.GaugeContainer();
            this.checkBox_temp_polling = new System.Windows.Forms.CheckBox();
            this.checkBox_Temp_Couple = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_Temp_Reg_Value_0 = new System.Windows.Forms.TextBox();
            this.label_Temp_Reg_0 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_Temp_Reg_Value_1 = new System.Windows.Forms.TextBox();
            this.label_Temp_Reg_1 = new System.Windows.Forms.Label();
            this.button_Temp_Read = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Temp_Cont_Conv = new System.Windows.Forms.RadioButton();
            this.radioButton_Temp_Shut_Down = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_Temp_D0 = new System.Windows.Forms.TextBox();
            this.textBox_Temp_D1 = new System.Windows.Forms.TextBox();
            this.button_Temp_Write = new System.Windows.Forms.Button();
            this.tabPageADC = new System.Windows.Forms.TabPage();
            this.label_Blink_ADC = new System.Windows.Forms.Label();
            this.gaugeContainer_ADC = new Dundas.Gauges.WinControl.GaugeContainer();
            this.checkBox_ADC_Couple = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_ADC_Reg_0 = new System.Windows.Forms.TextBox();
            this.label_ADC_Reg_0 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_ADC_Reg_1 = new System.Windows.Forms.TextBox();
            this.label_ADC_Reg_1 = new System.Windows.Forms.Label();
            this.button_ADC_Read = new System.Windows.Forms.Button();
            this.tabPageDAC = new System.Windows.Forms.TabPage();
            this.label_Blink_DAC = new System.Windows.Forms.Label();
            this.gaugeContainer_DAC = new Dundas.Gauges.WinControl.GaugeContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_DAC_A_B = new System.Windows.Forms.CheckBox();
            this.checkBox_DAC_Gain = new System.Windows.Forms.CheckBox();
            this.checkBox_DAC_Output_Active = new System.Windows.Forms.CheckBox();
            this.checkBox_DAC_Couple = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_DAC_Reg_0 = new System.Windows.Forms.TextBox();
            this.label_DAC_Reg_0 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_DAC_Reg_1 = new System.Windows.Forms.TextBox();
            this.label_DAC_Reg_1 = new System.Windows.Forms.Label();
            this.button_DAC_Write = new System.Windows.Forms.Button();
            this.tabPageDigiPot = new System.Windows.Forms.TabPage();
            this.label_Blink_DigiPot = new System.Windows.Forms.Label();
            this.gaugeContainer_DigiPot = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_DigiPot_RAB = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_DigiPot_Write_Data = new System.Windows.Forms.RadioButton();
            this.radioButton_DigiPot_Shutdown = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_DigiPot_Command = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_DigiPot_Register = new System.Windows.Forms.TextBox();
            this.label_DigiPot_Reg_Value = new System.Windows.Forms.Label();
            this.button_DigiPot_Write = new System.Windows.Forms.Button();
            this.checkBox_DigiPot_Couple = new System.Windows.Forms.CheckBox();
            this.tabPagePGA = new System.Windows.Forms.TabPage();
            this.label_Blink_PGA = new System.Windows.Forms.Label();
            this.gaugeContainer_PGA = new Dundas.Gauges.WinControl.GaugeContainer();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox_PGA_CH0 = new System.Windows.Forms.CheckBox();
            this.textBox_PGA_CH0_Volt = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.checkBox_PGA_CH1 = new System.Windows.Forms.CheckBox();
            this.textBox_PGA_CH1_Volt = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_PGA_Write = new System.Windows.Forms.RadioButton();
            this.radioButton_PGA_Shutdown = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton_PGA_Gain = new System.Windows.Forms.RadioButton();
            this.radioButton_PGA_Channel = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_PGA_Instruction = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_PGA_Register_Value = new System.Windows.Forms.TextBox();
            this.label_PGA_Register_Value = new System.Windows.Forms.Label();
            this.button_PGA_Write = new System.Windows.Forms.Button();
            this.checkBox_PGA_Couple = new System.Windows.Forms.CheckBox();
            this.tabPageGPIO = new System.Windows.Forms.TabPage();
            this.label_Blink_IO = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_IODir = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_iodir = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_IPOL = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_ipol = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_GPINTEN = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_gpinten = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_DEFVAL = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_defval = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_INTCON = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_intcon = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_GPPU = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_gppu = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_INTF = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_intf = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_INTCAP = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_intcap = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_GPIO = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_gpio = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.gaugeContainer_IO_OLAT = new Dundas.Gauges.WinControl.GaugeContainer();
            this.button_io_read_olat = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_io_seqop = new System.Windows.Forms.CheckBox();
            this.checkBox_io_disslw = new System.Windows.Forms.CheckBox();
            this.checkBox_io_odr = new System.Windows.Forms.CheckBox();
            this.checkBox_io_intpol = new System.Windows.Forms.CheckBox();
            this.button_io_read_config = new System.Windows.Forms.Button();
            this.button_IO_Read = new System.Windows.Forms.Button();
            this.button_io_reset = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_IO_IO_DIR = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_IPOL = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_GPINTEN = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_DEFVAL = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_INTCON = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_IOCON = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_GPPU = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_INTF = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_INTCAP = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_GPIO = new System.Windows.Forms.RadioButton();
            this.radioButton_IO_OLAT = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_IO_Rd_Word_Addr = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_IO_Wr_Word_Addr = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_IO_Reg_Value = new System.Windows.Forms.TextBox();
            this.label_IO_Reg_Value = new System.Windows.Forms.Label();
            this.button_IO_Read_Reg = new System.Windows.Forms.Button();
            this.button_IO_Write = new System.Windows.Forms.Button();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageEE.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageTempSense.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageADC.SuspendLayout();
            this.tabPageDAC.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageDigiPot.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPagePGA.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageGPIO.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EE)).BeginInit();
            this.SuspendLayout();
            // 
            // timer_Temperature
            // 
            this.timer_Temperature.Interval = 1000;
            this.timer_Temperature.Tick += new System.EventHandler(this.timer_Temperature_Tick);
            // 
            // timer_ADC
            // 
            this.timer_ADC.Interval = 250;
            this.timer_ADC.Tick += new System.EventHandler(this.timer_ADC_Tick);
            // 
            // toolTip1
            // 
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "Status:";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(816, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            // 
            // gaugeContainer_LED
            // 
            stateIndicator1.Location = new System.Drawing.PointF(4F, 4F);
            stateIndicator1.Name = "PKS";
            stateIndicator1.Size = new System.Drawing.SizeF(20F, 20F);
            stateIndicator1.Value = 100D;
            this.gaugeContainer_LED.StateIndicators.Add(stateIndicator1);
            this.gaugeContainer_LED.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_LED.Location = new System.Drawing.Point(8, 6);
            this.gaugeContainer_LED.Name = "gaugeContainer_LED";
            this.gaugeContainer_LED.Size = new System.Drawing.Size(28, 28);
            this.gaugeContainer_LED.TabIndex = 1;
            // 
            // pictureBox_Help
            // 
            this.pictureBox_Help.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pictureBox_Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Help.Location = new System.Drawing.Point(740, 6);
            this.pictureBox_Help.Name = "pictureBox_Help";
            this.pictureBox_Help.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_Help.TabIndex = 2;
            this.pictureBox_Help.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Help, "Help");
            this.pictureBox_Help.Click += new System.EventHandler(this.pictureBox_Help_Click);
            // 
            // pictureBox_Info
            // 
            this.pictureBox_Info.BackColor = System.Drawing.Color.Khaki;
            this.pictureBox_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Info.Location = new System.Drawing.Point(776, 6);
            this.pictureBox_Info.Name = "pictureBox_Info";
            this.pictureBox_Info.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_Info.TabIndex = 3;
            this.pictureBox_Info.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox_Info, "About");
            this.pictureBox_Info.Click += new System.EventHandler(this.pictureBox_Info_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageEE);
            this.tabControl1.Controls.Add(this.tabPageTempSense);
            this.tabControl1.Controls.Add(this.tabPageADC);
            this.tabControl1.Controls.Add(this.tabPageDAC);
            this.tabControl1.Controls.Add(this.tabPageDigiPot);
            this.tabControl1.Controls.Add(this.tabPagePGA);
            this.tabControl1.Controls.Add(this.tabPageGPIO);
            this.tabControl1.Location = new System.Drawing.Point(8, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(800, 520);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageEE
            // 
            this.tabPageEE.Controls.Add(this.label_Blink_EE);
            this.tabPageEE.Controls.Add(this.dataGridView_EE);
            this.tabPageEE.Controls.Add(this.button_EE_Read);
            this.tabPageEE.Controls.Add(this.button_EE_Write);
            this.tabPageEE.Controls.Add(this.button_EE_Clear);
            this.tabPageEE.Controls.Add(this.checkBox_ee_color_change);
            this.tabPageEE.Controls.Add(this.groupBox5);
            this.tabPageEE.Controls.Add(this.gaugeContainer_EE_Field_Labels);
            this.tabPageEE.Controls.Add(this.label41);
            this.tabPageEE.Controls.Add(this.textBox_EE_Instruction);
            this.tabPageEE.Controls.Add(this.label43);
            this.tabPageEE.Controls.Add(this.textBox_EE_Word_Addr);
            this.tabPageEE.Controls.Add(this.label46);
            this.tabPageEE.Controls.Add(this.textBox_EE_Reg_Value);
            this.tabPageEE.Controls.Add(this.label34);
            this.tabPageEE.Controls.Add(this.textBox_EE_Data_In);
            this.tabPageEE.Controls.Add(this.label35);
            this.tabPageEE.Controls.Add(this.textBox_EE_Byte_Count);
            this.tabPageEE.Controls.Add(this.label_EE_Reg_Value);
            this.tabPageEE.Controls.Add(this.button_EE_Read_Reg);
            this.tabPageEE.Location = new System.Drawing.Point(4, 24);
            this.tabPageEE.Name = "tabPageEE";
            this.tabPageEE.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEE.Size = new System.Drawing.Size(792, 492);
            this.tabPageEE.Text = "EEPROM";
            this.tabPageEE.UseVisualStyleBackColor = true;
            // 
            // label_Blink_EE
            // 
            this.label_Blink_EE.AutoSize = true;
            this.label_Blink_EE.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_EE.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_EE.Name = "label_Blink_EE";
            this.label_Blink_EE.TabIndex = 5;
            this.label_Blink_EE.Text = "Set the board's device-select jumper to the EEPROM.";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "0";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "1";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "2";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "3";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "4";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "5";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "6";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "7";
            this.Column8.Name = "Column8";
            // 
            // Column9
            // 
            this.Column9.HeaderText = "8";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "9";
            this.Column10.Name = "Column10";
            // 
            // Column11
            // 
            this.Column11.HeaderText = "A";
            this.Column11.Name = "Column11";
            // 
            // Column12
            // 
            this.Column12.HeaderText = "B";
            this.Column12.Name = "Column12";
            // 
            // Column13
            // 
            this.Column13.HeaderText = "C";
            this.Column13.Name = "Column13";
            // 
            // Column14
            // 
            this.Column14.HeaderText = "D";
            this.Column14.Name = "Column14";
            // 
            // Column15
            // 
            this.Column15.HeaderText = "E";
            this.Column15.Name = "Column15";
            // 
            // Column16
            // 
            this.Column16.HeaderText = "F";
            this.Column16.Name = "Column16";
            // 
            // dataGridView_EE
            // 
            this.dataGridView_EE.AllowUserToAddRows = false;
            this.dataGridView_EE.AllowUserToDeleteRows = false;
            this.dataGridView_EE.AllowUserToResizeRows = false;
            this.dataGridView_EE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_EE.Location = new System.Drawing.Point(10, 30);
            this.dataGridView_EE.Name = "dataGridView_EE";
            this.dataGridView_EE.Size = new System.Drawing.Size(460, 300);
            this.dataGridView_EE.TabIndex = 6;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_EE.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_EE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16});
            this.dataGridView_EE.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_EE_CellEndEdit);
            // 
            // button_EE_Read
            // 
            this.button_EE_Read.Location = new System.Drawing.Point(10, 340);
            this.button_EE_Read.Name = "button_EE_Read";
            this.button_EE_Read.Size = new System.Drawing.Size(75, 23);
            this.button_EE_Read.TabIndex = 7;
            this.button_EE_Read.Text = "Read";
            this.button_EE_Read.UseVisualStyleBackColor = true;
            this.button_EE_Read.Click += new System.EventHandler(this.button_EE_Read_Click);
            // 
            // button_EE_Write
            // 
            this.button_EE_Write.Location = new System.Drawing.Point(95, 340);
            this.button_EE_Write.Name = "button_EE_Write";
            this.button_EE_Write.Size = new System.Drawing.Size(75, 23);
            this.button_EE_Write.TabIndex = 8;
            this.button_EE_Write.Text = "Write";
            this.button_EE_Write.UseVisualStyleBackColor = true;
            this.button_EE_Write.Click += new System.EventHandler(this.button_EE_Write_Click);
            // 
            // button_EE_Clear
            // 
            this.button_EE_Clear.Location = new System.Drawing.Point(180, 340);
            this.button_EE_Clear.Name = "button_EE_Clear";
            this.button_EE_Clear.Size = new System.Drawing.Size(75, 23);
            this.button_EE_Clear.TabIndex = 9;
            this.button_EE_Clear.Text = "Clear";
            this.button_EE_Clear.UseVisualStyleBackColor = true;
            this.button_EE_Clear.Click += new System.EventHandler(this.button_EE_Clear_Click);
            // 
            // checkBox_ee_color_change
            // 
            this.checkBox_ee_color_change.AutoSize = true;
            this.checkBox_ee_color_change.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ee_color_change.Checked = true;
            this.checkBox_ee_color_change.Location = new System.Drawing.Point(270, 344);
            this.checkBox_ee_color_change.Name = "checkBox_ee_color_change";
            this.checkBox_ee_color_change.TabIndex = 10;
            this.checkBox_ee_color_change.Text = "Show changed bytes in red";
            this.checkBox_ee_color_change.UseVisualStyleBackColor = true;
            this.checkBox_ee_color_change.CheckedChanged += new System.EventHandler(this.checkBox_ee_color_change_CheckedChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton_EE_Read);
            this.groupBox5.Controls.Add(this.radioButton_EE_Write_Enable);
            this.groupBox5.Controls.Add(this.radioButton_EE_Write);
            this.groupBox5.Controls.Add(this.radioButton_EE_Read_Status);
            this.groupBox5.Controls.Add(this.radioButton_EE_Write_Status);
            this.groupBox5.Location = new System.Drawing.Point(490, 30);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(290, 145);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.Text = "Instruction";
            // 
            // radioButton_EE_Read
            // 
            this.radioButton_EE_Read.AutoSize = true;
            this.radioButton_EE_Read.Location = new System.Drawing.Point(10, 20);
            this.radioButton_EE_Read.Name = "radioButton_EE_Read";
            this.radioButton_EE_Read.TabIndex = 12;
            this.radioButton_EE_Read.Text = "Read (03)";
            this.radioButton_EE_Read.UseVisualStyleBackColor = true;
            this.radioButton_EE_Read.Click += new System.EventHandler(this.radioButton_EE_Read_Click);
            // 
            // radioButton_EE_Write_Enable
            // 
            this.radioButton_EE_Write_Enable.AutoSize = true;
            this.radioButton_EE_Write_Enable.Location = new System.Drawing.Point(10, 44);
            this.radioButton_EE_Write_Enable.Name = "radioButton_EE_Write_Enable";
            this.radioButton_EE_Write_Enable.TabIndex = 13;
            this.radioButton_EE_Write_Enable.Text = "Write Enable (06)";
            this.radioButton_EE_Write_Enable.UseVisualStyleBackColor = true;
            this.radioButton_EE_Write_Enable.Click += new System.EventHandler(this.radioButton_EE_Write_Enable_Click);
            // 
            // radioButton_EE_Write
            // 
            this.radioButton_EE_Write.AutoSize = true;
            this.radioButton_EE_Write.Location = new System.Drawing.Point(10, 68);
            this.radioButton_EE_Write.Name = "radioButton_EE_Write";
            this.radioButton_EE_Write.TabIndex = 14;
            this.radioButton_EE_Write.Text = "Write (02)";
            this.radioButton_EE_Write.UseVisualStyleBackColor = true;
            this.radioButton_EE_Write.Click += new System.EventHandler(this.radioButton_EE_Write_Click);
            // 
            // radioButton_EE_Read_Status
            // 
            this.radioButton_EE_Read_Status.AutoSize = true;
            this.radioButton_EE_Read_Status.Location = new System.Drawing.Point(10, 92);
            this.radioButton_EE_Read_Status.Name = "radioButton_EE_Read_Status";
            this.radioButton_EE_Read_Status.TabIndex = 15;
            this.radioButton_EE_Read_Status.Text = "Read Status (05)";
            this.radioButton_EE_Read_Status.UseVisualStyleBackColor = true;
            this.radioButton_EE_Read_Status.Click += new System.EventHandler(this.radioButton_EE_Read_Status_Click);
            // 
            // radioButton_EE_Write_Status
            // 
            this.radioButton_EE_Write_Status.AutoSize = true;
            this.radioButton_EE_Write_Status.Location = new System.Drawing.Point(10, 116);
            this.radioButton_EE_Write_Status.Name = "radioButton_EE_Write_Status";
            this.radioButton_EE_Write_Status.TabIndex = 16;
            this.radioButton_EE_Write_Status.Text = "Write Status (01)";
            this.radioButton_EE_Write_Status.UseVisualStyleBackColor = true;
            this.radioButton_EE_Write_Status.Click += new System.EventHandler(this.radioButton_EE_Write_Status_Click);
            // 
            // gaugeContainer_EE_Field_Labels
            // 
            gaugeLabel1.Location = new System.Drawing.PointF(5F, 7F);
            gaugeLabel1.Name = "Label2";
            gaugeLabel1.Size = new System.Drawing.SizeF(75F, 18F);
            gaugeLabel1.Text = "Instruction";
            this.gaugeContainer_EE_Field_Labels.Labels.Add(gaugeLabel1);
            gaugeLabel2.Location = new System.Drawing.PointF(80F, 7F);
            gaugeLabel2.Name = "Label6";
            gaugeLabel2.Size = new System.Drawing.SizeF(85F, 18F);
            gaugeLabel2.Text = "Word address";
            this.gaugeContainer_EE_Field_Labels.Labels.Add(gaugeLabel2);
            gaugeLabel3.Location = new System.Drawing.PointF(165F, 7F);
            gaugeLabel3.Name = "Label3";
            gaugeLabel3.Size = new System.Drawing.SizeF(55F, 18F);
            gaugeLabel3.Text = "Data in";
            this.gaugeContainer_EE_Field_Labels.Labels.Add(gaugeLabel3);
            gaugeLabel4.Location = new System.Drawing.PointF(220F, 7F);
            gaugeLabel4.Name = "Label4";
            gaugeLabel4.Size = new System.Drawing.SizeF(70F, 18F);
            gaugeLabel4.Text = "Byte count";
            this.gaugeContainer_EE_Field_Labels.Labels.Add(gaugeLabel4);
            this.gaugeContainer_EE_Field_Labels.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_EE_Field_Labels.Location = new System.Drawing.Point(490, 185);
            this.gaugeContainer_EE_Field_Labels.Name = "gaugeContainer_EE_Field_Labels";
            this.gaugeContainer_EE_Field_Labels.Size = new System.Drawing.Size(290, 30);
            this.gaugeContainer_EE_Field_Labels.TabIndex = 17;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(490, 228);
            this.label41.Name = "label41";
            this.label41.TabIndex = 18;
            this.label41.Text = "Instruction";
            // 
            // textBox_EE_Instruction
            // 
            this.textBox_EE_Instruction.Location = new System.Drawing.Point(590, 225);
            this.textBox_EE_Instruction.Name = "textBox_EE_Instruction";
            this.textBox_EE_Instruction.Size = new System.Drawing.Size(40, 20);
            this.textBox_EE_Instruction.TabIndex = 19;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(490, 254);
            this.label43.Name = "label43";
            this.label43.TabIndex = 20;
            this.label43.Text = "Word address";
            // 
            // textBox_EE_Word_Addr
            // 
            this.textBox_EE_Word_Addr.Location = new System.Drawing.Point(590, 251);
            this.textBox_EE_Word_Addr.Name = "textBox_EE_Word_Addr";
            this.textBox_EE_Word_Addr.Size = new System.Drawing.Size(40, 20);
            this.textBox_EE_Word_Addr.TabIndex = 21;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(490, 280);
            this.label46.Name = "label46";
            this.label46.TabIndex = 22;
            this.label46.Text = "Data";
            // 
            // textBox_EE_Reg_Value
            // 
            this.textBox_EE_Reg_Value.Location = new System.Drawing.Point(590, 277);
            this.textBox_EE_Reg_Value.Name = "textBox_EE_Reg_Value";
            this.textBox_EE_Reg_Value.Size = new System.Drawing.Size(40, 20);
            this.textBox_EE_Reg_Value.TabIndex = 23;
            this.textBox_EE_Reg_Value.TextChanged += new System.EventHandler(this.textBox_EE_Reg_Value_TextChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(490, 306);
            this.label34.Name = "label34";
            this.label34.TabIndex = 24;
            this.label34.Text = "Data in";
            // 
            // textBox_EE_Data_In
            // 
            this.textBox_EE_Data_In.Location = new System.Drawing.Point(590, 303);
            this.textBox_EE_Data_In.Name = "textBox_EE_Data_In";
            this.textBox_EE_Data_In.Size = new System.Drawing.Size(40, 20);
            this.textBox_EE_Data_In.TabIndex = 25;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(490, 332);
            this.label35.Name = "label35";
            this.label35.TabIndex = 26;
            this.label35.Text = "Byte count";
            // 
            // textBox_EE_Byte_Count
            // 
            this.textBox_EE_Byte_Count.Location = new System.Drawing.Point(590, 329);
            this.textBox_EE_Byte_Count.Name = "textBox_EE_Byte_Count";
            this.textBox_EE_Byte_Count.Size = new System.Drawing.Size(40, 20);
            this.textBox_EE_Byte_Count.TabIndex = 27;
            // 
            // label_EE_Reg_Value
            // 
            this.label_EE_Reg_Value.AutoSize = true;
            this.label_EE_Reg_Value.Location = new System.Drawing.Point(640, 280);
            this.label_EE_Reg_Value.Name = "label_EE_Reg_Value";
            this.label_EE_Reg_Value.TabIndex = 28;
            this.label_EE_Reg_Value.Text = "0000 0000";
            // 
            // button_EE_Read_Reg
            // 
            this.button_EE_Read_Reg.Location = new System.Drawing.Point(590, 360);
            this.button_EE_Read_Reg.Name = "button_EE_Read_Reg";
            this.button_EE_Read_Reg.Size = new System.Drawing.Size(75, 23);
            this.button_EE_Read_Reg.TabIndex = 29;
            this.button_EE_Read_Reg.Text = "Send";
            this.button_EE_Read_Reg.UseVisualStyleBackColor = true;
            this.button_EE_Read_Reg.Click += new System.EventHandler(this.button_EE_Read_Reg_Click);
            // 
            // tabPageTempSense
            // 
            this.tabPageTempSense.Controls.Add(this.label_Blink_Temp);
            this.tabPageTempSense.Controls.Add(this.chart_Temperature);
            this.tabPageTempSense.Controls.Add(this.gaugeContainer_Temp_Limits);
            this.tabPageTempSense.Controls.Add(this.gaugeContainer_Data);
            this.tabPageTempSense.Controls.Add(this.checkBox_temp_polling);
            this.tabPageTempSense.Controls.Add(this.checkBox_Temp_Couple);
            this.tabPageTempSense.Controls.Add(this.label40);
            this.tabPageTempSense.Controls.Add(this.textBox_Temp_Reg_Value_0);
            this.tabPageTempSense.Controls.Add(this.label_Temp_Reg_0);
            this.tabPageTempSense.Controls.Add(this.label42);
            this.tabPageTempSense.Controls.Add(this.textBox_Temp_Reg_Value_1);
            this.tabPageTempSense.Controls.Add(this.label_Temp_Reg_1);
            this.tabPageTempSense.Controls.Add(this.button_Temp_Read);
            this.tabPageTempSense.Controls.Add(this.groupBox1);
            this.tabPageTempSense.Controls.Add(this.label44);
            this.tabPageTempSense.Controls.Add(this.textBox_Temp_D0);
            this.tabPageTempSense.Controls.Add(this.textBox_Temp_D1);
            this.tabPageTempSense.Controls.Add(this.button_Temp_Write);
            this.tabPageTempSense.Location = new System.Drawing.Point(4, 24);
            this.tabPageTempSense.Name = "tabPageTempSense";
            this.tabPageTempSense.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTempSense.Size = new System.Drawing.Size(792, 492);
            this.tabPageTempSense.Text = "Temp Sensor";
            this.tabPageTempSense.UseVisualStyleBackColor = true;
            // 
            // label_Blink_Temp
            // 
            this.label_Blink_Temp.AutoSize = true;
            this.label_Blink_Temp.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_Temp.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_Temp.Name = "label_Blink_Temp";
            this.label_Blink_Temp.TabIndex = 30;
            this.label_Blink_Temp.Text = "Set the board's device-select jumper to the temperature sensor.";
            // 
            // chart_Temperature
            // 
            this.chart_Temperature.BackColor = System.Drawing.Color.White;
            this.chart_Temperature.Location = new System.Drawing.Point(10, 30);
            this.chart_Temperature.Name = "chart_Temperature";
            this.chart_Temperature.Size = new System.Drawing.Size(460, 260);
            this.chart_Temperature.TabIndex = 31;
            chartArea1.Name = "ChartArea1";
            this.chart_Temperature.ChartAreas.Add(chartArea1);
            series1.Name = "Series1";
            this.chart_Temperature.Series.Add(series1);
            // 
            // gaugeContainer_Temp_Limits
            // 
            gaugeLabel5.Location = new System.Drawing.PointF(2F, 2F);
            gaugeLabel5.Name = "Label1";
            gaugeLabel5.Size = new System.Drawing.SizeF(60F, 18F);
            gaugeLabel5.Text = "Upper";
            this.gaugeContainer_Temp_Limits.Labels.Add(gaugeLabel5);
            gaugeLabel6.Location = new System.Drawing.PointF(62F, 2F);
            gaugeLabel6.Name = "Label2";
            gaugeLabel6.Size = new System.Drawing.SizeF(60F, 18F);
            gaugeLabel6.Text = "Lower";
            this.gaugeContainer_Temp_Limits.Labels.Add(gaugeLabel6);
            linearGauge1.Location = new System.Drawing.PointF(10F, 24F);
            linearGauge1.Name = "Upper";
            linearGauge1.Pointers[0].Name = "ULPointer";
            linearGauge1.Scales[0].Maximum = 125D;
            linearGauge1.Scales[0].Minimum = -55D;
            linearGauge1.Size = new System.Drawing.SizeF(20F, 220F);
            this.gaugeContainer_Temp_Limits.LinearGauges.Add(linearGauge1);
            linearGauge2.Location = new System.Drawing.PointF(70F, 24F);
            linearGauge2.Name = "Lower";
            linearGauge2.Pointers[0].Name = "LLPointer";
            linearGauge2.Scales[0].Maximum = 125D;
            linearGauge2.Scales[0].Minimum = -55D;
            linearGauge2.Size = new System.Drawing.SizeF(20F, 220F);
            this.gaugeContainer_Temp_Limits.LinearGauges.Add(linearGauge2);
            this.gaugeContainer_Temp_Limits.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_Temp_Limits.Location = new System.Drawing.Point(480, 30);
            this.gaugeContainer_Temp_Limits.Name = "gaugeContainer_Temp_Limits";
            this.gaugeContainer_Temp_Limits.Size = new System.Drawing.Size(130, 260);
            this.gaugeContainer_Temp_Limits.TabIndex = 32;
            this.gaugeContainer_Temp_Limits.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_Temp_Limits_MouseMove);
            this.gaugeContainer_Temp_Limits.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEventHandler(this.gaugeContainer_Temp_Limits_PointerPositionChange);
            // 
            // gaugeContainer_Data
            // 
            gaugeLabel7.Location = new System.Drawing.PointF(5F, 3F);
            gaugeLabel7.Name = "Label1";
            gaugeLabel7.Size = new System.Drawing.SizeF(140F, 18F);
            gaugeLabel7.Text = "Temperature (°C)";
            this.gaugeContainer_Data.Labels.Add(gaugeLabel7);
            numericIndicator1.DecimalPlaces = 2;
            numericIndicator1.Location = new System.Drawing.PointF(5F, 25F);
            numericIndicator1.Name = "Temperature";
            numericIndicator1.Size = new System.Drawing.SizeF(100F, 24F);
            this.gaugeContainer_Data.NumericIndicators.Add(numericIndicator1);
            this.gaugeContainer_Data.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_Data.Location = new System.Drawing.Point(620, 30);
            this.gaugeContainer_Data.Name = "gaugeContainer_Data";
            this.gaugeContainer_Data.Size = new System.Drawing.Size(150, 60);
            this.gaugeContainer_Data.TabIndex = 33;
            // 
            // checkBox_temp_polling
            // 
            this.checkBox_temp_polling.AutoSize = true;
            this.checkBox_temp_polling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_temp_polling.Checked = true;
            this.checkBox_temp_polling.Location = new System.Drawing.Point(620, 100);
            this.checkBox_temp_polling.Name = "checkBox_temp_polling";
            this.checkBox_temp_polling.TabIndex = 34;
            this.checkBox_temp_polling.Text = "Poll every second";
            this.checkBox_temp_polling.UseVisualStyleBackColor = true;
            // 
            // checkBox_Temp_Couple
            // 
            this.checkBox_Temp_Couple.AutoSize = true;
            this.checkBox_Temp_Couple.Location = new System.Drawing.Point(620, 125);
            this.checkBox_Temp_Couple.Name = "checkBox_Temp_Couple";
            this.checkBox_Temp_Couple.TabIndex = 35;
            this.checkBox_Temp_Couple.Text = "Show register values";
            this.checkBox_Temp_Couple.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(480, 303);
            this.label40.Name = "label40";
            this.label40.TabIndex = 36;
            this.label40.Text = "Register byte 0";
            // 
            // textBox_Temp_Reg_Value_0
            // 
            this.textBox_Temp_Reg_Value_0.Location = new System.Drawing.Point(590, 300);
            this.textBox_Temp_Reg_Value_0.Name = "textBox_Temp_Reg_Value_0";
            this.textBox_Temp_Reg_Value_0.Size = new System.Drawing.Size(40, 20);
            this.textBox_Temp_Reg_Value_0.TabIndex = 37;
            this.textBox_Temp_Reg_Value_0.TextChanged += new System.EventHandler(this.textBox_Temp_Reg_Value_0_TextChanged);
            // 
            // label_Temp_Reg_0
            // 
            this.label_Temp_Reg_0.AutoSize = true;
            this.label_Temp_Reg_0.Location = new System.Drawing.Point(640, 303);
            this.label_Temp_Reg_0.Name = "label_Temp_Reg_0";
            this.label_Temp_Reg_0.TabIndex = 38;
            this.label_Temp_Reg_0.Text = "0000 0000";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(480, 329);
            this.label42.Name = "label42";
            this.label42.TabIndex = 39;
            this.label42.Text = "Register byte 1";
            // 
            // textBox_Temp_Reg_Value_1
            // 
            this.textBox_Temp_Reg_Value_1.Location = new System.Drawing.Point(590, 326);
            this.textBox_Temp_Reg_Value_1.Name = "textBox_Temp_Reg_Value_1";
            this.textBox_Temp_Reg_Value_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_Temp_Reg_Value_1.TabIndex = 40;
            this.textBox_Temp_Reg_Value_1.TextChanged += new System.EventHandler(this.textBox_Temp_Reg_Value_1_TextChanged);
            // 
            // label_Temp_Reg_1
            // 
            this.label_Temp_Reg_1.AutoSize = true;
            this.label_Temp_Reg_1.Location = new System.Drawing.Point(640, 329);
            this.label_Temp_Reg_1.Name = "label_Temp_Reg_1";
            this.label_Temp_Reg_1.TabIndex = 41;
            this.label_Temp_Reg_1.Text = "0000 0000";
            // 
            // button_Temp_Read
            // 
            this.button_Temp_Read.Location = new System.Drawing.Point(590, 355);
            this.button_Temp_Read.Name = "button_Temp_Read";
            this.button_Temp_Read.Size = new System.Drawing.Size(75, 23);
            this.button_Temp_Read.TabIndex = 42;
            this.button_Temp_Read.Text = "Read";
            this.button_Temp_Read.UseVisualStyleBackColor = true;
            this.button_Temp_Read.Click += new System.EventHandler(this.button_Temp_Read_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Temp_Cont_Conv);
            this.groupBox1.Controls.Add(this.radioButton_Temp_Shut_Down);
            this.groupBox1.Location = new System.Drawing.Point(10, 300);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 75);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.Text = "Mode";
            // 
            // radioButton_Temp_Cont_Conv
            // 
            this.radioButton_Temp_Cont_Conv.AutoSize = true;
            this.radioButton_Temp_Cont_Conv.Checked = true;
            this.radioButton_Temp_Cont_Conv.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Temp_Cont_Conv.Name = "radioButton_Temp_Cont_Conv";
            this.radioButton_Temp_Cont_Conv.TabIndex = 44;
            this.radioButton_Temp_Cont_Conv.TabStop = true;
            this.radioButton_Temp_Cont_Conv.Text = "Continuous conversion";
            this.radioButton_Temp_Cont_Conv.UseVisualStyleBackColor = true;
            this.radioButton_Temp_Cont_Conv.Click += new System.EventHandler(this.radioButton_Temp_Cont_Conv_Click);
            // 
            // radioButton_Temp_Shut_Down
            // 
            this.radioButton_Temp_Shut_Down.AutoSize = true;
            this.radioButton_Temp_Shut_Down.Location = new System.Drawing.Point(10, 44);
            this.radioButton_Temp_Shut_Down.Name = "radioButton_Temp_Shut_Down";
            this.radioButton_Temp_Shut_Down.TabIndex = 45;
            this.radioButton_Temp_Shut_Down.Text = "Shutdown";
            this.radioButton_Temp_Shut_Down.UseVisualStyleBackColor = true;
            this.radioButton_Temp_Shut_Down.Click += new System.EventHandler(this.radioButton_Temp_Shut_Down_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(240, 320);
            this.label44.Name = "label44";
            this.label44.TabIndex = 46;
            this.label44.Text = "Data to write";
            // 
            // textBox_Temp_D0
            // 
            this.textBox_Temp_D0.Location = new System.Drawing.Point(330, 317);
            this.textBox_Temp_D0.Name = "textBox_Temp_D0";
            this.textBox_Temp_D0.Size = new System.Drawing.Size(40, 20);
            this.textBox_Temp_D0.TabIndex = 47;
            this.textBox_Temp_D0.Text = "00";
            // 
            // textBox_Temp_D1
            // 
            this.textBox_Temp_D1.Location = new System.Drawing.Point(375, 317);
            this.textBox_Temp_D1.Name = "textBox_Temp_D1";
            this.textBox_Temp_D1.Size = new System.Drawing.Size(40, 20);
            this.textBox_Temp_D1.TabIndex = 48;
            this.textBox_Temp_D1.Text = "00";
            // 
            // button_Temp_Write
            // 
            this.button_Temp_Write.Location = new System.Drawing.Point(330, 345);
            this.button_Temp_Write.Name = "button_Temp_Write";
            this.button_Temp_Write.Size = new System.Drawing.Size(75, 23);
            this.button_Temp_Write.TabIndex = 49;
            this.button_Temp_Write.Text = "Write";
            this.button_Temp_Write.UseVisualStyleBackColor = true;
            this.button_Temp_Write.Click += new System.EventHandler(this.button_Temp_Write_Click);
            // 
            // tabPageADC
            // 
            this.tabPageADC.Controls.Add(this.label_Blink_ADC);
            this.tabPageADC.Controls.Add(this.gaugeContainer_ADC);
            this.tabPageADC.Controls.Add(this.checkBox_ADC_Couple);
            this.tabPageADC.Controls.Add(this.label38);
            this.tabPageADC.Controls.Add(this.textBox_ADC_Reg_0);
            this.tabPageADC.Controls.Add(this.label_ADC_Reg_0);
            this.tabPageADC.Controls.Add(this.label39);
            this.tabPageADC.Controls.Add(this.textBox_ADC_Reg_1);
            this.tabPageADC.Controls.Add(this.label_ADC_Reg_1);
            this.tabPageADC.Controls.Add(this.button_ADC_Read);
            this.tabPageADC.Location = new System.Drawing.Point(4, 24);
            this.tabPageADC.Name = "tabPageADC";
            this.tabPageADC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageADC.Size = new System.Drawing.Size(792, 492);
            this.tabPageADC.Text = "ADC";
            this.tabPageADC.UseVisualStyleBackColor = true;
            // 
            // label_Blink_ADC
            // 
            this.label_Blink_ADC.AutoSize = true;
            this.label_Blink_ADC.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_ADC.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_ADC.Name = "label_Blink_ADC";
            this.label_Blink_ADC.TabIndex = 50;
            this.label_Blink_ADC.Text = "Set the board's device-select jumper to the ADC.";
            // 
            // gaugeContainer_ADC
            // 
            circularGauge1.Location = new System.Drawing.PointF(10F, 10F);
            circularGauge1.Name = "Volts";
            circularGauge1.Scales[0].Maximum = 5D;
            circularGauge1.Size = new System.Drawing.SizeF(240F, 240F);
            this.gaugeContainer_ADC.CircularGauges.Add(circularGauge1);
            circularGauge2.Location = new System.Drawing.PointF(270F, 10F);
            circularGauge2.Name = "Raw";
            circularGauge2.Scales[0].Maximum = 4095D;
            circularGauge2.Size = new System.Drawing.SizeF(240F, 240F);
            this.gaugeContainer_ADC.CircularGauges.Add(circularGauge2);
            numericIndicator2.DecimalPlaces = 3;
            numericIndicator2.Location = new System.Drawing.PointF(80F, 272F);
            numericIndicator2.Name = "Voltage";
            numericIndicator2.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_ADC.NumericIndicators.Add(numericIndicator2);
            numericIndicator3.DecimalPlaces = 0;
            numericIndicator3.Location = new System.Drawing.PointF(340F, 272F);
            numericIndicator3.Name = "Code";
            numericIndicator3.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_ADC.NumericIndicators.Add(numericIndicator3);
            numericIndicator4.DecimalPlaces = 2;
            numericIndicator4.Location = new System.Drawing.PointF(530F, 40F);
            numericIndicator4.Name = "SourceVoltage";
            numericIndicator4.Size = new System.Drawing.SizeF(90F, 22F);
            this.gaugeContainer_ADC.NumericIndicators.Add(numericIndicator4);
            gaugeLabel8.Location = new System.Drawing.PointF(80F, 252F);
            gaugeLabel8.Name = "Label1";
            gaugeLabel8.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel8.Text = "Input (V)";
            this.gaugeContainer_ADC.Labels.Add(gaugeLabel8);
            gaugeLabel9.Location = new System.Drawing.PointF(340F, 252F);
            gaugeLabel9.Name = "Label2";
            gaugeLabel9.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel9.Text = "12-bit code";
            this.gaugeContainer_ADC.Labels.Add(gaugeLabel9);
            gaugeLabel10.Location = new System.Drawing.PointF(530F, 20F);
            gaugeLabel10.Name = "Label3";
            gaugeLabel10.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel10.Text = "Source (V)";
            this.gaugeContainer_ADC.Labels.Add(gaugeLabel10);
            this.gaugeContainer_ADC.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_ADC.Location = new System.Drawing.Point(10, 30);
            this.gaugeContainer_ADC.Name = "gaugeContainer_ADC";
            this.gaugeContainer_ADC.Size = new System.Drawing.Size(640, 300);
            this.gaugeContainer_ADC.TabIndex = 51;
            // 
            // checkBox_ADC_Couple
            // 
            this.checkBox_ADC_Couple.AutoSize = true;
            this.checkBox_ADC_Couple.Location = new System.Drawing.Point(10, 343);
            this.checkBox_ADC_Couple.Name = "checkBox_ADC_Couple";
            this.checkBox_ADC_Couple.TabIndex = 52;
            this.checkBox_ADC_Couple.Text = "Show register values";
            this.checkBox_ADC_Couple.UseVisualStyleBackColor = true;
            this.checkBox_ADC_Couple.Click += new System.EventHandler(this.checkBox_ADC_Couple_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(200, 343);
            this.label38.Name = "label38";
            this.label38.TabIndex = 53;
            this.label38.Text = "Result high byte";
            // 
            // textBox_ADC_Reg_0
            // 
            this.textBox_ADC_Reg_0.Location = new System.Drawing.Point(320, 340);
            this.textBox_ADC_Reg_0.Name = "textBox_ADC_Reg_0";
            this.textBox_ADC_Reg_0.Size = new System.Drawing.Size(40, 20);
            this.textBox_ADC_Reg_0.TabIndex = 54;
            // 
            // label_ADC_Reg_0
            // 
            this.label_ADC_Reg_0.AutoSize = true;
            this.label_ADC_Reg_0.Location = new System.Drawing.Point(370, 343);
            this.label_ADC_Reg_0.Name = "label_ADC_Reg_0";
            this.label_ADC_Reg_0.TabIndex = 55;
            this.label_ADC_Reg_0.Text = "0000 0000";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(200, 369);
            this.label39.Name = "label39";
            this.label39.TabIndex = 56;
            this.label39.Text = "Result low byte";
            // 
            // textBox_ADC_Reg_1
            // 
            this.textBox_ADC_Reg_1.Location = new System.Drawing.Point(320, 366);
            this.textBox_ADC_Reg_1.Name = "textBox_ADC_Reg_1";
            this.textBox_ADC_Reg_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_ADC_Reg_1.TabIndex = 57;
            // 
            // label_ADC_Reg_1
            // 
            this.label_ADC_Reg_1.AutoSize = true;
            this.label_ADC_Reg_1.Location = new System.Drawing.Point(370, 369);
            this.label_ADC_Reg_1.Name = "label_ADC_Reg_1";
            this.label_ADC_Reg_1.TabIndex = 58;
            this.label_ADC_Reg_1.Text = "0000 0000";
            // 
            // button_ADC_Read
            // 
            this.button_ADC_Read.Location = new System.Drawing.Point(320, 395);
            this.button_ADC_Read.Name = "button_ADC_Read";
            this.button_ADC_Read.Size = new System.Drawing.Size(75, 23);
            this.button_ADC_Read.TabIndex = 59;
            this.button_ADC_Read.Text = "Read";
            this.button_ADC_Read.UseVisualStyleBackColor = true;
            this.button_ADC_Read.Click += new System.EventHandler(this.button_ADC_Read_Click);
            // 
            // tabPageDAC
            // 
            this.tabPageDAC.Controls.Add(this.label_Blink_DAC);
            this.tabPageDAC.Controls.Add(this.gaugeContainer_DAC);
            this.tabPageDAC.Controls.Add(this.groupBox2);
            this.tabPageDAC.Controls.Add(this.checkBox_DAC_Couple);
            this.tabPageDAC.Controls.Add(this.label11);
            this.tabPageDAC.Controls.Add(this.textBox_DAC_Reg_0);
            this.tabPageDAC.Controls.Add(this.label_DAC_Reg_0);
            this.tabPageDAC.Controls.Add(this.label32);
            this.tabPageDAC.Controls.Add(this.textBox_DAC_Reg_1);
            this.tabPageDAC.Controls.Add(this.label_DAC_Reg_1);
            this.tabPageDAC.Controls.Add(this.button_DAC_Write);
            this.tabPageDAC.Location = new System.Drawing.Point(4, 24);
            this.tabPageDAC.Name = "tabPageDAC";
            this.tabPageDAC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDAC.Size = new System.Drawing.Size(792, 492);
            this.tabPageDAC.Text = "DAC";
            this.tabPageDAC.UseVisualStyleBackColor = true;
            // 
            // label_Blink_DAC
            // 
            this.label_Blink_DAC.AutoSize = true;
            this.label_Blink_DAC.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_DAC.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_DAC.Name = "label_Blink_DAC";
            this.label_Blink_DAC.TabIndex = 60;
            this.label_Blink_DAC.Text = "Set the board's device-select jumper to the DAC.";
            // 
            // gaugeContainer_DAC
            // 
            circularGauge3.Location = new System.Drawing.PointF(10F, 10F);
            circularGauge3.Name = "Code";
            circularGauge3.Scales[0].Maximum = 4095D;
            circularGauge3.Size = new System.Drawing.SizeF(240F, 240F);
            this.gaugeContainer_DAC.CircularGauges.Add(circularGauge3);
            circularGauge4.Location = new System.Drawing.PointF(270F, 10F);
            circularGauge4.Name = "Output";
            circularGauge4.Scales[0].Maximum = 4.096D;
            circularGauge4.Size = new System.Drawing.SizeF(240F, 240F);
            this.gaugeContainer_DAC.CircularGauges.Add(circularGauge4);
            numericIndicator5.DecimalPlaces = 0;
            numericIndicator5.Location = new System.Drawing.PointF(80F, 272F);
            numericIndicator5.Name = "Code";
            numericIndicator5.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_DAC.NumericIndicators.Add(numericIndicator5);
            numericIndicator6.DecimalPlaces = 3;
            numericIndicator6.Location = new System.Drawing.PointF(340F, 272F);
            numericIndicator6.Name = "Volts";
            numericIndicator6.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_DAC.NumericIndicators.Add(numericIndicator6);
            gaugeLabel11.Location = new System.Drawing.PointF(340F, 252F);
            gaugeLabel11.Name = "Label1";
            gaugeLabel11.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel11.Text = "Vout-A";
            this.gaugeContainer_DAC.Labels.Add(gaugeLabel11);
            gaugeLabel12.Location = new System.Drawing.PointF(80F, 252F);
            gaugeLabel12.Name = "Label2";
            gaugeLabel12.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel12.Text = "Input code";
            this.gaugeContainer_DAC.Labels.Add(gaugeLabel12);
            this.gaugeContainer_DAC.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_DAC.Location = new System.Drawing.Point(10, 30);
            this.gaugeContainer_DAC.Name = "gaugeContainer_DAC";
            this.gaugeContainer_DAC.Size = new System.Drawing.Size(520, 300);
            this.gaugeContainer_DAC.TabIndex = 61;
            this.gaugeContainer_DAC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DAC_MouseDown);
            this.gaugeContainer_DAC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DAC_MouseMove);
            this.gaugeContainer_DAC.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DAC_MouseUp);
            this.gaugeContainer_DAC.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEventHandler(this.gaugeContainer_DAC_PointerPositionChange);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_DAC_A_B);
            this.groupBox2.Controls.Add(this.checkBox_DAC_Gain);
            this.groupBox2.Controls.Add(this.checkBox_DAC_Output_Active);
            this.groupBox2.Location = new System.Drawing.Point(540, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 100);
            this.groupBox2.TabIndex = 62;
            this.groupBox2.Text = "Configuration";
            // 
            // checkBox_DAC_A_B
            // 
            this.checkBox_DAC_A_B.AutoSize = true;
            this.checkBox_DAC_A_B.Location = new System.Drawing.Point(10, 20);
            this.checkBox_DAC_A_B.Name = "checkBox_DAC_A_B";
            this.checkBox_DAC_A_B.TabIndex = 63;
            this.checkBox_DAC_A_B.Text = "Channel B (A/B)";
            this.checkBox_DAC_A_B.UseVisualStyleBackColor = true;
            this.checkBox_DAC_A_B.Click += new System.EventHandler(this.checkBox_DAC_A_B_Click);
            // 
            // checkBox_DAC_Gain
            // 
            this.checkBox_DAC_Gain.AutoSize = true;
            this.checkBox_DAC_Gain.Location = new System.Drawing.Point(10, 44);
            this.checkBox_DAC_Gain.Name = "checkBox_DAC_Gain";
            this.checkBox_DAC_Gain.TabIndex = 64;
            this.checkBox_DAC_Gain.Text = "Gain (GA)";
            this.checkBox_DAC_Gain.UseVisualStyleBackColor = true;
            this.checkBox_DAC_Gain.Click += new System.EventHandler(this.checkBox_DAC_Gain_Click);
            // 
            // checkBox_DAC_Output_Active
            // 
            this.checkBox_DAC_Output_Active.AutoSize = true;
            this.checkBox_DAC_Output_Active.Location = new System.Drawing.Point(10, 68);
            this.checkBox_DAC_Output_Active.Name = "checkBox_DAC_Output_Active";
            this.checkBox_DAC_Output_Active.TabIndex = 65;
            this.checkBox_DAC_Output_Active.Text = "Output active (SHDN)";
            this.checkBox_DAC_Output_Active.UseVisualStyleBackColor = true;
            this.checkBox_DAC_Output_Active.Click += new System.EventHandler(this.checkBox_DAC_Output_Active_Click);
            // 
            // checkBox_DAC_Couple
            // 
            this.checkBox_DAC_Couple.AutoSize = true;
            this.checkBox_DAC_Couple.Location = new System.Drawing.Point(540, 140);
            this.checkBox_DAC_Couple.Name = "checkBox_DAC_Couple";
            this.checkBox_DAC_Couple.TabIndex = 66;
            this.checkBox_DAC_Couple.Text = "Show register values";
            this.checkBox_DAC_Couple.UseVisualStyleBackColor = true;
            this.checkBox_DAC_Couple.Click += new System.EventHandler(this.checkBox_DAC_Couple_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(540, 170);
            this.label11.Name = "label11";
            this.label11.TabIndex = 67;
            this.label11.Text = "Register byte 0";
            // 
            // textBox_DAC_Reg_0
            // 
            this.textBox_DAC_Reg_0.Location = new System.Drawing.Point(650, 167);
            this.textBox_DAC_Reg_0.Name = "textBox_DAC_Reg_0";
            this.textBox_DAC_Reg_0.Size = new System.Drawing.Size(40, 20);
            this.textBox_DAC_Reg_0.TabIndex = 68;
            this.textBox_DAC_Reg_0.TextChanged += new System.EventHandler(this.textBox_DAC_Reg_0_TextChanged);
            // 
            // label_DAC_Reg_0
            // 
            this.label_DAC_Reg_0.AutoSize = true;
            this.label_DAC_Reg_0.Location = new System.Drawing.Point(700, 170);
            this.label_DAC_Reg_0.Name = "label_DAC_Reg_0";
            this.label_DAC_Reg_0.TabIndex = 69;
            this.label_DAC_Reg_0.Text = "0000 0000";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(540, 196);
            this.label32.Name = "label32";
            this.label32.TabIndex = 70;
            this.label32.Text = "Register byte 1";
            // 
            // textBox_DAC_Reg_1
            // 
            this.textBox_DAC_Reg_1.Location = new System.Drawing.Point(650, 193);
            this.textBox_DAC_Reg_1.Name = "textBox_DAC_Reg_1";
            this.textBox_DAC_Reg_1.Size = new System.Drawing.Size(40, 20);
            this.textBox_DAC_Reg_1.TabIndex = 71;
            this.textBox_DAC_Reg_1.TextChanged += new System.EventHandler(this.textBox_DAC_Reg_1_TextChanged);
            // 
            // label_DAC_Reg_1
            // 
            this.label_DAC_Reg_1.AutoSize = true;
            this.label_DAC_Reg_1.Location = new System.Drawing.Point(700, 196);
            this.label_DAC_Reg_1.Name = "label_DAC_Reg_1";
            this.label_DAC_Reg_1.TabIndex = 72;
            this.label_DAC_Reg_1.Text = "0000 0000";
            // 
            // button_DAC_Write
            // 
            this.button_DAC_Write.Location = new System.Drawing.Point(650, 222);
            this.button_DAC_Write.Name = "button_DAC_Write";
            this.button_DAC_Write.Size = new System.Drawing.Size(75, 23);
            this.button_DAC_Write.TabIndex = 73;
            this.button_DAC_Write.Text = "Write";
            this.button_DAC_Write.UseVisualStyleBackColor = true;
            this.button_DAC_Write.Click += new System.EventHandler(this.button_DAC_Write_Click);
            // 
            // tabPageDigiPot
            // 
            this.tabPageDigiPot.Controls.Add(this.label_Blink_DigiPot);
            this.tabPageDigiPot.Controls.Add(this.gaugeContainer_DigiPot);
            this.tabPageDigiPot.Controls.Add(this.label2);
            this.tabPageDigiPot.Controls.Add(this.textBox_DigiPot_RAB);
            this.tabPageDigiPot.Controls.Add(this.groupBox3);
            this.tabPageDigiPot.Controls.Add(this.label3);
            this.tabPageDigiPot.Controls.Add(this.textBox_DigiPot_Command);
            this.tabPageDigiPot.Controls.Add(this.label4);
            this.tabPageDigiPot.Controls.Add(this.textBox_DigiPot_Register);
            this.tabPageDigiPot.Controls.Add(this.label_DigiPot_Reg_Value);
            this.tabPageDigiPot.Controls.Add(this.button_DigiPot_Write);
            this.tabPageDigiPot.Controls.Add(this.checkBox_DigiPot_Couple);
            this.tabPageDigiPot.Location = new System.Drawing.Point(4, 24);
            this.tabPageDigiPot.Name = "tabPageDigiPot";
            this.tabPageDigiPot.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDigiPot.Size = new System.Drawing.Size(792, 492);
            this.tabPageDigiPot.Text = "Digital Pot";
            this.tabPageDigiPot.UseVisualStyleBackColor = true;
            // 
            // label_Blink_DigiPot
            // 
            this.label_Blink_DigiPot.AutoSize = true;
            this.label_Blink_DigiPot.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_DigiPot.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_DigiPot.Name = "label_Blink_DigiPot";
            this.label_Blink_DigiPot.TabIndex = 74;
            this.label_Blink_DigiPot.Text = "Set the board's device-select jumper to the digital potentiometer.";
            // 
            // gaugeContainer_DigiPot
            // 
            circularGauge5.Location = new System.Drawing.PointF(10F, 10F);
            circularGauge5.Name = "Wiper";
            circularGauge5.Scales[0].Maximum = 255D;
            circularGauge5.Size = new System.Drawing.SizeF(180F, 180F);
            this.gaugeContainer_DigiPot.CircularGauges.Add(circularGauge5);
            circularGauge6.Location = new System.Drawing.PointF(190F, 10F);
            circularGauge6.Name = "WiperToB";
            circularGauge6.Scales[0].Maximum = 10000D;
            circularGauge6.Size = new System.Drawing.SizeF(180F, 180F);
            this.gaugeContainer_DigiPot.CircularGauges.Add(circularGauge6);
            circularGauge7.Location = new System.Drawing.PointF(370F, 10F);
            circularGauge7.Name = "WiperToA";
            circularGauge7.Scales[0].Maximum = 10000D;
            circularGauge7.Size = new System.Drawing.SizeF(180F, 180F);
            this.gaugeContainer_DigiPot.CircularGauges.Add(circularGauge7);
            numericIndicator7.DecimalPlaces = 0;
            numericIndicator7.Location = new System.Drawing.PointF(50F, 215F);
            numericIndicator7.Name = "Wiper";
            numericIndicator7.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_DigiPot.NumericIndicators.Add(numericIndicator7);
            numericIndicator8.DecimalPlaces = 0;
            numericIndicator8.Location = new System.Drawing.PointF(230F, 215F);
            numericIndicator8.Name = "WiperToB";
            numericIndicator8.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_DigiPot.NumericIndicators.Add(numericIndicator8);
            numericIndicator9.DecimalPlaces = 0;
            numericIndicator9.Location = new System.Drawing.PointF(410F, 215F);
            numericIndicator9.Name = "WiperToA";
            numericIndicator9.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_DigiPot.NumericIndicators.Add(numericIndicator9);
            gaugeLabel13.Location = new System.Drawing.PointF(50F, 195F);
            gaugeLabel13.Name = "Label1";
            gaugeLabel13.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel13.Text = "Wiper";
            this.gaugeContainer_DigiPot.Labels.Add(gaugeLabel13);
            gaugeLabel14.Location = new System.Drawing.PointF(230F, 195F);
            gaugeLabel14.Name = "Label2";
            gaugeLabel14.Size = new System.Drawing.SizeF(120F, 18F);
            gaugeLabel14.Text = "Wiper to B (ohms)";
            this.gaugeContainer_DigiPot.Labels.Add(gaugeLabel14);
            gaugeLabel15.Location = new System.Drawing.PointF(410F, 195F);
            gaugeLabel15.Name = "Label3";
            gaugeLabel15.Size = new System.Drawing.SizeF(120F, 18F);
            gaugeLabel15.Text = "Wiper to A (ohms)";
            this.gaugeContainer_DigiPot.Labels.Add(gaugeLabel15);
            this.gaugeContainer_DigiPot.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_DigiPot.Location = new System.Drawing.Point(10, 30);
            this.gaugeContainer_DigiPot.Name = "gaugeContainer_DigiPot";
            this.gaugeContainer_DigiPot.Size = new System.Drawing.Size(560, 250);
            this.gaugeContainer_DigiPot.TabIndex = 75;
            this.gaugeContainer_DigiPot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DigiPot_MouseDown);
            this.gaugeContainer_DigiPot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DigiPot_MouseMove);
            this.gaugeContainer_DigiPot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_DigiPot_MouseUp);
            this.gaugeContainer_DigiPot.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEventHandler(this.gaugeContainer_DigiPot_PointerPositionChange);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 293);
            this.label2.Name = "label2";
            this.label2.TabIndex = 76;
            this.label2.Text = "RAB (ohms)";
            // 
            // textBox_DigiPot_RAB
            // 
            this.textBox_DigiPot_RAB.Location = new System.Drawing.Point(110, 290);
            this.textBox_DigiPot_RAB.Name = "textBox_DigiPot_RAB";
            this.textBox_DigiPot_RAB.Size = new System.Drawing.Size(60, 20);
            this.textBox_DigiPot_RAB.TabIndex = 77;
            this.textBox_DigiPot_RAB.Text = "10000";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_DigiPot_Write_Data);
            this.groupBox3.Controls.Add(this.radioButton_DigiPot_Shutdown);
            this.groupBox3.Location = new System.Drawing.Point(580, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 75);
            this.groupBox3.TabIndex = 78;
            this.groupBox3.Text = "Command";
            // 
            // radioButton_DigiPot_Write_Data
            // 
            this.radioButton_DigiPot_Write_Data.AutoSize = true;
            this.radioButton_DigiPot_Write_Data.Checked = true;
            this.radioButton_DigiPot_Write_Data.Location = new System.Drawing.Point(10, 20);
            this.radioButton_DigiPot_Write_Data.Name = "radioButton_DigiPot_Write_Data";
            this.radioButton_DigiPot_Write_Data.TabIndex = 79;
            this.radioButton_DigiPot_Write_Data.TabStop = true;
            this.radioButton_DigiPot_Write_Data.Text = "Write data";
            this.radioButton_DigiPot_Write_Data.UseVisualStyleBackColor = true;
            this.radioButton_DigiPot_Write_Data.Click += new System.EventHandler(this.radioButton_DigiPot_Write_Data_Click);
            // 
            // radioButton_DigiPot_Shutdown
            // 
            this.radioButton_DigiPot_Shutdown.AutoSize = true;
            this.radioButton_DigiPot_Shutdown.Location = new System.Drawing.Point(10, 44);
            this.radioButton_DigiPot_Shutdown.Name = "radioButton_DigiPot_Shutdown";
            this.radioButton_DigiPot_Shutdown.TabIndex = 80;
            this.radioButton_DigiPot_Shutdown.Text = "Shutdown";
            this.radioButton_DigiPot_Shutdown.UseVisualStyleBackColor = true;
            this.radioButton_DigiPot_Shutdown.Click += new System.EventHandler(this.radioButton_DigiPot_Shutdown_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(580, 120);
            this.label3.Name = "label3";
            this.label3.TabIndex = 81;
            this.label3.Text = "Command";
            // 
            // textBox_DigiPot_Command
            // 
            this.textBox_DigiPot_Command.Location = new System.Drawing.Point(680, 117);
            this.textBox_DigiPot_Command.Name = "textBox_DigiPot_Command";
            this.textBox_DigiPot_Command.Size = new System.Drawing.Size(40, 20);
            this.textBox_DigiPot_Command.TabIndex = 82;
            this.textBox_DigiPot_Command.Text = "11";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(580, 146);
            this.label4.Name = "label4";
            this.label4.TabIndex = 83;
            this.label4.Text = "Register value";
            // 
            // textBox_DigiPot_Register
            // 
            this.textBox_DigiPot_Register.Location = new System.Drawing.Point(680, 143);
            this.textBox_DigiPot_Register.Name = "textBox_DigiPot_Register";
            this.textBox_DigiPot_Register.Size = new System.Drawing.Size(40, 20);
            this.textBox_DigiPot_Register.TabIndex = 84;
            this.textBox_DigiPot_Register.TextChanged += new System.EventHandler(this.textBox_DigiPot_Register_TextChanged);
            // 
            // label_DigiPot_Reg_Value
            // 
            this.label_DigiPot_Reg_Value.AutoSize = true;
            this.label_DigiPot_Reg_Value.Location = new System.Drawing.Point(680, 169);
            this.label_DigiPot_Reg_Value.Name = "label_DigiPot_Reg_Value";
            this.label_DigiPot_Reg_Value.TabIndex = 85;
            this.label_DigiPot_Reg_Value.Text = "0000 0000";
            // 
            // button_DigiPot_Write
            // 
            this.button_DigiPot_Write.Location = new System.Drawing.Point(680, 190);
            this.button_DigiPot_Write.Name = "button_DigiPot_Write";
            this.button_DigiPot_Write.Size = new System.Drawing.Size(75, 23);
            this.button_DigiPot_Write.TabIndex = 86;
            this.button_DigiPot_Write.Text = "Write";
            this.button_DigiPot_Write.UseVisualStyleBackColor = true;
            this.button_DigiPot_Write.Click += new System.EventHandler(this.button_DigiPot_Write_Click);
            // 
            // checkBox_DigiPot_Couple
            // 
            this.checkBox_DigiPot_Couple.AutoSize = true;
            this.checkBox_DigiPot_Couple.Location = new System.Drawing.Point(580, 222);
            this.checkBox_DigiPot_Couple.Name = "checkBox_DigiPot_Couple";
            this.checkBox_DigiPot_Couple.TabIndex = 87;
            this.checkBox_DigiPot_Couple.Text = "Show register value";
            this.checkBox_DigiPot_Couple.UseVisualStyleBackColor = true;
            this.checkBox_DigiPot_Couple.Click += new System.EventHandler(this.checkBox_DigiPot_Couple_Click);
            // 
            // tabPagePGA
            // 
            this.tabPagePGA.Controls.Add(this.label_Blink_PGA);
            this.tabPagePGA.Controls.Add(this.gaugeContainer_PGA);
            this.tabPagePGA.Controls.Add(this.groupBox9);
            this.tabPagePGA.Controls.Add(this.groupBox6);
            this.tabPagePGA.Controls.Add(this.groupBox8);
            this.tabPagePGA.Controls.Add(this.label5);
            this.tabPagePGA.Controls.Add(this.textBox_PGA_Instruction);
            this.tabPagePGA.Controls.Add(this.label7);
            this.tabPagePGA.Controls.Add(this.textBox_PGA_Register_Value);
            this.tabPagePGA.Controls.Add(this.label_PGA_Register_Value);
            this.tabPagePGA.Controls.Add(this.button_PGA_Write);
            this.tabPagePGA.Controls.Add(this.checkBox_PGA_Couple);
            this.tabPagePGA.Location = new System.Drawing.Point(4, 24);
            this.tabPagePGA.Name = "tabPagePGA";
            this.tabPagePGA.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePGA.Size = new System.Drawing.Size(792, 492);
            this.tabPagePGA.Text = "PGA";
            this.tabPagePGA.UseVisualStyleBackColor = true;
            // 
            // label_Blink_PGA
            // 
            this.label_Blink_PGA.AutoSize = true;
            this.label_Blink_PGA.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_PGA.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_PGA.Name = "label_Blink_PGA";
            this.label_Blink_PGA.TabIndex = 88;
            this.label_Blink_PGA.Text = "Set the board's device-select jumper to the PGA.";
            // 
            // gaugeContainer_PGA
            // 
            circularGauge8.Location = new System.Drawing.PointF(10F, 10F);
            circularGauge8.Name = "PGAGauge";
            circularGauge8.Pointers[0].Name = "GainPointer";
            circularGauge8.Scales[0].Maximum = 7D;
            circularGauge8.Size = new System.Drawing.SizeF(240F, 240F);
            this.gaugeContainer_PGA.CircularGauges.Add(circularGauge8);
            circularGauge9.Location = new System.Drawing.PointF(310F, 10F);
            circularGauge9.Name = "Output";
            circularGauge9.Scales[0].Maximum = 5D;
            circularGauge9.Size = new System.Drawing.SizeF(240F, 240F);
            this.gaugeContainer_PGA.CircularGauges.Add(circularGauge9);
            numericIndicator10.DecimalPlaces = 0;
            numericIndicator10.Location = new System.Drawing.PointF(40F, 272F);
            numericIndicator10.Name = "Gain";
            numericIndicator10.Size = new System.Drawing.SizeF(90F, 22F);
            numericIndicator10.Value = 1D;
            this.gaugeContainer_PGA.NumericIndicators.Add(numericIndicator10);
            numericIndicator11.DecimalPlaces = 3;
            numericIndicator11.Location = new System.Drawing.PointF(170F, 272F);
            numericIndicator11.Name = "Source";
            numericIndicator11.Size = new System.Drawing.SizeF(90F, 22F);
            this.gaugeContainer_PGA.NumericIndicators.Add(numericIndicator11);
            numericIndicator12.DecimalPlaces = 3;
            numericIndicator12.Location = new System.Drawing.PointF(380F, 272F);
            numericIndicator12.Name = "Output";
            numericIndicator12.Size = new System.Drawing.SizeF(100F, 22F);
            this.gaugeContainer_PGA.NumericIndicators.Add(numericIndicator12);
            gaugeLabel16.Location = new System.Drawing.PointF(40F, 252F);
            gaugeLabel16.Name = "Label1";
            gaugeLabel16.Size = new System.Drawing.SizeF(90F, 18F);
            gaugeLabel16.Text = "Gain";
            this.gaugeContainer_PGA.Labels.Add(gaugeLabel16);
            gaugeLabel17.Location = new System.Drawing.PointF(170F, 252F);
            gaugeLabel17.Name = "Label2";
            gaugeLabel17.Size = new System.Drawing.SizeF(90F, 18F);
            gaugeLabel17.Text = "Source (V)";
            this.gaugeContainer_PGA.Labels.Add(gaugeLabel17);
            gaugeLabel18.Location = new System.Drawing.PointF(380F, 252F);
            gaugeLabel18.Name = "Label3";
            gaugeLabel18.Size = new System.Drawing.SizeF(100F, 18F);
            gaugeLabel18.Text = "Output (V)";
            this.gaugeContainer_PGA.Labels.Add(gaugeLabel18);
            this.gaugeContainer_PGA.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_PGA.Location = new System.Drawing.Point(10, 30);
            this.gaugeContainer_PGA.Name = "gaugeContainer_PGA";
            this.gaugeContainer_PGA.Size = new System.Drawing.Size(560, 300);
            this.gaugeContainer_PGA.TabIndex = 89;
            this.gaugeContainer_PGA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_PGA_MouseDown);
            this.gaugeContainer_PGA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_PGA_MouseMove);
            this.gaugeContainer_PGA.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_PGA_MouseUp);
            this.gaugeContainer_PGA.PointerPositionChange += new Dundas.Gauges.WinControl.PointerPositionChangeEventHandler(this.gaugeContainer_PGA_PointerPositionChange);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox_PGA_CH0);
            this.groupBox9.Controls.Add(this.textBox_PGA_CH0_Volt);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.checkBox_PGA_CH1);
            this.groupBox9.Controls.Add(this.textBox_PGA_CH1_Volt);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Location = new System.Drawing.Point(580, 30);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(200, 80);
            this.groupBox9.TabIndex = 90;
            this.groupBox9.Text = "Channel";
            // 
            // checkBox_PGA_CH0
            // 
            this.checkBox_PGA_CH0.AutoSize = true;
            this.checkBox_PGA_CH0.Location = new System.Drawing.Point(10, 20);
            this.checkBox_PGA_CH0.Name = "checkBox_PGA_CH0";
            this.checkBox_PGA_CH0.TabIndex = 91;
            this.checkBox_PGA_CH0.Text = "CH0";
            this.checkBox_PGA_CH0.UseVisualStyleBackColor = true;
            this.checkBox_PGA_CH0.CheckedChanged += new System.EventHandler(this.checkBox_PGA_CH0_CheckedChanged);
            // 
            // textBox_PGA_CH0_Volt
            // 
            this.textBox_PGA_CH0_Volt.Location = new System.Drawing.Point(80, 18);
            this.textBox_PGA_CH0_Volt.Name = "textBox_PGA_CH0_Volt";
            this.textBox_PGA_CH0_Volt.Size = new System.Drawing.Size(40, 20);
            this.textBox_PGA_CH0_Volt.TabIndex = 92;
            this.textBox_PGA_CH0_Volt.Text = "0.1";
            this.textBox_PGA_CH0_Volt.Leave += new System.EventHandler(this.textBox_PGA_CH0_Volt_Leave);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(125, 21);
            this.label49.Name = "label49";
            this.label49.TabIndex = 93;
            this.label49.Text = "Volts";
            // 
            // checkBox_PGA_CH1
            // 
            this.checkBox_PGA_CH1.AutoSize = true;
            this.checkBox_PGA_CH1.Location = new System.Drawing.Point(10, 46);
            this.checkBox_PGA_CH1.Name = "checkBox_PGA_CH1";
            this.checkBox_PGA_CH1.TabIndex = 94;
            this.checkBox_PGA_CH1.Text = "CH1";
            this.checkBox_PGA_CH1.UseVisualStyleBackColor = true;
            this.checkBox_PGA_CH1.CheckedChanged += new System.EventHandler(this.checkBox_PGA_CH1_CheckedChanged);
            // 
            // textBox_PGA_CH1_Volt
            // 
            this.textBox_PGA_CH1_Volt.Location = new System.Drawing.Point(80, 44);
            this.textBox_PGA_CH1_Volt.Name = "textBox_PGA_CH1_Volt";
            this.textBox_PGA_CH1_Volt.Size = new System.Drawing.Size(40, 20);
            this.textBox_PGA_CH1_Volt.TabIndex = 95;
            this.textBox_PGA_CH1_Volt.Text = "0.2";
            this.textBox_PGA_CH1_Volt.Leave += new System.EventHandler(this.textBox_PGA_CH1_Volt_Leave);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(125, 47);
            this.label50.Name = "label50";
            this.label50.TabIndex = 96;
            this.label50.Text = "Volts";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_PGA_Write);
            this.groupBox6.Controls.Add(this.radioButton_PGA_Shutdown);
            this.groupBox6.Location = new System.Drawing.Point(580, 120);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(200, 75);
            this.groupBox6.TabIndex = 97;
            this.groupBox6.Text = "Instruction";
            // 
            // radioButton_PGA_Write
            // 
            this.radioButton_PGA_Write.AutoSize = true;
            this.radioButton_PGA_Write.Checked = true;
            this.radioButton_PGA_Write.Location = new System.Drawing.Point(10, 20);
            this.radioButton_PGA_Write.Name = "radioButton_PGA_Write";
            this.radioButton_PGA_Write.TabIndex = 98;
            this.radioButton_PGA_Write.TabStop = true;
            this.radioButton_PGA_Write.Text = "Write";
            this.radioButton_PGA_Write.UseVisualStyleBackColor = true;
            this.radioButton_PGA_Write.CheckedChanged += new System.EventHandler(this.radioButton_PGA_Write_CheckedChanged);
            // 
            // radioButton_PGA_Shutdown
            // 
            this.radioButton_PGA_Shutdown.AutoSize = true;
            this.radioButton_PGA_Shutdown.Location = new System.Drawing.Point(10, 44);
            this.radioButton_PGA_Shutdown.Name = "radioButton_PGA_Shutdown";
            this.radioButton_PGA_Shutdown.TabIndex = 99;
            this.radioButton_PGA_Shutdown.Text = "Shutdown";
            this.radioButton_PGA_Shutdown.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton_PGA_Gain);
            this.groupBox8.Controls.Add(this.radioButton_PGA_Channel);
            this.groupBox8.Location = new System.Drawing.Point(580, 200);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 75);
            this.groupBox8.TabIndex = 100;
            this.groupBox8.Text = "Register";
            // 
            // radioButton_PGA_Gain
            // 
            this.radioButton_PGA_Gain.AutoSize = true;
            this.radioButton_PGA_Gain.Checked = true;
            this.radioButton_PGA_Gain.Location = new System.Drawing.Point(10, 20);
            this.radioButton_PGA_Gain.Name = "radioButton_PGA_Gain";
            this.radioButton_PGA_Gain.TabIndex = 101;
            this.radioButton_PGA_Gain.TabStop = true;
            this.radioButton_PGA_Gain.Text = "Gain";
            this.radioButton_PGA_Gain.UseVisualStyleBackColor = true;
            // 
            // radioButton_PGA_Channel
            // 
            this.radioButton_PGA_Channel.AutoSize = true;
            this.radioButton_PGA_Channel.Location = new System.Drawing.Point(10, 44);
            this.radioButton_PGA_Channel.Name = "radioButton_PGA_Channel";
            this.radioButton_PGA_Channel.TabIndex = 102;
            this.radioButton_PGA_Channel.Text = "Channel";
            this.radioButton_PGA_Channel.UseVisualStyleBackColor = true;
            this.radioButton_PGA_Channel.CheckedChanged += new System.EventHandler(this.radioButton_PGA_Channel_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(580, 290);
            this.label5.Name = "label5";
            this.label5.TabIndex = 103;
            this.label5.Text = "Instruction";
            // 
            // textBox_PGA_Instruction
            // 
            this.textBox_PGA_Instruction.Location = new System.Drawing.Point(680, 287);
            this.textBox_PGA_Instruction.Name = "textBox_PGA_Instruction";
            this.textBox_PGA_Instruction.Size = new System.Drawing.Size(40, 20);
            this.textBox_PGA_Instruction.TabIndex = 104;
            this.textBox_PGA_Instruction.Text = "40";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(580, 316);
            this.label7.Name = "label7";
            this.label7.TabIndex = 105;
            this.label7.Text = "Register value";
            // 
            // textBox_PGA_Register_Value
            // 
            this.textBox_PGA_Register_Value.Location = new System.Drawing.Point(680, 313);
            this.textBox_PGA_Register_Value.Name = "textBox_PGA_Register_Value";
            this.textBox_PGA_Register_Value.Size = new System.Drawing.Size(40, 20);
            this.textBox_PGA_Register_Value.TabIndex = 106;
            this.textBox_PGA_Register_Value.TextChanged += new System.EventHandler(this.textBox_PGA_Register_Value_TextChanged);
            // 
            // label_PGA_Register_Value
            // 
            this.label_PGA_Register_Value.AutoSize = true;
            this.label_PGA_Register_Value.Location = new System.Drawing.Point(680, 339);
            this.label_PGA_Register_Value.Name = "label_PGA_Register_Value";
            this.label_PGA_Register_Value.TabIndex = 107;
            this.label_PGA_Register_Value.Text = "0000 0000";
            // 
            // button_PGA_Write
            // 
            this.button_PGA_Write.Location = new System.Drawing.Point(680, 360);
            this.button_PGA_Write.Name = "button_PGA_Write";
            this.button_PGA_Write.Size = new System.Drawing.Size(75, 23);
            this.button_PGA_Write.TabIndex = 108;
            this.button_PGA_Write.Text = "Write";
            this.button_PGA_Write.UseVisualStyleBackColor = true;
            this.button_PGA_Write.Click += new System.EventHandler(this.button_PGA_Write_Click);
            // 
            // checkBox_PGA_Couple
            // 
            this.checkBox_PGA_Couple.AutoSize = true;
            this.checkBox_PGA_Couple.Location = new System.Drawing.Point(580, 392);
            this.checkBox_PGA_Couple.Name = "checkBox_PGA_Couple";
            this.checkBox_PGA_Couple.TabIndex = 109;
            this.checkBox_PGA_Couple.Text = "Show register value";
            this.checkBox_PGA_Couple.UseVisualStyleBackColor = true;
            this.checkBox_PGA_Couple.Click += new System.EventHandler(this.checkBox_PGA_Couple_Click);
            // 
            // tabPageGPIO
            // 
            this.tabPageGPIO.Controls.Add(this.label_Blink_IO);
            this.tabPageGPIO.Controls.Add(this.label12);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_IODir);
            this.tabPageGPIO.Controls.Add(this.button_io_read_iodir);
            this.tabPageGPIO.Controls.Add(this.label13);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_IPOL);
            this.tabPageGPIO.Controls.Add(this.button_io_read_ipol);
            this.tabPageGPIO.Controls.Add(this.label14);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_GPINTEN);
            this.tabPageGPIO.Controls.Add(this.button_io_read_gpinten);
            this.tabPageGPIO.Controls.Add(this.label15);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_DEFVAL);
            this.tabPageGPIO.Controls.Add(this.button_io_read_defval);
            this.tabPageGPIO.Controls.Add(this.label16);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_INTCON);
            this.tabPageGPIO.Controls.Add(this.button_io_read_intcon);
            this.tabPageGPIO.Controls.Add(this.label17);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_GPPU);
            this.tabPageGPIO.Controls.Add(this.button_io_read_gppu);
            this.tabPageGPIO.Controls.Add(this.label18);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_INTF);
            this.tabPageGPIO.Controls.Add(this.button_io_read_intf);
            this.tabPageGPIO.Controls.Add(this.label19);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_INTCAP);
            this.tabPageGPIO.Controls.Add(this.button_io_read_intcap);
            this.tabPageGPIO.Controls.Add(this.label20);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_GPIO);
            this.tabPageGPIO.Controls.Add(this.button_io_read_gpio);
            this.tabPageGPIO.Controls.Add(this.label21);
            this.tabPageGPIO.Controls.Add(this.gaugeContainer_IO_OLAT);
            this.tabPageGPIO.Controls.Add(this.button_io_read_olat);
            this.tabPageGPIO.Controls.Add(this.groupBox4);
            this.tabPageGPIO.Controls.Add(this.button_IO_Read);
            this.tabPageGPIO.Controls.Add(this.button_io_reset);
            this.tabPageGPIO.Controls.Add(this.groupBox7);
            this.tabPageGPIO.Controls.Add(this.label23);
            this.tabPageGPIO.Controls.Add(this.textBox_IO_Rd_Word_Addr);
            this.tabPageGPIO.Controls.Add(this.label24);
            this.tabPageGPIO.Controls.Add(this.textBox_IO_Wr_Word_Addr);
            this.tabPageGPIO.Controls.Add(this.label25);
            this.tabPageGPIO.Controls.Add(this.textBox_IO_Reg_Value);
            this.tabPageGPIO.Controls.Add(this.label_IO_Reg_Value);
            this.tabPageGPIO.Controls.Add(this.button_IO_Read_Reg);
            this.tabPageGPIO.Controls.Add(this.button_IO_Write);
            this.tabPageGPIO.Location = new System.Drawing.Point(4, 24);
            this.tabPageGPIO.Name = "tabPageGPIO";
            this.tabPageGPIO.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGPIO.Size = new System.Drawing.Size(792, 492);
            this.tabPageGPIO.Text = "I/O Expander";
            this.tabPageGPIO.UseVisualStyleBackColor = true;
            // 
            // label_Blink_IO
            // 
            this.label_Blink_IO.AutoSize = true;
            this.label_Blink_IO.ForeColor = System.Drawing.Color.Firebrick;
            this.label_Blink_IO.Location = new System.Drawing.Point(10, 8);
            this.label_Blink_IO.Name = "label_Blink_IO";
            this.label_Blink_IO.TabIndex = 110;
            this.label_Blink_IO.Text = "Set the board's device-select jumper to the I/O expander.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 56);
            this.label12.Name = "label12";
            this.label12.TabIndex = 111;
            this.label12.Text = "IODIR";
            // 
            // gaugeContainer_IO_IODir
            // 
            stateIndicator2.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator2.Name = "SI_0";
            stateIndicator2.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator2);
            stateIndicator3.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator3.Name = "SI_1";
            stateIndicator3.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator3);
            stateIndicator4.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator4.Name = "SI_2";
            stateIndicator4.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator4);
            stateIndicator5.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator5.Name = "SI_3";
            stateIndicator5.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator5);
            stateIndicator6.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator6.Name = "SI_4";
            stateIndicator6.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator6);
            stateIndicator7.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator7.Name = "SI_5";
            stateIndicator7.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator7);
            stateIndicator8.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator8.Name = "SI_6";
            stateIndicator8.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator8);
            stateIndicator9.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator9.Name = "SI_7";
            stateIndicator9.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IODir.StateIndicators.Add(stateIndicator9);
            this.gaugeContainer_IO_IODir.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_IODir.Location = new System.Drawing.Point(80, 50);
            this.gaugeContainer_IO_IODir.Name = "gaugeContainer_IO_IODir";
            this.gaugeContainer_IO_IODir.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_IODir.TabIndex = 112;
            this.gaugeContainer_IO_IODir.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_IODir_MouseDown);
            // 
            // button_io_read_iodir
            // 
            this.button_io_read_iodir.Location = new System.Drawing.Point(290, 50);
            this.button_io_read_iodir.Name = "button_io_read_iodir";
            this.button_io_read_iodir.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_iodir.TabIndex = 113;
            this.button_io_read_iodir.Text = "Read";
            this.button_io_read_iodir.UseVisualStyleBackColor = true;
            this.button_io_read_iodir.Click += new System.EventHandler(this.button_io_read_iodir_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 86);
            this.label13.Name = "label13";
            this.label13.TabIndex = 114;
            this.label13.Text = "IPOL";
            // 
            // gaugeContainer_IO_IPOL
            // 
            stateIndicator10.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator10.Name = "SI_0";
            stateIndicator10.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator10);
            stateIndicator11.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator11.Name = "SI_1";
            stateIndicator11.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator11);
            stateIndicator12.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator12.Name = "SI_2";
            stateIndicator12.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator12);
            stateIndicator13.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator13.Name = "SI_3";
            stateIndicator13.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator13);
            stateIndicator14.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator14.Name = "SI_4";
            stateIndicator14.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator14);
            stateIndicator15.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator15.Name = "SI_5";
            stateIndicator15.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator15);
            stateIndicator16.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator16.Name = "SI_6";
            stateIndicator16.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator16);
            stateIndicator17.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator17.Name = "SI_7";
            stateIndicator17.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_IPOL.StateIndicators.Add(stateIndicator17);
            this.gaugeContainer_IO_IPOL.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_IPOL.Location = new System.Drawing.Point(80, 80);
            this.gaugeContainer_IO_IPOL.Name = "gaugeContainer_IO_IPOL";
            this.gaugeContainer_IO_IPOL.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_IPOL.TabIndex = 115;
            this.gaugeContainer_IO_IPOL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_IPOL_MouseDown);
            // 
            // button_io_read_ipol
            // 
            this.button_io_read_ipol.Location = new System.Drawing.Point(290, 80);
            this.button_io_read_ipol.Name = "button_io_read_ipol";
            this.button_io_read_ipol.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_ipol.TabIndex = 116;
            this.button_io_read_ipol.Text = "Read";
            this.button_io_read_ipol.UseVisualStyleBackColor = true;
            this.button_io_read_ipol.Click += new System.EventHandler(this.button_io_read_ipol_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 116);
            this.label14.Name = "label14";
            this.label14.TabIndex = 117;
            this.label14.Text = "GPINTEN";
            // 
            // gaugeContainer_IO_GPINTEN
            // 
            stateIndicator18.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator18.Name = "SI_0";
            stateIndicator18.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator18);
            stateIndicator19.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator19.Name = "SI_1";
            stateIndicator19.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator19);
            stateIndicator20.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator20.Name = "SI_2";
            stateIndicator20.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator20);
            stateIndicator21.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator21.Name = "SI_3";
            stateIndicator21.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator21);
            stateIndicator22.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator22.Name = "SI_4";
            stateIndicator22.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator22);
            stateIndicator23.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator23.Name = "SI_5";
            stateIndicator23.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator23);
            stateIndicator24.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator24.Name = "SI_6";
            stateIndicator24.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator24);
            stateIndicator25.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator25.Name = "SI_7";
            stateIndicator25.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPINTEN.StateIndicators.Add(stateIndicator25);
            this.gaugeContainer_IO_GPINTEN.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_GPINTEN.Location = new System.Drawing.Point(80, 110);
            this.gaugeContainer_IO_GPINTEN.Name = "gaugeContainer_IO_GPINTEN";
            this.gaugeContainer_IO_GPINTEN.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_GPINTEN.TabIndex = 118;
            this.gaugeContainer_IO_GPINTEN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_GPINTEN_MouseDown);
            // 
            // button_io_read_gpinten
            // 
            this.button_io_read_gpinten.Location = new System.Drawing.Point(290, 110);
            this.button_io_read_gpinten.Name = "button_io_read_gpinten";
            this.button_io_read_gpinten.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_gpinten.TabIndex = 119;
            this.button_io_read_gpinten.Text = "Read";
            this.button_io_read_gpinten.UseVisualStyleBackColor = true;
            this.button_io_read_gpinten.Click += new System.EventHandler(this.button_io_read_gpinten_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 146);
            this.label15.Name = "label15";
            this.label15.TabIndex = 120;
            this.label15.Text = "DEFVAL";
            // 
            // gaugeContainer_IO_DEFVAL
            // 
            stateIndicator26.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator26.Name = "SI_0";
            stateIndicator26.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator26);
            stateIndicator27.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator27.Name = "SI_1";
            stateIndicator27.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator27);
            stateIndicator28.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator28.Name = "SI_2";
            stateIndicator28.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator28);
            stateIndicator29.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator29.Name = "SI_3";
            stateIndicator29.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator29);
            stateIndicator30.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator30.Name = "SI_4";
            stateIndicator30.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator30);
            stateIndicator31.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator31.Name = "SI_5";
            stateIndicator31.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator31);
            stateIndicator32.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator32.Name = "SI_6";
            stateIndicator32.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator32);
            stateIndicator33.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator33.Name = "SI_7";
            stateIndicator33.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_DEFVAL.StateIndicators.Add(stateIndicator33);
            this.gaugeContainer_IO_DEFVAL.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_DEFVAL.Location = new System.Drawing.Point(80, 140);
            this.gaugeContainer_IO_DEFVAL.Name = "gaugeContainer_IO_DEFVAL";
            this.gaugeContainer_IO_DEFVAL.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_DEFVAL.TabIndex = 121;
            this.gaugeContainer_IO_DEFVAL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_DEFVAL_MouseDown);
            // 
            // button_io_read_defval
            // 
            this.button_io_read_defval.Location = new System.Drawing.Point(290, 140);
            this.button_io_read_defval.Name = "button_io_read_defval";
            this.button_io_read_defval.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_defval.TabIndex = 122;
            this.button_io_read_defval.Text = "Read";
            this.button_io_read_defval.UseVisualStyleBackColor = true;
            this.button_io_read_defval.Click += new System.EventHandler(this.button_io_read_defval_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 176);
            this.label16.Name = "label16";
            this.label16.TabIndex = 123;
            this.label16.Text = "INTCON";
            // 
            // gaugeContainer_IO_INTCON
            // 
            stateIndicator34.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator34.Name = "SI_0";
            stateIndicator34.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator34);
            stateIndicator35.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator35.Name = "SI_1";
            stateIndicator35.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator35);
            stateIndicator36.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator36.Name = "SI_2";
            stateIndicator36.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator36);
            stateIndicator37.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator37.Name = "SI_3";
            stateIndicator37.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator37);
            stateIndicator38.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator38.Name = "SI_4";
            stateIndicator38.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator38);
            stateIndicator39.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator39.Name = "SI_5";
            stateIndicator39.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator39);
            stateIndicator40.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator40.Name = "SI_6";
            stateIndicator40.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator40);
            stateIndicator41.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator41.Name = "SI_7";
            stateIndicator41.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCON.StateIndicators.Add(stateIndicator41);
            this.gaugeContainer_IO_INTCON.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_INTCON.Location = new System.Drawing.Point(80, 170);
            this.gaugeContainer_IO_INTCON.Name = "gaugeContainer_IO_INTCON";
            this.gaugeContainer_IO_INTCON.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_INTCON.TabIndex = 124;
            this.gaugeContainer_IO_INTCON.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_INTCON_MouseDown);
            // 
            // button_io_read_intcon
            // 
            this.button_io_read_intcon.Location = new System.Drawing.Point(290, 170);
            this.button_io_read_intcon.Name = "button_io_read_intcon";
            this.button_io_read_intcon.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_intcon.TabIndex = 125;
            this.button_io_read_intcon.Text = "Read";
            this.button_io_read_intcon.UseVisualStyleBackColor = true;
            this.button_io_read_intcon.Click += new System.EventHandler(this.button_io_read_intcon_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 206);
            this.label17.Name = "label17";
            this.label17.TabIndex = 126;
            this.label17.Text = "GPPU";
            // 
            // gaugeContainer_IO_GPPU
            // 
            stateIndicator42.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator42.Name = "SI_0";
            stateIndicator42.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator42);
            stateIndicator43.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator43.Name = "SI_1";
            stateIndicator43.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator43);
            stateIndicator44.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator44.Name = "SI_2";
            stateIndicator44.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator44);
            stateIndicator45.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator45.Name = "SI_3";
            stateIndicator45.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator45);
            stateIndicator46.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator46.Name = "SI_4";
            stateIndicator46.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator46);
            stateIndicator47.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator47.Name = "SI_5";
            stateIndicator47.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator47);
            stateIndicator48.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator48.Name = "SI_6";
            stateIndicator48.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator48);
            stateIndicator49.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator49.Name = "SI_7";
            stateIndicator49.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPPU.StateIndicators.Add(stateIndicator49);
            this.gaugeContainer_IO_GPPU.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_GPPU.Location = new System.Drawing.Point(80, 200);
            this.gaugeContainer_IO_GPPU.Name = "gaugeContainer_IO_GPPU";
            this.gaugeContainer_IO_GPPU.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_GPPU.TabIndex = 127;
            this.gaugeContainer_IO_GPPU.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_GPPU_MouseDown);
            // 
            // button_io_read_gppu
            // 
            this.button_io_read_gppu.Location = new System.Drawing.Point(290, 200);
            this.button_io_read_gppu.Name = "button_io_read_gppu";
            this.button_io_read_gppu.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_gppu.TabIndex = 128;
            this.button_io_read_gppu.Text = "Read";
            this.button_io_read_gppu.UseVisualStyleBackColor = true;
            this.button_io_read_gppu.Click += new System.EventHandler(this.button_io_read_gppu_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 236);
            this.label18.Name = "label18";
            this.label18.TabIndex = 129;
            this.label18.Text = "INTF";
            // 
            // gaugeContainer_IO_INTF
            // 
            stateIndicator50.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator50.Name = "SI_0";
            stateIndicator50.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator50);
            stateIndicator51.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator51.Name = "SI_1";
            stateIndicator51.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator51);
            stateIndicator52.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator52.Name = "SI_2";
            stateIndicator52.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator52);
            stateIndicator53.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator53.Name = "SI_3";
            stateIndicator53.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator53);
            stateIndicator54.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator54.Name = "SI_4";
            stateIndicator54.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator54);
            stateIndicator55.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator55.Name = "SI_5";
            stateIndicator55.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator55);
            stateIndicator56.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator56.Name = "SI_6";
            stateIndicator56.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator56);
            stateIndicator57.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator57.Name = "SI_7";
            stateIndicator57.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTF.StateIndicators.Add(stateIndicator57);
            this.gaugeContainer_IO_INTF.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_INTF.Location = new System.Drawing.Point(80, 230);
            this.gaugeContainer_IO_INTF.Name = "gaugeContainer_IO_INTF";
            this.gaugeContainer_IO_INTF.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_INTF.TabIndex = 130;
            // 
            // button_io_read_intf
            // 
            this.button_io_read_intf.Location = new System.Drawing.Point(290, 230);
            this.button_io_read_intf.Name = "button_io_read_intf";
            this.button_io_read_intf.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_intf.TabIndex = 131;
            this.button_io_read_intf.Text = "Read";
            this.button_io_read_intf.UseVisualStyleBackColor = true;
            this.button_io_read_intf.Click += new System.EventHandler(this.button_io_read_intf_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 266);
            this.label19.Name = "label19";
            this.label19.TabIndex = 132;
            this.label19.Text = "INTCAP";
            // 
            // gaugeContainer_IO_INTCAP
            // 
            stateIndicator58.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator58.Name = "SI_0";
            stateIndicator58.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator58);
            stateIndicator59.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator59.Name = "SI_1";
            stateIndicator59.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator59);
            stateIndicator60.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator60.Name = "SI_2";
            stateIndicator60.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator60);
            stateIndicator61.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator61.Name = "SI_3";
            stateIndicator61.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator61);
            stateIndicator62.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator62.Name = "SI_4";
            stateIndicator62.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator62);
            stateIndicator63.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator63.Name = "SI_5";
            stateIndicator63.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator63);
            stateIndicator64.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator64.Name = "SI_6";
            stateIndicator64.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator64);
            stateIndicator65.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator65.Name = "SI_7";
            stateIndicator65.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_INTCAP.StateIndicators.Add(stateIndicator65);
            this.gaugeContainer_IO_INTCAP.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_INTCAP.Location = new System.Drawing.Point(80, 260);
            this.gaugeContainer_IO_INTCAP.Name = "gaugeContainer_IO_INTCAP";
            this.gaugeContainer_IO_INTCAP.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_INTCAP.TabIndex = 133;
            // 
            // button_io_read_intcap
            // 
            this.button_io_read_intcap.Location = new System.Drawing.Point(290, 260);
            this.button_io_read_intcap.Name = "button_io_read_intcap";
            this.button_io_read_intcap.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_intcap.TabIndex = 134;
            this.button_io_read_intcap.Text = "Read";
            this.button_io_read_intcap.UseVisualStyleBackColor = true;
            this.button_io_read_intcap.Click += new System.EventHandler(this.button_io_read_intcap_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 296);
            this.label20.Name = "label20";
            this.label20.TabIndex = 135;
            this.label20.Text = "GPIO";
            // 
            // gaugeContainer_IO_GPIO
            // 
            stateIndicator66.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator66.Name = "SI_0";
            stateIndicator66.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator66);
            stateIndicator67.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator67.Name = "SI_1";
            stateIndicator67.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator67);
            stateIndicator68.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator68.Name = "SI_2";
            stateIndicator68.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator68);
            stateIndicator69.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator69.Name = "SI_3";
            stateIndicator69.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator69);
            stateIndicator70.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator70.Name = "SI_4";
            stateIndicator70.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator70);
            stateIndicator71.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator71.Name = "SI_5";
            stateIndicator71.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator71);
            stateIndicator72.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator72.Name = "SI_6";
            stateIndicator72.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator72);
            stateIndicator73.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator73.Name = "SI_7";
            stateIndicator73.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_GPIO.StateIndicators.Add(stateIndicator73);
            this.gaugeContainer_IO_GPIO.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_GPIO.Location = new System.Drawing.Point(80, 290);
            this.gaugeContainer_IO_GPIO.Name = "gaugeContainer_IO_GPIO";
            this.gaugeContainer_IO_GPIO.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_GPIO.TabIndex = 136;
            this.gaugeContainer_IO_GPIO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_GPIO_MouseDown);
            // 
            // button_io_read_gpio
            // 
            this.button_io_read_gpio.Location = new System.Drawing.Point(290, 290);
            this.button_io_read_gpio.Name = "button_io_read_gpio";
            this.button_io_read_gpio.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_gpio.TabIndex = 137;
            this.button_io_read_gpio.Text = "Read";
            this.button_io_read_gpio.UseVisualStyleBackColor = true;
            this.button_io_read_gpio.Click += new System.EventHandler(this.button_io_read_gpio_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 326);
            this.label21.Name = "label21";
            this.label21.TabIndex = 138;
            this.label21.Text = "OLAT";
            // 
            // gaugeContainer_IO_OLAT
            // 
            stateIndicator74.Location = new System.Drawing.PointF(172F, 2F);
            stateIndicator74.Name = "SI_0";
            stateIndicator74.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator74);
            stateIndicator75.Location = new System.Drawing.PointF(148F, 2F);
            stateIndicator75.Name = "SI_1";
            stateIndicator75.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator75);
            stateIndicator76.Location = new System.Drawing.PointF(124F, 2F);
            stateIndicator76.Name = "SI_2";
            stateIndicator76.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator76);
            stateIndicator77.Location = new System.Drawing.PointF(100F, 2F);
            stateIndicator77.Name = "SI_3";
            stateIndicator77.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator77);
            stateIndicator78.Location = new System.Drawing.PointF(76F, 2F);
            stateIndicator78.Name = "SI_4";
            stateIndicator78.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator78);
            stateIndicator79.Location = new System.Drawing.PointF(52F, 2F);
            stateIndicator79.Name = "SI_5";
            stateIndicator79.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator79);
            stateIndicator80.Location = new System.Drawing.PointF(28F, 2F);
            stateIndicator80.Name = "SI_6";
            stateIndicator80.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator80);
            stateIndicator81.Location = new System.Drawing.PointF(4F, 2F);
            stateIndicator81.Name = "SI_7";
            stateIndicator81.Size = new System.Drawing.SizeF(20F, 20F);
            this.gaugeContainer_IO_OLAT.StateIndicators.Add(stateIndicator81);
            this.gaugeContainer_IO_OLAT.BackColor = System.Drawing.Color.OldLace;
            this.gaugeContainer_IO_OLAT.Location = new System.Drawing.Point(80, 320);
            this.gaugeContainer_IO_OLAT.Name = "gaugeContainer_IO_OLAT";
            this.gaugeContainer_IO_OLAT.Size = new System.Drawing.Size(200, 24);
            this.gaugeContainer_IO_OLAT.TabIndex = 139;
            this.gaugeContainer_IO_OLAT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gaugeContainer_IO_OLAT_MouseDown);
            // 
            // button_io_read_olat
            // 
            this.button_io_read_olat.Location = new System.Drawing.Point(290, 320);
            this.button_io_read_olat.Name = "button_io_read_olat";
            this.button_io_read_olat.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_olat.TabIndex = 140;
            this.button_io_read_olat.Text = "Read";
            this.button_io_read_olat.UseVisualStyleBackColor = true;
            this.button_io_read_olat.Click += new System.EventHandler(this.button_io_read_olat_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_io_seqop);
            this.groupBox4.Controls.Add(this.checkBox_io_disslw);
            this.groupBox4.Controls.Add(this.checkBox_io_odr);
            this.groupBox4.Controls.Add(this.checkBox_io_intpol);
            this.groupBox4.Controls.Add(this.button_io_read_config);
            this.groupBox4.Location = new System.Drawing.Point(370, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 125);
            this.groupBox4.TabIndex = 141;
            this.groupBox4.Text = "IOCON";
            // 
            // checkBox_io_seqop
            // 
            this.checkBox_io_seqop.AutoSize = true;
            this.checkBox_io_seqop.Location = new System.Drawing.Point(10, 20);
            this.checkBox_io_seqop.Name = "checkBox_io_seqop";
            this.checkBox_io_seqop.TabIndex = 142;
            this.checkBox_io_seqop.Text = "SEQOP";
            this.checkBox_io_seqop.UseVisualStyleBackColor = true;
            this.checkBox_io_seqop.Click += new System.EventHandler(this.checkBox_io_seqop_Click);
            // 
            // checkBox_io_disslw
            // 
            this.checkBox_io_disslw.AutoSize = true;
            this.checkBox_io_disslw.Location = new System.Drawing.Point(10, 44);
            this.checkBox_io_disslw.Name = "checkBox_io_disslw";
            this.checkBox_io_disslw.TabIndex = 143;
            this.checkBox_io_disslw.Text = "DISSLW";
            this.checkBox_io_disslw.UseVisualStyleBackColor = true;
            this.checkBox_io_disslw.Click += new System.EventHandler(this.checkBox_io_disslw_Click);
            // 
            // checkBox_io_odr
            // 
            this.checkBox_io_odr.AutoSize = true;
            this.checkBox_io_odr.Location = new System.Drawing.Point(10, 68);
            this.checkBox_io_odr.Name = "checkBox_io_odr";
            this.checkBox_io_odr.TabIndex = 144;
            this.checkBox_io_odr.Text = "ODR";
            this.checkBox_io_odr.UseVisualStyleBackColor = true;
            this.checkBox_io_odr.Click += new System.EventHandler(this.checkBox_io_odr_Click);
            // 
            // checkBox_io_intpol
            // 
            this.checkBox_io_intpol.AutoSize = true;
            this.checkBox_io_intpol.Location = new System.Drawing.Point(10, 92);
            this.checkBox_io_intpol.Name = "checkBox_io_intpol";
            this.checkBox_io_intpol.TabIndex = 145;
            this.checkBox_io_intpol.Text = "INTPOL";
            this.checkBox_io_intpol.UseVisualStyleBackColor = true;
            this.checkBox_io_intpol.Click += new System.EventHandler(this.checkBox_io_intpol_Click);
            // 
            // button_io_read_config
            // 
            this.button_io_read_config.Location = new System.Drawing.Point(110, 20);
            this.button_io_read_config.Name = "button_io_read_config";
            this.button_io_read_config.Size = new System.Drawing.Size(60, 23);
            this.button_io_read_config.TabIndex = 146;
            this.button_io_read_config.Text = "Read";
            this.button_io_read_config.UseVisualStyleBackColor = true;
            this.button_io_read_config.Click += new System.EventHandler(this.button_io_read_config_Click);
            // 
            // button_IO_Read
            // 
            this.button_IO_Read.Location = new System.Drawing.Point(370, 185);
            this.button_IO_Read.Name = "button_IO_Read";
            this.button_IO_Read.Size = new System.Drawing.Size(75, 23);
            this.button_IO_Read.TabIndex = 147;
            this.button_IO_Read.Text = "Read all";
            this.button_IO_Read.UseVisualStyleBackColor = true;
            this.button_IO_Read.Click += new System.EventHandler(this.button_IO_Read_Click);
            // 
            // button_io_reset
            // 
            this.button_io_reset.Location = new System.Drawing.Point(460, 185);
            this.button_io_reset.Name = "button_io_reset";
            this.button_io_reset.Size = new System.Drawing.Size(75, 23);
            this.button_io_reset.TabIndex = 148;
            this.button_io_reset.Text = "Reset";
            this.button_io_reset.UseVisualStyleBackColor = true;
            this.button_io_reset.Click += new System.EventHandler(this.button_io_reset_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton_IO_IO_DIR);
            this.groupBox7.Controls.Add(this.radioButton_IO_IPOL);
            this.groupBox7.Controls.Add(this.radioButton_IO_GPINTEN);
            this.groupBox7.Controls.Add(this.radioButton_IO_DEFVAL);
            this.groupBox7.Controls.Add(this.radioButton_IO_INTCON);
            this.groupBox7.Controls.Add(this.radioButton_IO_IOCON);
            this.groupBox7.Controls.Add(this.radioButton_IO_GPPU);
            this.groupBox7.Controls.Add(this.radioButton_IO_INTF);
            this.groupBox7.Controls.Add(this.radioButton_IO_INTCAP);
            this.groupBox7.Controls.Add(this.radioButton_IO_GPIO);
            this.groupBox7.Controls.Add(this.radioButton_IO_OLAT);
            this.groupBox7.Location = new System.Drawing.Point(590, 50);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(190, 290);
            this.groupBox7.TabIndex = 149;
            this.groupBox7.Text = "Register";
            // 
            // radioButton_IO_IO_DIR
            // 
            this.radioButton_IO_IO_DIR.AutoSize = true;
            this.radioButton_IO_IO_DIR.Location = new System.Drawing.Point(10, 18);
            this.radioButton_IO_IO_DIR.Name = "radioButton_IO_IO_DIR";
            this.radioButton_IO_IO_DIR.TabIndex = 150;
            this.radioButton_IO_IO_DIR.Text = "IODIR (00)";
            this.radioButton_IO_IO_DIR.UseVisualStyleBackColor = true;
            this.radioButton_IO_IO_DIR.Click += new System.EventHandler(this.radioButton_IO_IO_DIR_Click);
            // 
            // radioButton_IO_IPOL
            // 
            this.radioButton_IO_IPOL.AutoSize = true;
            this.radioButton_IO_IPOL.Location = new System.Drawing.Point(10, 42);
            this.radioButton_IO_IPOL.Name = "radioButton_IO_IPOL";
            this.radioButton_IO_IPOL.TabIndex = 151;
            this.radioButton_IO_IPOL.Text = "IPOL (01)";
            this.radioButton_IO_IPOL.UseVisualStyleBackColor = true;
            this.radioButton_IO_IPOL.Click += new System.EventHandler(this.radioButton_IO_IPOL_Click);
            // 
            // radioButton_IO_GPINTEN
            // 
            this.radioButton_IO_GPINTEN.AutoSize = true;
            this.radioButton_IO_GPINTEN.Location = new System.Drawing.Point(10, 66);
            this.radioButton_IO_GPINTEN.Name = "radioButton_IO_GPINTEN";
            this.radioButton_IO_GPINTEN.TabIndex = 152;
            this.radioButton_IO_GPINTEN.Text = "GPINTEN (02)";
            this.radioButton_IO_GPINTEN.UseVisualStyleBackColor = true;
            this.radioButton_IO_GPINTEN.Click += new System.EventHandler(this.radioButton_IO_GPINTEN_Click);
            // 
            // radioButton_IO_DEFVAL
            // 
            this.radioButton_IO_DEFVAL.AutoSize = true;
            this.radioButton_IO_DEFVAL.Location = new System.Drawing.Point(10, 90);
            this.radioButton_IO_DEFVAL.Name = "radioButton_IO_DEFVAL";
            this.radioButton_IO_DEFVAL.TabIndex = 153;
            this.radioButton_IO_DEFVAL.Text = "DEFVAL (03)";
            this.radioButton_IO_DEFVAL.UseVisualStyleBackColor = true;
            this.radioButton_IO_DEFVAL.Click += new System.EventHandler(this.radioButton_IO_DEFVAL_Click);
            // 
            // radioButton_IO_INTCON
            // 
            this.radioButton_IO_INTCON.AutoSize = true;
            this.radioButton_IO_INTCON.Location = new System.Drawing.Point(10, 114);
            this.radioButton_IO_INTCON.Name = "radioButton_IO_INTCON";
            this.radioButton_IO_INTCON.TabIndex = 154;
            this.radioButton_IO_INTCON.Text = "INTCON (04)";
            this.radioButton_IO_INTCON.UseVisualStyleBackColor = true;
            this.radioButton_IO_INTCON.Click += new System.EventHandler(this.radioButton_IO_INTCON_Click);
            // 
            // radioButton_IO_IOCON
            // 
            this.radioButton_IO_IOCON.AutoSize = true;
            this.radioButton_IO_IOCON.Location = new System.Drawing.Point(10, 138);
            this.radioButton_IO_IOCON.Name = "radioButton_IO_IOCON";
            this.radioButton_IO_IOCON.TabIndex = 155;
            this.radioButton_IO_IOCON.Text = "IOCON (05)";
            this.radioButton_IO_IOCON.UseVisualStyleBackColor = true;
            this.radioButton_IO_IOCON.Click += new System.EventHandler(this.radioButton_IO_IOCON_Click);
            // 
            // radioButton_IO_GPPU
            // 
            this.radioButton_IO_GPPU.AutoSize = true;
            this.radioButton_IO_GPPU.Location = new System.Drawing.Point(10, 162);
            this.radioButton_IO_GPPU.Name = "radioButton_IO_GPPU";
            this.radioButton_IO_GPPU.TabIndex = 156;
            this.radioButton_IO_GPPU.Text = "GPPU (06)";
            this.radioButton_IO_GPPU.UseVisualStyleBackColor = true;
            this.radioButton_IO_GPPU.Click += new System.EventHandler(this.radioButton_IO_GPPU_Click);
            // 
            // radioButton_IO_INTF
            // 
            this.radioButton_IO_INTF.AutoSize = true;
            this.radioButton_IO_INTF.Location = new System.Drawing.Point(10, 186);
            this.radioButton_IO_INTF.Name = "radioButton_IO_INTF";
            this.radioButton_IO_INTF.TabIndex = 157;
            this.radioButton_IO_INTF.Text = "INTF (07)";
            this.radioButton_IO_INTF.UseVisualStyleBackColor = true;
            this.radioButton_IO_INTF.Click += new System.EventHandler(this.radioButton_IO_INTF_Click);
            // 
            // radioButton_IO_INTCAP
            // 
            this.radioButton_IO_INTCAP.AutoSize = true;
            this.radioButton_IO_INTCAP.Location = new System.Drawing.Point(10, 210);
            this.radioButton_IO_INTCAP.Name = "radioButton_IO_INTCAP";
            this.radioButton_IO_INTCAP.TabIndex = 158;
            this.radioButton_IO_INTCAP.Text = "INTCAP (08)";
            this.radioButton_IO_INTCAP.UseVisualStyleBackColor = true;
            this.radioButton_IO_INTCAP.Click += new System.EventHandler(this.radioButton_IO_INTCAP_Click);
            // 
            // radioButton_IO_GPIO
            // 
            this.radioButton_IO_GPIO.AutoSize = true;
            this.radioButton_IO_GPIO.Location = new System.Drawing.Point(10, 234);
            this.radioButton_IO_GPIO.Name = "radioButton_IO_GPIO";
            this.radioButton_IO_GPIO.TabIndex = 159;
            this.radioButton_IO_GPIO.Text = "GPIO (09)";
            this.radioButton_IO_GPIO.UseVisualStyleBackColor = true;
            this.radioButton_IO_GPIO.Click += new System.EventHandler(this.radioButton_IO_GPIO_Click);
            // 
            // radioButton_IO_OLAT
            // 
            this.radioButton_IO_OLAT.AutoSize = true;
            this.radioButton_IO_OLAT.Location = new System.Drawing.Point(10, 258);
            this.radioButton_IO_OLAT.Name = "radioButton_IO_OLAT";
            this.radioButton_IO_OLAT.TabIndex = 160;
            this.radioButton_IO_OLAT.Text = "OLAT (0A)";
            this.radioButton_IO_OLAT.UseVisualStyleBackColor = true;
            this.radioButton_IO_OLAT.Click += new System.EventHandler(this.radioButton_IO_OLAT_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(370, 230);
            this.label23.Name = "label23";
            this.label23.TabIndex = 161;
            this.label23.Text = "Read address";
            // 
            // textBox_IO_Rd_Word_Addr
            // 
            this.textBox_IO_Rd_Word_Addr.Location = new System.Drawing.Point(470, 227);
            this.textBox_IO_Rd_Word_Addr.Name = "textBox_IO_Rd_Word_Addr";
            this.textBox_IO_Rd_Word_Addr.Size = new System.Drawing.Size(40, 20);
            this.textBox_IO_Rd_Word_Addr.TabIndex = 162;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(370, 256);
            this.label24.Name = "label24";
            this.label24.TabIndex = 163;
            this.label24.Text = "Write address";
            // 
            // textBox_IO_Wr_Word_Addr
            // 
            this.textBox_IO_Wr_Word_Addr.Location = new System.Drawing.Point(470, 253);
            this.textBox_IO_Wr_Word_Addr.Name = "textBox_IO_Wr_Word_Addr";
            this.textBox_IO_Wr_Word_Addr.Size = new System.Drawing.Size(40, 20);
            this.textBox_IO_Wr_Word_Addr.TabIndex = 164;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(370, 282);
            this.label25.Name = "label25";
            this.label25.TabIndex = 165;
            this.label25.Text = "Value";
            // 
            // textBox_IO_Reg_Value
            // 
            this.textBox_IO_Reg_Value.Location = new System.Drawing.Point(470, 279);
            this.textBox_IO_Reg_Value.Name = "textBox_IO_Reg_Value";
            this.textBox_IO_Reg_Value.Size = new System.Drawing.Size(40, 20);
            this.textBox_IO_Reg_Value.TabIndex = 166;
            this.textBox_IO_Reg_Value.TextChanged += new System.EventHandler(this.textBox_IO_Reg_Value_TextChanged);
            // 
            // label_IO_Reg_Value
            // 
            this.label_IO_Reg_Value.AutoSize = true;
            this.label_IO_Reg_Value.Location = new System.Drawing.Point(470, 305);
            this.label_IO_Reg_Value.Name = "label_IO_Reg_Value";
            this.label_IO_Reg_Value.TabIndex = 167;
            this.label_IO_Reg_Value.Text = "0000 0000";
            // 
            // button_IO_Read_Reg
            // 
            this.button_IO_Read_Reg.Location = new System.Drawing.Point(370, 330);
            this.button_IO_Read_Reg.Name = "button_IO_Read_Reg";
            this.button_IO_Read_Reg.Size = new System.Drawing.Size(75, 23);
            this.button_IO_Read_Reg.TabIndex = 168;
            this.button_IO_Read_Reg.Text = "Read";
            this.button_IO_Read_Reg.UseVisualStyleBackColor = true;
            this.button_IO_Read_Reg.Click += new System.EventHandler(this.button_IO_Read_Reg_Click);
            // 
            // button_IO_Write
            // 
            this.button_IO_Write.Location = new System.Drawing.Point(460, 330);
            this.button_IO_Write.Name = "button_IO_Write";
            this.button_IO_Write.Size = new System.Drawing.Size(75, 23);
            this.button_IO_Write.TabIndex = 169;
            this.button_IO_Write.Text = "Write";
            this.button_IO_Write.UseVisualStyleBackColor = true;
            this.button_IO_Write.Click += new System.EventHandler(this.button_IO_Write_Click);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(816, 590);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gaugeContainer_LED);
            this.Controls.Add(this.pictureBox_Help);
            this.Controls.Add(this.pictureBox_Info);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "SPI Demo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageGPIO.ResumeLayout(false);
            this.tabPageGPIO.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPagePGA.ResumeLayout(false);
            this.tabPagePGA.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageDigiPot.ResumeLayout(false);
            this.tabPageDigiPot.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageDAC.ResumeLayout(false);
            this.tabPageDAC.PerformLayout();
            this.tabPageADC.ResumeLayout(false);
            this.tabPageADC.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageTempSense.ResumeLayout(false);
            this.tabPageTempSense.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPageEE.ResumeLayout(false);
            this.tabPageEE.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EE)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
