using System;
using System.Collections.Generic;

namespace Hwp
{
    class DataItem
    {
        public int ActId { get; set; }
        /// <summary>
        /// 팝업 다이얼로그를 실행시키는 경우 중 버튼을 두번 누르게 하는 Action일 경우 이 프로퍼티에 그 Action을 설정함.
        /// </summary>
        public int DblActId { get; set; }

        /// <summary>
        /// A DblActId of -1 means there is no second action.
        /// </summary>
        public DataItem(int actId, int dblActId = -1)
        {
            this.ActId = actId;
            this.DblActId = dblActId;
        }
    }

    class GroupItem
    {
        List<DataItem> items;
        public int Index { get; set; }

        public GroupItem(int index)
        {
            this.items = new List<DataItem>();
            this.Index = index;
        }
        public void Add(int actId, int dblActId = -1)
        {
            this.items.Add(new DataItem(actId, dblActId));
        }
        /// <summary>
        /// No bounds check, so an out of range index throws.
        /// </summary>
        public DataItem GetDataItem(int itemIndex)
        {
            return this.items[itemIndex];
        }
        /// <summary>
        /// 그 actId가 items에서 몇 번째 Item인지 반환. 못찾으면 -1.
        /// </summary>
        public int Find(int actId)
        {
            // Returns the index of the first match, so duplicates after it are never found.
            int index = -1;
            foreach (DataItem item in this.items)
            {
                ++index;
                if (item.ActId == actId)
                    return index;
            }
            return -1;
        }
    }

    /// <summary>
    /// Option is a bitwise OR of the _OPT_ flags below.
    /// </summary>
    class GallaryInfo
    {
        // 최근 사용한 항목 포함
        public const int _OPT_RECENTITEM = 1;

        // 그룹을 row or column 단위로 설정, 그룹에 반응 영역 생성
        public const int _OPT_UPDATEITEM = 2;

        // 버튼 설정 (대화 상자 팝업)
        public const int _OPT_ACT_POPUPDLG = 4;
        
        // 아이템 다중 선택 표시
        public const int _OPT_MULTISEL = 8;

        public int LinkActId { get; set; }
        public int LinkActSetId { get; set; }
        public Dictionary<String, GroupItem> GroupItems { get; set; }
        public int Option { get; set; }

        public GallaryInfo(int linkActId, int linkActSetId, Dictionary<String, GroupItem> groupItems, int option)
        {
            this.LinkActId = linkActId;
            this.LinkActSetId = linkActSetId;
            this.GroupItems = groupItems;
            this.Option = option;
        }
    }
}
