/*
 * Turns a color picked in a toolbar widget into an engine action. OnRun creates the action for
 * ActionId, asks OnGetColorInfo for the color, converts it with OnToParameterSet and executes it.
 * When the action succeeds and the run carries no preview data, the result is copied into a new
 * paragraph-background set, which OnSaveColorSet stores as the frame's global set for
 * colorParameterType, and the color is added to the recent colors. Subclasses override only these
 * hooks; HwpColorPickerActor reads a ColorPicker instead of a ColorButton and has no fallback
 * command.
 */
namespace Hwp.Actor
{
    abstract class HwpColorButtonActor : HwpFrameActor
    {
        protected HwpAppModule.ParameterType colorParameterType;
        
        /// <summary>
        /// Name of the actor to run instead when no color can be read; null or empty means the run
        /// simply fails.
        /// </summary>
        private string emptyCommandName;
        public HwpColorButtonActor(HwpAppModule.ParameterType parameterType, string emptyCommandName)
        {
            colorParameterType = parameterType;
            this.emptyCommandName = emptyCommandName;
        }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return false;
            }


            // The action is created before the color is read, so every early return after this
            // point disposes it.
            HncParameterSetModule.HncAction action = HwpEngineWrapper.HwpActionManager.GetInstance().CreateAction(ActionId);
            if (action == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.ColorInfo colorInfo = OnGetColorInfo(args.Sender);
            // With no color, the fallback command's result is returned if one was given, otherwise
            // false.
            if (colorInfo == null)
            {
                action.Dispose();
                if (!string.IsNullOrEmpty(emptyCommandName))
                {
                    return HwpApp.ActorManager.Run(emptyCommandName, null);
                }
                return false;
            }

            HncParameterSetModule.HncParameterSet set = OnToParameterSet(colorInfo);
            if (set == null)
            {
                action.Dispose();
                return false;
            }

            bool ret = action.Execute(set);
            // A run that carries PreviewDatas still executes the action, but it neither stores the
            // global set nor records a recent color.
            if (ret && args.PreviewDatas == null)
            {
                // The new set gets the SET_SID_PARA_BACK id, and set.Clone fills it from the
                // executed set.
                HncParameterSetModule.HncParameterSet globalSet = new HncParameterSetModule.HncParameterSet((int)Dlg.ParameterSetID.SET_SID_PARA_BACK);
                set.Clone(globalSet);
                OnSaveColorSet(globalSet);
                HwpApp.RecentManager.AddColor(HwpApp.PathManager.AppName, colorInfo , 10);
            }

            // Both are disposed only after the copy into globalSet has been made.
            set.Dispose();
            action.Dispose();

            return ret;
        }

        /// <summary>
        /// Only a ColorButton sender yields a color; any other sender gives null, which OnRun
        /// treats as no color chosen.
        /// </summary>
        protected virtual Hnc.Controls.Widgets.ColorInfo OnGetColorInfo(object sender)
        {
            Hnc.Controls.Widgets.ColorButton colorButton = null;
            if (sender is Hnc.Controls.Widgets.ColorButton)
            {
                colorButton = sender as Hnc.Controls.Widgets.ColorButton;
            }

            if (colorButton == null)
            {
                return null;
            }

            return colorButton.ColorInfo;
        }

        protected virtual HncParameterSetModule.HncParameterSet OnToParameterSet(Hnc.Controls.Widgets.ColorInfo colorInfo)
        {
            return Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(colorInfo);
        }

        /// <summary>
        /// Does nothing when there is no current frame or UI helper, so the global set is then left
        /// unchanged.
        /// </summary>
        protected virtual void OnSaveColorSet(HncParameterSetModule.HncParameterSet set)
        {
            HwpFrame frame = HwpFrameManager.Instance.Current;
            if (frame == null)
            {
                return;
            }
            HwpAppModule.HwpUIHelper uiHelper = frame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            uiHelper.SetGlobalParameterSet(set, colorParameterType);
        }
    }

    
    abstract class HwpColorPickerActor : HwpColorButtonActor
    {
        /// <summary>
        /// Passes an empty fallback name, so a missing picker color makes OnRun return false.
        /// </summary>
        public HwpColorPickerActor(HwpAppModule.ParameterType parameterType)
            : base(parameterType, "")
        {
           
        }

        protected override Hnc.Controls.Widgets.ColorInfo OnGetColorInfo(object sender)
        {
            // A sender that is not a ColorPicker, or one with no CurrentColor, yields null.
            var colorPicker = sender as Hnc.Controls.Widgets.ColorPicker;
            if(colorPicker == null || colorPicker.CurrentColor == null)
            {
                return null;
            }
            return colorPicker.CurrentColor;
        }
    }   
}
