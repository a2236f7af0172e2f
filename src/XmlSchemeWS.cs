/*
 * This workspace panel forwards attribute edits from its grid to the XML schema processor of the
 * frame's active document. On initialisation it finds its frame, takes a processor and subscribes
 * to the grid's PropertyChanged.
 */
using System.Windows;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using HwpEngineWrapper;

namespace Hwp
{
	class XmlSchemeWS : WorkspaceItem
	{
		private AttributeGrid xmlAttribute;
		private HwpXmlSchemaProcessorCli xmlProcessor;
		
		private HwpFrame Frame { get; set; }
		
		/// <summary>
		/// This makes Dispose run only once, so a second call returns at once.
		/// </summary>
		bool disposed = false;
		
		public XmlSchemeWS()
			: base(HwpApp.ControlEngine)
		{
			this.Initialized += OnInitialized;
		}
		
		private void OnInitialized(object sender, System.EventArgs e)
		{
			Frame = HwpFrameManager.Instance.Get(this.WorkspaceManager.frameWindow);
			
			// The processor is taken from the view that is active when the panel initializes, and
			// it is taken again from the active view on each attribute edit.
			HwpDocProxy doc = Frame.ActiveView.GetDocument().GetHwpDocument();
			xmlProcessor = doc.GetXmlSchemaProcessor();
			
			xmlAttribute = this.Find("IDC_XmlAttribute", true) as AttributeGrid;
			xmlAttribute.PropertyChanged += xmlAttribute_PropertyChanged;
		}
		
		private void xmlAttribute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// The sender is cast to AttrItem and passed by reference to the processor.
			AttrItem attrItem = sender as AttrItem;
			xmlProcessor = Frame.ActiveView.GetDocument().GetHwpDocument().GetXmlSchemaProcessor();
			xmlProcessor.SetAttributeItem(ref attrItem);
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposed)
				return;
			
			if (disposing)
			{
				// Managed disposal drops the frame reference before base disposal runs.
				Frame = null;
			}
			
			base.Dispose(disposing);
			disposed = true;
		}
	}
}
