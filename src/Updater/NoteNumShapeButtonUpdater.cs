/*
 * Builds and maintains the footnote/endnote number-shape menu. NoteNumShapeButtonUpdater rebuilds
 * the child items when their count differs from the expected one and stores each item's action id
 * in its Tag, and NoteNumShapeSubButtonUpdater reads that Tag back to ask the frame proxy whether
 * the item is enabled and checked. The enabled state of action 35899 decides whether the
 * footnote-only entries and the dialog button appear.
 */
using Hwp;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater 
{
	/// <summary> 
	/// 각주/미주 번호 모양
	/// </summary>
	class NoteNumShapeButtonUpdater : HwpUpdater
	{
        /// <summary>
        /// The enabled state of action 35899 serves as the footnote test, and without a frame the
        /// result is false, which leaves out the footnote-only items.
        /// </summary>
        bool IsFootnote()
        { 
		    bool enabled = true ;
		    bool isChecked = false ;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;
			frame.FrameProxy.UpdateAction(35899, ref enabled, ref isChecked);
            return enabled;
        }

        void AddItem(Button button, int index, int aid, string resid)
        {
            // Each item is a new Button whose Tag carries the action id, which
            // NoteNumShapeSubButtonUpdater later casts back to int.
            MenuItemBase item = new Button(button.Engine);
            item.Caption = HwpApp.StringManager.GetString(resid);
            item.Tag = aid;
            button.Insert(index, item, "NoteNumShapeSubButton");
        }

		protected override void OnInitActionId()
		{
			this.ActionId = 35877;
		}

		protected override void OnUpdate(Widget widget, int flag)
		{
		    if (widget == null)
				return;

		    Button buttonWidget = widget as Button;
		    bool isFootnote = IsFootnote();
		    bool isChange = false;
		    int i = 0;

		    // The expected child count is 8 base items, plus 9 without "TFOffice" and 6 more for
		    // footnotes, for example 23 with both.
		    int count = 8;
		    if (buttonWidget == null)
		        return;
		    if (!HwpApp.Framework.IsOption("TFOffice"))
		        count += 9;
            if (isFootnote)
                count += 6;

		    if (buttonWidget.Children.Count != count)
		    {
                // When at least 3 children exist, every child but the last two is removed: with 23
                // children, i starts at 21 and RemoveAt runs for 20 down to 0. The two trailing
                // children stay, and the new items are inserted ahead of them from position 0.
                if (0 <= buttonWidget.Children.Count - 1 - 2)
		        {
                    i = buttonWidget.Children.Count - 2;
                    while (0 < i)
                    {
                        i--;
                        buttonWidget.RemoveAt(i);
                    }
		        }

                isChange = true;
		    }

            // The rebuild runs only after a count mismatch, so updates with a matching count leave
            // the existing items and their Tags in place.
            if (isChange)
            {
                // Each item's action id is 35879 plus its shape index, which is its position while
                // no item is skipped. The footnote symbols keep ids 35896 and up even under
                // "TFOffice", where they start at position 8.
                int idx = 0;
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeDigit");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeCircledDigit");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeRomanCapital");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeRomanSmall");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeLatinCapital");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeLatinSmall");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeCircledLatinCapital");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeCircledLatinSmall");
                if (!HwpApp.Framework.IsOption("TFOffice"))
                {
                    // 키오스크는 항목 더 제공안함.
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeHangulSyllable");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeCircledHangulSyllable");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeHangulJamo");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeCircledHangulJamo");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeHangulPhonetic");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeIdeograph");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeCircledIdeograph");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeDecagonCircle");
                AddItem(buttonWidget, idx, 35879 + idx++, "IDS_ShapeDecagonCircleHanja");
                }
                if (isFootnote)
                {
                int aid = 35879 + 17;
                AddItem(buttonWidget, idx++, aid++, "IDS_ShapeSymbol");
                AddItem(buttonWidget, idx++, aid++, "IDS_ShapeAsterisk");
                AddItem(buttonWidget, idx++, aid++, "IDS_ShapeSharp");
                AddItem(buttonWidget, idx++, aid++, "IDS_ShapePlus");
                }
		    }
		}
	}

	/// <summary>
	/// 각주/미주 번호 모양 개별 메뉴 아이템
	/// </summary>
	class NoteNumShapeSubButtonUpdater : HwpCheckableUpdater
	{
		//
	    // 타깃 버튼
    	
	    Button button = null;
    	
	    /// <summary>
	    /// Remembers the last Button passed in before base.Update runs, and the enable and check
	    /// overrides return false while no Button has been seen.
	    /// </summary>
	    public override void Update(Widget widget, int flag)
	    {
		    if (widget != null && widget is Button)
		    {
			    this.button = widget as Button;
		    }
		    base.Update(widget, flag);
	    }
    	
		protected override bool OnIsEnabled()
		{
			if (this.button == null)
			{
				return false;
			}

			bool enabled = true;
			bool isChecked = false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;
			// Tag must hold the int action id set by AddItem, and both overrides make the same
			// UpdateAction call but return different out values.
			frame.FrameProxy.UpdateAction((int)this.button.Tag, ref enabled, ref isChecked);

			return enabled;
		}

		protected override bool OnIsChecked()
		{
			if (this.button == null)
			{
				return false;
			}

			bool enabled = true;
			bool isChecked = false;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;
			frame.FrameProxy.UpdateAction((int)this.button.Tag, ref enabled, ref isChecked);

			return isChecked;
		}
	}

	/// <summary>
	/// 각주/미주 모양 설정 다이얼로그
	/// </summary>
	class NoteNumShapeStyleDlgUpdater : HwpUpdater
	{
        bool IsFootnote()
        {
		    bool enabled = true ;
		    bool isChecked = false ;

			HwpFrame frame = HwpFrameManager.Instance.Current;
			if (frame == null)
				return false;
			frame.FrameProxy.UpdateAction(35899, ref enabled, ref isChecked);
            return enabled;
        }

		protected override void OnVisible(Widget widget)
		{
			// The separator is looked up by name through the parent, and when found it follows the
			// dialog button's visibility.
			IView dlgButton = ((View)widget).Parent.Find("NoteNumShapeButtonSeparator", false);

			// In the footnote state both are shown, and otherwise both are collapsed.
			if (this.IsFootnote())
			{
			    ((View)widget).Visibility = AttrType.Visibility.Visible;

				if (dlgButton != null)
				{
					dlgButton.Visibility = AttrType.Visibility.Visible;
				}
			}
			else
			{
			    ((View)widget).Visibility = AttrType.Visibility.Collapsed;

				if (dlgButton != null)
				{
					dlgButton.Visibility = AttrType.Visibility.Collapsed;
				}
			}
		}
	}
}
