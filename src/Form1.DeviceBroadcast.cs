/*
 * Declares managed layouts of the Win32 device-broadcast structures, plus two of their constants,
 * so device-change data can be marshalled between Windows and this form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Timers;

namespace I2CDemo
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        [StructLayout(LayoutKind.Sequential)]
        public class DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            /// <summary>
            /// Holds only the first UTF-16 character of the variable-length device name; the rest
            /// lies in unmanaged memory past the structure.
            /// </summary>
            public short dbcc_name;
        }
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public class DEV_BROADCAST_DEVICEINTERFACE_1
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            /// <summary>
            /// This variant copies the GUID as 16 raw bytes and up to 255 name characters inline,
            /// so the name is marshalled whole as Unicode.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
            public byte[] dbcc_classguid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)] 
            public char[] dbcc_name;
        }
        /// <summary>
        /// Common header of every broadcast structure; dbch_devicetype tells which full structure
        /// follows.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class DEV_BROADCAST_HDR
        {
            public int dbch_size;
            public int dbch_devicetype;
            public int dbch_reserved;
        }
        public enum DBTDeviceTypes
        {
            /// <summary>
            /// 5 is the Win32 value for device-interface broadcasts.
            /// </summary>
            DBT_DEVTYP_DEVICEINTERFACE = 0x5
        }
        public enum DEVICE_NOTIFY
        {
            DEVICE_NOTIFY_WINDOW_HANDLE = 0
        }
    }
}
