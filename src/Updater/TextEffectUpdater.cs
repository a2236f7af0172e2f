/*
 * Reports which text effect presets are selected in the shadow, reflection and glow galleries. It
 * reuses the shape effect updaters, setting their inherited isText field to true. Each shadow list
 * maps its id to a shadow type and shows the helper's index only when that type is the current
 * one. Reflection and glow ask the helper by ActionId. A missing frame or helper yields -1.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpAppModule;

namespace Hwp.Updater {
    //## 그림자 개별메뉴 (외부)
    class TextShadowListUpdater : ShapeShadowList_Updater
    {
        /// <summary>
        /// Sets the inherited isText field so the shared shape shadow updater serves text.
        /// </summary>
        public TextShadowListUpdater() : base() { isText = true; }

        override protected int OnGetSelectedIndex(String id)
        {
            if (id == null)
            {
                return -1;
            }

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

            // Key is the preset index and Value is the shadow type.
            KeyValuePair<int, int> param = helper.GetTextShadowIndex();
            int type = (int)param.Value;
            int index = (int)param.Key;
            int indexType = -1;

            // Ids other than the three below leave indexType at -1.
            if (id.Equals(@"IDC_OuterShadow"))
            {
                indexType = (int)ShadowType.OUTER;
            }
            else if (id.Equals(@"IDC_InnerShadow"))
            {
                indexType = (int)ShadowType.INNER;
            }
            else if (id.Equals(@"IDC_PerspectiveShadow"))
            {
                indexType = (int)ShadowType.PERSPECTIVE;
            }

            // For example, if the helper returns index 2 with type INNER, IDC_InnerShadow selects
            // item 2, while IDC_OuterShadow and IDC_PerspectiveShadow return -1.
            if (type == indexType)
            {
                return index;
            }

            return -1;
        }
    }

    //## 그림자 효과없음
    class TextShadowNoneUpdater : ShapeEffectNoneUpdater
    {
        /// <summary>
        /// The "no shadow" entry reuses the shape version with isText set.
        /// </summary>
        public TextShadowNoneUpdater() : base() { isText = true; }
    }

    class TextShadowColorListUpdater : HwpColorPickerUpdater
    {
        public TextShadowColorListUpdater() : base(HwpAppModule.ParameterType.TextShadowColor) { }
    }

    class TextShadowOptionDlgUpdater : HwpUpdater
    {
        public TextShadowOptionDlgUpdater() : base() { }
    }

    class TextReflectionListUpdater : HwpSelectEditableUpdater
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
            // The id is ignored; ActionId chooses which effect's index the helper returns.
            return helper.GetTextEffectUIIndex((int)ActionId); }
    }

    class TextReflectionNoneUpdater : ShapeEffectNoneUpdater
    {
        /// <summary>
        /// The "no reflection" entry reuses the shape version with isText set.
        /// </summary>
        public TextReflectionNoneUpdater() : base() { isText = true; }
    }

    class TextReflectionOptionDlgUpdater : HwpUpdater
    {
        public TextReflectionOptionDlgUpdater() : base() { }
    }

    //## 네온 효과 목록
    class TextGlowListUpdater : ShapeGlowListUpdater
    {
        public TextGlowListUpdater() : base() { isText = true; }

        /// <summary>
        /// Overrides the glow list's selection with the text effect index for this ActionId.
        /// </summary>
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
            // This is the same helper call as the reflection list, distinguished only by ActionId.
            return helper.GetTextEffectUIIndex((int)ActionId);
        }
    }

    //## 없음
    class TextGlowNoneUpdater : ShapeEffectNoneUpdater
    {
        /// <summary>
        /// The "no glow" entry reuses the shape version with isText set.
        /// </summary>
        public TextGlowNoneUpdater() : base() { isText = true; }
    }

    class TextGlowOptionDlgUpdater : HwpUpdater
    {
        public TextGlowOptionDlgUpdater() : base() { }
    }
}
