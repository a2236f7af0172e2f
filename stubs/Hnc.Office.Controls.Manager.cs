// Stand-in for the vendor's Hnc.Office.Controls.Manager namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Controls.Manager
{
	public partial class ContextMenuFactory
	{
		public ContextMenuFactory(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class DramezaAssetInfoManager
	{
		public static void UpdateOldAssetFileInfo(global::Hnc.Controls.Engine controlEngine)
		{
		}
	}

	public partial class FontData : global::Hnc.Controls.Data
	{
		public FontData(string caption, global::Hnc.Controls.Image image, int fontType, bool isSafe, string themeDesc)
		{
			this.Caption = caption;
			this.Image = image;
			this.FontType = fontType;
			this.IsSafe = isSafe;
			this.ThemeDesc = themeDesc;
		}

		public virtual int FontType { get; set; }

		public virtual bool IsSafe { get; set; }

		public virtual string ThemeDesc { get; set; }
	}
}
