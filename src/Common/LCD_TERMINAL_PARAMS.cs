/*
 * Describes a terminal as one unmanaged block: mode and language codes, an id, fixed-width name
 * and language list, then the location record.
 */
using System.Runtime.InteropServices;

namespace LCD.Common
{
    /// <summary>
    /// Pack 2 caps field alignment at two bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct LCD_TERMINAL_PARAMS
    {
        [MarshalAs(UnmanagedType.U2)]
        public ushort SubsystemMode;

        [MarshalAs(UnmanagedType.U2)]
        public ushort LanguageId;

        [MarshalAs(UnmanagedType.U4)]
        public uint TerminalId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
        public string TerminalName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string AvailableLanguages;

        /// <summary>
        /// Stored by value, so its bytes follow AvailableLanguages directly.
        /// </summary>
        [MarshalAs(UnmanagedType.Struct)]
        public LCD_TERMINAL_LOCATION_PARAMS Location;
    }
}
