/*
 * Updaters that set the enabled state and visibility of translation workspace widgets from the
 * translate manager's data counts and login state. Others set visibility for an expert-feature
 * widget and the communicator workspace. OnUpdate receives the translate manager, while OnDisabled
 * either disables or hides. The apply-all updater also drives the separate insert button, found by
 * its ID in the current frame's workspace.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwpEngineWrapper;
using Hnc.Foundation.Interface;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Updater
{
    //번역_적용
	internal class TranslateApplyUpdater : TranslateWSUpdater
	{
		public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
		{
			int datacount = translate.GetDataCount();
			translate.GetValidateDataCount();

			// With no translation data the item is disabled, and the context menu check below is
			// skipped.
			if (datacount == 0)
			{
				widget.IsEnabled = false;
				return;
			}

              widget.IsEnabled = true;

			// Only the TranslateApply command, shown in a context menu over a List, checks the
			// clicked row. A row whose TranslateData status is -1 disables the item, while other
			// statuses or any missing link in the chain leave it enabled.
			if (widget.CommandRef.Name.CompareTo("TranslateApply") != 0)
				return;
			ContextMenu contextMenu = widget.Parent as ContextMenu;
			if (contextMenu == null)
				return;
			List list = contextMenu.CommandTarget as List;
			if (list == null)
				return;
			Data itemAt = list.GetItemAt(list.ExecuteIndex);
			if (itemAt == null)
				return;
			TranslateData tag = itemAt.Tag as TranslateData;
			if (tag == null || tag.status != -1)
				return;
			widget.IsEnabled = false;
		}
	}
	//번역_모두_적용
	internal class TranslateApplyAllUpdater : TranslateWSUpdater
	{
		private Widget FindInsertButton()
		{
			HwpFrame current = HwpFrameManager.Instance.Current;
			WorkspaceManager workspaceManager = current.FrameWindow.WorkspaceManager;
			// Searches the current frame's workspace recursively for the insert button and returns
			// null if it is absent, which both callers handle.
			return workspaceManager.Find("IDC_TranslateInsert", true) as Widget;
		}

		public override void OnDisabled(Widget widget, int flag)
		{
			Widget widget2 = this.FindInsertButton();
			widget.IsEnabled = false;
			if (widget2 != null)
				widget2.IsEnabled = false;
		}

		public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
		{
			int datacount = translate.GetDataCount();
			int validatecount = translate.GetValidateDataCount();
			Widget widget2 = this.FindInsertButton();
			if (datacount == 0)
			{
				widget.IsEnabled = false;
				if (widget2 != null)
					widget2.IsEnabled = false;
            }
            else
            {
                // Apply-all needs at least one valid entry, while the insert button needs only
                // some data, so the button can be enabled while apply-all is not.
                widget.IsEnabled = (validatecount != 0);
			   if (widget2 != null)
				  widget2.IsEnabled = true;
			}
		}
	}
	//번역_문서에_삽입
	internal class TranslateInsertUpdater : TranslateWSUpdater
	{
		public override void OnDisabled(Widget widget, int flag)
		{
			// When updates are disabled, the insert widget is hidden rather than disabled;
			// OnUpdate makes it visible again.
			widget.Visibility = Hnc.Controls.AttrType.Visibility.HIDDEN;
        }

		public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
		{
			widget.Visibility = AttrType.Visibility.VISIBLE;
			int datacount = translate.GetDataCount();
			if (datacount == 0)
			{
				widget.IsEnabled = false;
				return;
			}
			widget.IsEnabled = true;
		}
	}
	//번역_복사
	internal class TranslateCopyUpdater : TranslateWSUpdater
	{
	}
	//번역계정
	internal class TranslateAccountLabelUpdater : TranslateWSUpdater
	{
		public override void OnUpdate(Widget widget, int flag, HwpTranslateManagerCli translate)
		{
			Button button = widget as Button;
			if (button == null)
				return;
			// When not logged in, the caption keeps its previous text. The button is always
			// disabled, so it serves only as a label.
			if (translate.IsLogined())
			{
				string caption = "";
				translate.GetUserAccount(ref caption);
				button.Caption = caption;
			}
			widget.IsEnabled = false;
		}
	}

	//번역_전문가기능
	internal class TranslateExpertUpdater : HwpUpdater
	{
		protected override void OnVisible(Widget widget)
		{
                // The DisableOnlineService option hides the widget outright. Otherwise it is shown
                // only if the active document has a translate manager whose service info flags
                // include bit 2 (value 4).
                if (widget.Engine.Framework.IsOption("DisableOnlineService"))
                {
                    widget.Visibility = AttrType.Visibility.NONE;
                    return;
                }

                var hwpframe = HwpFrameManager.Instance.Current;
                var document = hwpframe.LayoutManager.ActiveView.GetDocument().GetHwpDocument();
                var translate = document.GetTranslateManager();
                if (translate != null && translate.IsServiceInfoFlags(1U << 2))
                {
                    widget.Visibility = AttrType.Visibility.VISIBLE;
                    return;
                }
                widget.Visibility = AttrType.Visibility.NONE;
		}
	}

	//통신 워크스페이스
	internal class CommunicatorWorkspaceUpdater : HwpUpdater, IOptionalVisibility
	{
        /// <summary>
        /// Either the TFOffice option or the DisableOnlineService option hides the communicator
        /// content.
        /// </summary>
        public bool IsVisible(Hnc.Controls.Widgets.Widget widget)
        {
                // 통신콘텐츠는 TF-오피스/온라인서비스 사용안함일 경우 안나옴
                if (widget.Engine.Framework.IsOption("TFOffice") || widget.Engine.Framework.IsOption("DisableOnlineService"))
                    return false;

            return true;
        }

        protected override void OnVisible(Widget widget)
		{
              // 개체도 보이도록
            IView routerLine = widget.Parent.Find("IDC_CommunicatorSeparator", false);
            // The separator, looked up only among the parent's direct children, follows the
            // widget's visibility, so no stray separator remains when the workspace is hidden.
            if (IsVisible(widget) == false)
            {
                widget.Visibility = AttrType.Visibility.NONE;
                if (routerLine != null)
                    routerLine.Visibility = AttrType.Visibility.NONE;
            }
            else
            {
                widget.Visibility = AttrType.Visibility.VISIBLE;
                if (routerLine != null)
                    routerLine.Visibility = AttrType.Visibility.VISIBLE;
            }
        }
	}
}
