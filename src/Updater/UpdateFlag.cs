/*
 * Defines the bit flags that updaters receive as their flag argument, plus extension methods to
 * test them. Each flag is a distinct power of two, except All (-1, every bit set) and
 * DefaultChanged. IsContainExceptAll treats All as no specific change, so a full update does not
 * count as any single flag.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hwp.Updater
{
    static class UpdateFlag
    {
        public const int All                            = -1;
        public const int ActiveDocumentChanged          = 1;
        public const int DocTitleChanged                = 2;
        public const int ZoomChanged                    = 4;
        public const int DefaultUnitChanged             = 8;
        public const int MacroStatusChanged             = 16;
        public const int DocDataChanged                 = 32;
        public const int ViewModeChanged                = 64;
        public const int ThemeChanged                   = 128;
        public const int FrameStatusChanged             = 256;
        public const int CompatModeChanged              = 512;
        public const int SmallestChanged                = 1024;
        public const int TranslationStatusChanged       = 2048;
        public const int NetfficeStatusChanged = 4096;
        public const int ActiveFrameChanged             = 8192;
        public const int ClearDocTab                    = 16384;
        public const int Workspaces                     = 32768;
        public const int MenuTab                        = 65536;
        public const int WSOption                       = 131072;
        public const int Tools                          = 262144;
        public const int Options                        = 524288;
        /// <summary>
        /// 38 is DocTitleChanged (2), ZoomChanged (4) and DocDataChanged (32) combined.
        /// </summary>
        public const int DefaultChanged                 = 38;

        /// <summary>
        /// Bits a command's sending flag may carry besides the update bits. LazyUpdate leaves
        /// the frame update after the command to a later pass.
        /// </summary>
        public enum FrameSendType
        {
            LazyUpdate                                  = 1048576,
        }

        public static bool IsContain(this int flags, int checkFlag)
        {
            // True when any bit of checkFlag is set in flags. For example, flags 36 contain
            // ZoomChanged (4) but not DocTitleChanged (2), and All contains every flag.
            return !((flags & checkFlag) == 0);
        }

        public static bool IsEqual(this int flags, int checkFlag)
        {
            return flags == checkFlag;
        }

        public static bool IsContainExceptAll(this int flags, int checkFlag)
        {
            // For example, All tested for ViewModeChanged gives false here, while 64 tested for
            // ViewModeChanged gives true.
            return (IsEqual(flags, All) == false && IsContain(flags, checkFlag));
        }
    }
}
