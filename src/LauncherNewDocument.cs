/*
 * Fills the new-document launcher panel with a list and shows a sign-in prompt when no session is
 * found. The list's first entry starts a blank document and the other entries are templates
 * reported by the frame's UI helper. OninitPanel looks up the controls and builds the list once.
 * OnLoaded decides whether the prompt shows, and rebuilds the list when the static NeedUpdate flag
 * is set. List items start with empty placeholder images whose previews are rendered later on the
 * dispatcher at idle priority. Clicking an item or pressing Enter on it closes the launcher and
 * opens a blank file or the chosen template, while the sign-in link and button both run one login
 * flow.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Input;
using Hnc.Util;
using System.Windows.Interop;
using static Hwp.Updater.HwpOwnerDrawUpdater;
using System.Windows.Threading;
using Hnc.Controls.Manager;
using Hnc.Controls.AttrType;
using List = Hnc.Controls.Widgets.List;

namespace Hwp
{
    public class LauncherNewDocument : LauncherPanel
    {
        private List docList;
        Button logInButton;
        RichEdit richEdit;
        /// <summary>
        /// Holds only a blue bullet shown beside the sign-in text; InitRichEditText fills it and
        /// OninitPanel makes it non-interactive.
        /// </summary>
        RichEdit dotrichEdit;

        private bool disposed = false;

        /// <summary>
        /// Static, so the next OnLoaded of any instance rebuilds the list and clears the flag; only
        /// one instance acts on a single request.
        /// </summary>
        public static bool NeedUpdate { get; set; }

        /// <summary>
        /// Placeholder and preview size in device-independent units; Image_RequestSource converts
        /// these to pixels before asking for a preview bitmap.
        /// </summary>
        private int imageWidth = 186;
        private int imageHeight = 186;

        public LauncherNewDocument(Hnc.Controls.Engine engine)
            : base(engine, "hwp_lc_newdocument.xml")
        {
        }

        /// <summary>
        /// Unhooks the list and button handlers before disposing those controls, then lets the base
        /// panel clean up; the disposed flag makes any later call return at once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                UnregisterEvent();

                if (docList != null)
                {
                    docList.Dispose();
                    docList = null;
                }

                if (logInButton != null)
                {
                    logInButton.Dispose();
                    logInButton = null;
                }

                if (richEdit != null)
                {
                    richEdit.Dispose();
                    richEdit = null;
                }
                if (dotrichEdit != null)
                {
                    dotrichEdit.Dispose();
                    dotrichEdit = null;
                }
            }

            base.Dispose(disposing);
            disposed = true;
        }

        void UnregisterEvent()
        {
            if (docList != null)
            {
                docList.ItemClick -= OnItemClick;
                docList.KeyDown -= docList_KeyDown;
            }

            if (logInButton != null)
            {
                logInButton.Commanding -= this.LogInButton_Commanding;
            }
        }

        /// <summary>
        /// Looks up the panel's controls by id, configures and hooks the ones found, and builds the
        /// list once at the end.
        /// </summary>
        protected override void OninitPanel()
        {
            base.OninitPanel();

            docList = Find("IDC_DocList", true) as List;
            if (docList != null)
            {
                docList.ContainerType = ContainerType.IconListMultiLine;

                docList.ItemClick += OnItemClick;
                docList.KeyDown += docList_KeyDown;
            }

            dotrichEdit = Find("IDC_DotRichEdit", true) as RichEdit;
            if (dotrichEdit != null)
            {
                dotrichEdit.IsDocumentEnabled = false;
                dotrichEdit.SetContextMenu(null);
                // With hit testing off, the native control receives no mouse input, so the bullet
                // cannot be clicked or selected.
                dotrichEdit.GetNativeImpl().IsHitTestVisible = false;
                dotrichEdit.BorderVisibility = false;
                dotrichEdit.MinWidth = 25;
                dotrichEdit.Width = 25;
            }

            richEdit = Find("IDC_InduceLogInRichEdit", true) as RichEdit;
            if (richEdit != null)
            {
                richEdit.Margin = new Thickness(-6, 3, 3, 3);
                // Document content must be enabled for the hyperlink built in InitRichEditText to
                // respond to clicks, unlike the bullet edit above.
                richEdit.IsDocumentEnabled = true;
                richEdit.BorderVisibility = false;
                richEdit.SetContextMenu(null);
            }
            logInButton = Find("IDC_LogInButton", true) as Button;
            if (logInButton != null)
            {
                logInButton.ContainerType = ContainerType.BigTextButton;
                logInButton.BorderVisibility = true;
                logInButton.Commanding += this.LogInButton_Commanding;
                logInButton.FontSize = 14;
            }

            InitDoc();
        }

        void docList_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter opens the selected item the same way a mouse click does.
            if (e.Key == Key.Return)
            {
                OpenDocument(sender as List);   
            }
        }

        /// <summary>
        /// Runs on every load: the prompt stays hidden when both the TFOffice and LightSize options
        /// are set or when a session already exists; otherwise it is shown and its text rebuilt.
        /// After that, a pending NeedUpdate request rebuilds the list.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            if (richEdit != null)
            {
                if(Engine.Framework.IsOption("TFOffice") && Engine.Framework.IsOption("LightSize"))
                    SetLogInVisibility(false);
                else
                {
                    if(CheckLogIn())
                        SetLogInVisibility(false);
                    else
                    {
                        SetLogInVisibility(true);
                        InitRichEditText();
                    }
                }
            }

            if (LauncherNewDocument.NeedUpdate)
            {
                InitDoc();
                LauncherNewDocument.NeedUpdate = false;
            }
        }

        /// <summary>
        /// Builds count + 1 entries: entry 0 stands for the blank document and entry i &gt;= 1 for
        /// template i - 1, so with 3 templates the list holds 4 items and item 2 maps to template
        /// 1. While the engine's lock property is set, the existing list is left unchanged.
        /// </summary>
        void InitDoc()
        {
            bool isLock = false;
            HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetProperty((uint)HwpEngineWrapper.PROPID.PID_CA_LOCK, ref isLock);
            if (isLock == true)
                return;

            DataSource docDataSource = new DataSource(HwpApp.ControlEngine);

            HwpAppModule.HwpUIHelper uiHelper = Hwp.HwpFrameManager.Instance.Current.GetUIHelper();
            // Called before the count is read, so the count and the per-index queries below come
            // from the freshly initialized template list.
            uiHelper.InitializeTemplateFile();
            int count = uiHelper.GetTemplateFilesCount();
            for (int i = 0; i < (count + 1); ++i)
            {
                Data data = new Data(null, null, null);
                // Each item starts as an empty image of the panel's size; its tag carries the
                // index, the data and the list's hash code, and Image_RequestSource reads the data
                // back from this tag to fill in the real preview.
                data.Image = Hnc.Controls.Image.CreateNullImage(HwpApp.ControlEngine, imageWidth, imageHeight);
                data.Image.Tag = new HwpOwnerDrawingInfo(i, data, docList.GetHashCode());
                data.Image.RequestSource += Image_RequestSource;

                // The helper takes template indexes, so the offset by one keeps entry i aligned
                // with template i - 1; a downloaded template gets a mark image on its item.
                if (uiHelper.IsDownloadedTemplateIndex(i - 1))
                {
                    data.LabelImage = HwpApp.ImageManager.GetImage("launcher_list_download_mark.png", ImageCategory.None);
                }
                docDataSource.Add(data);
            }

            // Assigning a new source replaces every earlier item, which is how a NeedUpdate
            // rebuild takes effect.
            docList.ItemsSource = docDataSource;
        }

        void OnItemClick(object sender, EventArgs e)
        {
            string eventName = EventUtil.GetEventName(e);
            // Only real mouse clicks open a document; any other event raised through ItemClick is
            // ignored.
            if (eventName != "MouseClick")
                return;

            OpenDocument(sender as List);
        }

        /// <summary>
        /// Closes the launcher first, then maps the selection: index n above 0 opens template n - 1
        /// as a template in the engine's current view mode, and index 0 runs the blank new-file
        /// action unless the app is still loading.
        /// </summary>
        void OpenDocument(List list)
        {
            if (list == null)
                return;

            if (Engine.FrameSite.CurrentFrame.Launcher != null)
            {
                Engine.FrameSite.CurrentFrame.Launcher.Close();
            }

            if (list.SelectedIndex != 0)
            {
                string templateFile = HwpFrameManager.Instance.Current.GetUIHelper().GetTemplateFilePath(list.SelectedIndex - 1);
                uint viewMode = 0;
                HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetProperty((uint)HwpEngineWrapper.PROPID.PID_CA_VIEWMODE, ref viewMode);
                HwpFrameManager.Instance.Current.OpenDocument(templateFile, viewMode, (uint)Hwp.OleOpenType.OLE_OPEN_TEMPLATE);
            }
            else
            {
                if (!Engine.FrameSite.CurrentFrame.Launcher.IsAppLoading)
                {
                    HwpEngineWrapper.HwpActionManager.GetInstance().DoAction((int)HwpEngineWrapper.OfficeCommand.FileNewBlank);
                }
            }
        }

        /// <summary>
        /// Defers preview rendering to the dispatcher at ApplicationIdle, so it runs after
        /// higher-priority work; the queued work acts only while the image is still invalid, so an
        /// already filled image is not rendered again.
        /// </summary>
        void Image_RequestSource(object sender, RoutedEventArgs e)
        {
            if (docList == null)
                return;

            Hnc.Controls.Image image = sender as Hnc.Controls.Image;
            if (image == null || image.Tag == null)
                return;

            HwpOwnerDrawingInfo info = image.Tag as HwpOwnerDrawingInfo;
            if (info == null || info.Data == null || info.Data.Image == null)
                return;

            // The pending operation is stored on the image, and both its Aborted and Completed
            // handlers below reset it.
            info.Data.Image.DispatcherOperation = Application.Current.Dispatcher.BeginInvoke(new Action(
                () =>
                {
                    if (info == null || info.Data == null)
                        return;

                    if (info.Data.Image != null && info.Data.Image.IsValid == false)
                    {
                        string filePath = string.Empty;
                        // Entry 0 previews the blank-document file and is captioned as a new
                        // document; entry n previews and captions template n - 1, matching the
                        // mapping in OpenDocument.
                        if (info.Data.DataSourceIndex == 0)
                        {
                            filePath = HwpFrameManager.Instance.Current.GetBatangFile();
                            info.Data.Caption = HwpApp.StringManager.GetString("IDS_NewDocument");
                        }
                        else
                        {
                            filePath = Hwp.HwpFrameManager.Instance.Current.GetUIHelper().GetTemplateFilePath(info.Data.DataSourceIndex - 1);

                            info.Data.Caption = Hwp.HwpFrameManager.Instance.Current.GetUIHelper().GetTemplateFileTitle(info.Data.DataSourceIndex - 1);
                        }
                        // With no file to preview, the item gets a fresh empty placeholder of the
                        // same size.
                        if (filePath == null)
                        {
                            info.Data.Image = Hnc.Controls.Image.CreateNullImage(HwpApp.ControlEngine, imageWidth, imageHeight);
                            return;
                        }

                        // Converts the 186-unit size to pixels per axis; at 150% scaling, 186 DIPs
                        // become about 279 pixels.
                        int width = (int)CoordinateUtil.DipToPixel(imageWidth);
                        int height = (int)CoordinateUtil.DipToPixel(imageHeight, false);
                        int getWidth = 0;
                        int getHeight = 0;
                        // The engine reports the bitmap's actual size in getWidth and getHeight,
                        // and the image uses those; a zero handle leaves the placeholder in place.
                        IntPtr bmp = Hwp.HwpFrameManager.Instance.Current.GetFilePreviewImage(filePath, width, height, ref getWidth, ref getHeight);
                        if (bmp != IntPtr.Zero)
                            info.Data.Image = Hnc.Controls.Image.CreateFromHBitmap(HwpApp.ControlEngine, bmp, getWidth, getHeight);
                    }
                }
                ), DispatcherPriority.ApplicationIdle, null);
            info.Data.Image.DispatcherOperation.Aborted += (object obj, EventArgs args) =>
            {
                Hnc.Controls.Image.ResetDispatcherOperation(info.Data.Image);
            };
            info.Data.Image.DispatcherOperation.Completed += (object obj, EventArgs args) =>
            {
                Hnc.Controls.Image.ResetDispatcherOperation(info.Data.Image);
            };
        }

        private bool CheckLogIn()
        {
            // Counts the user as logged in only when the proxy finds a session for the drive URL.
            NetfficeUtilProxy proxy = new NetfficeUtilProxy();
            if (proxy.FindSessionByNetfficeDriveUrl())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the sign-in prompt from localized strings: a bold first paragraph with one
        /// phrase recolored blue, then a second paragraph whose key phrase becomes a hyperlink that
        /// starts Login. Blocks are cleared first, so calling this on each load does not stack
        /// duplicate paragraphs.
        /// </summary>
        private void InitRichEditText()
        {
            if (richEdit != null)
            {
                richEdit.Document.Blocks.Clear();
                richEdit.FontSize = 14;
                SolidColorBrush blackColor = new SolidColorBrush(Color.FromRgb(51, 51, 51));
                SolidColorBrush blueColor = new SolidColorBrush(Color.FromRgb(76, 115, 213));

                Paragraph bodyParagraph = new Paragraph();
                bodyParagraph.FontWeight = FontWeights.Bold;
                Run bodyRun = new Run();
                bodyRun = InitRun(bodyRun, "IDS_InduceLogInDramezaSpace1", blackColor);
                bodyParagraph.Inlines.Add(bodyRun);
                // The run is already inside the paragraph, so the blue run is inserted into that
                // paragraph where the phrase was.
                FindTextChangeColorBlue(bodyRun, "IDS_InduceLogInDramezaSpaceColor1");
                richEdit.Document.Blocks.Add(bodyParagraph);

                bodyParagraph = new Paragraph();
                bodyParagraph.LineHeight = 4;
                // bodyRun now refers to a new run; the first paragraph keeps its own run.
                bodyRun = InitRun(bodyRun, "IDS_InduceLogInDramezaSpace2", blackColor);
                bodyParagraph.Inlines.Add(bodyRun);
                string keyText = Engine.StringManager.GetString("IDS_InduceLogInDramezaSpaceColor2");
                TextRange runRange = new TextRange(bodyRun.ContentStart, bodyRun.ContentEnd);
                // The search ignores case; when the phrase is missing, the paragraph keeps plain
                // text and no link is created.
                int keyIndex = runRange.Text.IndexOf(keyText, StringComparison.OrdinalIgnoreCase);
                if (0 <= keyIndex)
                {
                    // For the text "Log in to continue" and the key "log in", keyIndex is 0, so
                    // offsets 0 to 6 are cleared and the link is placed where the phrase was.
                    TextPointer startPointer = runRange.Start.GetPositionAtOffset(keyIndex);
                    TextPointer endPointer = runRange.Start.GetPositionAtOffset(keyIndex + keyText.Length);
                    TextRange keyRange = new TextRange(startPointer, endPointer);
                    keyRange.Text = "";

                    // The link shows keyText as stored in resources, so its casing can differ from
                    // the matched text.
                    bodyRun = new Run(keyText);
                    bodyRun.Foreground = blueColor;
                    bodyRun.FontWeight = FontWeights.Bold;
                    // Constructing the Hyperlink at startPointer inserts it into the paragraph at
                    // that position.
                    Hyperlink hLink = new Hyperlink(bodyRun, startPointer);
                    hLink.Foreground = blueColor;
                    hLink.IsEnabled = true;
                    hLink.Click += new RoutedEventHandler(HyperLink_Click);
                }
                richEdit.Document.Blocks.Add(bodyParagraph);
            }
            if (dotrichEdit != null)
            {
                // The bullet edit gets a single bold bullet at size 24 in the link's blue.
                dotrichEdit.Document.Blocks.Clear();
                dotrichEdit.FontSize = 24;
                Paragraph bodyParagraph = new Paragraph();
                bodyParagraph.FontWeight = FontWeights.Bold;
                Run bodyRun = new Run();
                bodyRun = new Run("•");
                bodyRun.Foreground = new SolidColorBrush(Color.FromRgb(76, 115, 213));
                bodyParagraph.Inlines.Add(bodyRun);
                dotrichEdit.Document.Blocks.Add(bodyParagraph);
            }
        }

        /// <summary>
        /// Finds the localized phrase in run, ignoring case, deletes it and inserts a new blue Run
        /// holding the phrase at the same position; when the phrase is missing, nothing changes.
        /// Reassigning run here only changes the local parameter, so the caller's variable still
        /// refers to the original run.
        /// </summary>
        private void FindTextChangeColorBlue(Run run, string key)
        {
            string keyText = Engine.StringManager.GetString(key);
            TextRange runRange = new TextRange(run.ContentStart, run.ContentEnd);
            int keyIndex = runRange.Text.IndexOf(keyText, StringComparison.OrdinalIgnoreCase);
            if (0 <= keyIndex)
            {
                TextPointer startPointer = runRange.Start.GetPositionAtOffset(keyIndex);
                TextPointer endPointer = runRange.Start.GetPositionAtOffset(keyIndex + keyText.Length);
                TextRange keyRange = new TextRange(startPointer, endPointer);
                keyRange.Text = "";
                run = new Run(keyText, startPointer);
                run.Foreground = new SolidColorBrush(Color.FromRgb(76, 115, 213));
            }
        }

        /// <summary>
        /// Returns a new Run holding the localized text for key in the given color.
        /// </summary>
        private Run InitRun(Run run, string key, SolidColorBrush foreGroundColor)
        {
            return new Run(Engine.StringManager.GetString(key)) { Foreground = foreGroundColor };
        }

        private void HyperLink_Click(object sender, RoutedEventArgs e)
        {
            Login();
        }

        /// <summary>
        /// Needs a usable proxy with an initialized protocol module, or it returns false. With no
        /// session and a usable web-view login, it shows the login dialog; on success it downloads
        /// configs when the proxy reports the versioned Configs.zip entry, and hides the prompt.
        /// When a session already exists, it returns false without showing the dialog.
        /// </summary>
        private bool Login()
        {
            NetfficeUtilProxy proxy = new NetfficeUtilProxy();
            if (!proxy.IsUsable())
            {
                return false;
            }

            if (!proxy.InitProtocolModule())
            {
                return false;
            }

            if (!proxy.FindSessionByNetfficeDriveUrl())
            {
                if (!NetfficeLoginWebViewDlg.IsUsable())
                {
                    return false;
                }
                NetfficeLoginWebViewDlg dlg = new NetfficeLoginWebViewDlg(Engine);
                // A null dialog result counts as failure.
                bool retVal = dlg.ShowDialog() == true ? true : false;
                if (retVal && proxy.IsConfigExist("HncSpaceConfig", "Windows/" + HwpApp.ControlEngine.PathManager.VersionName + "/Configs.zip"))
                {
                    HncSpaceConfigUtil.DownloadConfigs(HwpApp.ControlEngine);
                }
                // A cancelled or failed login keeps the prompt visible.
                SetLogInVisibility(!retVal);
                return retVal;
            }
            return false;
        }

        /// <summary>
        /// Shows or collapses the prompt row and its separator together; either control is skipped
        /// when it is not found.
        /// </summary>
        private void SetLogInVisibility(bool isVisible)
        {
            Linear dramezaSpaceLinear = Find("IDC_DramezaSpaceLinear", true) as Linear;
            if (dramezaSpaceLinear != null)
            {
                dramezaSpaceLinear.Visibility = isVisible ? Hnc.Controls.AttrType.Visibility.Visible : Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            Separator hancomeSpaceSeparator = Find("IDC_DramezaSpaceSeparator", true) as Separator;
            if (hancomeSpaceSeparator != null)
            {
                hancomeSpaceSeparator.Visibility = isVisible ? Hnc.Controls.AttrType.Visibility.Visible : Hnc.Controls.AttrType.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The button and the hyperlink run the same Login flow; its result is ignored here.
        /// </summary>
        private void LogInButton_Commanding(object sender, EventArgs e)
        {
            Login();
        }
    }
}
