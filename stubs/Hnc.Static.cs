// Stand-in for the vendor's Hnc.Static namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace Hnc.Static
{
	public partial class CommandParser
	{
		public virtual string OutputPath { get; set; }

		public virtual bool PrintDefaultSetting { get; set; }

		public virtual string PrintFootnote { get; set; }

		public virtual string PrinterName { get; set; }

		public virtual global::Hnc.Static.CommandParser.ShellCommandType ShellCommand { get; set; }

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

		public enum ShellCommandType
		{
			FileNew = 0,
			FileOpen = 1,
			FileVfs = 2,
			FileTempleteOpen = 3,
			appAutomated = 4,
			appEmbedded = 5,
			AppRegister = 6,
			AppUnregister = 7,
			FilePrint = 8,
			FilePrintFootNote = 9,
			FilePrintFootNoteTo = 10,
			PrintPdfEx = 11,
			FilePrintTo = 12,
			FileDDE = 13,
		}
	}

	public partial class CommonUtil
	{
		public static bool IsRequiredReboot()
		{
			return default;
		}
	}
}
