/*
 * Sets up the paragraph numbering, bullet and multi-level list updaters. Each draws 64 by 64
 * images with ApplyDPI set and returns Render as its dispatcher priority. The recent variants
 * build on HwpRecentNumberingListOwnerDrawUpdater and the others on HwpListOwnerDrawUpdater. They
 * differ only in group mapping: CheckBulletListUpdater returns group 1 for every list Id, and
 * RecentBulletListUpdater splits a flat number into group and item in steps of 20.
 */
using HwpAppModule;
using System.Windows.Threading;

namespace Hwp.Updater
{
    class RecentParaNumberListUpdater : HwpRecentNumberingListOwnerDrawUpdater
    {
        public RecentParaNumberListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }

    class BulletListUpdater : HwpListOwnerDrawUpdater
    {
        public BulletListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }

    class CheckBulletListUpdater : HwpListOwnerDrawUpdater
    {
        public CheckBulletListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }

        /// <summary>
        /// Every list using this updater reads its items from group 1, whatever its Id.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            return 1;
        }
    }

    class RecentBulletListUpdater : HwpRecentNumberingListOwnerDrawUpdater
    {
        /// <summary>
        /// The number of items per group when OnGetGroupIndex and OnGetItemIndex split a flat
        /// recent number.
        /// </summary>
        int bulletlistCnt = 20;
        public RecentBulletListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }

        /// <summary>
        /// For example, number 47 gives group 47 / 20 = 2 here and item 47 % 20 = 7 in
        /// OnGetItemIndex, while numbers 0 to 19 stay in group 0.
        /// </summary>
        protected override int OnGetGroupIndex(int num)
        {
            return num / bulletlistCnt;
        }

        protected override int OnGetItemIndex(int num)
        {
            return num % bulletlistCnt;
        }
    }
    class ImageBulletListUpdater : HwpListOwnerDrawUpdater
    {
        public ImageBulletListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }

    /// <summary>
    /// Shares the setup of the other recent updaters. Which recent items it shows depends on the
    /// list Id that the base OnUpdate passes to the recent manager.
    /// </summary>
    class RecentImageBulletListUpdater : HwpRecentNumberingListOwnerDrawUpdater
    {
        public RecentImageBulletListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }
        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }

    class MultiLevelListUpdater : HwpListOwnerDrawUpdater
    {
        public MultiLevelListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }
        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }

    class RecentMultiLevelListUpdater : HwpRecentNumberingListOwnerDrawUpdater
    {
        public RecentMultiLevelListUpdater()
        {
            ImageWidth = 64;
            ImageHeight = 64;
            this.ApplyDPI = true;
        }
        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }
}
