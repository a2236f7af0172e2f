/*
 * A framework command that carries the program's action id and a string-resource key. Its enabled
 * state comes from the action manager, and its sub-caption and sub-description are lines of the
 * resource text.
 */
using Hnc.Controls;

namespace Hwp
{
    /// <summary>
    /// Hwp 고유 Command 클래스
    /// ActionID와 ActionID로 구성되는 Flag boolean 변수 holding
    /// </summary>
    internal sealed class HwpCommand : Command 
    {
		public int ActionId { get; set; }
		public string SubStringKey { get; set; }
		public int ActorFlag { get; set; }

		public int SendingUpdatFlag { get; set; }

        public HwpCommand(string commandName)
            : base(commandName)
        {
        }

		public override bool IsEnabled
		{
            get
            {
                // A command with no positive action id is always reported enabled, without asking
                // the action manager.
                if (this.ActionId <= 0)
                {
                    return true;
                }

                return HwpEngineWrapper.HwpActionManager.GetInstance().IsEnabledAction(this.ActionId);
            }
			set
			{
				base.IsEnabled = value;
			}
		}

        /// <summary>
        /// Returns the text before the first line break, or the whole text when it has none; an
        /// empty key or missing text gives an empty string.
        /// </summary>
        public override string GetSubCaption()
        {
            string subCaption = "";
            if (!string.IsNullOrEmpty(this.SubStringKey))
            {
                string command = HwpApp.ControlEngine.StringManager.GetString(this.SubStringKey);
                if (!string.IsNullOrEmpty(command))
                {
                    subCaption = command.Split('\n')[0];
                }
            }

            return subCaption;
        }

        public override string GetSubDesc()
        {
            string subDesc = "";
            if (!string.IsNullOrEmpty(this.SubStringKey))
            {
                string command = HwpApp.ControlEngine.StringManager.GetString(this.SubStringKey);
                if (!string.IsNullOrEmpty(command))
                {
                    string[] caption = command.Split('\n');
                    // The second line is used only when the text splits into at least three parts:
                    // "A\nB\nC" gives "B", while "A\nB" gives an empty string.
                    if (caption.Length > 2)
                    {
                        subDesc = caption[1];
                    }
                }
            }

            return subDesc;
        }
    }
}
