/*
 * Checks how the LCD.Common records lay out in native memory, how the feature enum is numbered,
 * and which LCD_PLAYSAFE fields a copy shares. Layout tests go through InNative, which asserts the
 * managed size, marshals the record into a new block, runs the checks on the raw bytes and frees
 * the block even when a check fails.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using LCD.Common;
using Xunit;

namespace LCD.Tests
{
    public class CommonTests
    {
        /// <summary>   Marshals a record into native memory and hands the block to check. </summary>
        private static void InNative<T>(T record, int size, Action<IntPtr> check)
        {
            // The size is checked before the block of that size is filled, so a layout change
            // fails here instead of writing past the allocation.
            Assert.Equal(size, Marshal.SizeOf(typeof(T)));
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // false, because the block is fresh and holds no earlier structure whose fields
                // would need freeing.
                Marshal.StructureToPtr(record, ptr, false);
                check(ptr);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        [Fact]
        public void TerminalParamsMarshalWithTheLocationInline()
        {
            LCD_TERMINAL_PARAMS terminal = new LCD_TERMINAL_PARAMS
            {
                Location = new LCD_TERMINAL_LOCATION_PARAMS
                {
                    AreaExternalId = "AREA-123456",
                    Position = 305
                }
            };

            Assert.Equal(64, (int)Marshal.OffsetOf(typeof(LCD_TERMINAL_PARAMS), "Location"));
            Assert.Equal(300, Marshal.SizeOf(typeof(LCD_TERMINAL_LOCATION_PARAMS)));
            InNative(terminal, 364, ptr =>
            {
                // Position sits 296 bytes into the 300-byte location, so with the location at
                // offset 64 it is read at byte 360.
                Assert.Equal(305, Marshal.ReadInt32(ptr, 64 + 296));

                LCD_TERMINAL_PARAMS back = (LCD_TERMINAL_PARAMS)Marshal.PtrToStructure(ptr, typeof(LCD_TERMINAL_PARAMS));
                // The round trip keeps only the first seven of the eleven characters given.
                Assert.Equal("AREA-12", back.Location.AreaExternalId);
            });
        }

        [Fact]
        public void FlagRecordsMarshalAsOne64BitInteger()
        {
            // Bits 0 and 32 are both set, so the reads fail if only the low 32 bits are carried.
            const ulong flag = 0x100000001UL;
            InNative(new LCD_PARAMS_MOBIBANK_PARAMS { Enabled = flag }, 8,
                     ptr => Assert.Equal((long)flag, Marshal.ReadInt64(ptr)));
            InNative(new LCD_PARAMS_TERMINAL_RESERVE_PARAMS { Enabled = flag }, 8,
                     ptr => Assert.Equal((long)flag, Marshal.ReadInt64(ptr)));
        }

        [Fact]
        public void FeaturesKeepTheirStoredNumbers()
        {
            // Numbers and names are checked together, so reordering or inserting a member fails
            // the test.
            Assert.Equal(Enumerable.Range(1, 13), Enum.GetValues(typeof(TYPE_LCD_FUNCTIONALITIES)).Cast<int>());
            Assert.Equal("ACCOUNT_INFO RAFFLES PROMOTIONS JACKPOT LOYALTY_CLUB EXCHANGES NOTIFY_JACKPOT GAMEGATEWAY FB "
                         + "BONUSING_GAMES EDRAWINGS SHOW_VIDEO CUSTOM_APPLICATION",
                         string.Join(" ", Enum.GetNames(typeof(TYPE_LCD_FUNCTIONALITIES))));
            Assert.False(Enum.IsDefined(typeof(TYPE_LCD_FUNCTIONALITIES), 0));
        }

        [Fact]
        public void PlaySafeCopiesShareTheirImages()
        {
            LCD_PLAYSAFE original = new LCD_PLAYSAFE
            {
                Enabled = true,
                Status = TYPE_PLAYSAFE_STATUS.PENDING_CLEANING,
                IconEng = new Bitmap(16, 8),
                PendingCleaningEng = new Bitmap(16, 8)
            };

            // Assignment copies Status into an independent field but leaves both records holding
            // the same Bitmap objects, so disposing through the copy disposes the original's
            // image.
            LCD_PLAYSAFE copy = original;
            copy.Status = TYPE_PLAYSAFE_STATUS.DISABLED;
            copy.PendingCleaningEng.Dispose();

            Assert.Equal(TYPE_PLAYSAFE_STATUS.PENDING_CLEANING, original.Status);
            Assert.Equal(16, original.IconEng.Width);
            Assert.Throws<ArgumentException>(() => original.PendingCleaningEng.Width);
        }
    }
}
