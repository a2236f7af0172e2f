/*
 * Configures an owner-drawn table-style list with 75 by 54 preview images, updates dispatched at
 * SystemIdle priority, and a mapping from style group ids to group indexes 0 to 4.
 */
namespace Hwp.Updater
{
    class TableStyleListUpdater : HwpListOwnerDrawUpdater
    {
        public TableStyleListUpdater()
        {
            this.ImageWidth = 75;
            this.ImageHeight = 54;
        }

        /// <summary>
        /// SystemIdle is the lowest WPF dispatcher priority that still runs, so list refreshes wait
        /// until other queued work is done.
        /// </summary>
        protected override System.Windows.Threading.DispatcherPriority GetDispatcherPriority()
        {
            return System.Windows.Threading.DispatcherPriority.SystemIdle;
        }

        protected override int OnGetGroupIndex(string id)
        {
            int index = 0;
            switch (id)
            {
                case "IDC_General":
                    index = 0;
                    break;
                case "IDC_Basic":
                    index = 1;
                    break;
                case "IDC_Bright":
                    index = 2;
                    break;
                case "IDC_Normal":
                    index = 3;
                    break;
                case "IDC_Dark":
                    index = 4;
                    break;
                // An unknown id falls into group 0, the same group as IDC_General.
                default:
                    index = 0;
                    break;
            }

            return index;
        }
    }
}
