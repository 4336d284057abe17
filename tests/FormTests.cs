/*
 * Drives the main window through App as a user would and checks status text, gauge values, grid
 * cells, text boxes and the frames printed to the console. The tests cover start-up and device
 * notifications, the EEPROM, temperature and ADC polling, the DAC, the digital potentiometer, the
 * PGA and the I/O expander. Each test opens its own App in a using block, so the window and any
 * dialogs are closed when it ends. The tests share static fields of Form1, Console.Out and an
 * environment variable, so the assembly setting in App.cs runs them one at a time. Sensor readings
 * are fed through PKSA_SENSOR_WORD, which SensorTests clears after each of its tests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Dundas.Gauges.WinControl;
using I2CDemo;
using Xunit;

namespace SPIDemo.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_finds_the_analyzer()
        {
            using (var app = new App())
            {
                // By the time the App constructor returns, the window has been shown and pumped,
                // so the attach check has already run. LawnGreen on the PKS indicator means
                // attached; the removal test expects DarkOliveGreen.
                Assert.Equal("Status: PKSA is attached", app.Status);
                Assert.Equal(Color.LawnGreen, app.Gauge("LED").StateIndicators["PKS"].FillColor);
                Assert.True(Form1.m_PKS_attached);
            }
        }

        /// <summary>A WM_DEVICECHANGE message whose LParam holds a device-interface broadcast with this name.</summary>
        static Message Device_Message(int p_event, string p_name)
        {
            // The whole buffer is zeroed first, so the name written later is terminated and the
            // unused fields read as zero.
            IntPtr buffer = Marshal.AllocHGlobal(1024);
            Marshal.Copy(new byte[1024], 0, buffer, 1024);
            // dbcc_size is the 28-byte header plus the name in UTF-16 with its terminator. For
            // example, a 3-character name gives 28 + 2 × 4 = 36.
            Marshal.WriteInt32(buffer, 0, 28 + 2 * (p_name.Length + 1));
            Marshal.WriteInt32(buffer, 4, Form1.DBT_DEVTYP_DEVICEINTERFACE);
            // Windows writes the name in UTF-16; Mono's marshaller reads a char[] ByValArray one
            // byte a char, so the name is written the way this runtime reads it back.
            Marshal.Copy(Encoding.Unicode.GetBytes("AB"), 0, buffer + 28, 4);
            // Trace of the probe: in UTF-16, "AB" is the bytes 41 00 42 00. A runtime that reads
            // two bytes per char sees 'B' at index 1 and gets the name in UTF-16. One that reads a
            // byte per char sees 0 there and gets the name in ASCII.
            var probe = new Form1.DEV_BROADCAST_DEVICEINTERFACE_1();
            Marshal.PtrToStructure(buffer, probe);
            byte[] name = (probe.dbcc_name[1] == 'B' ? Encoding.Unicode : Encoding.ASCII).GetBytes(p_name);
            Marshal.Copy(name, 0, buffer + 28, name.Length);
            // The window handle stays zero because the tests pass this message straight to
            // OnDeviceChange by reflection. wParam carries the arrival or removal event, and
            // lParam points at the buffer.
            return Message.Create(IntPtr.Zero, Form1.WM_DEVICECHANGE, (IntPtr)p_event, buffer);
        }

        [Fact]
        public void Device_change_follows_the_analyzer_and_ignores_other_devices()
        {
            using (var app = new App())
            {
                const string PKSA = @"\\?\usb#vid_04d8&pid_0036#0001#{4d1e55b2-f16f-11cf-88cb-001111000030}";
                // Removing the analyzer's own path must clear the static flag, the status text and
                // the LED together.
                app.Call("OnDeviceChange", Device_Message(Form1.DBT_DEVICEREMOVECOMPLETE, PKSA));
                Assert.False(Form1.m_PKS_attached);
                Assert.Equal("Status: Looking for PKSA", app.Status);
                Assert.Equal(Color.DarkOliveGreen, app.Gauge("LED").StateIndicators["PKS"].FillColor);

                // A different device path arrives, so the flag and status must stay as the removal
                // left them.
                app.Call("OnDeviceChange", Device_Message(Form1.DBT_DEVICEARRIVAL, @"\\?\USB#VID_04D8&PID_000A#0002#{a5dcbf10-6530-11d2-901f-00c04fb951ed}"));
                Assert.False(Form1.m_PKS_attached);
                Assert.Equal("Status: Looking for PKSA", app.Status);

                app.Call("OnDeviceChange", Device_Message(Form1.DBT_DEVICEARRIVAL, PKSA));
                Assert.True(Form1.m_PKS_attached);
                Assert.Equal("Status: PKSA is attached", app.Status);
                Assert.Equal(Color.LawnGreen, app.Gauge("LED").StateIndicators["PKS"].FillColor);
            }
        }

        [Fact]
        public void Tab_change_blinks_the_jumper_label_on_the_window_thread()
        {
            using (var app = new App())
            {
                string[] labels = { "EE", "Temp", "ADC", "DAC", "DigiPot", "PGA", "IO" };
                // Tabs 1 to 6 come first and tab 0 last, so each index is selected while another
                // tab is showing and every change raises an event. labels is indexed by the tab
                // number.
                foreach (int tab in new[] { 1, 2, 3, 4, 5, 6, 0 })
                {
                    Label label = app.Get<Label>("label_Blink_" + labels[tab]);
                    var threads = new System.Collections.Generic.List<int>();
                    // Records the thread of every visibility change; the assertions require each
                    // change to happen on the window thread, not on the blink thread.
                    label.VisibleChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                    app.Tab(tab);
                    // Join waits for the blink thread to end, and Pump then runs whatever it
                    // queued to the window before the changes are counted.
                    app.Get<System.Threading.Thread>("m_blink_jumper_text_" + labels[tab].ToUpper()).Join();
                    App.Pump();
                    // At least four changes that end visible show that the label blinked, not that
                    // it was merely shown once.
                    Assert.True(threads.Count >= 4);
                    Assert.True(label.Visible);
                    Assert.All(threads, id => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, id));
                }
            }
        }

        [Fact]
        public void Help_shows_the_page_of_the_current_tab_and_follows_a_tab_change()
        {
            using (var app = new App())
            {
                // labels[2] is the ADC tab, so the help window opened from it must start with that
                // page's text.
                app.Tab(2);
                app.Click("pictureBox_Help");
                SPIHelp help = app.Get<SPIHelp>("m_help");
                RichTextBox text = help.Controls.OfType<RichTextBox>().Single();
                // The help text may fill in after the click returns, so WaitFor polls for it
                // instead of checking once.
                App.WaitFor(() => text.Text.StartsWith("ADC"));
                Assert.True(help.Visible);

                // Selecting the IO tab while help stays open must switch the same window to that
                // page, with no "Cannot find" text.
                app.Tab(6);
                App.WaitFor(() => text.Text.StartsWith("I/O Expander"));
                Assert.DoesNotContain("Cannot find", text.Text);

                // Closing the help window must also clear the form's static visibility flag.
                help.Close();
                Assert.False(Form1.m_help_is_visible);
            }
        }

        [Fact]
        public void About_shows_the_versions_and_the_firmware()
        {
            using (var app = new App())
            {
                app.Click("pictureBox_Info");
                Form about = Application.OpenForms.OfType<About>().Single();
                string[] lines = about.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                // The expected versions come from the two assemblies' file version resources, so
                // the test holds however the builds are numbered.
                string gui = FileVersionInfo.GetVersionInfo(typeof(Form1).Assembly.Location).FileVersion;
                string dll = FileVersionInfo.GetVersionInfo(typeof(PICkitS.Basic).Assembly.Location).FileVersion;
                Assert.Contains("SPI Demo Ver: " + gui, lines);
                Assert.Contains("PICkitS.dll - Ver: " + dll, lines);
                // X4 gives four upper-case hex digits, e.g. 261 becomes 0x0105.
                Assert.Contains(string.Format("PICkit Serial Analyzer Firmware - Ver: 0x{0:X4}", PICkitS.Basic.FIRMWARE_VERSION), lines);
                Assert.NotNull(about.Controls.OfType<PictureBox>().Single().Image);
                about.Close();
                Assert.False(Form1.m_about_is_visible);
            }
        }
    }

    public class EepromTests
    {
        /// <summary>
        /// The grid holds 16 bytes per row, so address 0x8F lands in column 15, row 8. Setting
        /// Value raises no end-edit event, so OnCellEndEdit is invoked as a finished edit would
        /// invoke it.
        /// </summary>
        static void Edit(App p_app, int p_address, string p_hex)
        {
            DataGridView grid = p_app.Get<DataGridView>("dataGridView_EE");
            grid[p_address % 16, p_address / 16].Value = p_hex;
            App.Call(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(p_address % 16, p_address / 16));
        }

        static string Cell(App p_app, int p_address)
        {
            return (string)p_app.Get<DataGridView>("dataGridView_EE")[p_address % 16, p_address / 16].Value;
        }

        [Fact]
        public void Grid_write_verifies_and_read_brings_the_bytes_back()
        {
            using (var app = new App())
            {
                // The first, a middle and the last address cover both ends of the grid; lower-case
                // "a5" is expected back as "A5" after the read.
                Edit(app, 0x00, "12");
                Edit(app, 0x8F, "a5");
                Edit(app, 0xFF, "7E");
                app.Click("button_EE_Write");
                Assert.Equal("Status: EE written and verified", app.Status);

                // Clear must reset the cells to FF, so the values that follow can only come back
                // through the read.
                app.Click("button_EE_Clear");
                Assert.Equal("FF", Cell(app, 0x8F));

                app.Click("button_EE_Read");
                Assert.Equal("Status: EE has been read", app.Status);
                Assert.Equal("12", Cell(app, 0x00));
                Assert.Equal("A5", Cell(app, 0x8F));
                Assert.Equal("7E", Cell(app, 0xFF));
                // Address 0x01 was never edited and must read back as FF.
                Assert.Equal("FF", Cell(app, 0x01));
            }
        }

        /// <summary>
        /// Selects the instruction, fills the address and value boxes, then presses the one send
        /// button; despite its name, button_EE_Read_Reg is pressed for every instruction.
        /// </summary>
        static void Send(App p_app, string p_instruction, string p_address, string p_value)
        {
            p_app.Click("radioButton_EE_" + p_instruction);
            p_app.Type("textBox_EE_Word_Addr", p_address);
            p_app.Type("textBox_EE_Reg_Value", p_value);
            p_app.Click("button_EE_Read_Reg");
        }

        [Fact]
        public void Instruction_tool_writes_after_write_enable_and_reads_back()
        {
            using (var app = new App())
            {
                Send(app, "Write_Enable", "", "");
                Assert.Equal("06", app.Text("textBox_EE_Instruction"));
                Assert.Equal("Status: Write Enabled", app.Status);
                Send(app, "Write", "40", "3C");
                // This success status has no "Status: " prefix, unlike the others.
                Assert.Equal("EE Written", app.Status);

                Send(app, "Read", "40", "");
                Assert.Equal("Status: EE Read", app.Status);
                Assert.Equal("3C", app.Text("textBox_EE_Reg_Value"));
                Assert.Equal("0011 1100", app.Text("label_EE_Reg_Value"));

                // No Write_Enable comes before this second write, so the test expects it to fail
                // and the address to keep its old value.
                Send(app, "Write", "41", "5A");
                Assert.Equal("Status: Error Writing EE", app.Status);
                Send(app, "Read", "41", "");
                Assert.NotEqual("5A", app.Text("textBox_EE_Reg_Value"));
            }
        }

        [Fact]
        public void Instruction_tool_asks_for_an_instruction()
        {
            using (var app = new App())
            {
                // With no instruction selected, the click opens a message box; MessageBoxOf closes
                // it and returns its text.
                string message = App.MessageBoxOf(() => app.Click("button_EE_Read_Reg"));
                Assert.Contains("Please select an instruction.", message);
            }
        }

        [Fact]
        public void Grid_write_into_a_protected_block_fails_verification()
        {
            using (var app = new App())
            {
                Send(app, "Write_Enable", "", "");
                // Status register value 0C is expected to protect the block holding address 0x30,
                // so the grid write below fails verification and reports it in a message box.
                Send(app, "Write_Status", "", "0C");
                Assert.Equal("Status Register Written", app.Status);
                try
                {
                    Edit(app, 0x30, "00");
                    string message = App.MessageBoxOf(() => app.Click("button_EE_Write"));
                    Assert.Equal("Status: Error verifying EE", app.Status);
                    Assert.Contains("did not verify", message);
                }
                finally
                {
                    // Clearing the status register in finally leaves the block writable for later
                    // tests even when an assertion above throws.
                    Send(app, "Write_Enable", "", "");
                    Send(app, "Write_Status", "", "00");
                }
                Assert.Equal("Status Register Written", app.Status);
            }
        }
    }

    public class SensorTests : IDisposable
    {
        public void Dispose()
        {
            // xUnit makes a new instance per test and disposes it afterwards, so no test here
            // inherits the previous test's sensor word.
            Environment.SetEnvironmentVariable("PKSA_SENSOR_WORD", null);
        }

        [Fact]
        public void Temperature_tick_plots_the_sensor_word_and_a_limit_pointer_moves_the_axis()
        {
            using (var app = new App())
            {
                // The expected 51.125 is 0x1990 = 6544 divided by 128; both the gauge and the
                // newest chart point must show it.
                Environment.SetEnvironmentVariable("PKSA_SENSOR_WORD", "0x1990");
                Chart chart = app.Get<Chart>("chart_Temperature");
                app.Tick("timer_Temperature");
                Assert.Equal(51.125, app.Gauge("Data").NumericIndicators[0].Value);
                Assert.Equal(51.125, chart.Series[0].Points.Last().YValue);
                Assert.Equal("Status: Normal Polling", app.Status);

                GaugeContainer limits = app.Gauge("Temp_Limits");
                Point upper = App.Find(limits, "ULPointer");
                // Dragging the upper-limit pointer 40 pixels up must raise it above 60; the
                // chart's Y maximum follows as the truncated pointer value, and the minimum stays
                // 20.
                App.Drag(limits, "ULPointer", new Point(upper.X, upper.Y - 40));
                double top = limits.LinearGauges[0].Pointers[0].Value;
                Assert.True(top > 60);
                Assert.Equal((int)top, chart.ChartAreas[0].AxisY.Maximum);
                Assert.Equal(20, chart.ChartAreas[0].AxisY.Minimum);
            }
        }

        [Fact]
        public void Temperature_keeps_the_sign_and_plots_only_readings_in_range()
        {
            using (var app = new App())
            {
                Chart chart = app.Get<Chart>("chart_Temperature");
                // 0xFFF8 read as signed 16 bits is -8, and -8 / 128 = -0.0625, so the sign must
                // survive the conversion.
                Environment.SetEnvironmentVariable("PKSA_SENSOR_WORD", "0xFFF8");
                app.Tick("timer_Temperature");
                Assert.Equal(-0.0625, app.Gauge("Data").NumericIndicators[0].Value);
                int plotted = chart.Series[0].Points.Count;

                // 0x7FF8 is 32760, and 32760 / 128 = 255.9375. The gauge shows this value, but the
                // chart must not gain a point for it.
                Environment.SetEnvironmentVariable("PKSA_SENSOR_WORD", "0x7FF8");
                app.Tick("timer_Temperature");
                Assert.Equal(255.9375, app.Gauge("Data").NumericIndicators[0].Value);
                Assert.Equal(plotted, chart.Series[0].Points.Count);
            }
        }

        [Fact]
        public void Temperature_chart_slides_past_its_width()
        {
            using (var app = new App())
            {
                // 0x0C80 / 128 = 25 each tick. After 43 ticks the chart must hold 41 points, with
                // its X axis moved forward to span 2 to 42.
                Environment.SetEnvironmentVariable("PKSA_SENSOR_WORD", "0x0C80");
                Chart chart = app.Get<Chart>("chart_Temperature");
                for (int i = 0; i < 43; i++)
                {
                    app.Tick("timer_Temperature");
                }
                Assert.Equal(41, chart.Series[0].Points.Count);
                Assert.Equal(2, chart.ChartAreas[0].AxisX.Minimum);
                Assert.Equal(42, chart.ChartAreas[0].AxisX.Maximum);
            }
        }

        [Fact]
        public void Adc_tick_shows_volts_and_code_and_read_fills_the_registers()
        {
            using (var app = new App())
            {
                // Bits 15 to 13 lie above the 12-bit result and bit 0 below it: 0xEFFE carries code 0x7FF.
                Environment.SetEnvironmentVariable("PKSA_SENSOR_WORD", "0xEFFE");
                app.Tick("timer_ADC");
                GaugeContainer adc = app.Gauge("ADC");
                // Code 0x7FF = 2047 appears on the raw indicator and pointer; the volts are 2047 /
                // 4095 × 5.0 ≈ 2.4994, compared to six decimals.
                Assert.Equal(2047, adc.NumericIndicators[1].Value);
                Assert.Equal(2047.0 / 4095 * 5.0, adc.NumericIndicators[0].Value, 6);
                Assert.Equal(5.0, adc.NumericIndicators[2].Value);
                Assert.Equal(2047, adc.CircularGauges["Raw"].Pointers[0].Value);

                // The read splits 0x07FF into high byte 07 and low byte FF, and the first register
                // is also shown as bits.
                app.Click("button_ADC_Read");
                Assert.Equal("07", app.Text("textBox_ADC_Reg_0"));
                Assert.Equal("FF", app.Text("textBox_ADC_Reg_1"));
                Assert.Equal("0000 0111", app.Text("label_ADC_Reg_0"));
            }
        }
    }

    public class OutputTests
    {
        [Fact]
        public void Dac_register_write_sets_the_display_and_a_checkbox_writes_what_it_shows()
        {
            using (var app = new App())
            {
                // The bytes 38 00 form 0x3800; its low 12 bits, 0x800 = 2048, are the expected
                // code on the first gauge, and the three boxes must reflect the upper bits of
                // 0x38.
                app.Type("textBox_DAC_Reg_0", "38");
                app.Type("textBox_DAC_Reg_1", "00");
                // "sent [38 00]" in the captured console output shows that both bytes went out as
                // typed.
                string frames = App.Frames(() => app.Click("button_DAC_Write"));
                Assert.Contains("sent [38 00]", frames);
                Assert.Equal("Status: DAC Updated", app.Status);
                Assert.True(app.Get<CheckBox>("checkBox_DAC_Output_Active").Checked);
                Assert.True(app.Get<CheckBox>("checkBox_DAC_Gain").Checked);
                Assert.False(app.Get<CheckBox>("checkBox_DAC_A_B").Checked);
                GaugeContainer dac = app.Gauge("DAC");
                Assert.Equal(2048, dac.CircularGauges[0].Pointers[0].Value);
                Assert.Equal(1.024, dac.CircularGauges[1].Pointers[0].Value);

                // With Couple ticked, ticking A/B is expected to send at once: 0x38 with bit 7 set
                // becomes B8, the low byte stays 00, and the label switches to Vout-B.
                app.Click("checkBox_DAC_Couple");
                frames = App.Frames(() => app.Click("checkBox_DAC_A_B"));
                Assert.Equal("Vout-B", dac.Labels[0].Text);
                Assert.Equal("B8", app.Text("textBox_DAC_Reg_0"));
                Assert.Equal("00", app.Text("textBox_DAC_Reg_1"));
                Assert.Contains("sent [B8 00]", frames);
            }
        }

        [Fact]
        public void Digipot_write_moves_the_wiper_and_the_resistances()
        {
            using (var app = new App())
            {
                // Straight above the wiper gauge's centre lies 127.5, the middle of its 0 to 255
                // scale: the register box shows the byte that the release sends.
                GaugeContainer pot = app.Gauge("DigiPot");
                app.Click("checkBox_DigiPot_Couple");
                CircularGauge wiper = pot.CircularGauges["Wiper"];
                // Aims 20 pixels below the wiper gauge's top edge, at its horizontal centre;
                // Couple is ticked first so that the release is expected to send a frame.
                Point top = Point.Round(new PointF(wiper.Location.X + wiper.Size.Width / 2, wiper.Location.Y + 20));
                string frames = App.Frames(() => App.Drag(pot, "Pointer1", top));
                Assert.Equal(127.5, pot.CircularGauges[0].Pointers[0].Value);
                // The register box is read after the drag, so the frame must carry whatever byte
                // the release put there.
                Assert.Contains("sent [11 " + app.Text("textBox_DigiPot_Register") + "]", frames);

                // Typing alone updates the bit label; nothing is sent until the write button
                // below.
                app.Type("textBox_DigiPot_Register", "40");
                Assert.Equal("0100 0000", app.Text("label_DigiPot_Reg_Value"));
                frames = App.Frames(() => app.Click("button_DigiPot_Write"));
                Assert.Equal(64, pot.CircularGauges[0].Pointers[0].Value);
                // 0x40 = 64 of 256 steps gives 64 × 9948 / 256 + 52 = 2539, and the remaining 192
                // steps give 7513; the third gauge's pointer must match the second value.
                Assert.Equal(64 * 9948 / 256.0 + 52, pot.NumericIndicators[1].Value);
                Assert.Equal(192 * 9948 / 256.0 + 52, pot.NumericIndicators[2].Value);
                Assert.Equal(pot.NumericIndicators[2].Value, pot.CircularGauges[2].Pointers[0].Value);
                Assert.Contains("sent [11 40]", frames);
                Assert.Equal("Status: Digipot updated", app.Status);
            }
        }

        [Fact]
        public void Pga_channel_sets_source_and_output_and_the_gain_pointer_sets_the_gain()
        {
            using (var app = new App())
            {
                GaugeContainer pga = app.Gauge("PGA");
                // Ticking CH0 must send 41 00 and 40 00 and show 41 and 00 in the instruction
                // tool; the output scale top becomes 0.1 × 32 = 3.2.
                string frames = App.Frames(() => app.Click("checkBox_PGA_CH0"));
                Assert.Contains("sent [41 00]", frames);
                Assert.Contains("sent [40 00]", frames);
                Assert.Equal(0.1, pga.NumericIndicators["Source"].Value);
                Assert.Equal(0.1 * 32, pga.CircularGauges[1].Scales[0].Maximum, 9);
                Assert.Equal("41", app.Text("textBox_PGA_Instruction"));
                Assert.Equal("00", app.Text("textBox_PGA_Register_Value"));

                app.Type("textBox_PGA_CH1_Volt", "0.5");
                app.Click("checkBox_PGA_CH1");
                Assert.False(app.Get<CheckBox>("checkBox_PGA_CH0").Checked);
                // With 0.5 V on CH1, the expected scale top is 5 where 0.5 × 32 would be 16, and
                // CH1 must untick CH0.
                Assert.Equal(5, pga.CircularGauges[1].Scales[0].Maximum);
                Assert.Equal(0.5, pga.NumericIndicators["Output"].Value);

                // Straight above the gauge's centre lies the middle of its 0 to 7 scale: index 3.5.
                CircularGauge gain = pga.CircularGauges["PGAGauge"];
                Point top = Point.Round(new PointF(gain.Location.X + gain.Size.Width / 2, gain.Location.Y + 20));
                frames = App.Frames(() => App.Drag(pga, "GainPointer", top));
                // The pointer lands at 3.5 and truncates to index 3. A gain of 5 there gives 0.5 ×
                // 5 = 2.5, and the frames 41 01 and 40 03 carry channel 1 and index 3.
                Assert.Equal(3, (int)pga.CircularGauges[0].Pointers[0].Value);
                Assert.Equal(5, pga.NumericIndicators[0].Value);
                Assert.Equal(2.5, pga.NumericIndicators["Output"].Value);
                Assert.Equal(2.5, pga.CircularGauges[1].Pointers[0].Value);
                Assert.Contains("sent [41 01]", frames);
                Assert.Contains("sent [40 03]", frames);

                // An emptied voltage box asks for a voltage and leaves the source as it was.
                app.Type("textBox_PGA_CH1_Volt", "");
                // OnLeave is invoked as leaving the box would invoke it, and the prompt is closed
                // and read by MessageBoxOf.
                Assert.Contains("Please enter a voltage", App.MessageBoxOf(() => App.Call(app.Get<Control>("textBox_PGA_CH1_Volt"), "OnLeave", EventArgs.Empty)));
                Assert.Equal(0.5, pga.NumericIndicators["Source"].Value);
            }
        }
    }

    public class ExpanderTests
    {
        static double[] Lamps(GaugeContainer p_row)
        {
            // Lamp i stands for bit i; the tests expect 75 for a set bit and 25 for a clear one.
            return Enumerable.Range(0, 8).Select(i => p_row.StateIndicators["SI_" + i].Value).ToArray();
        }

        [Fact]
        public void Io_lamps_registers_and_reset()
        {
            using (var app = new App())
            {
                GaugeContainer gppu = app.Gauge("IO_GPPU");
                // Pressing lamp 3 writes GPPU at once; the lamp is then forced back to 25, so only
                // the read can light it again.
                App.Mouse(gppu, "Down", App.Find(gppu, "SI_3"));
                Assert.Equal("Status: GPPU Updated", app.Status);
                gppu.StateIndicators["SI_3"].Value = 25;
                app.Click("button_IO_Read");
                Assert.Equal("Status: Registers Updated", app.Status);
                Assert.Equal(new double[] { 25, 25, 25, 75, 25, 25, 25, 25 }, Lamps(gppu));

                app.Click("radioButton_IO_GPPU");
                app.Click("button_IO_Read_Reg");
                // Bit 3 alone is 0x08, shown as 0000 1000.
                Assert.Equal("08", app.Text("textBox_IO_Reg_Value"));
                Assert.Equal("0000 1000", app.Text("label_IO_Reg_Value"));

                app.Click("radioButton_IO_OLAT");
                app.Type("textBox_IO_Reg_Value", "5A");
                app.Click("button_IO_Write");
                Assert.Equal("Status: Register Written", app.Status);
                app.Click("button_io_read_olat");
                // 0x5A = 0101 1010 sets bits 1, 3, 4 and 6, exactly the lamps expected at 75.
                Assert.Equal(new double[] { 25, 75, 25, 75, 75, 25, 75, 25 }, Lamps(app.Gauge("IO_OLAT")));

                app.Click("radioButton_IO_INTF");
                // Selecting INTF must disable the write button.
                Assert.False(app.Get<Button>("button_IO_Write").Enabled);

                // After reset, every IODir lamp must be lit and every GPPU and OLAT lamp dark.
                app.Click("button_io_reset");
                Assert.All(Lamps(app.Gauge("IO_IODir")), v => Assert.Equal(75, v));
                Assert.All(Lamps(gppu), v => Assert.Equal(25, v));
                Assert.All(Lamps(app.Gauge("IO_OLAT")), v => Assert.Equal(25, v));
            }
        }

        [Fact]
        public void Io_config_bits_are_written_and_read_back()
        {
            using (var app = new App())
            {
                app.Click("checkBox_io_seqop");
                app.Click("checkBox_io_odr");
                // The boxes are unticked without a click, so the config read must be what ticks
                // them again.
                app.Get<CheckBox>("checkBox_io_seqop").Checked = false;
                app.Get<CheckBox>("checkBox_io_odr").Checked = false;
                app.Click("button_io_read_config");
                Assert.True(app.Get<CheckBox>("checkBox_io_seqop").Checked);
                Assert.True(app.Get<CheckBox>("checkBox_io_odr").Checked);
                Assert.False(app.Get<CheckBox>("checkBox_io_intpol").Checked);
                app.Click("radioButton_IO_IOCON");
                app.Click("button_IO_Read_Reg");
                // 0x24 = 0010 0100 has bits 5 and 2 set, matching the two options clicked at the
                // start.
                Assert.Equal("24", app.Text("textBox_IO_Reg_Value"));
            }
        }

        [Fact]
        public void Io_register_tool_asks_for_a_register_and_the_bits_display_keeps_one_byte()
        {
            using (var app = new App())
            {
                string message = App.MessageBoxOf(() => app.Click("button_IO_Read_Reg"));
                Assert.Contains("Please select a register to read.", message);

                // Three hex digits: 0x1A5 keeps only its low byte, A5 = 1010 0101, and an empty
                // box shows all zeros.
                app.Type("textBox_IO_Reg_Value", "1A5");
                Assert.Equal("1010 0101", app.Text("label_IO_Reg_Value"));
                app.Type("textBox_IO_Reg_Value", "");
                Assert.Equal("0000 0000", app.Text("label_IO_Reg_Value"));
            }
        }
    }
}
