/*
 * Static helpers for the HWP frame. They include bit tests that classify a document's flag word
 * and DRM authority word, and a read-only decision that combines those tests with an engine
 * license property. A wrapper runs the engine's filter action to build file dialog filter strings
 * and format lists. Small Win32-style utilities cover scroll commands, packed coordinates,
 * rectangles, tree search and status bar text. Only the lazily built scroll command map keeps
 * state between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using HwpAppModule;
using HwpEngineWrapper;
using Hnc.Controls.Widgets;
using System.Text;

namespace Hwp
{
    public static class HwpFrameUtil
    {
        /// <summary> 정상문서 </summary>
        public static bool HWPDOC_IS_NORMAL(uint flags) { return ((flags & 0x0Eu) == 0x00000u); }
        /// <summary> 읽기전용 </summary>
        public static bool HWPDOC_IS_READONLY(uint flags) { return ((flags & 0x0Eu) == 0x00002u); }
        /// <summary> 배포용 </summary>
        public static bool HWPDOC_IS_DISTRIBUTE(uint flags) { return ((flags & 0x00008u) == 0x8u); }
        /// <summary> DRM 문서 </summary>
        public static bool HWPDOC_IS_DRM(uint flags) { return ((flags & 0x00010u) == 0x10u); }
        /// <summary> DRM 문서 </summary>
        public static bool HWPDOC_IS_CERT_DRM(uint flags) { return ((flags & 0x02000u) == 0x2000u); }
        /// <summary> 보호 </summary>
        public static bool HWPDOC_IS_PROTECTED(uint flags) { return ((flags & 0x0Eu) == 0x00004u); }
        /// <summary> 빨강(열람 차단) </summary>
        public static bool HWPDOC_IS_FIELD_PROTECT_RED(uint flags) { return ((flags & 0xF00u) == 0x00000u); }
        /// <summary> 하양(강 암호화) </summary>
        public static bool HWPDOC_IS_FIELD_PROTECT_WHITE(uint flags) { return ((flags & 0xF00u) == 0x00100u); }
        /// <summary> 없음 </summary>
        public static bool HWPDOC_IS_FIELD_PROTECT_NONE(uint flags) { return ((flags & 0xF00u) == 0x00200u); }

        /// <summary> 전체 저장 필요 </summary>
        public static bool HWPDOC_IS_NEED_FULLSAVE(uint flags) { return ((flags & 0xF000u) == 0x1000u); }
        /// <summary> 전체 저장 플래그 해제 </summary>
        public static uint HWPDOC_RESET_FULLSAVEFLAG(uint flags) { return (flags & ~(0xFu << 12)); }

        /// <summary> 기본 저장 </summary>
        public static bool HWPDOC_MODE_VERSIONSAVE(uint flags) { return ((flags & 0x00020u) == 0x00020u); }
        /// <summary> 차이점 저장 </summary>
        public static bool HWPDOC_MODE_VERSIONDIFF(uint flags) { return ((flags & 0x00040u) == 0x00040u); }
        /// <summary> 공유 마당 저장 </summary>
        public static bool HWPDOC_IS_CCL(uint flags) { return ((flags & 0x004000u) == 0x004000u); }

        /// <summary> 문서 보기 권리 </summary>
        public static bool HWPDOC_IS_VIEW_AUTHORITY(uint flags) { return ((flags & 0x000001u) == 0x000001u); }
        /// <summary> 문서 편집 권리 </summary>
        public static bool HWPDOC_IS_EDIT_AUTHORITY(uint flags) { return ((flags & 0x000002u) == 0x000002u); }

        /// <summary>
        /// Editing is blocked when any one condition holds. A distribution document counts only
        /// when the monitoring flag is off, while read-only mode, a missing edit right or an
        /// expired license block editing in either case.
        /// </summary>
        public static bool IsReadOnly(HwpAppDocProxy activeDocument)
        {
            uint docFlag = activeDocument.GetDocFlags();
            uint drmAuthority = activeDocument.GetDRMAuthority();
            bool monitoringMode = activeDocument.GetDMFlag();
            bool isDistribute = HWPDOC_IS_DISTRIBUTE(docFlag);
            bool isReadOnly = HWPDOC_IS_READONLY(docFlag);
            bool isEditAuthority = HWPDOC_IS_EDIT_AUTHORITY(drmAuthority);

            if ((monitoringMode == false && isDistribute == true) || isReadOnly == true
                || isEditAuthority == false || IsLicenseExpired() == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads KPID_PREV_LICENSE_EXPIRED from the engine site on every call, and nothing is
        /// cached.
        /// </summary>
        public static bool IsLicenseExpired()
        {
            bool ret = false;
            HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetProperty((uint)KPROPERTYID.KPID_PREV_LICENSE_EXPIRED, ref ret);
            return ret;
        }

        /// <summary> 파일열기, 삽입 필터 리턴
        /// <para>배포용 문서열기 대화상자, 암호걸린 문서열기 대화상자에서 갶으로 받아 사용</para>
        /// <para>Print:  gFrame.GetFilters(ref filterString, true);</para>
        /// </summary>
        /// <param name="filter"> 필터설정을 할 문자열</param>
        /// <param name="import"> 본문 삽입 true, 나머지 false </param>
        /// <param name="hideFilter">숨겨야할 파일 형식을 입력한다(여러개를 넣으려면 ;로) </param>
        /// <param name="formatList">ArrayList</param>
        /// <returns>파일형식을 구했는지</returns>
        public static bool GetFilters(ref string filter, bool import, string hideFilter, System.Collections.ArrayList formatList)
        {
            bool bRetVal = false;
            var pAction = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(34034);  //FilterAction

            if (pAction == null)
                return false;

            // The parameter set carries the request in (filter type and optional hidden types) and
            // carries the results out after Execute (filter string and format list).
            HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(12317);  //FilterActionParameter
            if (import)
                parameterSet.SetUInt(Hwp.O2Common.ParameterId.FilterType.Force, (uint)Hwp.O2Common.ParameterId.FilterType.Force_SubValue.HCF_HWP_BODY);
            else
                parameterSet.SetUInt(Hwp.O2Common.ParameterId.FilterType.Force, (uint)Hwp.O2Common.ParameterId.FilterType.Force_SubValue.Other);
            if (hideFilter != null)
                parameterSet.SetString(Hwp.O2Common.ParameterId.FilterType.HideFilter, hideFilter);
            if (pAction.Execute(parameterSet))
            {
                // The engine's string is appended to whatever the caller passed in. If the result
                // ends with "||", Replace turns every "||" in the string into "|", so "A|*.a||"
                // becomes "A|*.a|".
                filter += parameterSet.GetString(Hwp.O2Common.ParameterId.FilterType.Filter);
                if (filter.LastIndexOf("||") == (filter.Length - 2))
                    filter = filter.Replace("||", "|");
                bRetVal = true;

            }
            uint uFlag = 0;
            HwpEngineSiteCli siteCli = HwpEngineSiteCli.GetInstance();
            siteCli.GetProperty((uint)KPROPERTYID.KPID_GETPDF_HIDE_FILTER, ref uFlag);
            // When the engine reports 1 for this property, the caller's list is emptied and the
            // property is reset to 0, so the non-import branch below refills the list from this
            // call's results.
            if (uFlag == (uint)1)   //PDF 필터 추가
            {
                formatList.Clear();
                siteCli.SetProperty((uint)KPROPERTYID.KPID_GETPDF_HIDE_FILTER, 0);
            }
            // The format list is filled only for non-import calls with an empty list, so a list
            // filled by an earlier call is kept. This step runs whether or not Execute succeeded,
            // and the return value reflects only Execute.
            if (!import && formatList.Count == 0)
            {
                if (parameterSet.ItemExist(Hwp.O2Common.ParameterId.FilterType.FormatList))
                {
                    HncParameterSetModule.HncParameterArray pArray = parameterSet.GetItemArray(Hwp.O2Common.ParameterId.FilterType.FormatList);
                    int nCount = pArray.GetCount();
                    for (int nIndex = 0; nIndex < nCount; ++nIndex)
                        formatList.Insert(nIndex, pArray.GetString(nIndex));
                }
            }
            // The action and the parameter set are both disposed before returning.
            pAction.Dispose();
            if (parameterSet != null)
                parameterSet.Dispose();

            return bRetVal;
        }

        private static Dictionary<ScrollEventType, int> commandMap;
        /// <summary>
        /// Maps WPF scroll event kinds to engine scroll command numbers, building the map on first
        /// use. ThumbTrack gives 5, and any kind not in the map gives -1.
        /// </summary>
        public static int ConvertScrollCommandType(ScrollEventType eventType)
        {
            int command = -1;
            if (commandMap == null)
            {
                commandMap = new Dictionary<ScrollEventType, int>();
                commandMap.Add(ScrollEventType.EndScroll, 8);
                commandMap.Add(ScrollEventType.First, 6);
                commandMap.Add(ScrollEventType.Last, 7);
                commandMap.Add(ScrollEventType.LargeDecrement, 2);
                commandMap.Add(ScrollEventType.LargeIncrement, 3);
                commandMap.Add(ScrollEventType.SmallDecrement, 0);
                commandMap.Add(ScrollEventType.SmallIncrement, 1);
                commandMap.Add(ScrollEventType.ThumbPosition, 4);
                commandMap.Add(ScrollEventType.ThumbTrack, 5);
            }

            if (false == commandMap.TryGetValue(eventType, out command))
                return -1;

            return command;
        }

        public static int LOWORD(int number)
        {
            // For 0x00C80064 this gives 100, while HIWORD gives 200.
            return (number & 0xffff);
        }

        public static int HIWORD(int number)
        {
            return ((number >> 16) & 0xffff);
        }

        /// <summary>
        /// The Int16 cast sign-extends the low word, so 0xFFFF becomes -1 rather than 65535 and
        /// negative coordinates stay negative.
        /// </summary>
        public static int GET_X_LPARAM(int lParam)
        {
            return (Int16)LOWORD((int)lParam);
        }


        public static int GET_Y_LPARAM(int lParam)
        {
            return ((Int16)HIWORD((int)lParam));
        }

        public static bool PtInRect(Hnc.Controls.Native.RECT rect, Hnc.Controls.Native.POINT pt)
        {
            // Left and top edges are inclusive and right and bottom are exclusive, so a point on
            // the right edge is outside.
            return rect.left <= pt.x && rect.top <= pt.y && rect.right > pt.x && rect.bottom > pt.y;
        }

        /// <summary>
        /// Depth-first pre-order search: each node's own Tag is tested before its children, and the
        /// first match is returned. The result is null if nothing matches.
        /// </summary>
        public static TreeViewItem FindTreeItem(TreeViewItem item, Func<object, bool> Equal)
        {
            if (item == null)
                return null;
            if (Equal(item.Tag))
                return item;
            List<TreeViewItem> children = item.Children;
            if (children == null)
                return null;
            TreeViewItem result = null;
            for (int i = 0; i < children.Count; ++i)
            {
                if ((result = FindTreeItem(children[i], Equal)) != null)
                    return result;
            }
            return null;
        }

        /// <summary>
        /// Extracts the first run of digits and '/' characters and wraps it in brackets. Characters
        /// before the run are skipped, and the first other character after it ends the scan. "Page
        /// 3/12 x" gives "[3/12]", and text with no digits gives "[]".
        /// </summary>
        public static string ParseStatusBarInfo(string info)
        {
            string value = string.Empty;
            foreach (char temp in info) 
            {
                int num = 0;
                bool v = Int32.TryParse(temp.ToString(), out num);
                if (true == v)
                    value = value + temp;
                else if (temp.Equals('/') == true)      //숫자 분수로 되어있는 경우 체크
                    value = value + temp;
                else if(value.Length > 0)
                    break;
            }
            StringBuilder oStr = new StringBuilder();
            oStr.AppendFormat("[{0}]", value);
            return oStr.ToString();
        }
    }
}
