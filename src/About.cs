/*
 * Fills a small About window with three version lines when it loads: the demo executable's file
 * version, the PICkitS.dll file version, and the attached analyzer's firmware version. Both file
 * versions come from FileVersionInfo for files in the current working directory, so starting the
 * program from another folder gives "Unknown" or the DLL error text. The firmware line depends on
 * the static Form1.m_PKS_attached flag. When attached, it first asks Bootloader whether the device
 * is in bootloader mode, and only otherwise reads a status packet through Basic. Closing the
 * window clears Form1.m_about_is_visible.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using PICkitS;

namespace I2CDemo
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_FW;
        private System.Windows.Forms.Label label_DLL;
        private System.Windows.Forms.Label label_GUI;
        private System.Windows.Forms.PictureBox pictureBox1;
        //
        public About()
		{
			InitializeComponent();
		}
        //
        private void About_Load(object sender, System.EventArgs e)
        {
            // Out-values for the helper queries; each keeps its initial empty or zero value if its
            // query does not set it.
            string p_str_pkS_dll = "";
            string p_str_PKS_fw_ver = "";
            UInt16 p_bl_fw = 0;
            //
            FileVersionInfo p_finfo = null;
            // Default shown when SPIDemo.exe is not found, because get_GUI_info leaves its ref
            // argument untouched in that case.
            string p_gui_version = "Unknown";
            //
            get_GUI_info( ref p_gui_version );
            label_GUI.Text = String.Format("SPI Demo Ver: {0}", p_gui_version);
            //
            if(get_PickitS_info(ref p_str_pkS_dll, ref p_finfo))
                label_DLL.Text = String.Format("PICkitS.dll - Ver: {0}", p_str_pkS_dll);
            else
                label_DLL.Text = String.Format("Error - Could not find PICkitS.dll");
            //
            if (Form1.m_PKS_attached)
            {
                if (Bootloader.Retrieve_BL_FW_Version_Cmd(ref p_bl_fw))     // checks to see if the PICkit Serial Analyzer is in BL_Mode
                {
                    label_FW.Text = "PICkit Serial Analyzer is in Bootloader mode,\ncannot determine F/W version.";
                }
                else
                {
                    // Reached only when the bootloader query returns false, so the status packet
                    // comes from the normal firmware.
                    return_fw_version(ref p_str_PKS_fw_ver);
                    label_FW.Text = String.Format("PICkit Serial Analyzer Firmware - Ver: {0}", p_str_PKS_fw_ver);
                }                    
            }
            else
                label_FW.Text = "PICkit Serial Analyzer not attached";
        }
        //
        // ///////////////////////////////////////////////////////////////
        // get_GUI_info -- Queries FileVersionInfo for the PICkitSerial 
        //                 GUI version
		// 
		public bool get_GUI_info( ref string p_version )
        {
            bool p_found = false;
            FileVersionInfo fileVersionInfo;
            // The path is built from the working directory, not the executable's location, so the
            // result depends on where the program was started.
            string strPath = Directory.GetCurrentDirectory();
            //
			strPath += "\\SPIDemo.exe";
            if (System.IO.File.Exists(strPath))
            {
                // found it, get the version
                p_found = true;
                //
                fileVersionInfo = FileVersionInfo.GetVersionInfo(strPath);
                // FileVersion is the version-resource string and can be null when the file has
                // none; String.Format then prints it as an empty version.
                p_version = fileVersionInfo.FileVersion;
                fileVersionInfo = null;
            }
            //
            return p_found;
        }
        //
        // ///////////////////////////////////////////////////////////////
        // get_PickitS_info -- Queries FileVersionInfo for the PICkitS.DLL
        //                     version
		// 
		public bool get_PickitS_info(ref string p_version, ref FileVersionInfo p_fversioninfo)
        {
            bool p_found = false;
            FileVersionInfo fileVersionInfo;
            string strPath = Directory.GetCurrentDirectory();
            //
			strPath += "\\PICkitS.dll";
            if (System.IO.File.Exists(strPath))
            {
                // found it, get the version
                p_found = true;
                //
                fileVersionInfo = FileVersionInfo.GetVersionInfo(strPath);
                // Hands back the whole FileVersionInfo as well, for callers that need more than
                // the version string.
                p_fversioninfo = fileVersionInfo;
                p_version = fileVersionInfo.FileVersion;
                fileVersionInfo = null;
            }
            //
            return p_found;
        }
        //
        // ///////////////////////////////////////////////////////////////
        // return_fw_version -- Queries the PICkitS.dll to get the 
        //                      PICkit Serial Analyzer firmware version
		// 
		public void return_fw_version(ref string p_str_fw_ver)
        {
            // Bytes 3 and 4 of the returned packet form the version with byte 4 as the high byte;
            // for example, byte 3 = 0x05 and byte 4 = 0x02 give 0x0205.
            Byte[] p_status_packet = new Byte[65];
            //
            Basic.Get_Status_Packet(ref p_status_packet);
            //
            UInt16 p_fw_ver = (UInt16)((p_status_packet[4]<<8) + p_status_packet[3]);
            // X4 pads to four upper-case hex digits, so a version of 0x12 prints as 0x0012.
            p_str_fw_ver = String.Format("0x{0:X4}", p_fw_ver);
        }
        //
        private void About_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the shared Form1 flag that records whether this window is shown.
            Form1.m_about_is_visible = false;
        }
        /// <summary>
        /// Designer components are released only on explicit disposal; base.Dispose then releases
        /// the form's own window resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.label_FW = new System.Windows.Forms.Label();
            this.label_DLL = new System.Windows.Forms.Label();
            this.label_GUI = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label_FW
            // 
            this.label_FW.AutoSize = true;
            this.label_FW.Location = new System.Drawing.Point(79, 118);
            this.label_FW.Name = "label_FW";
            this.label_FW.Size = new System.Drawing.Size(35, 13);
            this.label_FW.TabIndex = 5;
            this.label_FW.Text = "label1";
            // 
            // label_DLL
            // 
            this.label_DLL.AutoSize = true;
            this.label_DLL.Location = new System.Drawing.Point(79, 83);
            this.label_DLL.Name = "label_DLL";
            this.label_DLL.Size = new System.Drawing.Size(35, 13);
            this.label_DLL.TabIndex = 4;
            this.label_DLL.Text = "label1";
            // 
            // label_GUI
            // 
            this.label_GUI.AutoSize = true;
            this.label_GUI.Location = new System.Drawing.Point(79, 48);
            this.label_GUI.Name = "label_GUI";
            this.label_GUI.Size = new System.Drawing.Size(35, 13);
            this.label_GUI.TabIndex = 3;
            this.label_GUI.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 35);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.ClientSize = new System.Drawing.Size(326, 157);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label_FW);
            this.Controls.Add(this.label_DLL);
            this.Controls.Add(this.label_GUI);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "About";
            this.Text = "SPI Demo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.About_FormClosed);
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
