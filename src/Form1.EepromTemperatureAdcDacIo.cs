/*
 * Drives several SPI parts through the PICkitS library from one Windows form: a serial EEPROM
 * written page by page and verified by read-back, a temperature sensor read on demand or polled by
 * a timer into a scrolling chart, an ADC scaled by the source voltage into gauges, a DAC set by
 * dragging a gauge pointer, and an I/O expander whose registers are built from per-bit controls.
 * Each transfer is a Send_Data or Receive_Data call with a byte count, a buffer and two flags; the
 * sensor helpers' comments tie those flags to asserting and releasing chip select. Failed
 * transfers usually call Device.Reset_Control_Block and post a status message. The handlers share
 * form fields such as m_eeprom_array, m_PKS_attached, m_dragging_pointer, m_adc_needs_to_ramp_up
 * and m_temp_chart_index, and the DAC paths depend on Write_DAC_Data running before
 * Update_DAC_Display.
 */
using System;
using System.Windows.Forms;

/* Project-specific includes */
using Dundas.Charting.WinControl;
using Dundas.Gauges.WinControl;
using PICkitS;
using System.Drawing.Imaging;
using System.Media;

namespace I2CDemo
{
    public partial class Form1
        : Form
    {
        /// <summary>
        /// Writes m_eeprom_array to the device as 16 pages of 16 bytes, then reads the whole device
        /// back into a fresh array and compares it byte by byte. A write failure skips
        /// verification. A verify mismatch stops at the first bad byte. The status label reports
        /// which of the three outcomes occurred.
        /// </summary>
        private void write_ee()
        {
            // Set on the first mismatch so the success status is not posted after the error
            // dialog.
            bool         error_verifying;
            bool         error_writing = false;
            string       message_string = "";
            // Receives the read-back; it has EEPROM_SIZE bytes, and that length sets how many
            // bytes are verified.
            byte[]       ee_array = new byte[EEPROM_SIZE];
            // One page frame: instruction byte, address byte, then 16 data bytes at indexes 2 to
            // 17.
            byte[]       write_data = new byte[18];
            byte[]       tx_data = new byte[1];
            int          array_index = 0;

            write_data[0] = 2;   // EE Write instruction
            write_data[1] = 0;   // EE Start Address

            /* Used for putting up a dialog box in case of error */
            error_verifying = false;

            /* Cursor to hourglass while writing EEPROM contents */
            this.Cursor = Cursors.WaitCursor;

            /* Write EEPROM - one page at a time */
            for (byte k = 0; k < 16; k++)
            {
                for (byte j = 0; j < 16; j++)
                {
                    // Copies the next 16 source bytes; array_index advances by 16 per page, so
                    // page k takes bytes 16k to 16k+15.
                    write_data[j+2] = m_eeprom_array[j + array_index];
                }
                // The single byte 6 is sent in its own frame before every page, opened and closed
                // on its own, ahead of the page frame.
                tx_data[0] = 6;
                PICkitS.SPIM.Send_Data(1, ref tx_data, true, true, ref message_string);
                // The whole 18-byte frame goes in one transfer with both flags true. A failure
                // resets the control block and abandons the remaining pages.
                if (!PICkitS.SPIM.Send_Data((byte)write_data.Length, ref write_data, true, true, ref message_string))
                {
                    error_writing = true;
                    PICkitS.Device.Reset_Control_Block();
                    break;
                }
                // Source index and device address move together, so page 3 takes bytes 48 to 63
                // and is sent to address 48; the last page goes to address 240.
                array_index   += 16;
                write_data[1] += 16;
            }

            if (!error_writing)
            {
                /* Read back and verify EEPROM */
                Array.Clear(ee_array, 0, ee_array.Length);      // Clear this array for reading
                // read_ee_array fills the cleared buffer; any byte it leaves untouched stays 0 and
                // is compared as 0.
                read_ee_array(ref ee_array);
                for (int i = 0; i < ee_array.Length; i++)
                {
                    // Example: if byte 5 reads 0xFF but 0x3A was written, the dialog names byte
                    // 0x05, shows both values, and no later bytes are checked.
                    if (ee_array[i] != m_eeprom_array[i])
                    {
                        PICkitS.Device.Reset_Control_Block();
                        error_verifying = true;
                        // The cursor is restored before MessageBox.Show because the modal dialog
                        // blocks until dismissed.
                        this.Cursor = Cursors.Default;
                        toolStripStatusLabel1.Text = "Status: Error verifying EE";
                        /* Convert bytes to hex strings for easier reading */
                        message_string =
                            "Error - byte " + "0x" + String.Format("{0:X02}", i) + " did not verify.  Read value of" +
                            "\n" + "0x" + String.Format("{0:X02}", ee_array[i]) + "\n" +
                            "does not match actual value of" + "\n" + "0x" + String.Format("{0:X02}", m_eeprom_array[i]) + "\n" +
                            "Verification halted.";
                        MessageBox.Show(message_string);
                        break;
                    }
                }
                if (!error_verifying)
                {
                    toolStripStatusLabel1.Text = "Status: EE written and verified";
                }
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error writing to EE";
            }
            // Runs on every path, so the wait cursor set before the page loop is always cleared.
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Resets the in-memory array and redraws the grid only; nothing is sent to the device
        /// until the write button is pressed.
        /// </summary>
        private void clear_ee()
        {
            /* Clear the EEPROM array */
            initialize_ee_array();
            display_ee_array();
            toolStripStatusLabel1.Text = "EE cleared";
        }
        /// <summary>
        /// Maps a grid cell to the flat array as row × ColumnCount + column; with 16 columns, row
        /// 2, column 3 is index 35. The cell text is parsed as hex by prefixing "0x", and the cast
        /// to byte keeps only the low 8 bits.
        /// </summary>
        private void dataGridView_EE_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            /* Update the EEPROM array based on what was entered in the EEPROM table */
            m_eeprom_array[e.RowIndex * dataGridView_EE.ColumnCount + e.ColumnIndex] = (Byte)PICkitS.Utilities.Convert_Value_To_Int(("0x" + dataGridView_EE[e.ColumnIndex, e.RowIndex].FormattedValue.ToString()));
        }
        /// <summary>
        /// Reads straight into m_eeprom_array, so the read replaces any unsaved edits made in the
        /// grid.
        /// </summary>
        private void button_EE_Read_Click(object sender, EventArgs e)
        {
            /* Read EE and put it into the table */
            read_ee_array(ref m_eeprom_array);
        }
        private void button_EE_Write_Click(object sender, EventArgs e)
        {
            write_ee();
        }
        private void button_EE_Clear_Click(object sender, EventArgs e)
        {
            clear_ee();
        }
        /// <summary>
        /// Holds chip select across both calls: two bytes are clocked in with chip select left
        /// asserted, then two zero bytes are clocked out and chip select is released, forming one
        /// four-byte frame. The received bytes are discarded.
        /// </summary>
        private void Issue_Continuous_Conversion_Command()
        {
            byte[] rx_data = new byte[2];
            byte[] tx_data = new byte[2];
            tx_data[0] = 0x00;
            tx_data[1] = 0x00;
            string message_string = "";

            /* Sequence to turn off shut down mode and allow temperature conversion */
            PICkitS.SPIM.Receive_Data(2, ref rx_data, true, false, ref message_string);      // CS asserted
            PICkitS.SPIM.Send_Data(2, ref tx_data, false, true, ref message_string); // CS de-asserted
        }
        /// <summary>
        /// Follows the same four-byte frame as Issue_Continuous_Conversion_Command but clocks out
        /// 0xFF 0xFF in the second half. The choice between the two is made by
        /// button_Temp_Write_Click from the radio buttons.
        /// </summary>
        private void Get_Mfg_ID_Leave_In_Shut_Down_Mode()
        {
            byte[] rx_data = new byte[2];
            byte[] tx_data = new byte[2];
            byte[] read_back = new byte[2];
            
            read_back[0] = 0x00;
            read_back[1] = 0x00;
            
            tx_data[0] = 0xFF;
            tx_data[1] = 0xFF;
            string message_string = "";

            /* Sequence to read Manufacturer ID (register read then write dummy value) */
            PICkitS.SPIM.Receive_Data(2, ref rx_data, true, false, ref message_string);      // CS asserted
            PICkitS.SPIM.Send_Data(2, ref tx_data, false, true, ref message_string); // CS de-asserted
        }
        /// <summary>
        /// Unchecks the couple box first so the polling timer stops overwriting the register text
        /// boxes with live readings. Then two bytes are read in one chip-select frame and shown.
        /// </summary>
        private void button_Temp_Read_Click(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            string message_string = "";
            checkBox_Temp_Couple.Checked = false;
            if (PICkitS.SPIM.Receive_Data(2, ref data, true, true, ref message_string))
            {
                this.update_temp_spi_display(data, 2);
                toolStripStatusLabel1.Text = "Status: Register Read";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Reading Register";
            }
        }
        /// <summary>
        /// Shows byte 0 in hex and binary. The second byte is shown only when p_byte_count is
        /// exactly 2; any other count clears the second pair of fields.
        /// </summary>
        private void update_temp_spi_display(byte[] p_data, byte p_byte_count)
        {
            string data_str;    // temporarily holds the string of the binary data read from the temperature sensor

            textBox_Temp_Reg_Value_0.Text = string.Format("{0:X2}", p_data[0]);
            data_str = "";
            this.byte_to_bin(p_data[0], ref data_str);
            this.label_Temp_Reg_0.Text = data_str;
            if (2 == p_byte_count)
            {
                textBox_Temp_Reg_Value_1.Text = string.Format("{0:X2}", p_data[1]);
                this.byte_to_bin(p_data[1], ref data_str);
                this.label_Temp_Reg_1.Text = data_str;
            }
            else
            {
                textBox_Temp_Reg_Value_1.Text = "";
                this.label_Temp_Reg_1.Text = "";
            }
        }
        /// <summary>
        /// Also uncouples the register display from polling. Which command is sent depends only on
        /// the radio button state, not on the D0/D1 text boxes.
        /// </summary>
        private void button_Temp_Write_Click(object sender, EventArgs e)
        {
            checkBox_Temp_Couple.Checked = false;
            if (radioButton_Temp_Cont_Conv.Checked)
            {
                Issue_Continuous_Conversion_Command();
            }
            else
            {
                /* Leave device in shut-down mode, but also request to read temperature register to pattern temperature display */
                Get_Mfg_ID_Leave_In_Shut_Down_Mode();
            }
        }
        /// <summary>
        /// Sets the Y axis to 20–40 and moves the two limit-gauge pointers to the same values, so
        /// gauge and chart agree at start; the PointerPositionChange handler keeps them in step
        /// afterwards.
        /// </summary>
        private void initialize_temp_chart()
        {
            /* X & Y axis limits */
            this.chart_Temperature.ChartAreas[0].AxisX.Maximum = m_MAX_CHART_POINTS;
            this.chart_Temperature.ChartAreas[0].AxisY.Maximum = 40;
            gaugeContainer_Temp_Limits.LinearGauges[0].Pointers[0].Value = 40;
            this.chart_Temperature.ChartAreas[0].AxisY.Minimum = 20;
            gaugeContainer_Temp_Limits.LinearGauges[1].Pointers[0].Value = 20;
        }
        /// <summary>
        /// Fires for typed text and for text set by the polling timer alike. The text is read as
        /// hex, so "3A" becomes 0x3A = 58, and bin_string is reused to receive the binary form.
        /// </summary>
        private void textBox_Temp_Reg_Value_0_TextChanged(object sender, EventArgs e)
        {
            string bin_string = "0x" + this.textBox_Temp_Reg_Value_0.Text;
            byte byte_value = (byte)PICkitS.Utilities.Convert_Value_To_Int(bin_string);
            this.byte_to_bin(byte_value, ref bin_string);
            this.label_Temp_Reg_0.Text = bin_string;
        }
        private void textBox_Temp_Reg_Value_1_TextChanged(object sender, EventArgs e)
        {
            string bin_string = "0x" + this.textBox_Temp_Reg_Value_1.Text;
            byte byte_value = (byte)PICkitS.Utilities.Convert_Value_To_Int(bin_string);
            this.byte_to_bin(byte_value, ref bin_string);
            this.label_Temp_Reg_1.Text = bin_string;
        }
        private bool read_temperature(ref double p_temp)
        {
            bool error;

            error = false;
            return error;
        }
        /// <summary>
        /// The pointer named "ULPointer" sets the Y maximum from gauge 0. Any other sender name is
        /// treated as the lower limit and sets the minimum from gauge 1. The (int) cast truncates,
        /// so 37.8 gives 37.
        /// </summary>
        private void gaugeContainer_Temp_Limits_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {/* Handler for resetting limit lines for the chart based on changes to the gauge pointers */
            if (e.SenderName == "ULPointer")
            {
                this.chart_Temperature.ChartAreas[0].AxisY.Maximum = (int)(gaugeContainer_Temp_Limits.LinearGauges[0].Pointers[0].Value);
            }
            else
            {/* Lower Temp Limit */
                this.chart_Temperature.ChartAreas[0].AxisY.Minimum = (int)(gaugeContainer_Temp_Limits.LinearGauges[1].Pointers[0].Value);
            }
        }
        /// <summary>
        /// The cursor changes only when the hit test succeeds. Any hit element whose name contains
        /// "Pointer" gets the hand; a failed hit test leaves the cursor as it was.
        /// </summary>
        private void gaugeContainer_Temp_Limits_MouseMove(object sender, MouseEventArgs e)
        {/* Change cursor on top of a pointer for intuitiveness to user */
            Dundas.Gauges.WinControl.HitTestResult h;
            h = this.gaugeContainer_Temp_Limits.HitTest(e.X, e.Y);
            if (h.Success)
            {
                if (h.Name.Contains("Pointer"))
                {
                    this.gaugeContainer_Temp_Limits.Cursor = Cursors.Hand;
                }
                else
                {
                    this.gaugeContainer_Temp_Limits.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Runs a poll only while polling is checked and the kit is attached; otherwise the tick
        /// does nothing.
        /// </summary>
        private void timer_Temperature_Tick(object sender, EventArgs e)
        {
            byte[] data = new byte[2];
            byte[] tx_data = new byte[2] {0x00, 0x00};
            string message_string = "";

            if (checkBox_temp_polling.Checked)
            {
                if (m_PKS_attached)
                {
                    // Byte 0 is the high byte. The short cast keeps the sign, and the arithmetic
                    // shift by 3 keeps it too. Example: 0x0C 0x80 is 3200, shifted gives 400,
                    // times 0.0625 gives 25.0. Example: 0xFF 0x80 is −128, shifted gives −16,
                    // giving −1.0.
                    if (PICkitS.SPIM.Receive_Data(2, ref data, true, true, ref message_string))
                    {
                        /* Concatentate byte to short */
                        short temp_binary = (short)(data[1] + (data[0] << 8));
                        if (checkBox_Temp_Couple.Checked)
                        {
                            this.textBox_Temp_Reg_Value_0.Text = String.Format("{0:X2}", data[0]);
                            this.textBox_Temp_Reg_Value_1.Text = String.Format("{0:X2}", data[1]);
                        }

                        temp_binary >>= 3;
                        double temperature = temp_binary * 0.0625;
                        // Only readings strictly between −75 and 165 are plotted and advance the X
                        // index. The numeric indicator below still shows any value.
                        if (temperature < 165.0 && temperature > -75)
                        {
                            chart_Temperature.Series[0].Points.AddXY(m_temp_chart_index, temperature);
                            /* See if we need to remove points from the chart */
                            if (chart_Temperature.Series[0].Points.Count > (m_MAX_CHART_POINTS + 1))
                            {
                                chart_Temperature.Series[0].Points.RemoveAt(0);
                                /* Move chart and axis to account for discarded points */
                                chart_Temperature.ChartAreas[0].AxisX.Minimum = chart_Temperature.Series[0].Points[0].XValue;
                                chart_Temperature.ChartAreas[0].AxisX.Maximum++;
                            }
                            chart_Temperature.Invalidate();
                            m_temp_chart_index++;
                        }
                        gaugeContainer_Data.NumericIndicators[0].Value = temperature;
                        toolStripStatusLabel1.Text = "Status: Normal Polling";
                    }
                    else
                    {
                        toolStripStatusLabel1.Text = "Status: Error Reading Temperature";
                    }
                }
            }
        }
        /// <summary>
        /// Previews the bytes that a write in continuous-conversion mode will send.
        /// </summary>
        private void radioButton_Temp_Cont_Conv_Click(object sender, EventArgs e)
        {
            textBox_Temp_D0.Text = "00";
            textBox_Temp_D1.Text = "00";
        }
        /// <summary>
        /// Previews the 0xFF 0xFF bytes sent by the shut-down path.
        /// </summary>
        private void radioButton_Temp_Shut_Down_Click(object sender, EventArgs e)
        {
            textBox_Temp_D0.Text = "FF";
            textBox_Temp_D1.Text = "FF";
        }
        /// <summary>
        /// Used by the ADC timer. It reads two bytes, decodes a 12-bit count, scales it by the
        /// source voltage reported by the kit, and updates the voltage, raw and supply indicators.
        /// It also fills the register boxes when coupled. It returns the SPI result.
        /// </summary>
        private bool read_and_display_adc()
        {
            byte[] data = new byte[2];
            ushort raw_adc;
            string message_string = "";
            bool ret_val;
            double source_voltage;

            ret_val = PICkitS.SPIM.Receive_Data(2, ref data, true, true, ref message_string);
            
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading ADC";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Normal Polling";
                /* Update supply voltage gauge */
                source_voltage = update_adc_source_voltage();

                /* Display data from ADC if we have a good read and update gauges */
                /* SPI frame from MCP3201 will have bit 15 as a "don't care", so clear that */
                raw_adc = (ushort)((data[0] << 8) + (data[1]));
                // Example: bytes 0x12 0x34 give 0x1234 = 4660. Shifting right by one gives 2330
                // (0x091A), and the mask keeps 12 bits, leaving 2330.
                raw_adc >>= 1;
                raw_adc &= 0x0FFF;

                /* Convert to voltage */
                double voltage_in = ((double)raw_adc) / 4095 * source_voltage;

                this.gaugeContainer_ADC.CircularGauges[0].Pointers[0].Value = voltage_in;
                this.gaugeContainer_ADC.NumericIndicators[0].Value = voltage_in;
                this.gaugeContainer_ADC.CircularGauges["Raw"].Pointers[0].Value = raw_adc;
                this.gaugeContainer_ADC.NumericIndicators[1].Value = raw_adc;
                this.gaugeContainer_ADC.NumericIndicators[2].Value = source_voltage;

                /* Show in register display (if allowed) */
                if (this.checkBox_ADC_Couple.Checked)
                {
                    // The register boxes show the decoded 12-bit count, not the raw frame; 2330
                    // displays as 09 and 1A.
                    data[0] = (byte)(raw_adc >> 8);
                    data[1] = (byte)(raw_adc);
                    string display_string = "";
                    this.textBox_ADC_Reg_0.Text = String.Format("{0:X2}", data[0]);
                    this.textBox_ADC_Reg_1.Text = String.Format("{0:X2}", data[1]);
                    this.byte_to_bin(data[0], ref display_string);
                    this.label_ADC_Reg_0.Text = display_string;
                    this.byte_to_bin(data[1], ref display_string);
                    this.label_ADC_Reg_1.Text = display_string;
                }
            }
            return ret_val;
        }
        /// <summary>
        /// Queries the kit's source voltage through the I2CM API; only the voltage value is
        /// returned, and the fallback flag is not examined.
        /// </summary>
        private double update_adc_source_voltage()
        {
            /* Get source voltage from toolkit */
            double source_voltage = 0;
            bool fallback = false;

            PICkitS.I2CM.Get_Source_Voltage(ref source_voltage, ref fallback);
            return source_voltage;
        }
        /// <summary>
        /// Checking performs an immediate read through button_ADC_Read_Click; unchecking blanks the
        /// register fields.
        /// </summary>
        private void checkBox_ADC_Couple_Click(object sender, EventArgs e)
        {
            if (this.checkBox_ADC_Couple.Checked)
            {
                button_ADC_Read_Click(sender, e);
            }
            else
            {
                textBox_ADC_Reg_0.Text = "";
                textBox_ADC_Reg_1.Text = "";
                label_ADC_Reg_0.Text = "0000 0000";
                label_ADC_Reg_1.Text = "0000 0000";
            }
        }
        /// <summary>
        /// Detached: the gauges are zeroed, the numeric indicators are set to NaN instead of 0, and
        /// the ramp flag is set. No SPI traffic happens while detached.
        /// </summary>
        private void timer_ADC_Tick(object sender, EventArgs e)
        {
            if (!m_PKS_attached)
            {
                /* Visual artifacts of attach/reattach were an issue for one customer */
                /* Clear displays and leave polling loop */
                gaugeContainer_ADC.CircularGauges[0].Pointers[0].Value = 0;
                gaugeContainer_ADC.NumericIndicators[0].Value = Double.NaN;
                gaugeContainer_ADC.CircularGauges["Raw"].Pointers[0].Value = 0;
                gaugeContainer_ADC.NumericIndicators[1].Value = Double.NaN;
                this.m_adc_needs_to_ramp_up = true;
                return;
            }
            // The read below still happens on this tick. The 3500 ms interval delays only the next
            // tick, and the tick after that restores 250 ms.
            if (m_adc_needs_to_ramp_up)
            {
                /* After turning on 5V switch, the ADC needs two sampling periods to achieve sufficient supply for useful readings. */
                /* We don't want to send data too fast, so set a slower period between read attempts for this instance */
                this.m_adc_needs_to_ramp_up = false;
                timer_ADC.Interval = 3500;
            }
            else
            {
                /* Typical polling period */
                /* Interval is set in ms */
                timer_ADC.Interval = 250;
            }
            /* If we make it here, we'll be reading (and displaying) the ADC */
            read_and_display_adc();
        }
        /// <summary>
        /// Decodes the frame the same way as read_and_display_adc but fills only the register
        /// boxes. On success it leaves the gauges and status label unchanged.
        /// </summary>
        private void button_ADC_Read_Click(object sender, EventArgs e)
        {
            /* Display data from ADC if we have a good read */
            byte[] data = new byte[2];
            string message_string = "";
            ushort raw_adc;

            bool ret_val = PICkitS.SPIM.Receive_Data(2, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Reading ADC";
            }
            else
            {
                /* SPI frame from MCP3201 will have bit 15 as a "don't care", so clear that */
                raw_adc = (ushort)((data[0] << 8) + (data[1]));
                raw_adc >>= 1;
                raw_adc &= 0x0FFF;
                data[0] = (byte)(raw_adc >> 8);
                data[1] = (byte)(raw_adc);

                string display_string = "";
                this.textBox_ADC_Reg_0.Text = String.Format("{0:X2}", data[0]);
                this.textBox_ADC_Reg_1.Text = String.Format("{0:X2}", data[1]);
                this.byte_to_bin(data[0], ref display_string);
                this.label_ADC_Reg_0.Text = display_string;
                this.byte_to_bin(data[1], ref display_string);
                this.label_ADC_Reg_1.Text = display_string;
            }
        }
        /// <summary>
        /// While a drag is in progress the cursor is left alone, so it stays the hand for the whole
        /// drag.
        /// </summary>
        private void gaugeContainer_DAC_MouseMove(object sender, MouseEventArgs e)
        {/* Check if we're hovering over a pointer.  If so, set the mouse cursor to hand pointer */
            /* transmit or double click could be complicated if we change cursor back to normal, */
            /* so just check that we are not being dragged */
            Dundas.Gauges.WinControl.HitTestResult h;
            if (!m_dragging_pointer)
            {
                h = this.gaugeContainer_DAC.HitTest(e.X, e.Y);
                if (h.Success)
                {
                    if (h.Name.Contains("Pointer"))
                    {
                        this.gaugeContainer_DAC.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.gaugeContainer_DAC.Cursor = Cursors.Default;
                    }
                }
            }
        }
        /// <summary>
        /// Write_DAC_Data sends the current value with the new bit state. Update_DAC_Display then
        /// recomputes the output gauge from that same state.
        /// </summary>
        private void checkBox_DAC_Output_Active_Click(object sender, EventArgs e)
        {
            /* self-clear after writing */
            this.Write_DAC_Data();
            this.Update_DAC_Display();
        }
        private void checkBox_DAC_Gain_Click(object sender, EventArgs e)
        {
            /* self-clear after writing */
            this.Write_DAC_Data();
            this.Update_DAC_Display();
        }
        /// <summary>
        /// The gauge label follows the channel bit before the write so display and sent bit match.
        /// </summary>
        private void checkBox_DAC_A_B_Click(object sender, EventArgs e)
        {
            /* change label and self-clear after writing */
            if (this.checkBox_DAC_A_B.Checked)
            {
                this.gaugeContainer_DAC.Labels[0].Text = "Vout-B";
            }
            else
            {
                this.gaugeContainer_DAC.Labels[0].Text = "Vout-A";
            }
            this.Write_DAC_Data();
            Update_DAC_Display();
        }
        /// <summary>
        /// Sends the value in NumericIndicators[0], rounded, with the control bits in the high
        /// byte. Update_DAC_Display clamps that value to 4095, so the value uses at most the low
        /// nibble of byte 0.
        /// </summary>
        private void Write_DAC_Data()
        {
            ushort reg_val = (ushort)Math.Round(gaugeContainer_DAC.NumericIndicators[0].Value);
            byte[] data = new byte[2];
            data[0] = (byte)(reg_val >> 8);
            data[1] = (byte)(reg_val);
            string message_string = "";
            // Control bits go in the high byte, above the 12-bit value: 0x10 for Output_Active,
            // 0x20 for Gain and 0x80 for A/B. 0x40 is never set. Example: value 2048 (0x0800) with
            // the first two checked sends 0x38 0x00.
            if (this.checkBox_DAC_Output_Active.Checked) data[0] |= 1 << 4;
            if (this.checkBox_DAC_Gain.Checked) data[0] |= 1 << 5;
            if (this.checkBox_DAC_A_B.Checked) data[0] |= 1 << 7;

            // One two-byte frame with chip select on both ends.
            if (PICkitS.SPIM.Send_Data(2, ref data, true, true, ref message_string))
            {
                toolStripStatusLabel1.Text = "Status: DAC updated";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Error Updating DAC";
            }
            // Turns dampening back on for the output displays after MouseDown turned it off.
            gaugeContainer_DAC.CircularGauges[1].Pointers[0].DampeningEnabled = true;
            gaugeContainer_DAC.NumericIndicators[1].DampeningEnabled = true;
        }
        /// <summary>
        /// Ends a drag. The DAC is written once here, using the pointer's final position.
        /// </summary>
        private void gaugeContainer_DAC_MouseUp(object sender, MouseEventArgs e)
        {
            /* Reset mouse dragging flag and self-clear */
            this.m_dragging_pointer = false;
            this.Write_DAC_Data();
            Update_DAC_Display();
        }
        /// <summary>
        /// Refreshes the displays while the pointer moves but sends nothing; the device is written
        /// on MouseUp.
        /// </summary>
        private void gaugeContainer_DAC_PointerPositionChange(object sender, PointerPositionChangeArg e)
        {
            Update_DAC_Display();
        }
        /// <summary>
        /// Clamps the set pointer to 4095 and copies it to the value indicator. It then derives the
        /// output gauge from the active and gain boxes. When coupled, it also shows the bytes
        /// Write_DAC_Data would send.
        /// </summary>
        private void Update_DAC_Display()
        {
            /* Fix for wacky code to create pointer movements */
            if (gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value > 4095)
            {
                gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value = 4095;
            }
            gaugeContainer_DAC.NumericIndicators[0].Value = gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value;

            // With checkBox_DAC_Output_Active unchecked, the output gauge reads 0. When it is
            // checked, the gauge shows value / 1000, or value / 2000 with Gain checked, so 4095
            // shows 4.095 or 2.0475.
            if (!this.checkBox_DAC_Output_Active.Checked)
            {
                gaugeContainer_DAC.CircularGauges[1].Pointers[0].Value = 0;
            }
            else
            {
                if (this.checkBox_DAC_Gain.Checked)
                {
                    gaugeContainer_DAC.CircularGauges[1].Pointers[0].Value = gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value / 2000;
                }
                else
                {
                    gaugeContainer_DAC.CircularGauges[1].Pointers[0].Value = gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value / 1000;
                }
            }
            gaugeContainer_DAC.NumericIndicators[1].Value = gaugeContainer_DAC.CircularGauges[1].Pointers[0].Value;
            if (this.checkBox_DAC_Couple.Checked)
            {
                /* Check to make sure we aren't out of bounds, rounding if we are */
                ushort reg_val = (ushort)Math.Round(gaugeContainer_DAC.NumericIndicators[0].Value);
                byte[] data = new byte[2];
                data[0] = (byte)(reg_val >> 8);
                data[1] = (byte)(reg_val);
                if (this.checkBox_DAC_Output_Active.Checked) data[0] |= 1 << 4;
                if (this.checkBox_DAC_Gain.Checked) data[0] |= 1 << 5;
                if (this.checkBox_DAC_A_B.Checked) data[0] |= 1 << 7;

                this.textBox_DAC_Reg_0.Text = String.Format("{0:X2}", data[0]);
                this.textBox_DAC_Reg_1.Text = String.Format("{0:X2}", data[1]);
                string display_string = "";
                this.byte_to_bin(data[0], ref display_string);
                this.label_DAC_Reg_0.Text = display_string;
                this.byte_to_bin(data[1], ref display_string);
                this.label_DAC_Reg_1.Text = display_string;
            }
        }
        /// <summary>
        /// The hand cursor is set only when the last MouseMove hit a pointer, so a drag starts only
        /// from a pointer. Dampening is turned off on every press.
        /// </summary>
        private void gaugeContainer_DAC_MouseDown(object sender, MouseEventArgs e)
        {
            if (gaugeContainer_DAC.Cursor == Cursors.Hand)
            {
                /* Error with clicking sometimes freezing the GUI */
                /* Go ahead and set this flag right here */
                this.m_dragging_pointer = true;
            }
            /* Disable dampening of pointers to prevent mouse-sticking fustrations */
            gaugeContainer_DAC.CircularGauges[0].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DAC.CircularGauges[1].Pointers[0].DampeningEnabled = false;
            gaugeContainer_DAC.NumericIndicators[1].DampeningEnabled = false;
        }
        /// <summary>
        /// Sends the two typed hex bytes unchanged. On success it decodes them back into the
        /// controls: the low 12 bits go to the pointer, and bits 0x10, 0x20 and 0x80 of byte 0 go
        /// to the three checkboxes.
        /// </summary>
        private void button_DAC_Write_Click(object sender, EventArgs e)
        {
            if ((this.textBox_DAC_Reg_0.Text == "") || (this.textBox_DAC_Reg_1.Text == ""))
            {
                MessageBox.Show("Please enter Register Values");
            }
            else
            {
                byte[] data = new byte[2];
                string message_string = "";
                data[0] = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + this.textBox_DAC_Reg_0.Text);
                data[1] = (byte)PICkitS.Utilities.Convert_Value_To_Int("0x" + this.textBox_DAC_Reg_1.Text);
                bool ret_val = PICkitS.SPIM.Send_Data(2, ref data, true, true, ref message_string);
                if (!ret_val)
                {
                    PICkitS.Device.Reset_Control_Block();
                    toolStripStatusLabel1.Text = "Status: Error Writing DAC";
                }
                else
                {
                    toolStripStatusLabel1.Text = "Status: DAC Updated";
                    // Example: 38 00 gives 0x0800 = 2048 with Output_Active and Gain checked and
                    // A/B cleared. Bits 0x40 and the top nibble are dropped from the value.
                    ushort new_val = (ushort)((data[0] << 8) + data[1]);
                    new_val &= 0x0FFF;
                    gaugeContainer_DAC.CircularGauges[0].Pointers[0].DampeningEnabled = true;
                    // Setting Checked from code raises CheckedChanged, not Click, so these
                    // assignments do not trigger a second DAC write.
                    if ((data[0] & 0x10) == 0x10)
                    {
                        this.checkBox_DAC_Output_Active.Checked = true;
                    }
                    else
                    {
                        this.checkBox_DAC_Output_Active.Checked = false;
                    }
                    if ((data[0] & 0x20) == 0x20)
                    {
                        this.checkBox_DAC_Gain.Checked = true;
                    }
                    else
                    {
                        this.checkBox_DAC_Gain.Checked = false;
                    }
                    if ((data[0] & 0x80) == 0x80)
                    {
                        this.checkBox_DAC_A_B.Checked = true;
                    }
                    else
                    {
                        this.checkBox_DAC_A_B.Checked = false;
                    }
                    // Dampening is enabled only around this jump to the new value and turned off
                    // again after the display refresh.
                    gaugeContainer_DAC.CircularGauges[0].Pointers[0].Value = new_val;
                    /* Self-clear after writing */
                    Update_DAC_Display();
                    gaugeContainer_DAC.CircularGauges[0].Pointers[0].DampeningEnabled = false;
                }
            }
        }
        /// <summary>
        /// Reads the box as hex and shows its binary form. The same update runs when
        /// Update_DAC_Display writes the box.
        /// </summary>
        private void textBox_DAC_Reg_0_TextChanged(object sender, EventArgs e)
        {
            string bin_string = "0x" + this.textBox_DAC_Reg_0.Text;
            byte byte_value = (byte)PICkitS.Utilities.Convert_Value_To_Int(bin_string);
            this.byte_to_bin(byte_value, ref bin_string);
            this.label_DAC_Reg_0.Text = bin_string;
        }
        private void textBox_DAC_Reg_1_TextChanged(object sender, EventArgs e)
        {
            string bin_string = "0x" + this.textBox_DAC_Reg_1.Text;
            byte byte_value = (byte)PICkitS.Utilities.Convert_Value_To_Int(bin_string);
            this.byte_to_bin(byte_value, ref bin_string);
            this.label_DAC_Reg_1.Text = bin_string;
        }
        /// <summary>
        /// Checking sends the current gauge value to the DAC, not only to the display. Unchecking
        /// blanks the register fields.
        /// </summary>
        private void checkBox_DAC_Couple_Click(object sender, EventArgs e)
        {
            if (this.checkBox_DAC_Couple.Checked)
            {
                Write_DAC_Data();
                Update_DAC_Display();
            }
            else
            {
                textBox_DAC_Reg_0.Text = "";
                textBox_DAC_Reg_1.Text = "";
                label_DAC_Reg_0.Text = "0000 0000";
                label_DAC_Reg_1.Text = "0000 0000";
            }
        }
        /// <summary>
        /// Builds IODIR from the eight m_iodir controls, adding m_io_bit_array[i] for each one set
        /// to ON, and stores it in m_io_iodir_reg. It then sends a three-byte frame:
        /// m_IO_Slave_Addr, register address 0x00, and the value. Returns the SPI result.
        /// </summary>
        private bool write_iodir_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";

            // Cleared first so the sum reflects only the current control states.
            m_io_iodir_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_iodir[i].Value == ON)
                {
                    m_io_iodir_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x00;
            data[2] = m_io_iodir_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing IODIR";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: IODIR Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern as write_iodir_reg, using the m_ipol controls and register address 0x01.
        /// </summary>
        private bool write_ipol_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_ipol_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_ipol[i].Value == ON)
                {
                    m_io_ipol_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x01;
            data[2] = m_io_ipol_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing IPOL";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: IPOL Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern, using the m_gpinten controls and register address 0x02.
        /// </summary>
        private bool write_gpinten_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_gpinten_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_gpinten[i].Value == ON)
                {
                    m_io_gpinten_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x02;
            data[2] = m_io_gpinten_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing GPINTEN";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: GPINTEN Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern, using the m_defval controls and register address 0x03.
        /// </summary>
        private bool write_defval_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_defval_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_defval[i].Value == ON)
                {
                    m_io_defval_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x03;
            data[2] = m_io_defval_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing DEFVAL";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: DEFVAL Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern, using the m_intcon controls and register address 0x04.
        /// </summary>
        private bool write_intcon_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_intcon_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_intcon[i].Value == ON)
                {
                    m_io_intcon_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x04;
            data[2] = m_io_intcon_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing INTCON";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: INTCON Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern, using the m_gppu controls and register address 0x06.
        /// </summary>
        private bool write_gppu_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_gppu_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_gppu[i].Value == ON)
                {
                    m_io_gppu_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x06;
            data[2] = m_io_gppu_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing GPPU";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: GPPU Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern, using the m_gpio controls and register address 0x09.
        /// </summary>
        private bool write_gpio_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_gpio_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_gpio[i].Value == ON)
                {
                    m_io_gpio_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x09;
            data[2] = m_io_gpio_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing GPIO";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: GPIO Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Same pattern, using the m_olat controls and register address 0x0A.
        /// </summary>
        private bool write_olat_reg()
        {
            byte[] data = new byte[3];
            string message_string = "";
            m_io_olat_reg = 0;
            for (int i = 0; i < 8; i++)
            {
                if (m_olat[i].Value == ON)
                {
                    m_io_olat_reg += m_io_bit_array[i];
                }
            }
            data[0] = m_IO_Slave_Addr;
            data[1] = 0x0A;
            data[2] = m_io_olat_reg;
            bool ret_val = PICkitS.SPIM.Send_Data(3, ref data, true, true, ref message_string);
            if (!ret_val)
            {
                PICkitS.Device.Reset_Control_Block();
                toolStripStatusLabel1.Text = "Status: Error Writing OLAT";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: OLAT Updated";
            }
            return ret_val;
        }
        /// <summary>
        /// Reads the expander's registers in a fixed order, including INTF, INTCAP and a config
        /// register that have no write method here.
        /// </summary>
        private void button_IO_Read_Click(object sender, EventArgs e)
        {
            bool error_reading = false;
            this.Cursor = Cursors.WaitCursor;
            // && short-circuits, so the first failed read stops the chain and the registers after
            // it are not refreshed.
            if (read_iodir_register() &&
                read_ipol_register()  &&
                read_gpinten_register() &&
                read_defval_register() &&
                read_intcon_register() &&
                read_gppu_register() &&
                read_intf_register() &&
                read_intcap_register() &&
                read_gpio_register() &&
                read_olat_register() &&
                read_config_register())
            {
                error_reading = false;
            }
            else
            {
                error_reading = true;
            }
            this.Cursor = Cursors.Default;
            if (error_reading)
            {
                toolStripStatusLabel1.Text = "Status: Error Reading I/O Registers";
            }
            else
            {
                toolStripStatusLabel1.Text = "Status: Registers Updated";
            }
        }
    }
}
