// STAND-IN: this file is not the analyzer's library. It stands in for PICkitS.dll, the PICkit
// Serial Analyzer (PKSA) and the SPI demo board behind it, none of which can be had here. It holds
// only the members that SPIDemo calls. The board keeps its state in memory: a 25LC-family EEPROM,
// an MCP23S08-family I/O expander and a sensor whose word comes from the environment variable
// PKSA_SENSOR_WORD. Every chip-select frame is printed on standard output when it closes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace PICkitS
{
    public static class Basic
    {
        /// <summary>Firmware version reported in bytes 3 (low) and 4 (high) of the status packet.</summary>
        public const ushort FIRMWARE_VERSION = 0x0100;

        public static bool Initialize_PICkitSerial()
        {
            return true;
        }

        public static void Cleanup()
        {
            Board.Drop_Frame();
        }

        public static void Terminate_Comm_Threads()
        {
            Board.Drop_Frame();
        }

        public static bool Get_Status_Packet(ref byte[] p_status_packet)
        {
            Array.Clear(p_status_packet, 0, p_status_packet.Length);
            p_status_packet[3] = (byte)(FIRMWARE_VERSION & 0xFF);
            p_status_packet[4] = (byte)(FIRMWARE_VERSION >> 8);
            return true;
        }
    }

    public static class Bootloader
    {
        /// <summary>The stand-in is never in bootloader mode.</summary>
        public static bool Retrieve_BL_FW_Version_Cmd(ref ushort p_version)
        {
            return false;
        }
    }

    public static class Device
    {
        private static int s_script_timeout;

        public static void Set_Script_Timeout(int p_timeout)
        {
            s_script_timeout = p_timeout;
        }

        public static void Reset_Control_Block()
        {
            Board.Drop_Frame();
        }
    }

    public static class I2CM
    {
        public static bool Get_Source_Voltage(ref double p_voltage, ref bool p_fallback)
        {
            p_voltage = 5.0;
            p_fallback = false;
            return true;
        }
    }

    public static class Utilities
    {
        /// <summary>"0x…" is read as hex, anything else as decimal; text that does not parse gives 0.</summary>
        public static int Convert_Value_To_Int(string p_value)
        {
            int value;
            string text = (p_value ?? "").Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return int.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value) ? value : 0;
            }
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }

    public static class SPIM
    {
        public static bool Configure_PICkitSerial_For_SPIMaster()
        {
            return true;
        }

        /// <summary>The board loses its supply: its volatile registers are gone.</summary>
        public static void Tell_PKSA_To_Use_External_Voltage_Source()
        {
            Board.Power_Off();
        }

        public static void Tell_PKSA_To_Power_My_Device()
        {
            Board.Power_On();
        }

        public static bool Send_Data(byte p_count, ref byte[] p_data, bool p_assert_cs, bool p_deassert_cs, ref string p_script_view)
        {
            return Board.Transfer(p_data.Take(p_count).ToArray(), 0, p_assert_cs, p_deassert_cs, ref p_script_view);
        }

        public static bool Receive_Data(byte p_count, ref byte[] p_data, bool p_assert_cs, bool p_deassert_cs, ref string p_script_view)
        {
            bool ok = Board.Transfer(new byte[0], p_count, p_assert_cs, p_deassert_cs, ref p_script_view);
            Board.Last_Received.CopyTo(p_data, 0);
            return ok;
        }
    }

    /// <summary>The SPI demo board: the devices that answer a chip-select frame.</summary>
    internal static class Board
    {
        private const byte EE_WRITE_STATUS = 0x01, EE_WRITE = 0x02, EE_READ = 0x03, EE_READ_STATUS = 0x05, EE_WRITE_ENABLE = 0x06;
        private const byte IO_WRITE = 0x40, IO_READ = 0x41;
        private const byte IO_INTF = 0x07, IO_INTCAP = 0x08;

        private static readonly byte[] s_eeprom = Enumerable.Repeat((byte)0xFF, 256).ToArray();
        private static bool s_write_enabled;
        private static byte s_block_protect;
        private static readonly byte[] s_io = new byte[11];

        private static List<byte> s_sent;
        private static List<byte> s_received;
        private static bool s_sensor_frame;

        internal static byte[] Last_Received = new byte[0];

        static Board()
        {
            Power_On();
        }

        internal static void Power_Off()
        {
            Drop_Frame();
            s_write_enabled = false;
            Array.Clear(s_io, 0, s_io.Length);
        }

        internal static void Power_On()
        {
            Array.Clear(s_io, 0, s_io.Length);
            s_io[0] = 0xFF;     // IODIR: all pins inputs
        }

        internal static void Drop_Frame()
        {
            s_sent = null;
            s_received = null;
        }

        internal static bool Transfer(byte[] p_send, int p_receive_count, bool p_assert_cs, bool p_deassert_cs, ref string p_script_view)
        {
            if (p_assert_cs || s_sent == null)
            {
                s_sent = new List<byte>();
                s_received = new List<byte>();
                // A frame that begins with a receive reads the sensor.
                s_sensor_frame = p_send.Length == 0;
            }
            s_sent.AddRange(p_send);
            Last_Received = new byte[p_receive_count];
            for (int i = 0; i < p_receive_count; i++)
            {
                Last_Received[i] = Answer(s_received.Count);
                s_received.Add(Last_Received[i]);
            }
            p_script_view = Hex(p_send.Concat(Last_Received));
            if (p_deassert_cs)
            {
                Close_Frame();
            }
            return true;
        }

        /// <summary>The byte that the addressed device shifts out at position p_index of the frame's reply.</summary>
        private static byte Answer(int p_index)
        {
            if (s_sensor_frame)
            {
                int word = Utilities.Convert_Value_To_Int(Environment.GetEnvironmentVariable("PKSA_SENSOR_WORD"));
                return p_index == 0 ? (byte)(word >> 8) : p_index == 1 ? (byte)word : (byte)0;
            }
            byte command = s_sent.Count > 0 ? s_sent[0] : (byte)0;
            byte address = s_sent.Count > 1 ? s_sent[1] : (byte)0;
            switch (command)
            {
                case EE_READ:
                    return s_eeprom[(address + p_index) & 0xFF];
                case EE_READ_STATUS:
                    return (byte)(s_block_protect | (s_write_enabled ? 0x02 : 0x00));
                case IO_READ:
                    return address + p_index < s_io.Length ? s_io[address + p_index] : (byte)0;
                default:
                    return 0;
            }
        }

        private static void Close_Frame()
        {
            byte[] sent = s_sent.ToArray();
            Console.WriteLine("SPI frame: sent [{0}] received [{1}]", Hex(sent), Hex(s_received));
            Drop_Frame();
            if (s_sensor_frame || sent.Length == 0)
            {
                return;
            }
            switch (sent[0])
            {
                case EE_WRITE_ENABLE:
                    s_write_enabled = true;
                    break;
                case EE_WRITE:
                    for (int i = 2; s_write_enabled && i < sent.Length; i++)
                    {
                        // Writes wrap inside the 16-byte page of the start address.
                        int address = (sent[1] & 0xF0) | ((sent[1] + i - 2) & 0x0F);
                        if (!Is_Protected(address))
                        {
                            s_eeprom[address] = sent[i];
                        }
                    }
                    s_write_enabled = false;
                    break;
                case EE_WRITE_STATUS:
                    if (s_write_enabled && sent.Length > 1)
                    {
                        s_block_protect = (byte)(sent[1] & 0x0C);
                    }
                    s_write_enabled = false;
                    break;
                case IO_WRITE:
                    if (sent.Length > 2 && sent[1] < s_io.Length && sent[1] != IO_INTF && sent[1] != IO_INTCAP)
                    {
                        s_io[sent[1]] = sent[2];
                    }
                    break;
            }
        }

        /// <summary>Block protect 01 guards the upper quarter, 10 the upper half and 11 the whole array.</summary>
        private static bool Is_Protected(int p_address)
        {
            switch (s_block_protect >> 2)
            {
                case 1: return p_address >= 0xC0;
                case 2: return p_address >= 0x80;
                case 3: return true;
                default: return false;
            }
        }

        private static string Hex(IEnumerable<byte> p_bytes)
        {
            return string.Join(" ", p_bytes.Select(b => b.ToString("X2")));
        }
    }
}
