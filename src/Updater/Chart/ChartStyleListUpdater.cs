/*
 * Manages the chart style gallery as an owner-drawn list of 70 by 55 images, with DPI scaling on.
 * OnUpdate either builds placeholder items whose images are drawn when they request it, or asks
 * the frame item by item which existing images are stale and redraws or replaces only those. The
 * item count and selected index come from the current frame's UI helper. OnInit hides the whole
 * toolbox gallery when no styles are reported.
 */
using System.Collections.Generic;
using System.Text;
using Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using HwpAppModule;
using Hnc.Controls;
using System.Collections;
using System.Windows.Threading;
using System.Windows;

namespace Hwp.Updater.Chart
{
    class ChartStyleListUpdater : HwpListOwnerDrawUpdater
    {
        public ChartStyleListUpdater()
            : base()
        {
            ImageWidth = 70;
            ImageHeight = 55;

            ApplyDPI = true;
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            List list = widget as List;
            if (list == null)
            {
                return;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            // When IsVtChart reports true, the list is emptied and the method returns without
            // updating the selection.
            if (uiHelper.IsVtChart())
            {
                list.RemoveAll();
                return;
            }

            // With no series the list is only disabled; its existing items stay as they are.
            if (uiHelper.GetChartSeriesCount() == 0)
            {
                list.IsEnabled = false;
                return;
            }

            // OnCheckItemCount may empty the whole list, which sends the flow into the rebuild
            // branch below.
            OnCheckItemCount(list);

            if (list.ItemsCount == 0)
            {
                // Each new item starts with an empty image of the gallery size. Its tag records
                // the group, the item and the list's hash code, and RequestSource is hooked so the
                // image is drawn when it is asked for.
                OnInitList(list);

                int itemCount = OnGetItemCount(list.Id);
                DataSource datasource = new DataSource(HwpApp.ControlEngine);
                for (int i = 0; i < itemCount; i++)
                {
                    Hnc.Controls.Data item = new Hnc.Controls.Data(null, null);
                    item.Image = Hnc.Controls.Image.CreateNullImage(HwpApp.ControlEngine, ImageWidth, ImageHeight);
                    item.Image.Tag = new HwpOwnerDrawingInfo(OnGetGroupIndex(list.Id), item, list.GetHashCode());
                    item.Image.RequestSource += new RoutedEventHandler(Image_RequestSource);
                    list.AddItem(item);
                }
            }
            else
            {
                // nItemCount is advanced on both paths of the loop, so it always equals the index
                // of the item being checked.
                int nItemCount = 0;
                ArrayList listInvalidated = new ArrayList();

                foreach (Hnc.Controls.Data item in list.ItemsSource)
                {
                    int hashCode = list.GetHashCode();
                    int actionId = OnGetActionId();
                    int nGroupIndex = OnGetGroupIndex(list.Id);

                    // The per-item query passes the index, image size and list hash code, so the
                    // frame can answer for this list and position.
                    if (!frame.IsResetOwnerDraw(actionId, nGroupIndex, nItemCount, ImageWidth, ImageHeight, hashCode))
                    {
                        ++nItemCount;
                        continue;
                    }

                    listInvalidated.Add(nItemCount);
                    ++nItemCount;

                    // A drawing request still pending for a stale image is reset before that image
                    // is redrawn or replaced below.
                    if (item.Image.DispatcherOperation != null &&
                        item.Image.DispatcherOperation.Status == DispatcherOperationStatus.Pending)
                    {
                        Hnc.Controls.Image.ResetDispatcherOperation(item.Image);
                    }
                }

                // Stale items are handled in a second pass over the recorded indices; if only
                // items 2 and 5 were stale, only those two are touched.
                foreach (int nindex in listInvalidated)
                {
                    Hnc.Controls.Data item = list.ItemsSource.GetAt(nindex);

                    if (item != null)
                    {
                        // When IsOwnerDrawItemClear is true, the item gets a fresh empty image
                        // with its own tag and handler. Otherwise the existing image is marked
                        // invalid, retagged and redrawn in place through ReOwnerDrawItem.
                        if (IsOwnerDrawItemClear())
                        {
                            item.Image = Hnc.Controls.Image.CreateNullImage(HwpApp.ControlEngine, ImageWidth, ImageHeight);
                            item.Image.Tag = new HwpOwnerDrawingInfo(OnGetGroupIndex(list.Id), item, list.GetHashCode());
                            item.Image.RequestSource += new RoutedEventHandler(Image_RequestSource);
                        }
                        else
                        {
                            item.Image.IsValid = false;
                            item.Image.Tag = new HwpOwnerDrawingInfo(OnGetGroupIndex(list.Id), item, list.GetHashCode());
                            ReOwnerDrawItem(item.Image.Tag as HwpOwnerDrawingInfo);
                        }
                    }
                }
            }

            // Reached from both branches, so the selection is refreshed after a full rebuild and
            // after a partial redraw.
            list.SelectedIndex = OnGetSelectedIndex(list.Id);
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            if (widget == null)
            {
                return;
            }

            // The gallery is looked up in the current frame's toolbox through HwpApp.FrameManager;
            // if it is not found, the widget's enabled state is left unchanged.
            ToolBoxGallery toolboxGallery =
                HwpApp.FrameManager.CurrentFrame.CurrentToolBox.Find("IDC_ChartStyleToolBoxGallery", true) as ToolBoxGallery;

            if (toolboxGallery == null)
            {
                return;
            }

            // A style count of zero disables the widget and hides the whole gallery; any other
            // count enables the widget and shows the gallery.
            int nStyleCount = uiHelper.GetChartStyleCount();
            if (nStyleCount == 0)
            {
                widget.IsEnabled = false;
                toolboxGallery.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
            }
            else
            {
                widget.IsEnabled = true;
                toolboxGallery.Visibility = Hnc.Controls.AttrType.Visibility.Show;
            }
        }

        protected override void OnCheckItemCount(Hnc.Controls.Widgets.List list)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }

            if (frame.IsResetOwnerDraw(OnGetActionId(), 0, 0, 0, 0, 0))
            {
                list.RemoveAll();
            }
        }

        /// <summary>
        /// ContextIdle is a low WPF dispatcher priority that runs below input and rendering work.
        /// </summary>
        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.ContextIdle;
        }

        protected override int OnGetItemCount(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }

            int nCount = uiHelper.GetChartStyleCount();

            // When no styles are reported, the list still gets 9 placeholder items.
            if (nCount == 0)
            {
                nCount = 9;
            }

            return nCount;
        }

        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }

            return uiHelper.GetChartStyleIndex();
        }

        protected override string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            // Item 0 reads CHART_IDS_STYLES_1; the group index is ignored because this list only
            // uses group 0.
            string strKey = string.Format("CHART_IDS_STYLES_{0}", (itemIndex + 1));
            return HwpApp.StringManager.GetString(strKey);
        }
    }

}
