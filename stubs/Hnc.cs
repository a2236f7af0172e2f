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

	public partial class Hwp
	{
		public static dynamic Defines { get; set; }
	}

	public partial class SplashScreen
	{
		public partial class SplashScreen
		{
			public SplashScreen()
			{
			}

			public SplashScreen(string appName, object arg2, object defaultUxXmlName, string realCultureName, object arg5, object exeDir, global::System.Windows.Rect workingRect)
			{
			}

			public virtual double Progress { get; set; }

			public virtual void ChangeSplashImage()
			{
			}

			public virtual void Close()
			{
			}

			public static string GetImageUri(object appName, object uxXmlName, object defaultUxXmlName, object cultureName, object arg5, object exeDir, string arg7)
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

	public partial class Widgets
	{
		public enum GradientForm
		{
			Pages = 0,
			GradientTabBrushPages = 1,
		}
	}
}
