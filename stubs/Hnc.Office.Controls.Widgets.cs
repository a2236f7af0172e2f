// Stand-in for the vendor's Hnc.Office.Controls.Widgets namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Controls.Widgets
{
	public partial class DicCtrl : global::Hnc.Controls.Widgets.Widget
	{
		public event System.EventHandler ExecuteContextMenu;

		public virtual global::Hnc.Office.Controls.Widgets.DicManager DicManager { get; set; } = new global::Hnc.Office.Controls.Widgets.DicManager();

		public virtual global::System.Windows.Documents.TextSelection Selection { get; set; }

		public static void InitDicListCombo(global::Hnc.Controls.Widgets.Combo combo)
		{
		}

		public virtual bool Search(string dicName, string keyword)
		{
			return default;
		}
	}

	public partial class DicManager
	{
		private int checkState;

		public virtual int GetCheckState()
		{
			return this.checkState;
		}

		public virtual object GetDicList()
		{
			return default;
		}

		public virtual int GetEnableState()
		{
			return default;
		}

		public virtual void SetCheckState(int checkState)
		{
			this.checkState = checkState;
		}
	}

	public partial class FontNameCombo : global::Hnc.Controls.Widgets.Combo
	{
		public virtual bool IsDropDownOpen { get; set; }
	}
}
