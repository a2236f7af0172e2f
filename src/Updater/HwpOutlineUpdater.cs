/*
 * Binds the ribbon's text outline and text fill controls to the current frame. Most classes only
 * pass a parameter type, or nothing, to a shared base updater. The dash style and thickness lists
 * ask the frame's UI helper for the selected index and return -1 when there is no frame or helper.
 */
using System;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using HwpAppModule;
using Hnc.Office.Util;

namespace Hwp.Updater
{
    //## 글자 개체 속성 탭 상자 열기/닫기
    class TextPropertyDlgUpdater : HwpWorkspaceCheckedUpdater
    {
        /// <summary>
        /// Ties this checked updater to the object property workspace id.
        /// </summary>
        public TextPropertyDlgUpdater() : base()
        {
            WorkspaceId = "IDC_ObjectProperty";
        }

        /// <summary>
        /// Always reports unchecked, whatever the workspace state.
        /// </summary>
        protected override bool OnIsChecked()
        {
            //## 기본형
            return false;
        }
    }

    //## 텍스트스타일(TextArt) 선 버튼
    class TextOutlineStyleButtonUpdater : HwpUpdater
    {
        public TextOutlineStyleButtonUpdater() : base() { }
    }

    //## 반사
    class TextEffectButtonUpdater : HwpUpdater
    {
        public TextEffectButtonUpdater() : base() { }
    }
    //## 반사
    class TextEffectNoneUpdater : HwpUpdater
    {
        public TextEffectNoneUpdater() : base() { }
    }

    class TextOutlineEmptyUpdater : HwpCheckableUpdater
    {
        public TextOutlineEmptyUpdater() : base() { }
    }

    /// <summary>
    /// The text outline color button and picker use TextPenColor; the fill color button below uses
    /// TextBrushColor.
    /// </summary>
    class TextOutlineColorUpdater : HwpColorButtonUpdater
    {
        public TextOutlineColorUpdater() : base(ParameterType.TextPenColor) { }
    }

    class TextOutlineColorListUpdater : HwpColorPickerUpdater
    {
        public TextOutlineColorListUpdater() : base(ParameterType.TextPenColor) { }
    }

    class TextDashStyleListUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(String id)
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
            // The id argument is ignored, so every list id gets the same dash style index.
            return helper.GetTextDashStyleIndex();
        }
    }

    class TextPenWidthStyleListUpdater : HwpSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(String id)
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
            // Thickness is read the same way, also ignoring id.
            return helper.GetTextThicknessIndex();
        }
    }

    class TextOutlineOptionDlgUpdater : HwpUpdater
    {
        public TextOutlineOptionDlgUpdater() : base() { }
    }

    class TextFillEmptyUpdater : HwpCheckableUpdater
    {
        public TextFillEmptyUpdater() : base() { }
    }

    class TextFillColor_Updater : HwpColorButtonUpdater
    {
        public TextFillColor_Updater() : base(ParameterType.TextBrushColor) { }
    }
}
