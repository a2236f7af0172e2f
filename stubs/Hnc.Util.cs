// Stand-in for the vendor's Hnc.Util namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Util
{
	public partial class KeyUtil
	{
		public static bool IsMostRecentKeyboardDevice { get; set; }
	}

	public partial class Logger
	{
	}

	public partial class OSUtil
	{
		public static uint AddUACWindowMessageFilter(int message)
		{
			return default;
		}

		public static void CreateOpenMemoryMappedFile(string appName, string versionName, string[] commandline, ref long appThreadId)
		{
		}

		public static bool OpenMutex(string mutexName, ref global::System.Threading.Mutex appMutex)
		{
			return default;
		}

		public static string[] ReadOpenMemoryMappedFile(string appName, string versionName, long threadId)
		{
			return default;
		}
	}

	public partial class PathUtil
	{
		public static string AddNumDuplicatedName(string tempDocPath)
		{
			return default;
		}

		public static string GetTempGuidFileName(string extension)
		{
			return default;
		}

		public static bool IsVfsPath(string saveFileFullPath)
		{
			return default;
		}

		public static bool IsWebPath(string saveFileFullPath)
		{
			return default;
		}

		public static bool NetfficeFileExist(string currentWebFilePath, global::HncOfficeModule.NetfficeUtilProxy netfficeUtil)
		{
			return default;
		}

		public static void Remove(string path)
		{
		}
	}

	public partial class ProfileUtil
	{
		public static void Begin(string name)
		{
		}

		public static void Current(string name)
		{
		}

		public static void End(string name)
		{
		}

		public static void Exit()
		{
		}
	}

	public partial class Seconds
	{
		public const int PerMinute = 60;
	}
}
