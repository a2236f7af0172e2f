// Stand-in for the vendor's Hnc namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc
{
	public partial class DDrawChart
	{
		public enum CHART_TYPE
		{
			Combination = 0,
		}
	}
}

namespace Hnc.Hwp.Defines
{
	public enum PropID
	{
		PID_DisabledDocSendingItem = 0,
	}
}

namespace Hnc.Widgets.GradientForm.Pages
{
	public enum GradientTabBrushPages
	{
		Default = 0,
		Custom = 1,
	}
}

namespace Hnc.SplashScreen
{
	public partial class SplashScreen
	{
		public SplashScreen(string appName, string uxXmlName, string defaultUxXmlName, string realCultureName, bool isRtlCulture, string exeDir, global::System.Windows.Rect workingRect)
		{
		}

		public virtual double Progress { get; set; }

		public virtual void ChangeSplashImage()
		{
		}

		public virtual void Close()
		{
		}

		public static string GetImageUri(string appName, string uxXmlName, string defaultUxXmlName, string cultureName, bool isRtlCulture, string exeDir, string imageName)
		{
			return default;
		}

		public virtual void Hide()
		{
		}

		public virtual void Show(double progress)
		{
		}
	}
}
