/*
 * Maps gallery IDs to fixed descriptions that are all built in the constructor. Each description
 * holds a linked action ID, a linked action-set ID, an option value and an ordered set of named
 * groups, and each group holds items that pair an action ID with a second action ID. One shared
 * instance is created on the first read of Instance, and later queries only read the table. Group
 * positions come from the order in which AddItem first sees each group name, and the public
 * getters translate between group names, positions and item values through GetGallaryInfo. Unknown
 * gallery IDs give -1, 0 or false instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HncOfficeModule;

namespace Hwp
{
	class HwpGallaryManager
	{
		/// <summary>
		/// Holds the one shared instance and stays null until Instance is first read.
		/// </summary>
		private static HwpGallaryManager s_Instance = null;
        /// <summary>
        /// Table keyed by gallery ID. Only the private constructor fills it, and every other method
        /// only reads it.
        /// </summary>
        Dictionary<int, GallaryInfo> gallaryInfos;

		static HwpGallaryManager()
        {
        }
        /// <summary>
        /// Creates the manager on the first read and returns that same object on every later read,
        /// so the table is built once.
        /// </summary>
        public static HwpGallaryManager Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new HwpGallaryManager();
                }

                return s_Instance;
            }
        }
		/// <summary>
		/// Registers every gallery in one pass. AddId uses Dictionary.Add, so registering the same
		/// gallery ID twice would throw ArgumentException while the instance is being built. Some
		/// entries pass 0 as the linked action ID, and GetLinkedActionId also returns 0 for an
		/// unknown gallery, so a caller cannot tell those two cases apart.
		/// </summary>
		private HwpGallaryManager()
		{
            gallaryInfos = new Dictionary<int, GallaryInfo>();

            AddId(53819, 0, 517, InitInsertShapeList());
            AddId(35651, 35648, 562, InitInsertEquationList());
            AddId(53901, 0, 0, InitGroupItems("IDC_FormatStyle"));
            // This is the only registration that passes an option. Every other gallery keeps the
            // default 0 that GetOption reports.
            AddId(54084, 35664, 574, InitGroupItems("IDC_InsertTextArt"), 4);
            AddId(54082, 35746, 518, InitGroupItems("IDC_TextArtStyle"));

            AddId(34287, 34272, 521, InitGroupItems("IDC_ParaNumber"));
            AddId(34288, 34272, 521, InitBulletList());
            AddId(34289, 34272, 521, InitGroupItems("IDC_ImageBullet"));
            AddId(34941, 34897, 512, InitGroupItems("IDC_MemoStyle"));
            AddId(34290, 34273, 512, InitGroupItems("IDC_MultiLevel"));
            AddId(53720, 0, 0, InitGroupItems("IDC_TextArtShape"));
            AddId(53823, 35746, 518, InitGroupItems("IDC_PictureBorderStyle"));
            // These two gallery IDs use the same group name, but each gets its own dictionary
            // because InitGroupItems builds a new one on every call.
            AddId(53829, 35746, 518, InitGroupItems("IDC_OuterShadow"));
            AddId(53854, 35746, 518, InitGroupItems("IDC_OuterShadow"));
            AddId(53855, 35746, 518, InitGroupItems("IDC_InnerShadow"));
            AddId(53856, 35746, 518, InitGroupItems("IDC_PerspectiveShadow"));
            AddId(53830, 35746, 518, InitGroupItems("IDC_PictureReflection"));
            AddId(53831, 35746, 518, InitGroupItems("IDC_PictureGlow"));
            AddId(53832, 35746, 518, InitGroupItems("IDC_PictureSoftEdge"));
            AddId(53824, 35746, 518, InitPictureBrightnessList());
			AddId(53825, 35746, 518, InitPictureContrastList());
            AddId(53826, 35746, 518, InitGroupItems("IDC_PictureMargin"));
            AddId(36486, 0, 0, InitGroupItems("IDC_PictureRecolor")); 
            
            // InitShapeShadingList is also used for gallery 54098 below. Each call returns a
            // separate dictionary, so the two galleries share no state.
            AddId(53875, 35746, 518, InitShapeShadingList());
            AddId(53827, 35746, 518, InitGroupItems("IDC_ShapeOuterMargin"));
            AddId(53870, 54272, 518, InitGroupItems("IDC_ShapeObjectShadow"));

            AddId(53828, 35746, 518, InitGroupItems("IDC_TextBoxMargin"));

            AddId(54098, 35527, 555, InitShapeShadingList());
            AddId(54097, 35628, 518, InitTableMarginList());
            AddId(53904, 34340, 512, InitGroupItems("IDC_PageMargin"));
            AddId(54087, 35536, 576, InitTableStyleList());
            AddId(35913, 35904, 527, InitGroupItems("IDC_FooterNomalList"));

            AddId(35924, 35904, 527, InitGroupItems("IDC_HeaderNormalList"));
            AddId(35925, 35904, 527, InitGroupItems("IDC_HeaderMarginPageNumList"));
		}
        /// <summary>
        /// Wraps the link IDs, groups and option in a GallaryInfo stored under the gallery ID. The
        /// option defaults to 0.
        /// </summary>
        void AddId(int gallaryId, int linkActId, int linkActSetId, Dictionary<string, GroupItem> groupItems, int option = 0)
        {
            gallaryInfos.Add(gallaryId, new GallaryInfo(linkActId, linkActSetId, groupItems, option));
        }
        /// <summary>
        /// Appends one item to the named group and creates the group on first use. dblActId
        /// defaults to -1. A null dictionary is ignored.
        /// </summary>
        void AddItem(Dictionary<string, GroupItem> groupItems, string groupId, int actId, int dblActId = -1)
        {
            GroupItem group = null;
            if (groupItems == null)
            {
                return;
            }

            // A new group takes the current group count as its index, so groups are numbered 0, 1,
            // 2 in the order their names first appear. A repeated name adds to the existing group
            // and keeps that group's index.
            if (groupItems.TryGetValue(groupId, out group) == false)
            {
                group = new GroupItem(groupItems.Count);
                groupItems.Add(groupId, group);
            }
            group.Add(actId, dblActId);
        }

        /// <summary>
        /// Builds two groups. "IDC_HwpShape" gets index 0 and "IDC_HwpLineShape" gets index 1, and
        /// each holds nine items whose second ID is what GetSubItemValue returns.
        /// </summary>
        Dictionary<string, GroupItem> InitInsertShapeList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_HwpShape", 34753, 35846);
            AddItem(groupItems, "IDC_HwpShape", 34741, 35830);
            AddItem(groupItems, "IDC_HwpShape", 35713, 35735);
            AddItem(groupItems, "IDC_HwpShape", 35714, 35736);
            AddItem(groupItems, "IDC_HwpShape", 35712, 35734);
            AddItem(groupItems, "IDC_HwpShape", 35715, 35737);
            AddItem(groupItems, "IDC_HwpShape", 35716, 35738);
            AddItem(groupItems, "IDC_HwpShape", 35718, 35739);
            AddItem(groupItems, "IDC_HwpShape", 35719, 35740);

            AddItem(groupItems, "IDC_HwpLineShape", 35185, 35200);
            AddItem(groupItems, "IDC_HwpLineShape", 35186, 35201);
            AddItem(groupItems, "IDC_HwpLineShape", 35187, 35202);
            AddItem(groupItems, "IDC_HwpLineShape", 35188, 35203);
            AddItem(groupItems, "IDC_HwpLineShape", 35189, 35204);
            AddItem(groupItems, "IDC_HwpLineShape", 35190, 35205);
            AddItem(groupItems, "IDC_HwpLineShape", 35191, 35206);
            AddItem(groupItems, "IDC_HwpLineShape", 35192, 35207);
            AddItem(groupItems, "IDC_HwpLineShape", 35193, 35208);

            return groupItems;
        }

        /// <summary>
        /// Five groups indexed 0 to 4 in the listed order. Each holds one placeholder item (0, -1),
        /// so GetItemValue gives 0 and GetSubItemValue gives -1 for any of them.
        /// </summary>
        Dictionary<string, GroupItem> InitInsertEquationList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_EquationBase", 0, -1);
            AddItem(groupItems, "IDC_EquationExponents", 0, -1);
            AddItem(groupItems, "IDC_EquationGeometric", 0, -1);
            AddItem(groupItems, "IDC_EquationMisc", 0, -1);
            AddItem(groupItems, "IDC_EquationMacro", 0, -1);

            return groupItems;
        }

        /// <summary>
        /// Two single-item groups, "IDC_Light" at index 0 and "IDC_Dark" at index 1.
        /// </summary>
        Dictionary<string, GroupItem> InitPictureBrightnessList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_Light", 0, -1);
            AddItem(groupItems, "IDC_Dark", 0, -1);

            return groupItems;
        }
        Dictionary<string, GroupItem> InitPictureContrastList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

			AddItem(groupItems, "IDC_High", 0, -1);
			AddItem(groupItems, "IDC_Low", 0, -1);

			return groupItems;
        }
        Dictionary<string, GroupItem> InitShapeShadingList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_Increase", 0, -1);
            AddItem(groupItems, "IDC_Reduce", 0, -1);

            return groupItems;
        }
        Dictionary<string, GroupItem> InitTableMarginList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_TableMargin", 0, -1);
            AddItem(groupItems, "IDC_CellMargin", 0, -1);

            return groupItems;
        }
        /// <summary>
        /// "IDC_Dark" appears here as well as in the brightness list, but the dictionaries are
        /// separate, so here it gets index 4.
        /// </summary>
        Dictionary<string, GroupItem> InitTableStyleList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_General", 0, -1);
            AddItem(groupItems, "IDC_Basic", 0, -1);
            AddItem(groupItems, "IDC_Bright", 0, -1);
            AddItem(groupItems, "IDC_Normal", 0, -1);
            AddItem(groupItems, "IDC_Dark", 0, -1);

            return groupItems;
        }
        Dictionary<string, GroupItem> InitBulletList()
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, "IDC_Bullet", 0, -1);
            AddItem(groupItems, "IDC_CheckBullet", 0, -1);

            return groupItems;
        }
        /// <summary>
        /// Builds one group at index 0 holding one placeholder item (0, -1). GetGroupCount then
        /// reports 1 for every gallery built this way.
        /// </summary>
        Dictionary<string, GroupItem> InitGroupItems(string groupId)
        {
            Dictionary<string, GroupItem> groupItems = new Dictionary<string, GroupItem>();

            AddItem(groupItems, groupId, 0, -1);

            return groupItems;
        }

        /// <summary>
        /// Returns the index AddItem gave the named group. Gives -1 when either the gallery or the
        /// group name is unknown.
        /// </summary>
        public int GetGroupIndex(int gallaryId, string groupId)
        {
           int groupIndex = -1;
           GallaryInfo info = null;
           if (GetGallaryInfo(gallaryId, out info))
           {
               GroupItem groupItem = null;
               if (info.GroupItems.TryGetValue(groupId, out groupItem))
               {
                   groupIndex = groupItem.Index;
               }
           }
           return groupIndex;
        }

        /// <summary>
        /// Returns the stored link, or 0 when the gallery is unknown.
        /// </summary>
        public int GetLinkedActionId(int gallaryId)
        {
            int linkedActId = 0;
            GallaryInfo info = null;
            if (GetGallaryInfo(gallaryId, out info))
            {
                linkedActId = info.LinkActId;
            }
            return linkedActId;
        }

        /// <summary>
        /// Returns the stored action-set link, or 0 when the gallery is unknown.
        /// </summary>
        public int GetLinkedActionSetId(int gallaryId)
        {
            int linkedActId = 0;
            GallaryInfo info = null;
            if (GetGallaryInfo(gallaryId, out info))
            {
                linkedActId = info.LinkActSetId;
            }
            return linkedActId;
        }
        /// <summary>
        /// Returns 0 both when no option was given at registration and when the gallery is unknown.
        /// </summary>
        public int GetOption(int gallaryId)
        {
            int linkedActId = 0;
            GallaryInfo info = null;
            if (GetGallaryInfo(gallaryId, out info))
            {
                linkedActId = info.Option;
            }
            return linkedActId;
        }

        /// <summary>
        /// Counts distinct group names, not items. For example, the shape gallery gives 2 and an
        /// unknown gallery gives 0.
        /// </summary>
        public int GetGroupCount(int gallaryId)
        {
            int groupCnt = 0;
            GallaryInfo info = null;
            if (GetGallaryInfo(gallaryId, out info))
            {
                groupCnt = info.GroupItems.Count;
            }
            return groupCnt;
        }

        /// <summary>
        /// Scans the groups for the one whose stored index equals groupIndex, then reads that
        /// group's item at itemIndex. Returns -1 if the gallery or the group index is not found.
        /// What happens for a bad itemIndex is up to GroupItem.GetDataItem.
        /// </summary>
        public int GetItemValue(int gallaryId, int groupIndex, int itemIndex)
        {
            int actId = -1;
            GallaryInfo info = null;
            if(GetGallaryInfo(gallaryId, out info))
            {
                foreach (KeyValuePair<string, GroupItem> kv in info.GroupItems)
                {
                    if (kv.Value.Index == groupIndex)
                    {
                        actId = kv.Value.GetDataItem(itemIndex).ActId;
                        break;
                    }
                }
            }
            return actId;
        }
        /// <summary>
        /// Uses the same search as GetItemValue but returns the item's second action ID instead of
        /// the first.
        /// </summary>
        public int GetSubItemValue(int gallaryId, int groupIndex, int itemIndex)
        {
            int actId = -1;
            GallaryInfo info = null;
            if (GetGallaryInfo(gallaryId, out info))
            {
                foreach (KeyValuePair<string, GroupItem> kv in info.GroupItems)
                {
                    if (kv.Value.Index == groupIndex)
                    {
                        actId = kv.Value.GetDataItem(itemIndex).DblActId;
                        break;
                    }
                }
            }
            return actId;
        }
        /// <summary>
        /// Searches each group in enumeration order and increments groupIndex once per group before
        /// searching it. The reported group index is therefore the caller's starting value plus the
        /// group's position plus one, and a start of -1 gives the zero-based position. Example: in
        /// the shape gallery, 35186 is not in the first group, groupIndex goes from -1 to 0 to 1,
        /// and the method returns true with groupIndex 1 and Find's result as itemIndex.
        /// </summary>
        public bool GetItemIndex(int gallaryId, int itemValue, ref int groupIndex, ref int itemIndex)
        {
            GallaryInfo info = null;
            if (GetGallaryInfo(gallaryId, out info))
            {
                foreach (KeyValuePair<string, GroupItem> kv in info.GroupItems)
                {
                    ++groupIndex;
                    itemIndex = kv.Value.Find(itemValue);
                    if (itemIndex != -1)
                    {
                        return true;
                    }
                }
            }

            // Reached on an unknown gallery or when no group contains the value. Both outputs are
            // reset to -1, whatever the caller passed in.
            groupIndex = -1;
            itemIndex = -1;
            return false;
        }

        /// <summary>
        /// Thin wrapper around TryGetValue. On a miss, gallaryInfo is left null.
        /// </summary>
        bool GetGallaryInfo(int gallaryId, out GallaryInfo gallaryInfo)
        {
			if (gallaryInfos.TryGetValue(gallaryId, out gallaryInfo) == false)
			{
				return false;
			}

			return true;
        }
	}
}
