/*
 * Declares two interop structs that each wrap a single 64-bit unsigned Enabled field, laid out for
 * marshalling to or from unmanaged memory.
 */
using System.Runtime.InteropServices;

namespace LCD.Common
{
    /// <summary>
    /// Sequential layout with one U8 field gives an 8-byte native form.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LCD_PARAMS_MOBIBANK_PARAMS
    {
        /// <summary>
        /// Enabled
        /// </summary>
        [MarshalAs(UnmanagedType.U8)]
        public ulong Enabled;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LCD_PARAMS_TERMINAL_RESERVE_PARAMS
    {
        /// <summary>
        /// Enabled
        /// </summary>
        [MarshalAs(UnmanagedType.U8)]
        public ulong Enabled;
    }
}
