using Hnc.Controls;
using Hwp.Dlg;
using Hnc.Controls.Widgets;

namespace Hwp.Updater
{
	/// <summary>
	/// 표 여백 업데이터, 표 여백 txt, 셀 여백 txt에 대한 Updater
	/// </summary>
	internal class TableMarginListUpdater : HwpSelectEditableUpdater
	{
		/// <summary>
		/// 멤버 이름을 UI 이름들의 그룹으로 매핑해서 보여줍니다
		/// </summary>
		/// <param name="id">멤버 이름</param>
		/// <returns>컴포넌트 중 어떤 UI에 대한 것인지를 나타낸다</returns>
		protected override int OnGetGroupIndex(string id)
		{
			// Only the cell margin text maps to group 1; the table margin text and any
			// unrecognised id share group 0.
			switch (id)
			{
			case "IDC_TableMargin": return 0;
			case "IDC_CellMargin": return 1;
			default: return 0;
			}
		}
	}
}
