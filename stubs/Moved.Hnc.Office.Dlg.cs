// Stand-in for the vendor's Hnc.Office.Dlg namespace: the parameter-set converter interface, moved here from Hnc.Controls.Views so that both dialog actors that use it find it; plain members.
namespace Hnc.Office.Dlg
{
	public partial interface IParameterSetConverter
	{
		global::HncParameterSetModule.HncParameterSet ToDlgSet(global::HncParameterSetModule.HncParameterSet engineSet);

		global::HncParameterSetModule.HncParameterSet ToEngineSet(global::HncParameterSetModule.HncParameterSet dlgSet);
	}
}
