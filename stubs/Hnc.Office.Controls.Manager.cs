// Stand-in for the vendor's Hnc.Office.Controls.Manager namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Office.Controls.Manager
{
	public partial class ContextMenuFactory
	{
		public ContextMenuFactory()
		{
		}

		public ContextMenuFactory(object controlEngine)
		{
		}
	}

	public partial class DramezaAssetInfoManager
	{
		public static void UpdateOldAssetFileInfo(object controlEngine)
		{
		}
	}

	public partial class FontData : global::Hnc.Controls.Data
	{
		public FontData()
		{
		}

		public FontData(object caption, global::Hnc.Controls.Image image, object fontType, object isSafe, object themeDesc)
		{
		}

		public virtual object Caption { get; set; }

		public virtual object FontType { get; set; }

		public virtual global::Hnc.Controls.Image Image { get; set; }

		public virtual object IsSafe { get; set; }

		public virtual object ThemeDesc { get; set; }
	}
}
