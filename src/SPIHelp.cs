/*
 * Read-only help window that shows one of seven RTF help pages chosen by an integer index. On
 * load, the form publishes its update_help_display method through the static delegate
 * m_thread_update_help_display. Other code, on any thread, can then switch the page without
 * holding a reference to the form. The method moves itself onto the UI thread, clears the text box
 * and loads the matching file from the application base directory. If loading throws, it shows a
 * fallback message instead. Closing the form clears Form1.m_help_is_visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace I2CDemo
{
    /// <summary>
    /// Signature shared by the static entry point and the re-posted call; the int selects the help
    /// page, 0 to 6.
    /// </summary>
    public delegate void thread_update_help_display(int p_index);
	/// <summary>
	/// Summary description for Form2.
	/// </summary>
	public class SPIHelp : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components; // Required designer variable.
        private System.Windows.Forms.RichTextBox richTextBox_Help;
        /// <summary>
        /// Static, so it refers to the most recently loaded SPIHelp instance; SPIHelp_Load sets it
        /// to that instance's update_help_display.
        /// </summary>
        public static thread_update_help_display m_thread_update_help_display;
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.richTextBox_Help = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBox_Help
            // 
            this.richTextBox_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_Help.BackColor = System.Drawing.Color.OldLace;
            this.richTextBox_Help.Location = new System.Drawing.Point(0, 0);
            this.richTextBox_Help.Name = "richTextBox_Help";
            this.richTextBox_Help.ReadOnly = true;
            this.richTextBox_Help.Size = new System.Drawing.Size(536, 367);
            this.richTextBox_Help.TabIndex = 0;
            this.richTextBox_Help.Text = "";
            // 
            // SPIHelp
            // 
            this.ClientSize = new System.Drawing.Size(536, 367);
            this.Controls.Add(this.richTextBox_Help);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SPIHelp";
            this.Text = " SPI Demo Board Help";
            this.Load += new System.EventHandler(this.SPIHelp_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SPIHelp_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
        //
        private string m_error_text = ("\nCannot find Help file . . .");
		//
        public SPIHelp()
        {
            InitializeComponent();
        }
        //
        private void SPIHelp_Load(object sender, System.EventArgs e)
        {
            //
            SPIHelp.m_thread_update_help_display = new thread_update_help_display(update_help_display);
            //
        }
        //
        // ///////////////////////////////////////////////////////////////
		// update_help_display -- Thread-safe to Update RichTextBox based 
        // on passed in index
		// 
		private void update_help_display(int p_index)
		{
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the same call to the UI thread and returns at once, so the
                // caller neither waits for the file to load nor sees a load error.
                thread_update_help_display d = new thread_update_help_display(update_help_display);
                this.BeginInvoke(d, new object[] { p_index });
            }
            else
            {
				// clear out any old text
                this.richTextBox_Help.Clear();
                // RichTextBox.LoadFile throws if the file is missing or is not valid RTF, and
                // every such failure lands in the catch below.
                try
                {
                    // Index 0 loads EEPROM, 1 TEMP, 2 ADC, 3 DAC, 4 DigiPot, 5 PGA and 6 IO; any
                    // other value leaves the box empty after the Clear above.
                    switch (p_index)
                    {
                        case 0:
                            {
                                // The files are looked for beside the executable, wherever the
                                // working directory is.
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EEPROM.rtf"));
                                break;
                            }
                        case 1:
                            {
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TEMP.rtf"));
                                break;
                            }
                        case 2:
                            {
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ADC.rtf"));
                                break;
                            }
                        case 3:
                            {
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DAC.rtf"));
                                break;
                            }
                        case 4:
                            {
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DigiPot.rtf"));
                                break;
                            }
                        case 5:
                            {
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PGA.rtf"));
                                break;
                            }
                        case 6:
                            {
                                this.richTextBox_Help.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IO.rtf"));
                                break;
                            }
                    }
                }
                catch
                {
                    // The fixed message replaces any partial content, so a failed load never
                    // leaves an earlier page showing.
                    this.richTextBox_Help.Text = m_error_text;
                }
            }
        }
        //
        private void SPIHelp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared Form1 flag that records whether the help window is open.
            Form1.m_help_is_visible = false;
        }
	}
}
