/*
 * Holds two groups of command actors. The OLE verb actors share OleVerbActor, whose Run asks the
 * current frame to run an OLE client verb; each subclass supplies the number through GetVerbIndex
 * as a fixed offset from FirstVerbAction. Most status bar actors create an engine action by id,
 * load its defaults into a new parameter set and override one item. They then show the action's
 * dialog and execute only if the dialog returns 1, disposing the set and action before returning.
 * StatusBarOverActor instead executes its action directly, with no set or dialog.
 */
namespace Hwp.Actor {
    using System;
    using Hnc.Controls;
    using HncParameterSetModule;
    using HwpEngineWrapper;

    /// <summary>
    /// Base for the verb actors. It implements IActor directly instead of deriving from
    /// HwpFrameActor, and subclasses only supply the verb number.
    /// </summary>
    abstract class OleVerbActor : IActor, IDisposable
    {
        /// <summary>
        /// Base number for the verbs; subclasses add 0 to 15 to it, so OleVerb0FActor passes 24095.
        /// </summary>
        protected const int FirstVerbAction = 24080;

        protected abstract int GetVerbIndex();

        public bool Run(RunEventArgs args)
        {
            // The actor manager runs this only while a frame is current: its DRM check refuses a
            // command otherwise.
            return HwpFrameManager.Instance.Current.DoVerbOleClient(GetVerbIndex());
        }

        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }

    class DoVerbOleActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            // Returns the same value as OleVerb00Actor, 24080.
            return FirstVerbAction;
        }

        public DoVerbOleActor() { }
    }

    class OleVerb00Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 0;
        }

        public OleVerb00Actor() { }
    }

    class OleVerb01Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 1;
        }

        public OleVerb01Actor() { }
    }

    class OleVerb02Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 2;
        }

        public OleVerb02Actor() { }
    }

    class OleVerb03Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 3;
        }

        public OleVerb03Actor() { }
    }

    class OleVerb04Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 4;
        }

        public OleVerb04Actor() { }
    }

    class OleVerb05Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 5;
        }

        public OleVerb05Actor() { }
    }

    class OleVerb06Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 6;
        }

        public OleVerb06Actor() { }
    }

    class OleVerb07Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 7;
        }

        public OleVerb07Actor() { }
    }

    class OleVerb08Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 8;
        }

        public OleVerb08Actor() { }
    }

    class OleVerb09Actor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 9;
        }

        public OleVerb09Actor() { }
    }

    class OleVerb0AActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            // The offsets continue past 9 with 10 through 15, so this actor passes 24090.
            return FirstVerbAction + 10;
        }

        public OleVerb0AActor() { }
    }

    class OleVerb0BActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 11;
        }

        public OleVerb0BActor() { }
    }

    class OleVerb0CActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 12;
        }

        public OleVerb0CActor() { }
    }

    class OleVerb0DActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 13;
        }

        public OleVerb0DActor() { }
    }

    class OleVerb0EActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 14;
        }

        public OleVerb0EActor() { }
    }

    class OleVerb0FActor : OleVerbActor
    {
        protected override int GetVerbIndex()
        {
            return FirstVerbAction + 15;
        }

        public OleVerb0FActor() { }
    }

    class StatusBarPageInfoActor : HwpFrameActor
    {
        /// <summary>
        /// Opens the dialog of action 33840 with item 28672 preset to 1. The action is executed
        /// with the edited set only when PopupDlg returns 1; any other result returns false without
        /// executing.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HncAction action = HwpActionManager.GetInstance().CreateAction(33840);
            HncParameterSet pset = new HncParameterSet(12299);
            bool ret = false;

            action.GetDefault(pset);
            pset.SetInt(28672, 5, 1);

            // ret stays false unless the dialog returns 1. The set and action are disposed on both
            // paths.
            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarPageInfoActor() { }
    }

    class StatusBarColumnNoActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Identical to StatusBarPageInfoActor, including the value 1 for item 28672.
            HncAction action = HwpActionManager.GetInstance().CreateAction(33840);
            HncParameterSet pset = new HncParameterSet(12299);
            bool ret = false;


            action.GetDefault(pset);
            pset.SetInt(28672, 5, 1);

            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarColumnNoActor() { }
    }

    class StatusBarLineInfoActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Same flow as the page actor, but item 28672 is preset to 3; StatusBarCharUnitActor
            // sends the same value.
            HncAction action = HwpActionManager.GetInstance().CreateAction(33840);
            HncParameterSet pset = new HncParameterSet(12299);
            bool ret = false;

            action.GetDefault(pset);
            pset.SetInt(28672, 5, 3);

            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarLineInfoActor() { }
    }

    class StatusBarCharUnitActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Same as StatusBarLineInfoActor, with 28672 preset to 3.
            HncAction action = HwpActionManager.GetInstance().CreateAction(33840);
            HncParameterSet pset = new HncParameterSet(12299);
            bool ret = false;

            action.GetDefault(pset);
            pset.SetInt(28672, 5, 3);

            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarCharUnitActor() { }
    }

    class StatusBarCharacterInfoActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Uses a different action, 32848, with a 534 set, and presets unsigned item 2 instead
            // of item 28672. The dialog and execute steps match the other status bar actors.
            HncAction action = HwpActionManager.GetInstance().CreateAction(32848);
            HncParameterSet pset = new HncParameterSet(534);
            bool ret = false;

            // Defaults are loaded before the value is set, so GetDefault does not overwrite it.
            action.GetDefault(pset);
            pset.SetUInt(2, 9, 2);
            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarCharacterInfoActor() { }
    }

    class StatusBarControlInfoActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Same flow as the page actor, with 28672 preset to 5.
            HncAction action = HwpActionManager.GetInstance().CreateAction(33840);
            HncParameterSet pset = new HncParameterSet(12299);
            bool ret = false;

            action.GetDefault(pset);
            pset.SetInt(28672, 5, 5);

            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarControlInfoActor() { }
    }

    class StatusBarViewTypeActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Same flow, with 28672 preset to 2, a value no other actor here uses.
            HncAction action = HwpActionManager.GetInstance().CreateAction(33840);
            HncParameterSet pset = new HncParameterSet(12299);
            bool ret = false;

            action.GetDefault(pset);
            pset.SetInt(28672, 5, 2);

            if (action.PopupDlg(pset) == 1)
                ret = action.Execute(pset);

            pset.Dispose();
            pset = null;
            action.Dispose();

            return ret;
        }

        public StatusBarViewTypeActor() { }
    }

    class StatusBarOverActor : HwpFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Executes action 34023 at once with a null parameter set. There is no dialog, so the
            // result of Execute is returned directly.
            HncAction action = HwpActionManager.GetInstance().CreateAction(34023);
            bool ret = action.Execute(null);

            action.Dispose();

            return ret;
        }

        public StatusBarOverActor() { }
    }
}
