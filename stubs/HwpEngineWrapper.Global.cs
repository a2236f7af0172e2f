// Stand-in for the vendor's HwpEngineWrapper.Global namespace: message box styles and answers of the engine's message boxes.
namespace HwpEngineWrapper.Global
{
	public static class Extern
	{
		public enum eMsgState
		{
			MB_YESNO = 4,
		}

		public enum eMsgReturnValue
		{
			IDYES = 6,
		}
	}
}
