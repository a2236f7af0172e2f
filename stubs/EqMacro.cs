// Stand-in for the vendor's EqMacro namespace: plain members written from the program's callers; they keep what they are given and answer plainly.
namespace EqMacro
{
	public partial class EqMacroManager
	{
		public static global::EqMacro.EqMacroManager Instance { get; } = new global::EqMacro.EqMacroManager();

		public virtual bool IsDirty { get; set; }

		public virtual int GetCount()
		{
			return default;
		}

		public virtual string GetNameAt(int itemIndex)
		{
			return default;
		}

		public virtual string GetScriptAt(int itemIndex)
		{
			return default;
		}

		public virtual void InitMacroList()
		{
		}

		public virtual bool IsInitMacroList()
		{
			return default;
		}
	}
}
