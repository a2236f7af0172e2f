/*
 * Checks the UpdateFlag helpers against fixed flag combinations. IsContain reports any overlap
 * between two bit sets, IsEqual needs identical values, and IsContainExceptAll turns down the All
 * value. These tests call only static UpdateFlag members and sit outside the engine collection.
 */
using Hwp.Updater;
using Xunit;

namespace Hwp.Tests
{
    public class UpdateFlagTests
    {
        /// <summary>
        /// In the second case the flags hold only ZoomChanged while the check adds ThemeChanged,
        /// and the result is still true, so one shared bit is enough. Zero flags share no bit.
        /// </summary>
        [Theory]
        [InlineData(UpdateFlag.ZoomChanged | UpdateFlag.DocTitleChanged, UpdateFlag.ZoomChanged, true)]
        [InlineData(UpdateFlag.ZoomChanged, UpdateFlag.ZoomChanged | UpdateFlag.ThemeChanged, true)]
        [InlineData(UpdateFlag.ZoomChanged | UpdateFlag.DocTitleChanged, UpdateFlag.ThemeChanged, false)]
        [InlineData(0, UpdateFlag.ActiveDocumentChanged, false)]
        public void IsContain_is_true_when_any_checked_bit_is_set(int flags, int check, bool expected)
        {
            Assert.Equal(expected, UpdateFlag.IsContain(flags, check));
        }

        [Theory]
        [InlineData(UpdateFlag.ActiveDocumentChanged)]
        [InlineData(UpdateFlag.ActiveFrameChanged)]
        [InlineData(UpdateFlag.DefaultChanged)]
        public void All_contains_every_flag(int check)
        {
            // All has to overlap each single flag, including the combined DefaultChanged.
            Assert.True(UpdateFlag.IsContain(UpdateFlag.All, check));
        }

        [Fact]
        public void DefaultChanged_is_data_zoom_and_title()
        {
            // Because DefaultChanged is an OR of three bits, any one of them makes IsContain
            // against it true.
            Assert.Equal(UpdateFlag.DocDataChanged | UpdateFlag.ZoomChanged | UpdateFlag.DocTitleChanged, UpdateFlag.DefaultChanged);
        }

        [Theory]
        [InlineData(UpdateFlag.ZoomChanged, UpdateFlag.ZoomChanged, true)]
        [InlineData(UpdateFlag.ZoomChanged | UpdateFlag.DocTitleChanged, UpdateFlag.ZoomChanged, false)]
        [InlineData(UpdateFlag.All, UpdateFlag.All, true)]
        public void IsEqual_compares_the_whole_value(int flags, int check, bool expected)
        {
            // Extra bits break equality: ZoomChanged | DocTitleChanged checked against ZoomChanged
            // gives false.
            Assert.Equal(expected, UpdateFlag.IsEqual(flags, check));
        }

        [Theory]
        [InlineData(UpdateFlag.ZoomChanged | UpdateFlag.DocTitleChanged, UpdateFlag.ZoomChanged, true)]
        [InlineData(UpdateFlag.DocTitleChanged, UpdateFlag.ZoomChanged, false)]
        [InlineData(UpdateFlag.All, UpdateFlag.ZoomChanged, false)]
        public void IsContainExceptAll_skips_a_full_refresh(int flags, int check, bool expected)
        {
            // Flags equal to All give false even though they hold ZoomChanged, while a partial set
            // holding that bit gives true.
            Assert.Equal(expected, UpdateFlag.IsContainExceptAll(flags, check));
        }
    }
}
