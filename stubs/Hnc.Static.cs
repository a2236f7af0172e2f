// Stand-in for the vendor's Hnc.Static namespace: plain members written from the program's callers; they keep what they are given and answer plainly; the command-line parser reads the file names and switches its callers test.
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

		// Switches start with '/' or '-' (the system's own: /Embedding, /Automation, /RegServer,
		// /UnregServer, /dde, /p, /pt); a value rides after a colon (/printer:name). Every other
		// argument is a file name.
		static readonly System.Collections.Generic.Dictionary<string, ShellCommandType> Switches = new System.Collections.Generic.Dictionary<string, ShellCommandType>
		{
			{ "vfs", ShellCommandType.FileVfs }, { "template", ShellCommandType.FileTempleteOpen },
			{ "automation", ShellCommandType.appAutomated }, { "embedding", ShellCommandType.appEmbedded },
			{ "regserver", ShellCommandType.AppRegister }, { "unregserver", ShellCommandType.AppUnregister },
			{ "p", ShellCommandType.FilePrint }, { "pfootnote", ShellCommandType.FilePrintFootNote },
			{ "ptfootnote", ShellCommandType.FilePrintFootNoteTo }, { "pdf", ShellCommandType.PrintPdfEx },
			{ "pt", ShellCommandType.FilePrintTo }, { "dde", ShellCommandType.FileDDE },
		};

		public virtual void ExecuteParsing(string[] args)
		{
			ShowLogo = true;
			SourcePaths = new System.Collections.Generic.List<string>();
			foreach (string arg in args)
			{
				if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-'))
				{
					SourcePaths.Add(arg);
					continue;
				}
				string[] flag = arg.Substring(1).Split(new[] { ':' }, 2);
				string name = flag[0].ToLowerInvariant();
				string value = flag.Length > 1 ? flag[1] : null;
				ShellCommandType command;
				if (Switches.TryGetValue(name, out command))
				{
					ShellCommand = command;
				}
				else if (name == "nologo")
				{
					ShowLogo = false;
				}
				else if (name == "printdefault")
				{
					PrintDefaultSetting = true;
				}
				else if (name == "printer")
				{
					PrinterName = value;
				}
				else if (name == "footnote")
				{
					PrintFootnote = value;
				}
				else if (name == "output")
				{
					OutputPath = value;
				}
			}
			SourcePath = SourcePaths.Count > 0 ? SourcePaths[0] : null;
			if (ShellCommand == ShellCommandType.FileNew && SourcePath != null)
			{
				ShellCommand = ShellCommandType.FileOpen;
			}
		}

		// New and open requests go to the running copy; print, register, automation and embedding
		// run in a process of their own.
		public virtual bool IsSingleProcessType()
		{
			return ShellCommand <= ShellCommandType.FileTempleteOpen;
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
