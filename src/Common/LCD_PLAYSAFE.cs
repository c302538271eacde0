/*
 * Holds a flag, a status value and three groups of images, each group having an Esp, Eng and Fr
 * variant, with no logic of its own.
 */
using System;
using System.Drawing;

namespace LCD.Common
{
    /// <summary>
    /// As a struct it is copied on assignment, but copies share the same Image objects.
    /// </summary>
    public struct LCD_PLAYSAFE
    {
        public Boolean                Enabled;
        public TYPE_PLAYSAFE_STATUS   Status;

        public Image                  IconEsp;
        public Image                  IconEng;
        public Image                  IconFr;

        public Image                  DisabledEsp;
        public Image                  DisabledEng;
        public Image                  DisabledFr;

        public Image                  PendingCleaningEsp;
        public Image                  PendingCleaningEng;
        public Image                  PendingCleaningFr;
    }
}
