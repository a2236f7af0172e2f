/*
 * Drives a progress dialog while the document reports a save in progress. Run polls the document
 * proxy every 50 ms. On each pass it sends the rate from the "GetSaveProgressRate" query, together
 * with Text and Caption, to the framework's progress dialog under Id. It returns IntPtr.Zero once
 * "GetSaveInProgress" no longer answers "TRUE". Cancel is not supported, and Dispose and Complete
 * do nothing.
 */
using System;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.Dlg;
using HwpAppModule;
using Dialog = Hnc.Controls.Views.Dialog;
using Hnc.Controls.Manager;
using Hnc.Foundation.Interface;

namespace Hwp
{
	public sealed class TaskProgressDlgImpl : IProgressEngineSite, IDisposable
	{
		public TaskProgressDlgImpl(Engine engine, HwpAppDocProxy doc)
		{
			Engine = engine;
			DocProxy = doc;
		}

		void IDisposable.Dispose()
		{
		}

		int IProgressEngineSite.Id
		{
			set { Id = value; }
			get { return Id; }
		}

		IntPtr IProgressEngineSite.Run()
		{
			while (DocProxy.ProcessQuery("GetSaveInProgress") == "TRUE")
			{
				System.Threading.Thread.Sleep(50);
				Engine.Framework.ProgressDlg(Id, 
					Text, 
					Caption, 
					int.Parse(DocProxy.ProcessQuery("GetSaveProgressRate")), 
					null);
			}

			return IntPtr.Zero;
		}

		bool IProgressEngineSite.IsSupportCancel()
		{
			return false;
		}

		void IProgressEngineSite.Cancel()
		{
		}

		void IProgressEngineSite.Complete(System.IntPtr param)
		{
		}

		private Engine Engine;
		private HwpAppDocProxy DocProxy;
		private int Id = -1;
		public string Caption = "";
		public string Text = "";
	}
}
