/*
 * Answers IsCompat for two toolbar widgets by checking the current paragraph or character shape of
 * the active view against a named compatibility option. Line spacing and font name are the only
 * widgets examined; every other widget gets false. Both checks return true when there is no
 * current frame or marker, when the needed shape item is absent, or when the option is not one
 * they handle, and return false only for the specific states below.
 */
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncOfficeModule;
using HncParameterSetModule;

namespace Hwp
{
    class HwpCompatManager : CompatManager
    {
        /// <summary>
        /// Option names are compared with ==, so matching is exact and case-sensitive.
        /// </summary>
        static string COMPAT_OPTION_HWP70 = "hwp70";
        static string COMPAT_OPTION_WORD = "word";

        #region public override methods
        public override bool IsCompat(string compatOption, Widget widget)
        {
            // Dispatch goes by the command name on the widget, so the widget and its CommandRef
            // must be non-null.
            if (widget.CommandRef.Name == "LineSpaceCombo")
            {
                return IsCompat_LineSpacing(compatOption);
            }
            else if (widget.CommandRef.Name == "FontNameCombo")
            {
                return IsCompat_FontName(compatOption);
            }
            return false;
        }

        #region private methods
        private bool IsCompat_LineSpacing(string compatOption)
        {
            HwpFrame framework = HwpFrameManager.Instance.Current;
            if (framework == null)
                return true;

            HwpMarker marker = framework.ActiveView.GetNative().GetMarker();
            if (marker == null)
                return true;

            // For hwp70, false when the paragraph's line space type is Lseprop; for word, false
            // when it is Lspercent. Example: a paragraph with Lspercent under hwp70 returns true.
            if (compatOption == COMPAT_OPTION_HWP70)
            {
                HncParameterSet parameterSet = marker.GetParaShapeProperties();
                if (parameterSet.ItemExist((int)HwpParamtemId.LINE_SPACE_TYPE))
                {
                    int nLinespaceType = (int)parameterSet.GetUInt((int)HwpParamtemId.LINE_SPACE_TYPE);
                    if (nLinespaceType == (int)LINE_SPACE_TYPE.Lseprop)
                    {
                        return false;
                    }
                }
            }
            else if (compatOption == COMPAT_OPTION_WORD)
            {
                HncParameterSet parameterSet = marker.GetParaShapeProperties();
                if (parameterSet.ItemExist((int)HwpParamtemId.LINE_SPACE_TYPE))
                {
                    int lst = (int)parameterSet.GetUInt((int)HwpParamtemId.LINE_SPACE_TYPE);
                    if (lst == (int)LINE_SPACE_TYPE.Lspercent)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private bool IsCompat_FontName(string compatOption)
        {
            HwpFrame framework = HwpFrameManager.Instance.Current;
            if (framework == null)
                return true;

            HwpMarker marker = framework.ActiveView.GetNative().GetMarker();
            if (marker == null)
                return true;

            if (compatOption == COMPAT_OPTION_WORD)
            {
                // Reads one font name per slot from FONT_ID onward, up to MAX slots; a single
                // missing slot ends the check with true.
                string[] fonts = new string[(int)CHAR_FONT_ID_INDEX.MAX];
                HncParameterSet parameterSet = marker.GetCharShapeProperties();
                for (int i=0; i<(int)CHAR_FONT_ID_INDEX.MAX; ++i)
                {
                    if (parameterSet.ItemExist((int)HwpParamtemId.FONT_ID + i))
                    {
                        fonts[i] = parameterSet.GetString((int)HwpParamtemId.FONT_ID + i);
                    }
                    else
                        return true;
                }

                // Only the JAN, LAT, SYM and USR slots are compared; false when any of the last
                // three differs from JAN, so a character shape whose four slots all name one font
                // returns true.
                if (false == (fonts[(int)CHAR_FONT_ID_INDEX.JAN] == fonts[(int)CHAR_FONT_ID_INDEX.LAT]
                    && fonts[(int)CHAR_FONT_ID_INDEX.JAN] == fonts[(int)CHAR_FONT_ID_INDEX.SYM]
                    && fonts[(int)CHAR_FONT_ID_INDEX.JAN] == fonts[(int)CHAR_FONT_ID_INDEX.USR]))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion private methods

        #endregion public override methods

    }
}
