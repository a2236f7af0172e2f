/*
 * Sets the program up on top of the shared frame engine. Once the base initialization succeeds,
 * Init registers the program's command, actor and updater factories, its framework object, its
 * managers and its UX XML view loaders. It also subscribes to framework property, skin and UX XML
 * changes so that open frames are refreshed. When the framework reports the DisableOnlineService
 * option, the online-service commands are marked as not custom. The XDialog methods hand
 * dialog-manager creation and release to HwpControlEngine.
 */
using System.ComponentModel;

using Hnc.Frame;
using Hnc.Frame.Loader;
using Hnc.Office.Controls.Manager;
using Hwp.XControl;
using HwpEngineWrapper;
using Hwp.Dlg;

namespace Hwp
{
    /// <summary>
    /// 특정 Product의 엔진을 구현
    /// 이 Product의 요구 사항에 따라, FW를 관리
    /// 하기와 같은 항목을 구현한다.
    /// Skin, View, Command, Menu, SearchEngine,
    /// Product, XTranslator, ActorManager, etc...
    /// </summary>
    class HwpFrameEngine : FrameEngine
    {
        #region XDialog 관련
        public void CreateXDialogManager()
        {
            // The control engine is passed through an as-cast, so a control engine of another type
            // arrives as null.
            HwpControlEngine.CreateXDialogManager(this.ControlEngine as HwpControlEngine);
        }

        public void CreateXDialogManager(HwpXControlManager manager)
        {
            HwpControlEngine.CreateXDialogManager(manager, this.ControlEngine as HwpControlEngine);
        }

        public void ReleaseXDialogManager()
        {
            HwpControlEngine.ReleaseXDialogManager();
        }
        #endregion

        #region EventHandler
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only DefaultUnit changes refresh the frames; any other property name is ignored.
            if (e.PropertyName.Equals("DefaultUnit"))
            {
                Hwp.HwpFrameManager.Instance.UpdateFrames(8);
            }
        }

        private void OnSkinChanged(object sender, System.EventArgs e)
        {
            // A skin change goes to the engine site singleton as notification 6, not to the frames
            // directly.
            HwpEngineSiteCli.GetInstance().OnNotify(6u);
        }

        private void OnUxXmlChanged(object sender, System.EventArgs e)
        {
            Hwp.HwpFrameManager.Instance.UpdateFrames(128);
        }
        #endregion

        /// <summary>
        /// Factory override through which the framework obtains new engines of this type.
        /// </summary>
        public override FrameEngine Create()
        {
            return new HwpFrameEngine();
        }

        public override bool Init(string productName, string versionName, string appName, 
            string uxXmlName = null, string skinName = null, string cultureName = null, string helpMainUrl = null)
        {
            // If the base initialization fails, none of the program's parts are registered and
            // false is returned.
            if (!base.Init(productName, versionName, appName, uxXmlName, skinName, cultureName, helpMainUrl))
            {
                return false;
            }
            
            // The program's own parts are handed to the framework before its loaders and menus:
            // commands are created through HwpCommandFactory and given their action ids by
            // HwpCommandManager; each command's <Name>Actor and <Name>Updater are found through
            // the program's factories.
            CommandManager.RegisterFactory(new HwpCommandFactory());
            CommandManager.RegisterAppCommandManager(new HwpCommandManager());
            this.ControlEngine.ActorManager.RegisterFactory(new Hwp.Actor.HwpActorFactory());
            this.ControlEngine.UpdaterManager.RegisterFactory(new Hwp.Updater.HwpUpdaterFactory());
            // The framework object must exist before the next line subscribes to it and before the
            // IsOption check below reads it.
            this.ControlEngine.Framework = new HwpOfficeFramework() { Engine = this.ControlEngine };
            this.ControlEngine.Framework.PropertyChanged += OnPropertyChanged;
            this.SkinChanged += OnSkinChanged;
            this.UxXmlChanged += OnUxXmlChanged;
            // The context menu manager is created here because its factory is registered on it
            // further down.
            this.ControlEngine.ContextMenuManager = new HwpContextMenuManager(this.ControlEngine);
            this.ControlEngine.RecentManager = new HwpRecentManager();
            this.ControlEngine.CompatManager = new HwpCompatManager();
            (this.ControlEngine as Hnc.Controls.Widgets.OfficeControlEngine).HncSpaceConfigManager = new HwpSpaceConfigManager();

            // Each loader is registered under the element name it serves in the UX XML and
            // receives this engine.
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XButton", new XButtonLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XGroupButton", new XGroupButtonLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XCanvas", new XCanvasLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XLineStyleCombo", new XLineStyleComboLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XArrowSizeCombo", new XArrowSizeComboLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XTreeView", new XTreeViewLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XStyleListView", new XStyleListViewLoader(this));
            UxXmlLoader.Register(UxXmlLoader.NodeType.View, "XPrinterList", new XPrinterListLoader(this));

			UxXmlLoader.RegisterWorkspaceItemFactory(new HwpWorkspaceItemFactory());

			UxXmlLoader.Register(UxXmlLoader.NodeType.View, "ComposeCharsDlgPreview", new Hwp.Dlg.ComposeCharsDlgLoader(this));

            this.ControlEngine.ContextMenuManager.RegisterFactory(new Hnc.Office.Controls.Manager.ContextMenuFactory(this.ControlEngine)); 
            Hnc.Office.Controls.LoaderRegister.Register(this);
            // The option is read from the framework object set above, so moving that assignment
            // below this check would break it.
            if(this.ControlEngine.Framework.IsOption("DisableOnlineService"))
            {
                // The translation, send, blog and EPost commands, and the last one listed, are all
                // given IsCustom false in this one block.
                CommandManager.SetIsCustom("TranslateButton", false);
                CommandManager.SetIsCustom("TranslateDoc", false);
                CommandManager.SetIsCustom("TranslatePara", false);
                CommandManager.SetIsCustom("TranslateText", false);
                CommandManager.SetIsCustom("TranslateExpert", false);
                CommandManager.SetIsCustom("SelectTranslationLanguage", false);

                CommandManager.SetIsCustom("SendButton", false);
                CommandManager.SetIsCustom("SendMailTextDlg", false);
                CommandManager.SetIsCustom("SendMailFileDlg", false);
                CommandManager.SetIsCustom("SendBrowserDlg", false);
                CommandManager.SetIsCustom("SendWebServerDlg", false);
                CommandManager.SetIsCustom("SendToTalkafe", false);

                CommandManager.SetIsCustom("BlogButton", false);
                CommandManager.SetIsCustom("UploadBlogDlg", false);
                CommandManager.SetIsCustom("UploadPostBlogDlg", false);
                CommandManager.SetIsCustom("BlogAccountDlg", false);
                
                CommandManager.SetIsCustom("EPostButton", false);
                CommandManager.SetIsCustom("SendEPostDlg", false);
                CommandManager.SetIsCustom("SendEPostCustom", false);
                CommandManager.SetIsCustom("ShowEPostSampleDlg", false);
                CommandManager.SetIsCustom("EPostDlg", false);
                CommandManager.SetIsCustom("GuideEPost", false);

                CommandManager.SetIsCustom("DramezaAssetDlg", false);
            }

            // True is returned only after every registration above has run.
            return true;
        }
    }
}
