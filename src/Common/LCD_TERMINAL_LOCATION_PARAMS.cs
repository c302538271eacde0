/*
 * Mirrors an unmanaged location record so it can be marshalled inline: two 32-bit ids, four
 * fixed-width text buffers, a long name and a trailing position, in declaration order.
 */
using System.Runtime.InteropServices;

namespace LCD.Common
{
    public struct LCD_TERMINAL_LOCATION_PARAMS
    {
        [MarshalAs(UnmanagedType.U4)]
        public uint AreaId;

        [MarshalAs(UnmanagedType.U4)]
        public uint BankId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string AreaName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string AreaExternalId;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string BankName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string BankExternalId;

        /// <summary>
        /// Each fixed-width buffer reserves its last slot for the terminator, so longer text is cut
        /// off when marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 144)]
        public string LocationName;

        [MarshalAs(UnmanagedType.U4)]
        public uint Position;
    }
}
