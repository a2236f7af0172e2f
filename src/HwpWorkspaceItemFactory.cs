/*
 * Maps a workspace item ID string to a newly created panel, and each call returns a new instance.
 * Communicator and ChatBot come from Hnc.Office.Dlg and take the control engine, while the other
 * known IDs use parameterless constructors. An unknown ID, including null, yields a plain
 * WorkspaceItem bound to the control engine, so the method never returns null.
 */
using Hnc.Controls.Views;
using Hnc.Frame.Loader;

namespace Hwp
{
	public class HwpWorkspaceItemFactory : IWorkspaceItemFactory
	{
		public WorkspaceItem Create( string id )
		{
			var ws = default(WorkspaceItem);
			// IDs are matched exactly and case-sensitively.
			switch (id)
			{
				case "IDC_WS_Action":
					ws = new ActionWS();
					break;
				case "IDC_WS_Distance":
					ws = new DistanceWS();
					break;
				case "IDC_WS_MasterPage":
					ws = new MasterPageWS();
					break;
				case "IDC_WS_Outline":
					ws = new OutlineWS();
					break;
				case "IDC_WS_Attribute":
					ws = new AttributeWS();
					break;
				case "IDC_WS_Script":
					ws = new ScriptWS();
					break;
				case "IDC_WS_Translate":
					ws = new TranslateWS();
					break;
				case "IDC_Communicator":
					ws = new Hnc.Office.Dlg.CommunicatorWS(HwpApp.ControlEngine);      // 코어도킹
					break;
				case "IDC_WS_XmlScheme":
					ws = new XmlSchemeWS();
					break;
				case "IDC_WS_Navigation":
					ws = new NavigationWS();
					break;
				case "IDC_WS_MetaTag":
					ws = new MetaTagWS();
					break;
				case "IDC_WS_Bookmark":
					ws = new BookmarkWS();
					break;
				case "IDC_ObjectProperty":
					ws = new ObjectPropertyWS();
					break;
				case "IDC_ChatBot":
					ws = new Hnc.Office.Dlg.ChatBotWS(HwpApp.ControlEngine);     //코어도킹
					break;
				default:
					ws = new WorkspaceItem(HwpApp.ControlEngine);
					break;
			}
			return ws;
		}
	}
}
