// Stand-in for the vendor's Hnc.Util namespace: plain members written from the program's callers; they keep what they are given and answer plainly; OSUtil's mutex and memory-mapped file hand a command line to the running copy.
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Text;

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
			return (uint)message;
		}

		// The arguments go into a file-backed map: the second instance exits right after posting,
		// and a map without a file would go with it before the running copy reads it.
		static string OpenMemoryMappedFilePath(string appName, string versionName, long threadId)
		{
			return Path.Combine(Path.GetTempPath(), appName + versionName + "_" + threadId + ".mmf");
		}

		public static void CreateOpenMemoryMappedFile(string appName, string versionName, string[] commandline, ref long appThreadId)
		{
			byte[] data = Encoding.UTF8.GetBytes(string.Join("\0", commandline));
			using (MemoryMappedFile file = MemoryMappedFile.CreateFromFile(OpenMemoryMappedFilePath(appName, versionName, appThreadId), FileMode.Create, null, data.Length + 4))
			using (MemoryMappedViewAccessor view = file.CreateViewAccessor())
			{
				view.Write(0, data.Length);
				view.WriteArray(4, data, 0, data.Length);
			}
		}

		/// <summary>
		/// Opens the named mutex, or creates it owned by this thread. True when another process
		/// made it; appMutex keeps only a mutex this process made, and then the answer is false.
		/// </summary>
		public static bool OpenMutex(string mutexName, ref global::System.Threading.Mutex appMutex)
		{
			if (appMutex != null)
			{
				return false;
			}
			bool createdNew;
			global::System.Threading.Mutex mutex = new global::System.Threading.Mutex(true, mutexName, out createdNew);
			if (!createdNew)
			{
				mutex.Dispose();
				return true;
			}
			appMutex = mutex;
			return false;
		}

		public static string[] ReadOpenMemoryMappedFile(string appName, string versionName, long threadId)
		{
			string path = OpenMemoryMappedFilePath(appName, versionName, threadId);
			if (!File.Exists(path))
			{
				return null;
			}
			byte[] data;
			using (MemoryMappedFile file = MemoryMappedFile.CreateFromFile(path, FileMode.Open))
			using (MemoryMappedViewAccessor view = file.CreateViewAccessor())
			{
				data = new byte[view.ReadInt32(0)];
				view.ReadArray(4, data, 0, data.Length);
			}
			File.Delete(path);
			return Encoding.UTF8.GetString(data).Split('\0');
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
