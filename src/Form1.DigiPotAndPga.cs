/*
 * Handles the form's controls for a digital potentiometer and an SPI programmable-gain amplifier.
 * Radio buttons and text boxes fill command and register fields, and the write buttons turn those
 * hex fields into bytes sent to the device. For the amplifier, dragging the gain pointer on a
 * gauge picks one of eight gain steps and updates an output readout as gain times source voltage.
 * Releasing the mouse then sends the channel and gain registers over SPI. Checking one channel
 * checkbox unchecks the other, and the checked channel supplies the source voltage.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PICkitS;

namespace I2CDemo
{
    public partial class Form1 : Form
    {
        #region MCP4452_Click_routines
        private void radioButton_DigiPot_Write_Data_Click(object sender, EventArgs e)
        {
            // Only a selected button writes its command code, so a click that leaves it unchecked
            // changes nothing.
            if (radioButton_DigiPot_Write_Data.Checked)
            {
                textBox_DigiPot_Command.Text = "11";
            }
        }

        private void radioButton_DigiPot_Shutdown_Click(object sender, EventArgs e)
        {
            if (radioButton_DigiPot_Shutdown.Checked)
            {
                textBox_DigiPot_Command.Text = "21";
            }
        }

        private void button_DigiPot_Write_Click(object sender, EventArgs e)
        {
            // Empty register text stops here before any conversion or write; other text goes to
            // the converter as it is.
            if (textBox_DigiPot_Register.Text == "")
            {
                MessageBox.Show("Please enter a Register Value");
                return;
            }
            // The "0x" prefix makes the converter read the box as hex, so "7F" becomes 127; the
            // byte cast keeps only the low eight bits.
            byte regvalue = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_DigiPot_Register.Text);
            // The pointer is set before update_digipot_display and the write run.
            gaugeContainer_DigiPot.CircularGauges[0].Pointers[0].Value = regvalue;
            update_digipot_display();
            // The flag passed chooses a shutdown write over a data write, following the Shutdown
            // radio button.
            if (radioButton_DigiPot_Shutdown.Checked)
            {
                Write_Digipot_Data(true);
            }
            else
            {
                Write_Digipot_Data(false);
            }
        }

        private void checkBox_DigiPot_Couple_Click(object sender, EventArgs e)
        {
            // Only checking the box refreshes the detail register; unchecking leaves it as it is.
            if (checkBox_DigiPot_Couple.Checked)
            {
                update_digipot_detail_register();
            }
        }

        private void textBox_DigiPot_Register_TextChanged(object sender, EventArgs e)
        {
            // value is reused: first as the hex source string, then byte_to_bin overwrites it
            // through ref with the binary text shown in the label.
            string value = "0x" + textBox_DigiPot_Register.Text;
            byte value_hex = (byte)Utilities.Convert_Value_To_Int(value);
            byte_to_bin(value_hex, ref value);
            label_DigiPot_Reg_Value.Text = value;
        }
        #endregion MCP4452_Click_routines

        private void calculate_pga()
        {
            // Indicator 0 holds the gain set by the pointer handler; for example, gain 8 with a
            // 0.5 V source gives 4 V, which also drives the second gauge's pointer.
            gaugeContainer_PGA.NumericIndicators["Output"].Value =
                gaugeContainer_PGA.NumericIndicators[0].Value *
                    gaugeContainer_PGA.NumericIndicators["Source"].Value;
            gaugeContainer_PGA.CircularGauges[1].Pointers[0].Value =
                gaugeContainer_PGA.NumericIndicators["Output"].Value;
        }

        private void write_pga_registers()
        {
            string stat = "";
            byte[] data = new byte[2];
            // The first frame, 0x41, selects the input channel: 0 when CH0 is checked, otherwise
            // 1.
            data[0] = 0x41;
            if (checkBox_PGA_CH0.Checked)
                data[1] = 0;
            else data[1] = 1;
            if (SPIM.Send_Data(2, ref data, true, true, ref stat))
            {
                data[0] = 0x40;
                // Truncates the pointer to its index as the gain display does, so 4.6 sends 4 (gain
                // 8), not the gain value itself.
                data[1] = (byte)gaugeContainer_PGA.CircularGauges["PGAGauge"].Pointers["GainPointer"].Value;
                // The gain frame goes out only if the channel frame succeeded; either failure
                // shows the same error status.
                if (SPIM.Send_Data(2, ref data, true, true, ref stat))
                    toolStripStatusLabel1.Text = "Status: PGA updated";
                else
                    toolStripStatusLabel1.Text = "Status: Error Updating PGA";
            }
            else
                toolStripStatusLabel1.Text = "Status: Error Updating PGA";

        }

        private void gaugeContainer_PGA_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseMove sets the hand cursor only while the mouse is over a pointer, so a press
            // elsewhere does not start a drag.
            if (gaugeContainer_PGA.Cursor == Cursors.Hand)
                m_dragging_pointer = true;
            // Dampening is off during the drag so the pointer and indicators follow the mouse
            // without lag; MouseUp turns it back on.
            gaugeContainer_PGA.CircularGauges[0].Pointers[0].DampeningEnabled = false;
            gaugeContainer_PGA.NumericIndicators[0].DampeningEnabled = false;
            gaugeContainer_PGA.NumericIndicators[1].DampeningEnabled = false;
            gaugeContainer_PGA.NumericIndicators[2].DampeningEnabled = false;
        }

        private void gaugeContainer_PGA_MouseMove(object sender, MouseEventArgs e)
        {
            Dundas.Gauges.WinControl.HitTestResult result = gaugeContainer_PGA.HitTest(e.X, e.Y);
            if (result.Success)
            {
                // While dragging, the cursor stays as it is even if the mouse leaves the pointer.
                if (!m_dragging_pointer)
                {
                    if (result.Name.Contains("Pointer"))
                        gaugeContainer_PGA.Cursor = Cursors.Hand;
                    else
                        gaugeContainer_PGA.Cursor = Cursors.Default;
                }
            }
        }

        private void gaugeContainer_PGA_MouseUp(object sender, MouseEventArgs e)
        {
            m_dragging_pointer = false;
            gaugeContainer_PGA.CircularGauges[0].Pointers[0].DampeningEnabled = true;
            gaugeContainer_PGA.NumericIndicators[0].DampeningEnabled = true;
            gaugeContainer_PGA.NumericIndicators[1].DampeningEnabled = true;
            gaugeContainer_PGA.NumericIndicators[2].DampeningEnabled = true;
            // Each release sends the current channel and gain to the amplifier, even if no drag
            // took place.
            write_pga_registers();
        }

        private void gaugeContainer_PGA_PointerPositionChange(object sender, Dundas.Gauges.WinControl.PointerPositionChangeArg e)
        {
            // The pointer value is truncated to a step index from 0 to 7 and mapped to gain 1, 2,
            // 4, 5, 8, 10, 16 or 32; for example, 5.7 gives index 5 and gain 10. Any other index
            // leaves the previous gain in place.
            switch ((int)gaugeContainer_PGA.CircularGauges[0].Pointers[0].Value)
            {
                case 0:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 1;
                    break;
                case 1:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 2;
                    break;
                case 2:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 4;
                    break;
                case 3:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 5;
                    break;
                case 4:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 8;
                    break;
                case 5:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 10;
                    break;
                case 6:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 16;
                    break;
                case 7:
                    gaugeContainer_PGA.NumericIndicators[0].Value = 32;
                    break;
            }//gain
            calculate_pga();
            // When coupled, the register box mirrors the step index as two hex digits (index 6
            // gives "06") and the radio buttons select a gain write. The instruction is set to
            // "40" last, so it stands whatever the radio button handlers wrote.
            if (checkBox_PGA_Couple.Checked)
            {
                byte register = (byte)(gaugeContainer_PGA.CircularGauges[0].Pointers[0].Value);
                textBox_PGA_Register_Value.Text = string.Format("{0:X2}", register);
                radioButton_PGA_Write.Checked = true;
                radioButton_PGA_Gain.Checked = true;
                textBox_PGA_Instruction.Text = "40";
            }
        }

        private void update_checkbox_data()
        {
            // The scale maximum is the source times the top gain of 32, capped at 5: a 0.1 V
            // source gives 3.2, and a 0.2 V source would give 6.4, so it becomes 5.
            if (gaugeContainer_PGA.NumericIndicators["Source"].Value * 32 < 5F)
                gaugeContainer_PGA.CircularGauges[1].Scales[0].Maximum =
                    gaugeContainer_PGA.NumericIndicators["Source"].Value * 32;
            else
                gaugeContainer_PGA.CircularGauges[1].Scales[0].Maximum = 5;
            // The device is written before the output readout is recomputed.
            write_pga_registers();
            calculate_pga();
        }

        private void checkBox_PGA_CH0_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PGA_CH0.Checked)
            {
                double volts;
                // An unparsable voltage stops here with the box still checked and nothing sent.
                if (!double.TryParse(textBox_PGA_CH0_Volt.Text, out volts))
                {
                    MessageBox.Show("Please enter a voltage.");
                    return;
                }
                gaugeContainer_PGA.NumericIndicators["Source"].Value = volts;
                // Unchecking CH1 raises its handler, which does nothing when unchecked, so only
                // CH0's settings apply.
                checkBox_PGA_CH1.Checked = false;
                update_checkbox_data();
                radioButton_PGA_Channel.Checked = true;
                radioButton_PGA_Write.Checked = true;
                // "00" matches the channel byte that write_pga_registers sends while CH0 is
                // checked.
                textBox_PGA_Register_Value.Text = "00";
            }
        }

        private void checkBox_PGA_CH1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PGA_CH1.Checked)
            {
                double volts;
                if (!double.TryParse(textBox_PGA_CH1_Volt.Text, out volts))
                {
                    MessageBox.Show("Please enter a voltage.");
                    return;
                }
                gaugeContainer_PGA.NumericIndicators["Source"].Value = volts;
                checkBox_PGA_CH0.Checked = false;
                update_checkbox_data();
                radioButton_PGA_Channel.Checked = true;
                radioButton_PGA_Write.Checked = true;
                // "01" matches the channel byte that write_pga_registers sends while CH0 is
                // unchecked.
                textBox_PGA_Register_Value.Text = "01";

            }
        }

        private void textBox_PGA_CH0_Volt_Leave(object sender, EventArgs e)
        {
            // Leaving the voltage box reruns the channel handler, which applies the new voltage
            // only if that channel is checked.
            checkBox_PGA_CH0_CheckedChanged(sender, e);
        }

        private void textBox_PGA_CH1_Volt_Leave(object sender, EventArgs e)
        {
            checkBox_PGA_CH1_CheckedChanged(sender, e);
        }

        private void set_pga_instruction_based_on_radiobuttons()
        {
            // Instruction codes: a channel write is 41 and a gain write is 40; with Write
            // unchecked they are 21 and 20.
            if (radioButton_PGA_Write.Checked)
            {
                if (radioButton_PGA_Channel.Checked)
                    textBox_PGA_Instruction.Text = "41";
                else
                    textBox_PGA_Instruction.Text = "40";
            }
            else
            {
                if (radioButton_PGA_Channel.Checked)
                    textBox_PGA_Instruction.Text = "21";
                else
                    textBox_PGA_Instruction.Text = "20";
            }
        }

        private void radioButton_PGA_Write_CheckedChanged(object sender, EventArgs e)
        {
            set_pga_instruction_based_on_radiobuttons();
        }

        private void radioButton_PGA_Channel_CheckedChanged(object sender, EventArgs e)
        {
            set_pga_instruction_based_on_radiobuttons();
        }

        private void button_PGA_Write_Click(object sender, EventArgs e)
        {
            string stat = "";
            byte[] data = new byte[2];
            // Both boxes are read as hex; the instruction byte goes first, followed by the
            // register value.
            data[0] = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_PGA_Instruction.Text);
            data[1] = (byte)Utilities.Convert_Value_To_Int("0x" + textBox_PGA_Register_Value.Text);
            if (SPIM.Send_Data(2, ref data, true, true, ref stat))
                toolStripStatusLabel1.Text = "Status: PGA updated";
            else
                toolStripStatusLabel1.Text = "Status: Error Updating PGA";

        }

        private void textBox_PGA_Register_Value_TextChanged(object sender, EventArgs e)
        {
            string value = "0x" + textBox_PGA_Register_Value.Text;
            // The box is read as hex, and byte_to_bin replaces value through ref with the binary
            // text for the label.
            byte value_hex = (byte)Utilities.Convert_Value_To_Int(value);
            byte_to_bin(value_hex, ref value);
            label_PGA_Register_Value.Text = value;
        }

        private void checkBox_PGA_Couple_Click(object sender, EventArgs e)
        {
            if (checkBox_PGA_Couple.Checked)
            {
                // Checking Couple copies the current step index into the register box at once,
                // without waiting for the next pointer move.
                byte register = (byte)gaugeContainer_PGA.CircularGauges[0].Pointers[0].Value;
                textBox_PGA_Register_Value.Text = string.Format("{0:X2}", register);
            }
        }

        private void pictureBox_Help_Click(object sender, EventArgs e)
        {
            // A new help window is created only while the flag is clear; the flag is then set
            // either way, so later clicks open nothing new.
            if (!m_help_is_visible)
            {
                m_help = new SPIHelp();
                m_help.Show();
                // The update delegate is invoked asynchronously with the selected tab index.
                SPIHelp.m_thread_update_help_display.BeginInvoke(tabControl1.SelectedIndex, null, null);
            }
            m_help_is_visible = true;
        }

        private void pictureBox_Info_Click(object sender, EventArgs e)
        {
            // The About window follows the same pattern: it is created once, and the flag blocks
            // later clicks.
            if (!m_about_is_visible)
            {
                m_about = new About();
                m_about.Show();
            }
            m_about_is_visible = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
