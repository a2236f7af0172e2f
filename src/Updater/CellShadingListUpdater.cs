using Hwp.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary>
	/// 셀 음영 리스트 업데이터입니다.
	/// </summary>
	internal class CellShadingListUpdater : HwpSelectEditableUpdater
	{
		/// <summary>
		/// 멤버 이름을 UI 이름들의 그룹으로 매핑해서 보여줍니다
		/// </summary>
		/// <param name="id">멤버 이름</param>
		/// <returns>컴포넌트 중 어떤 UI에 대한 것인지를 나타낸다</returns>
		override protected int OnGetGroupIndex(string id)
		{
			// Only the reduce control maps to the second group; any other id, unknown ones
			// included, falls back to group 0.
			switch (id)
			{
			case "IDC_Increase": return 0;
			case "IDC_Reduce": return 1;
			default: return 0;
			}
		}
	}
}
