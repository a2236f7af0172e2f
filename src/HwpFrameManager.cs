/*
 * Keeps the application's list of document frames and creates them under a fixed limit on open
 * windows. The singleton registers shared widget event handlers on first use. It maps the
 * framework's current window back to its HwpFrame and fans idle and update calls out to each
 * frame. Through its site interface, native code can ask it to exit the application, create a
 * frame or enable and disable all windows.
 */
using System.Collections.Generic;
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hwp.Dlg;

using HwpAppModule;

namespace Hwp
{
	/// <summary>
	/// Implements the native UI site interface, so native code drives exit, frame creation and
	/// window enabling through the members at the end.
	/// </summary>
	internal sealed class HwpFrameManager : IHwpFrameManagerUISiteCli
	{
		#region  Instance Data members
		/// <summary>
		/// Holds the app's HwpFrame wrappers, while the framework tracks windows separately. Count
		/// reads this list, but CreateFrame checks the framework's own count.
		/// </summary>
		private List<HwpFrame> frames;
		#endregion
		private static HwpFrameManager s_Instance = null;
		public static HwpFrameManager Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new HwpFrameManager();
					// Init runs once, right after construction, so handlers are registered a
					// single time; it needs HwpApp.FrameManager to be available.
					s_Instance.Init();
				}
				return s_Instance;
			}
		}
      
		private HwpFrameManager()
		{
			this.frames = new List<HwpFrame>();
		}

		public HwpFrame Current
		{
			get
			{
				if (HwpApp.FrameManager == null || HwpApp.FrameManager.CurrentFrame == null)
				{
					return null;
				}
				// The framework's current window is matched by Get, so the result is null if no
				// listed frame owns it.
				return this.Get(HwpApp.FrameManager.CurrentFrame);
			}
			// Activation goes by window id; a null value throws NullReferenceException.
			set { HwpApp.FrameManager.Activate(value.FrameWindow.Id); }
		}
		public int Count
		{
			get { return this.frames.Count; }
		}
		public HwpFrame CreateFrame(bool isShow = true, bool isLoadBatang = true)
		{
			// Saves the outgoing frame's state first; the mode overload below skips this step.
			if (Current != null)
			{
				Current.SaveState();
			}

			return CreateFrame(HwpDef.FrameModeFlag.VIEW_NORMAL | HwpDef.FrameModeFlag.VIEW_PAGE, isShow, isLoadBatang);
		}

		public HwpFrame CreateFrame(HwpDef.FrameModeFlag mode, bool isShow = true, bool isLoadBatang = true)
		{
			HwpApp.LastError = HwpDef.FrameErrorType.ENONE;

			// Example: with 30 framework windows open, the user sees a message and gets null, and
			// the proxy error becomes 13, which HwpApp's open loop and idle hook check.
			if (HwpApp.FrameManager.GetCount() >= 30)
			{
				const uint cErrorInWindowCreationMax = 13;
				MessageBox.Show(HwpApp.ControlEngine, HwpApp.StringManager.GetString("IDS_HNC_BASE_ERROR_TOOMANY_WINDOW"), "", MessageBox.ButtonStyle.OK, MessageBox.IconStyle.Hand);
				HwpApp.Instance.SetLastError((int)cErrorInWindowCreationMax);  //새창을 만들수 없음.
				return null;
			}
			HwpFrame frame = new HwpEditorFrame();
			if (frame != null)
			{
				// Added before Create so that Get and Current can find the frame while it is being
				// created.
				Add(frame);
				frame.Create(mode, isShow, isLoadBatang);
			}
			return frame;
		}

		public void RemoveFrame(HwpFrame frame)
		{
			this.frames.Remove(frame);
		}

		#region Update member methods
		private void Init()
		{
			RegisterEvent();
		}

		public void RegisterEvent()
		{
			// Handlers are keyed by control id and event name, and one handler may serve several
			// ids.
			HwpApp.FrameManager.RegisterEventHandler("IDC_StyleCombo", "DropDownOpened", new ViewEventHandler(HwpFrameWidgetEventHandlers.DropDownOpened));
			HwpApp.FrameManager.RegisterEventHandler("IDC_FontNameCombo", "DropDownOpened", new ViewEventHandler(HwpFrameWidgetEventHandlers.fontNameCombo_DropDownOpened));
			HwpApp.FrameManager.RegisterEventHandler("IDC_Clipboard", "Initialized", new ViewEventHandler(HwpFrameWidgetEventHandlers.clipboard_Initialized));
			HwpApp.FrameManager.RegisterEventHandler("IDC_Clipboard", "Uninitialized", new ViewEventHandler(HwpFrameWidgetEventHandlers.clipboard_Uninitialized));

			// 도형도구상자, 도형모양 - 색상, 선, 화살표 편집 콘텍스트 메뉴 이벤트 핸들러 연결
			HwpApp.FrameManager.RegisterEventHandler("IDC_InsertShapeToolBoxGallery", "ExecuteContextMenu", new ViewEventHandler(HwpFrameWidgetEventHandlers.InsertShapeList_ExecuteContextMenu));
			HwpApp.FrameManager.RegisterEventHandler("IDC_HwpShape", "ExecuteContextMenu", new ViewEventHandler(HwpFrameWidgetEventHandlers.InsertShapeList_ExecuteContextMenu));
			HwpApp.FrameManager.RegisterEventHandler("IDC_HwpLineShape", "ExecuteContextMenu", new ViewEventHandler(HwpFrameWidgetEventHandlers.InsertShapeList_ExecuteContextMenu));

			//XV 스타일 콘텍스트 메뉴 처리관련(HwpFrameWidgetEventHandlers.FormatStyleList_ExecuteContextMenu)
			HwpApp.FrameManager.RegisterEventHandler("IDC_StyleList", "ExecuteContextMenu", new ViewEventHandler(HwpFrameWidgetEventHandlers.FormatStyleList_ExecuteContextMenu));
			HwpApp.FrameManager.RegisterEventHandler("IDC_FormatStyle", "ExecuteContextMenu", new ViewEventHandler(HwpFrameWidgetEventHandlers.FormatStyleList_ExecuteContextMenu));
			HwpApp.FrameManager.RegisterEventHandler("IDC_FormatStyleToolBoxGallery", "ExecuteContextMenu", new ViewEventHandler(HwpFrameWidgetEventHandlers.FormatStyleList_ExecuteContextMenu));
		}

		public void UpdateFrames(int updateFlags)
		{
			foreach (HwpFrame frame in this.frames)
			{
				frame.Update(updateFlags);
			}
		}

		public void OnIdle()
		{
			foreach (HwpFrame frame in this.frames)
			{
				// Frames still loading a document get no idle call on this pass.
				if (frame.IsDocumentLoading())
				{
					continue;
				}
				frame.OnIdle();
			}
		}
		#endregion

		public void DeleteAll()
		{
			// Each frame's Dispose takes it off the list, so a copy is walked.
			foreach (HwpFrame frame in this.frames.ToArray())
			{
				frame.Dispose();
			}
			this.frames.Clear();
		}

		public HwpFrame Get(Hnc.Controls.Views.FrameWindow frameWindow)
		{
			foreach (HwpFrame frame in this.frames)
			{
				// Matches by the frame's window reference in a linear search.
				if (frame.FrameWindow == frameWindow)
				{
					return frame;
				}
			}
			return null;
		}

		public HwpFrame GetAt(int index)
		{
			// An index outside the list throws ArgumentOutOfRangeException.
			return this.frames[index];
		}

		private void Add(HwpFrame frame)
		{
			this.frames.Add(frame);
		}
		//============================================================

		#region IHwpFrameManagerUISiteCli members

		public void OnExit()
		{
			HwpApp.Instance.Exit();
		}

		// frame 을 생성시키고 frame proxy 를 리턴.
		public HwpFrameProxy OnCreateFrame()
		{
			// Uses the overload that saves the current frame's state, and returns null at the
			// window limit.
			HwpFrame frame = CreateFrame();
			if (frame != null)
			{
				return frame.FrameProxy;
			}
			return null;
		}

		public void OnEnableAllWindows(bool enable)
		{
			if (enable == true) { HwpApp.FrameManager.EnableAllFrames(); }
			else { HwpApp.FrameManager.DisableAllFrames(); }
		}
		#endregion
	}
}
