/*
 * Routes toolbar and ribbon widget updates to the current frame's proxy, which fills each control
 * for the updater's ActionId according to the control's concrete type. The subclasses build on
 * that path: some only change OnInit, to bind data sources, set spin ranges and units, or fill a
 * list once; others set a fixed ActionId. The undo and redo list updaters take a separate path and
 * rebuild their items from the frame's UI helper. Every OnUpdate here first fetches
 * HwpFrameManager.Instance.Current, and it does nothing while there is no current frame.
 */
using System;
using System.Collections.Generic;

using Hnc.Office.Controls.Widgets;
using Hnc.Office.Util;

using Hwp.XControl;

using Hnc.Controls;
using Hnc.Controls.Native;

using Hwp;
using HwpEngineWrapper;

using ComboBox = Hnc.Controls.Widgets.Combo;
using GroupList = Hnc.Controls.Widgets.List;
using ItemData = Hwp.XControl.ItemData;
using Spin = Hnc.Controls.Widgets.Spin;
using SpinCombo = Hnc.Controls.Widgets.SpinCombo;
using Widget = Hnc.Controls.Widgets.Widget;
using UndoRedo = Hnc.Controls.Widgets.UndoRedo;
using ColorPicker = Hnc.Controls.Widgets.ColorPicker;
using ColorButton = Hnc.Controls.Widgets.ColorButton;
using Slider = Hnc.Controls.Widgets.Slider;

using HwpFrame = Hwp.HwpFrame;
using HwpFrameManager = Hwp.HwpFrameManager;
using HwpUpdater = Hwp.Updater.HwpUpdater;

using Settings = Hwp.Properties.Settings;
using WhichPage = Hnc.Controls.Native.WhichPage;
using HwpAppModule;

namespace Hwp.Updater
{
    /// <summary>
    /// 프레임의 Update 전용 Updater 클래스
    /// </summary>
    class HwpFrameUpdater : HwpUpdater
    {
        /// <summary>
        /// Type tests run top to bottom and the first match wins, so a widget matching several
        /// branches is handled by the earliest one. Widgets of none of these types fall through to
        /// the HwpUpdater behaviour.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            var frame = HwpFrameManager.Instance.Current;
            if (frame == null)
                return;

            if (widget is ComboBox)
            {
                frame.FrameProxy.UpdateAction(ActionId, widget as ComboBox);
            }
            else if (widget is SpinCombo)
            {
                frame.FrameProxy.UpdateAction(ActionId, widget as SpinCombo);
            }
            else if (widget is Spin)
            {
                frame.FrameProxy.UpdateAction(ActionId, widget as Spin);
            }
            else if (widget is GroupList)
            {
                frame.FrameProxy.UpdateAction(ActionId, widget as GroupList);
            }
            else if (widget is ColorPicker)
            {
                var colorPicker = widget as ColorPicker;

                // The recent-colour key is the picker's Id, or the command name when the Id is
                // empty. When both are empty, RecentColors is left as it was.
                string recentKey = colorPicker.Id;
                if (recentKey.Length == 0)
                    recentKey = colorPicker.CommandRef.Name;

                // Recent colours are loaded before UpdateAction, so the proxy sees the refreshed
                // list for this picker.
                if (recentKey.Length != 0)
                    colorPicker.RecentColors = ((OfficeRecentManager)HwpApp.RecentManager).GetColors(HwpApp.PathManager.AppName, recentKey);

                frame.FrameProxy.UpdateAction(ActionId, colorPicker);
            }
            else if (widget is ColorButton)
            {
                frame.FrameProxy.UpdateAction(ActionId, widget as ColorButton);
            }
            else if (widget is Slider)
            {                
                frame.FrameProxy.UpdateAction(ActionId, widget as Slider);
            }
            else
            {
                base.OnUpdate(widget, flag);
            }
        }
    }


	/// <summary>
	/// 언어 리스트 업데이터
	/// </summary>
	class LanguageComboUpdater : HwpFrameUpdater
	{
	}

	/// <summary>
	/// 스타일 리스트 업데이터
	/// </summary>
    class StyleComboUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Binds the "IDD_StyleType" data source only while BindTag is still null, so a combo that
        /// is already bound keeps its source on later inits. Non-Combo widgets are ignored.
        /// </summary>
        protected override void OnInit(Widget widget)
        {
            var combo = widget as Hnc.Controls.Widgets.Combo;
            if (combo != null && combo.BindTag == null)
            {                
                var dataSource = HwpApp.DataSourceManager.GetAt("IDD_StyleType");
                combo.BindTag = dataSource;
            }
        }
	}

	/// <summary>
	/// 글자 크기 업데이터
	/// </summary>
    class FontSizeComboUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Configures the font-size spin combo once. It skips combos that already have items and
        /// combos whose command is not an HwpCommand, because the helper needs the command's
        /// ActionId.
        /// </summary>
        protected override void OnInit(Widget widget)
        {
            var combo = widget as SpinCombo;

            if (combo == null)
                return;

            if (combo.ItemsCount > 0)
                return;

            var cmd = combo.CommandRef as HwpCommand;
            if (cmd == null)
                return;

            // Sets the base unit before the limits and the display unit are applied.
            combo.BaseUnit = 7200;

            // The range runs from 1 to 4096 points, each converted to engine units by
            // HwpEngineUtil.
            combo.Min = HwpEngineUtil.ConvertPointToHwpUnit(1);
            combo.Max = HwpEngineUtil.ConvertPointToHwpUnit(4096);

            combo.Unit = UnitType.Pt;
            // Item filling is left to the shared helper, keyed by the command's ActionId. The same
            // helper family also sets up the combos for character width and spacing.
            HwpFrameWidgetEventHandleHelper.InitSpinCombo(combo, cmd.ActionId);            
        }
    }

	/// <summary>
	/// 장평 업데이터
	/// </summary>
	class CharWidthComboUpdater : HwpFrameUpdater
	{
		/// <summary>
		/// Passes Combo widgets with an HwpCommand to the shared combo initializer. Any other
		/// widget, or a combo without such a command, is left untouched.
		/// </summary>
		protected override void OnInit(Widget widget)
		{
			var combo = widget as Hnc.Controls.Widgets.Combo;

			if (combo == null)
				return;
			
			var cmd = combo.CommandRef as HwpCommand;
			if (cmd == null)
				return;

			HwpFrameWidgetEventHandleHelper.InitComboBox(combo, cmd.ActionId);
		}
	}

	/// <summary>
	/// 자간 업데이터
	/// </summary>
	class CharSpacingComboUpdater : HwpFrameUpdater
	{
		/// <summary>
		/// Follows the same rule as CharWidthComboUpdater: only a Combo whose CommandRef is an
		/// HwpCommand is initialized.
		/// </summary>
		protected override void OnInit(Widget widget)
		{
			var combo = widget as Hnc.Controls.Widgets.Combo;

            if (combo == null)
                return;

			var cmd = combo.CommandRef as HwpCommand;
			if (cmd == null)
				return;

			HwpFrameWidgetEventHandleHelper.InitComboBox(combo, cmd.ActionId);
		}
	}

	/// <summary>
	/// 줄간격 업데이터
	/// </summary>
    class LineSpaceComboUpdater : HwpFrameUpdater
    {
    }

	/// <summary>
	/// 문단 위쪽 여백 업데이터
	/// </summary>
    class PrevParaSpaceUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Per-instance flag, so the default unit is applied on the first OnInit only; later unit
        /// changes come through Update.
        /// </summary>
        bool init = false; 

        protected override void OnInit(Widget widget)
        {
            var spin = widget as Spin;
            if (spin == null)
                return;

            if (init == false)
            {
                spin.Unit = widget.Engine.Framework.GetDefaultUnit();
                init = true;
            }
     
		}

		/// <summary>
		/// Non-Spin widgets return before base.Update, so they get no update at all. For spins, the
		/// unit is refreshed from the framework default when flag bit 8 is present, and then the
		/// regular update runs.
		/// </summary>
		public override void Update(Widget widget, int flag)
		{
			Spin spin = widget as Spin;
			if (spin == null)
				return;

			// The unit is reset before base.Update, so the value shown afterwards is expressed in
			// the new default unit.
			if (UpdateFlag.IsContainExceptAll(flag, 8))
			{
				spin.Unit = widget.Engine.Framework.GetDefaultUnit();
			}

			base.Update(widget, flag);
		}
	}

	/// <summary>
	/// 문단 아래쪽 여백 업데이터
	/// </summary>
    class NextParaSpaceUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Same once-only unit flag as PrevParaSpaceUpdater, kept separately for each updater
        /// instance.
        /// </summary>
        bool init = false;
        protected override void OnInit(Widget widget)
        {
            Spin spin = widget as Spin;
            if (spin == null)
                return;

            if (init == false)
            {
                spin.Unit = widget.Engine.Framework.GetDefaultUnit();
                init = true;
            }

        }

		/// <summary>
		/// Mirrors PrevParaSpaceUpdater.Update: it refreshes the spin's unit on flag 8 and then
		/// calls the base update, and it does nothing for non-Spin widgets.
		/// </summary>
		public override void Update(Widget widget, int flag)
		{
			Spin spin = widget as Spin;
			if (spin == null)
				return;

			if (UpdateFlag.IsContainExceptAll(flag, 8))
			{
				spin.Unit = widget.Engine.Framework.GetDefaultUnit();
			}

			base.Update(widget, flag);
		}		
    }

	/// <summary>
	/// 테두리 선 목록 업데이터
	/// </summary>
    class TextBorderListUpdater : HwpFrameUpdater
    {
    }

	/// <summary>
	/// 테두리 선 색 지정 버튼 업데이터
	/// </summary>
    class TextBorderColorButtonUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Fixes the ActionId instead of taking it from the bound command, so OnUpdate asks the
        /// frame about this specific action.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 53646;
        }
    }

	/// <summary>
	/// 테두리 선 색 업데이터
	/// </summary>
	class TextBorderColorListUpdater : HwpFrameUpdater
	{
	}
        
	/// <summary>
	/// 밑줄 종류 업데이터
	/// </summary>
    class UnderlineListUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Runs the base init, then fills an empty List once from the "IDD_HwpDashStyleEx" data
        /// source. A list that already holds items is not refilled.
        /// </summary>
        protected override void OnInit(Widget widget)
        {
            base.OnInit(widget);

            if(widget is Hnc.Controls.Widgets.List)
            {
                var list = widget as Hnc.Controls.Widgets.List;

                if(list.ItemsCount == 0)
                {
                    var ds = HwpApp.Instance.FrameEngine.DataSourceManager.GetAt("IDD_HwpDashStyleEx");
                    var cnt = ds.Count;

                    // Copies every data-source entry except index 0. A source with 5 entries gives
                    // 4 items, and a source with 0 or 1 entry adds none.
                    for(int i = 1; i < cnt; i++)
                    {
                        var item = ds.GetAt(i);
                        list.AddItem(new ItemData(item.Caption,item.Image,0));                        
                    }
                }
            }

        }
    }

	/// <summary>
	/// 밑줄 색 지정 버튼 업데이터
	/// </summary>
    class UnderlineColorButtonUpdater : HwpFrameUpdater
    {
        protected override void OnInitActionId()
        {
            ActionId = 34088;            
        }
    }

	/// <summary>
	/// 밑줄 색 업데이터
	/// </summary>
	class UnderlineColorListUpdater : HwpFrameUpdater
	{
	}

	/// <summary>
	/// 취소선 종류 업데이터
	/// </summary>
    class StrikeOutListUpdater : HwpFrameUpdater
    {
    }

	/// <summary>
	/// 취소선 색 지정 버튼 업데이터
	/// </summary>
	class StrikeOutColorButtonUpdater : HwpFrameUpdater
	{
		protected override void OnInitActionId()
		{
			ActionId = 34089;
		}
	}

	/// <summary>
	/// 취소선 색 업데이터
	/// </summary>
	class StrikeOutColorListUpdater : HwpFrameUpdater
	{
	}

	/// <summary>
	/// 글자 음영 색 업데이터
	/// </summary>
    class TextFillColorUpdater : HwpFrameUpdater
    {
    }

	/// <summary>
	/// 글자 음영 색 목록 업데이터
	/// </summary>
	class TextFillColorListUpdater : HwpFrameUpdater
	{
	}

	/// <summary>
	/// 글자 형광펜 색 업데이터
	/// </summary>
	class TextMarkerColorUpdater : HwpFrameUpdater
	{
	}

	/// <summary>
	/// 글자 형광펜 색 목록 업데이터
	/// </summary>
	class TextMarkerColorListUpdater : HwpFrameUpdater
	{
	}

	/// <summary>
	/// 형광펜 없음 버튼 업데이터
	/// </summary>
	class TextMarkerColorNoneUpdater : HwpUpdater
	{
	}

	/// <summary>
	/// 실행취소 목록 업데이터
	/// </summary>
    class UndoListUpdater : HwpUpdater
    {
        /// <summary>
        /// Rebuilds the undo list from scratch on every update. It clears the widget's items, then
        /// adds one entry per title returned by the UI helper, in the order the helper returns
        /// them.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;

            if (frame == null)
            {
                return;
            }

            UndoRedo wgt = widget as UndoRedo;
            if (wgt == null)
            {
                return;
            }

            wgt.GetImpl().Clear();

            HwpUIHelper helper = frame.GetUIHelper();
            List<string> titles = new List<string>();
            // Passing true asks for the undo side; RedoListUpdater passes false to the same call.
            helper.GetUndoRedoItem(true, titles);

            foreach (string title in titles)
            {
                wgt.AddItem(title);
            }
        }
    }

	/// <summary>
	/// 다시실행 목록 업데이터
	/// </summary>
    class RedoListUpdater : HwpUpdater
    {
        /// <summary>
        /// Same rebuild as UndoListUpdater, but it asks the helper with false, so the redo side is
        /// filled.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;

            if (frame == null)
            {
                return;
            }

            UndoRedo wgt = widget as UndoRedo;
            if (wgt == null)
            {
                return;
            }

            wgt.GetImpl().Clear();


            HwpUIHelper helper = frame.GetUIHelper();
            List<string> titles = new List<string>();
            helper.GetUndoRedoItem(false, titles);

            foreach (string title in titles)
            {
                wgt.AddItem(title);
            }
        }
    }
    
	/// <summary>
	/// 글자 모양 글꼴 이름 업데이터
	/// </summary>
    class FontNameComboUpdater : HwpFrameUpdater
    {
        /// <summary>
        /// Updates only FontNameCombo widgets, and does not fall back to the base update for any
        /// other type.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {           
            HwpFrame frame = HwpFrameManager.Instance.Current;

            if (frame == null)
            {
                return;
            }

            Hnc.Office.Controls.Widgets.FontNameCombo fontNameCombo = widget as Hnc.Office.Controls.Widgets.FontNameCombo;
            if (fontNameCombo == null)
            {
                return;
            }

            // While the drop-down is open the combo is not updated; it gets the current state on
            // the first update after it closes.
            if (!fontNameCombo.IsDropDownOpen)
            {
                frame.FrameProxy.UpdateAction(ActionId, fontNameCombo);
            }
        }

        /// <summary>
        /// Maps font-type bits to an image index. Bit 8 wins and gives 6. Otherwise, with bit 4
        /// set, the low two bits plus 3 are used, e.g. 5 gives 1+3=4. With neither bit set, only
        /// the low two bits are used, e.g. 2 gives 2.
        /// </summary>
        private int GetImageIndex(byte fontType)
        {
            int nFontType = Convert.ToInt32(fontType);

            int nImageIndex = (nFontType & 8) == 8 ? 6 :
            (
                (nFontType & 4) == 4 ? (nFontType & 3) + 3 :

                (nFontType & 3)
            );
            return nImageIndex;
        }
    }
    
    /// <summary>
    /// 서식 스타일 버튼
    /// </summary>
    class FormatStyleButtonUpdater : HwpUpdater
    {
        /// <summary>
        /// Pins this button to a fixed ActionId in place of the command's own id.
        /// </summary>
        protected override void OnInitActionId()
        {
            ActionId = 53901;
        }
    }
}
