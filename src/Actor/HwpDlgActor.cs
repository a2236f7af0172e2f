/*
 * Base for commands that show a parameter set dialog and then run an engine action with the
 * dialog's values. Run initialises once through OnInit, which builds the dialog from DlgName and
 * an optional converter. Run then loads the action's default values into an engine set when the
 * action takes parameters. OnPopup copies that set into the dialog, shows it and, on confirmation,
 * writes the results back. Run executes the action only when OnPopup reports confirmation.
 * Subclasses customise the flow through OnUpdateDlgSet, OnUpdateEngineSet and
 * OnCreateParameterSetConverter.
 */
using System;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HwpEngineWrapper;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hwp.Actor
{
    abstract class HwpDlgActor : HwpActor
    {
        protected ParameterSetDlg Dlg { get; set; }
        protected int SetId { get; set; }
        public String DlgName { get; set; }
        protected IParameterSetConverter ParameterSetConverter { get; set; }

        private bool isModeless = false;
        /// <summary>
        /// Setting true replaces Dlg with the object returned by RegisterModeless, so Dlg should
        /// already exist when a subclass turns this on.
        /// </summary>
        protected bool IsModeless // 모덜리스 여부
        {
            get
            {
                return isModeless;
            }
            set
            {
                isModeless = value;
                if (value)
                {
                    Dlg = HwpApp.ControlEngine.DlgManager.RegisterModeless(Dlg) as ParameterSetDlg;
                }
            }
        }

        protected HncParameterSet EngineSet { get; set; }

        protected HwpDlgActor()
            : base()
        {
            // -1 for ActionId means no action is run; -1 for SetId is what OnPopup passes when it
            // creates a fresh set.
            ActionId = -1;
            SetId = -1;
            IsModeless = false;
        }

        public override bool Run(RunEventArgs args)
        {
            // Only a missing command fails here; a non-null command of another type continues, and
            // Init receives null from the cast.
            if (args.Command == null && (!(args.Command is HwpCommand)))
                return false;

            if (!Init(args.Command as HwpCommand))
                return false;
            if (!IsModeless && Dlg != null && Dlg.IsDisposed)
                Dlg = new DlgFactory(HwpApp.ControlEngine).Create(DlgName);
            HncParameterSet engineSet = null;
            HncAction action = null;

            // When the action has no parameters, engineSet stays null and the dialog gets a fresh
            // set built from SetId.
            if (ActionId != -1)
            {
                action = HwpActionManager.GetInstance().CreateAction(ActionId);
                if (action == null)
                    return false;

                // 대화상자가 없는 경우에는 곧바로 action을 수행하도록 한다.
                if (HwpActionManager.GetInstance().HasParam(ActionId))
                {
                    engineSet = new HncParameterSet(SetId);
                    if (engineSet != null)
                    {
                        // If defaults cannot be loaded, a modal dialog is closed and disposed
                        // before returning false, so it is not left open.
                        if (!action.GetDefault(engineSet))
                        {
                            // 대화상자에서 취소가 되면 false를 반환하지만 화면 갱신은 해주어야 한다.
                            if (Dlg != null && !Dlg.IsDisposed && !Dlg.IsModeless)
                            {
                                Dlg.Close();
                                Dlg.Dispose();
                            }
                            return false;
                        }
                    }
                }
            }

            // OnPopup may replace engineSet with the set returned from the dialog, which is why it
            // is passed by reference.
            int dlgRet = OnPopup(ref engineSet);

            if (Dlg != null && !Dlg.IsDisposed && !Dlg.IsModeless)
            {
                Dlg.Close();
                Dlg.Dispose();
            }

            // A result of 0, which includes every modeless show, returns before the action runs or
            // the engine set is disposed.
            if (dlgRet == 0 /* 대화상자에서 닫기 버튼을 누른 경우 */)
            {
                return false;
            }

            if (action != null)
            {
                // The result of Execute is ignored; once the dialog is confirmed, Run reports
                // true.
                action.Execute(engineSet);
                action.Dispose();
                action = null;
            }

            if (engineSet != null)
            {
                engineSet.Dispose();
                engineSet = null;
            }

            return true;
        }

        /// <summary>
        /// 대화상자로 부터 받은 새로운 값을 action에 설정하기 위해 engineSet에 갱신한다.
        /// </summary>
        /// <param name="engineSet">대화 상자 열기 전의 값으로 대화상자로 부터 받은 새로운 값을 덮어쓰기 하면된다.</param>
        /// <returns>[1]: 확인 버튼, [0]: 닫기 버튼</returns>
        protected virtual int OnPopup(ref HncParameterSet engineSet)
        {
            // Without a dialog the popup counts as closed, so Run returns false.
            if (Dlg == null)
                return 0;

            bool illusion = true;

            // illusion is true only when there is an engine set to copy into and back out of the
            // dialog.
            if (engineSet == null)
                illusion = false;

            EngineSet = engineSet;

            if (illusion)
            {
                if (ParameterSetConverter == null)
                {
                    Dlg.Set = engineSet;
                }
                else
                {
                    Dlg.Set = ParameterSetConverter.ToDlgSet(engineSet);
                }
            }
            else
                Dlg.Set = new HncParameterSet(SetId);

            // Subclasses adjust the dialog set here, after it has been filled and before the
            // dialog is shown.
            OnUpdateDlgSet(Dlg.Set);

            int retVal = 0;

            // A modeless dialog is only shown; retVal stays 0 and no values are read back.
            if (IsModeless)
            {
                Dlg.Show();
            }
            else
            {
                if (Dlg.ShowDialog() == true)
                {
                    retVal = 1;

                    if (illusion)
                    {
                        if (ParameterSetConverter == null)
                        {
                            // The dialog's set becomes the engine set directly, and the dialog's
                            // reference is cleared before Dlg.Dispose.
                            engineSet = Dlg.Set;
                            Dlg.Set = null;
                        }
                        else
                        {
                            HncParameterSet set = ParameterSetConverter.ToEngineSet(Dlg.Set);
                            // ParameterSetConverter 가 새로운 세트를 생성하는 경우
                            if (engineSet.GetSetID() != set.GetSetID())
                            {
                                // A converted set with a different set id replaces engineSet
                                // entirely.
                                engineSet = set;
                                set = null;
                            }
                            // Dlg.Set 에 속성으로만 존재하고 engineSet에 속성을 넘겨주어야 하는 경우
                            else
                            {
                                // When the ids match, the converted values are merged into the
                                // existing set and the temporary set is disposed.
                                engineSet.Merge(set);
                                set.Dispose();
                            }
                        }
                        // Runs only after a confirmed dialog that had an engine set, so subclasses
                        // see the final values before Execute.
                        OnUpdateEngineSet(engineSet);
                    }
                }

                // The modal dialog is disposed whether it was confirmed or cancelled.
                Dlg.Dispose();
            }

            return retVal;
        }

        protected virtual void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
        }

        protected virtual void OnUpdateEngineSet(HncParameterSet engineSet)
        {
        }

        protected override bool OnInit(HwpCommand command)
        {
            // OnInit does its work once; later runs reuse the converter created the first time,
            // and Run makes a modal dialog disposed by an earlier run again.
            if (IsInit)
                return true;

            if (!base.OnInit(command))
                return false;

            DlgFactory factory = new DlgFactory(HwpApp.ControlEngine);
            Dlg = factory.Create(DlgName);
            // The converter is created once here; returning null from the hook makes the dialog
            // and engine share sets directly.
            ParameterSetConverter = OnCreateParameterSetConverter();

            return true;
        }

        protected virtual IParameterSetConverter OnCreateParameterSetConverter()
        {
            return null;
        }
    }
}
