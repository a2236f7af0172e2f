// Stand-in for the vendor's Hnc.Static namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Static
{
	public partial class CommandParser
	{
		public virtual string OutputPath { get; set; }

		public virtual bool PrintDefaultSetting { get; set; }

		public virtual string PrintFootnote { get; set; }

		public virtual string PrinterName { get; set; }

		public virtual int ShellCommand { get; set; }

		public virtual bool ShowLogo { get; set; }

		public virtual string SourcePath { get; set; }

		public virtual System.Collections.Generic.List<string> SourcePaths { get; set; }

		public virtual void ExecuteParsing(string[] args)
		{
		}

		public virtual bool IsSingleProcessType()
		{
			return default;
		}

		public static class ShellCommandType
		{
			public const int AppRegister = 0;
			public const int AppUnregister = 1;
			public const int FileNew = 2;
			public const int FileOpen = 3;
			public const int FileVfs = 4;
			public const int FileTempleteOpen = 5;
			public const int appAutomated = 6;
			public const int appEmbedded = 7;
			public const int FilePrint = 8;
			public const int FilePrintFootNote = 9;
			public const int FilePrintFootNoteTo = 10;
			public const int PrintPdfEx = 11;
			public const int FilePrintTo = 12;
			public const int FileDDE = 13;
		}
	}

	public partial class CommonUtil
	{
		public static bool IsRequiredReboot()
		{
			return default;
		}
	}

	public partial class StartupOptimization
	{
		public static void ActivateMultiCoreJit(string appName)
		{
		}
	}
}
