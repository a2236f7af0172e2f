/*
 * Holds one visibility flag per status bar item. All items start visible, the constructor then
 * overwrites them from settings through HwpApp.RecentManager, and each change is saved at once and
 * sets Dirty.
 */
using System.Collections.Generic;

namespace Hwp
{
    public sealed class HwpStatusbarManager
    {
        private Dictionary<string, bool> statusbarInfos;

        /// <summary>
        /// The defaults must be added before LoadInfo, because LoadStatusbarInfos only updates IDs
        /// that are already in the dictionary. Dirty starts as true.
        /// </summary>
        public HwpStatusbarManager()
        {
            this.statusbarInfos = new Dictionary<string, bool>();
            this.statusbarInfos.Add("PageInfo", true);
            this.statusbarInfos.Add("ColumnNo", true);
            this.statusbarInfos.Add("LineInfo", true);
            this.statusbarInfos.Add("CharUnit", true);
            this.statusbarInfos.Add("CharacterInfo", true);
            this.statusbarInfos.Add("ControlInfo", true);
            this.statusbarInfos.Add("ViewType", true);
            this.statusbarInfos.Add("Over", true);
            this.statusbarInfos.Add("TrackChange", true);
            this.statusbarInfos.Add("TypingSpeed", true);
            this.statusbarInfos.Add("MacroPause", true);
            this.statusbarInfos.Add("MacroStop", true);
            this.statusbarInfos.Add("Caps", true);
            this.statusbarInfos.Add("ViewMode", true);
            this.statusbarInfos.Add("ZoomSlider", true);
            this.statusbarInfos.Add("ZoomInfo", true);
            this.statusbarInfos.Add("AddOnInfo", true);

            this.LoadInfo();
            this.Dirty = true;
        }

        public bool Dirty { get; set; }

        /// <summary>
        /// Writes the current table back to settings.
        /// </summary>
        public void Dispose()
        {
            this.SaveInfo();
        }

        /// <summary>
        /// TryGetValue writes false into visible when the ID is unknown, so an unknown ID reports
        /// hidden despite the true initializer.
        /// </summary>
        public bool GetVisible(string id)
        {
            bool visible = true;
            this.statusbarInfos.TryGetValue(id, out visible);           

            return visible;
        }

        /// <summary>
        /// Unknown IDs are ignored and nothing is saved. A known ID has its value replaced and is
        /// persisted right away.
        /// </summary>
        public void SetVisible(string id, bool visible)
        {
            if (this.statusbarInfos.ContainsKey(id) == false)
                return;

            this.statusbarInfos.Remove(id);
            this.statusbarInfos.Add(id, visible);

            this.SaveInfo();

            this.Dirty = true;
        }

        private void SaveInfo()
        {
            HwpApp.RecentManager.SaveStatusbarInfos(this.statusbarInfos);
        }

        private void LoadInfo()
        {
            HwpApp.RecentManager.LoadStatusbarInfos(this.statusbarInfos);
        }
    }
}
