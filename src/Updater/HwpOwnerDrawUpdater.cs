/*
 * Fills list widgets with images drawn by the document engine, creating them lazily and
 * asynchronously. HwpListOwnerDrawUpdater.OnUpdate sizes the list from the frame's UI helper and
 * gives each item a placeholder image tagged with an HwpOwnerDrawingInfo. When that image raises
 * RequestSource, ReOwnerDrawItem queues a dispatcher operation that fetches a native bitmap and
 * caption from the frame for the item. On later updates the frame is asked, item by item, whether
 * a redraw is needed, and only those items are replaced or redrawn. Subclasses choose image size,
 * DPI scaling, dispatcher priority, and whether stale images are cleared or redrawn in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using HwpAppModule;
using HwpEngineWrapper;

using DataSource = Hnc.Controls.DataSource;
using HwpFrame = Hwp.HwpFrame;
using HwpFrameManager = Hwp.HwpFrameManager;
using HwpUpdater = Hwp.Updater.HwpUpdater;

namespace Hwp.Updater
{
    /// <summary>
    /// Base class for owner-drawn widgets. OnUpdate is empty here, so actual drawing happens only
    /// through ReOwnerDrawItem.
    /// </summary>
    class HwpOwnerDrawUpdater : HwpUpdater
    {
        protected int ImageWidth { get; set; }
        protected int ImageHeight { get; set; }
        /// <summary>
        /// When true, sizes are treated as device-independent and converted to pixels before
        /// reaching the engine.
        /// </summary>
        protected bool ApplyDPI { get; set; }

        protected override void OnUpdate(Widget widget, int flag)
        {
            //OnUpdate는 Image 정보만 설정해주는 용도이다.
            //ReOwnerDrawItem가 실제 이미지 설정문
        }

        protected virtual int OnGetActionId()
        {
            return ActionId;
        }

        protected virtual DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Background;
        }

        /// <summary>
        /// True makes a reset item get a fresh placeholder that redraws on demand; false keeps the
        /// old image and redraws it right away.
        /// </summary>
        protected virtual bool IsOwnerDrawItemClear()
        {
            return true;
        }
        
        /// <summary>
        /// 오너 드로 정보를 만들어준다.
        /// </summary>
        /// <param name="groupIndex">그룹 인덱스</param>
        /// <param name="itemIndex">아이템 인덱스</param>
        protected virtual IntPtr OnGetDrawItem(int groupIndex, int itemIndex, int hash)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return IntPtr.Zero;
            }

            // Width and height are converted through CoordinateUtil only under ApplyDPI. The hash
            // lets the frame tell apart lists that share the same action and group.
            if (ApplyDPI)
                return frame.GetOwnerDrawItem(OnGetActionId(), groupIndex, itemIndex, (int)CoordinateUtil.DipToPixel(ImageWidth), (int)CoordinateUtil.DipToPixel(ImageHeight, false), hash);
            else
                return frame.GetOwnerDrawItem(OnGetActionId(), groupIndex, itemIndex, ImageWidth, ImageHeight, hash);
        }

        /// <summary>
        /// 아이템 설명 정보를 만들어준다.
        /// </summary>
        /// <param name="groupIndex">그룹 인덱스</param>
        /// <param name="itemIndex">아이템 인덱스</param>
        protected virtual string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return "";
            }

            // An empty caption is returned when no frame is current.
            return frame.GetOwnerDrawItemCaption(OnGetActionId(), groupIndex, itemIndex);
        }

        protected virtual int OnGetImageWidth(Widget widget)
        {
            return ImageWidth;
        }

        /// <summary>
        /// RequestSource handler attached to every placeholder image. Images without a Tag are
        /// ignored; a non-null Tag must be an HwpOwnerDrawingInfo, because it is cast directly.
        /// </summary>
        protected void Image_RequestSource(object sender, System.Windows.RoutedEventArgs e)
        {
            Image image = sender as Image;

            if (image == null)
                return;

            if (image.Tag == null)
                return;

            HwpOwnerDrawingInfo info = (HwpOwnerDrawingInfo)image.Tag;

            if (info == null)
                return;

            ReOwnerDrawItem(info);
        }

        #region Owner Draw 

        /// <summary>
        /// Carries the group index, the item data, and the list's hash code used when creating and
        /// resetting the drawn item.
        /// </summary>
        public class HwpOwnerDrawingInfo : OwnerDrawingInfo
        {
            public int Hash { get; private set; }

            public HwpOwnerDrawingInfo(int groupIndex, Data data, int hash)
                : base(groupIndex, data)
            {
                Hash = hash;
            }
        }

        /// <summary>
        /// Returns when there is no image, or when an operation is already queued for it, so
        /// repeated requests produce one draw. The work is posted at GetDispatcherPriority instead
        /// of running inline.
        /// </summary>
        protected void ReOwnerDrawItem(HwpOwnerDrawingInfo info)
        {
            if (info.Data.Image == null)
                return;

            if (info.Data.Image.DispatcherOperation != null)
                return;

            //Image ownerdraw 비동기 방식으로 처리
            info.Data.Image.DispatcherOperation = System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if (info == null || info.Data == null)
                    return;

                #region Owner Draw

                IntPtr pDrawItem;
                // A new bitmap is fetched only for invalid images. A zero handle leaves the
                // current image in place.
                if (info.Data.Image != null && info.Data.Image.IsValid == false)
                {
                    pDrawItem = OnGetDrawItem(info.GroupIndex, info.Data.DataSourceIndex, info.Hash);
                    if (pDrawItem != IntPtr.Zero)
                    {
                        // With ApplyDPI the engine drew at pixel size, and the DIP size is passed
                        // so the image displays at ImageWidth by ImageHeight.
                        if (ApplyDPI)
                            info.Data.Image = Image.CreateFromHBitmap(HwpApp.ControlEngine, pDrawItem, ImageWidth, ImageHeight);
                        else
                            info.Data.Image = Image.CreateFromHBitmap(HwpApp.ControlEngine, pDrawItem);
                    }
                }

                #endregion

                #region Owner Draw Caption                

                string csaption = OnGetDrawItemCaption(info.GroupIndex, info.Data.DataSourceIndex);
                if (csaption != null)
                {
                    // Trailing newlines are stripped from the engine caption; a null caption
                    // leaves the existing one.
                    info.Data.Caption = csaption.TrimEnd('\n');
                }

                #endregion

            }), GetDispatcherPriority(), null);
            
            // Both abort and completion clear the queued operation, so the next RequestSource can
            // queue a new draw.
            info.Data.Image.DispatcherOperation.Aborted += (sender, args) =>
            {
                Image.ResetDispatcherOperation(info.Data.Image);
            };

            info.Data.Image.DispatcherOperation.Completed += (sender, args) =>
            {
                Image.ResetDispatcherOperation(info.Data.Image);
            };
        }
        #endregion
    }

    class HwpListOwnerDrawUpdater : HwpOwnerDrawUpdater
    {
        /// <summary>
        /// Builds or refreshes the list's owner-drawn items. OnCheckItemCount empties the list when
        /// the count changed, so a count change always takes the rebuild branch below.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            //OnUpdate는 Image 정보만 설정해주는 용도이다.
            //ReOwnerDrawItem가 실제 이미지 설정문
            if (widget == null)
            {
                return;
            }

            List list = widget as List;
            if (list == null)
            {
                return;
            }

            HwpFrame frame = HwpFrameManager.Instance.Current as HwpFrame;
            if (frame == null)
            {
                return;
            }

            // Recomputed on each update, so a subclass can follow layout changes such as column
            // width.
            ImageWidth = OnGetImageWidth(widget);

            OnCheckItemCount(list);
            if (list.ItemsCount == 0)
            {
                OnInitList(list);

                int itemCount = OnGetItemCount(list.Id);
                // Each item starts as a null image of the current size, tagged and wired to
                // Image_RequestSource. Nothing is drawn until the image asks for its source.
                DataSource itemSource = new DataSource(HwpApp.ControlEngine);

                for (int i = 0; i < itemCount; i++)
                {
                    Data data = new Data();

                    data.Image = Image.CreateNullImage(HwpApp.ControlEngine, ImageWidth, ImageHeight);
                    data.Image.Tag = new HwpOwnerDrawingInfo(OnGetGroupIndex(list.Id), data, list.GetHashCode());
                    data.Image.RequestSource += new System.Windows.RoutedEventHandler(Image_RequestSource);

                    itemSource.Add(data);
                }
                list.ItemsSource = itemSource;
            }
            else
            {
                // First pass collects the indices the frame says need a redraw at the current
                // pixel size. itemIndex advances on both paths, so it always matches the item's
                // position.
                int itemIndex = 0;
                System.Collections.ArrayList arrResetItemIndex = new System.Collections.ArrayList();

                foreach (Data item in list.ItemsSource)
                {
                    int iHash = list.GetHashCode();
                    int iActionId = OnGetActionId();
                    int iGroupIndex = OnGetGroupIndex(list.Id);

                    if (frame.IsResetOwnerDraw(iActionId, iGroupIndex, itemIndex,
                                               ApplyDPI ? (int)CoordinateUtil.DipToPixel(ImageWidth) : ImageWidth,
                                               ApplyDPI ? (int)CoordinateUtil.DipToPixel(ImageHeight, false) : ImageHeight,
                                               iHash) == false)
                    {
                        ++itemIndex;
                        continue;
                    }

                    arrResetItemIndex.Add(itemIndex);
                    ++itemIndex;

                    // A draw still pending for a reset item is cancelled, which also lets
                    // ReOwnerDrawItem queue a fresh one below.
                    if (item.Image.DispatcherOperation != null && item.Image.DispatcherOperation.Status == DispatcherOperationStatus.Pending)
                    {
                        Image.ResetDispatcherOperation(item.Image);
                    }
                }

                foreach (int i in arrResetItemIndex)
                {
                    Data item = list.ItemsSource.GetAt(i);

                    if (item == null)
                        continue;

                    // Clearing swaps in a new placeholder that redraws lazily. Otherwise the image
                    // is marked invalid and redrawn at once, so the old picture stays visible
                    // until the new bitmap arrives.
                    if (IsOwnerDrawItemClear())
                    {
                        item.Image = Image.CreateNullImage(HwpApp.ControlEngine, ImageWidth, ImageHeight);
                        item.Image.Tag = new HwpOwnerDrawingInfo(OnGetGroupIndex(list.Id), item, list.GetHashCode());
                        item.Image.RequestSource += new System.Windows.RoutedEventHandler(Image_RequestSource);
                    }
                    else
                    {
                        item.Image.IsValid = false;
                        item.Image.Tag = new HwpOwnerDrawingInfo(OnGetGroupIndex(list.Id), item, list.GetHashCode());
                        ReOwnerDrawItem(item.Image.Tag as HwpOwnerDrawingInfo);
                    }
                }
            }

			// Selection is applied last, after the items exist.
			list.SelectedIndex = OnGetSelectedIndex(list.Id);
        }

        /// <summary>
        /// 아이템의 개수를 체크해서 변경되었을 경우 Item를 삭제한다.
        /// </summary>
        /// <param name="list">리스트 OwnerDraw 컨트롤</param>
        protected virtual void OnCheckItemCount(List list)
        {
            // Any mismatch with the expected count, e.g. 10 items shown but 12 expected, removes
            // every item.
            if (list.ItemsCount != OnGetItemCount(list.Id))
            {
                list.RemoveAll();
            }
        }

        /// <summary>
        /// 아이템을 등록하기 전에 List의 정보를 변경한다.
        /// </summary>
        /// <param name="list">리스트 OwnerDraw 컨트롤</param>
        protected virtual void OnInitList(List list)
        {
            if (list != null)
                list.SelectedIndex = -1;
        }

        /// <summary>
        /// 아이템 개수를 리턴한다.
        /// </summary>
        protected virtual int OnGetItemCount(string id)
        {
            // Returns 0 without a current frame or UI helper, which leaves the list empty.
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return 0;
            }

            HwpUIHelper helper = frame.GetUIHelper();
            if (helper == null)
            {
                return 0;
            }

            int itemCount = 0;
            if (OnIsRecentList())
            {
                itemCount = OnGetRecentItemCount(id);
            }
            else
            {
                itemCount = helper.GetItemCount(ActionId, OnGetGroupIndex(id));
            }

            return itemCount;
        }

        /// <summary>
        /// 현재 List가 최근 List인가를 리턴해준다.
        /// </summary>
        protected virtual bool OnIsRecentList()
        {
            return false;
        }

        /// <summary>
        /// 최근에 사용한 항목의 개수를 리턴해준다.
        /// </summary>
        protected virtual int OnGetRecentItemCount(string id)
        {
            return 0;
        }

        protected virtual int OnGetGroupIndex(string id)
        {
            return 0;
        }

        /// <summary>
        /// Returns -1, meaning no selection, when there is no frame, no helper, or when the list is
        /// a recent list.
        /// </summary>
        protected virtual int OnGetSelectedIndex(string id)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
			{
				return -1;
			}

			HwpUIHelper helper = frame.GetUIHelper();
			if (helper == null)
			{
				return -1;
			}

            if (OnIsRecentList())
            {
                return -1;
            }

			//해당 Action의 Group에 해당되는 선택된 인덱스를 리턴한다.
			//OwnerDraw를 사용하는 위젯은 모두 SelectIndex를 얻을 수 있는 Action 정보를 전달해야 합니다.
			//Group일 경우 해당하는 GroupWidget의 ID("GroupComboTableBorderLineSpace")는 Action이 없으니 GroupIndex에 해당되는 Action ID를 호출해줍니다.
            return helper.GetSelectedItemIndex(ActionId, OnGetGroupIndex(id));
        }
    }
    
    /// <summary>
    /// 스타일 리스트 오너드로 업데이터
    /// </summary>
    class FormatStyleListUpdater : HwpListOwnerDrawUpdater
    {
        /// <summary>
        /// Style previews are 180 by 26 DIP, scaled to pixels; stale items are redrawn in place at
        /// Render priority.
        /// </summary>
        public FormatStyleListUpdater()
        {
            this.ImageWidth = 180;
            this.ImageHeight = 26;
            this.ApplyDPI = true;
        }

        protected override bool IsOwnerDrawItemClear()
        {
            return false;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }

    class FormatStyleWSListUpdater : FormatStyleListUpdater
    {
        /// <summary>
        /// With a fixed, non-zero column count and a measured width, each image takes one column's
        /// width, truncated. For example, 365 wide over 2 columns gives 182. Otherwise it falls
        /// back to ImageWidth.
        /// </summary>
        protected override int OnGetImageWidth(Widget widget)
        {
            List list = widget as List;
            if (list != null)
            {
                if (list.IsFixColCount && list.ColCount != 0)
                {
                    if (list.ActualWidth != 0)
                        return (int)(list.ActualWidth / list.ColCount);
                }
            }
            return this.ImageWidth;
        }
    }

    /// <summary>
    /// 서식 번호 업데이터
    /// </summary>
    class ParaNumberUIUpdater : HwpUpdater
    {
        /// <summary>
        /// The enabled state comes from one action, while the update below drives a different
        /// ActionId.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            return HwpActionManager.GetInstance().IsEnabledAction(34279);
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            // ActionId is reassigned before each base update, so the base update always uses this
            // id whatever the command supplied.
            ActionId = 34287;

            base.OnUpdate(widget, flag);
        }
    }

    /// <summary>
    /// 글머리표 UI 업데이터
    /// </summary>
    class BulletUIUpdater : HwpUpdater
    {
        /// <summary>
        /// Same split as ParaNumberUIUpdater: one action decides enabled state, and another is used
        /// for the update.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            return HwpActionManager.GetInstance().IsEnabledAction(34280);
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            ActionId = 34288;

            base.OnUpdate(widget, flag);
        }
    }

    class ImageBulletUIUpdater : HwpUpdater
    {
        /// <summary>
        /// Enabled state and update use different actions here as well, following the pattern of
        /// the two updaters above.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            return HwpActionManager.GetInstance().IsEnabledAction(34286);
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            ActionId = 34289;

            base.OnUpdate(widget, flag);
        }
    }

    /// <summary>
    /// 서식 번호 리스트 업데이터
    /// </summary>
    class ParaNumberListUpdater : HwpListOwnerDrawUpdater
    {
        /// <summary>
        /// Numbering previews are 64 by 64 DIP, DPI-scaled, and drawn at Render priority. Reset
        /// items get fresh placeholders, because the default clear behaviour is kept.
        /// </summary>
        public ParaNumberListUpdater()
        {
            this.ImageWidth = 64;
            this.ImageHeight = 64;
            this.ApplyDPI = true;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Render;
        }
    }
}
