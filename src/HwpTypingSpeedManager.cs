/*
 * Tracks a typing speed per day and shows a toast comparing a recent average with the last
 * recorded one. Three sorted maps (toast points, daily speeds and monthly averages) are keyed by
 * yyyyMMdd or yyyyMM integers. The constructor loads them through HwpApp.RecentManager and Dispose
 * saves them, both only when the DisableTypingNumber option is off. Callers set TodaySpeed, and
 * SaveInfo records it only when it is positive. ShowToast averages the daily speeds since the last
 * toast point and adds a new point after seven or more days.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using Hnc.Controls;
using static Hnc.Controls.Native.NativeMethods;

namespace Hwp
{
    /// <summary>
    /// 타수 측정 관리 및 UI 표시
    /// </summary>
    public sealed class HwpTypingSpeedManager
    {
        /// <summary>
        /// These caps are applied when saving. Integer date keys sort chronologically in a
        /// SortedDictionary, so removing ElementAt(0) drops the oldest entry.
        /// </summary>
        private const int MAX_TOAST_INFOS = 1;
        private const int MAX_DAY_INFOS   = 31;
        private const int MAX_MONTH_INFOS = 12;

        private SortedDictionary<int, int> ToastInfos { get; set; }
        private SortedDictionary<int, int> DayInfos   { get; set; }
        private SortedDictionary<int, int> MonthInfos { get; set; }

        private bool DisableTypingNumber { get; set; }

        public  int TodaySpeed { get; set; }
        public bool Dirty { get; set; }
        public HwpTypingSpeedManager()
        {
            ToastInfos = new SortedDictionary<int, int>();
            DayInfos   = new SortedDictionary<int, int>();
            MonthInfos = new SortedDictionary<int, int>();

            DisableTypingNumber = HwpApp.Framework.IsOption("DisableTypingNumber");
            if (!DisableTypingNumber)
                LoadInfo();

            // -1 means no speed has been set for today; SaveInfo skips values that are not
            // positive.
            TodaySpeed = -1;
            Dirty      = true;
        }
        public void Dispose()
        {
            if (!DisableTypingNumber)
                SaveInfo();
        }

        /// <summary>
        /// Gives the month abbreviation in the application's culture, for use in the monthly toast
        /// text.
        /// </summary>
        private string ToMonth(DateTime dateTime)
        {
            string cultureName = HwpApp.ControlEngine.PathManager.CultureName;
            var cultureInfo = new CultureInfo(cultureName);

            return dateTime.ToString("MMM", cultureInfo);
        }

        private void GenAvgMonth()
        {
            // Groups daily entries by month: each yyyyMMdd key is parsed to a date and reduced to
            // its yyyyMM number. The rounded average is then stored for each month that is not
            // already present.
            Dictionary<int, List<KeyValuePair<int, int>>> monthInfos
                                               = new Dictionary<int, List<KeyValuePair<int, int>>>();

            Array.ForEach(DayInfos.ToArray(), dayInfo => {
                DateTime date = DateTime.ParseExact(dayInfo.Key.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);

                int month = int.Parse(date.ToString("yyyyMM"));
                if (!monthInfos.ContainsKey(month))
                    monthInfos[month] = new List<KeyValuePair<int, int>>();

                monthInfos[month].Add(dayInfo);
            });

            foreach (KeyValuePair<int, List<KeyValuePair<int, int>>> mi in monthInfos)
            {
                // Existing month averages are kept, so a past month is averaged only once, from
                // whichever days are present at that time.
                if (!MonthInfos.ContainsKey(mi.Key))
                    MonthInfos[mi.Key] = CalcAvg(mi.Value.ToArray());
            }

            // The current month is dropped after each pass, so its average is recomputed every
            // time instead of being frozen by the check above.
            MonthInfos.Remove(int.Parse(DateTime.Today.ToString("yyyyMM")));
        }

        /// <summary>
        /// Math.Round's default rounds a midpoint to even: 100 and 101 average 100.5, which rounds
        /// to 100. Both callers pass a non-empty array.
        /// </summary>
        private int CalcAvg(KeyValuePair<int, int>[] dayInfos)
        {
            int sum = 0;
            Array.ForEach(dayInfos, dayInfo => { sum += dayInfo.Value;});

            return (int)Math.Round((double)sum / (double)dayInfos.Length);
        }

        private void SaveInfo()
        {
            var todayInfo = new KeyValuePair<int, int>(
                                    int.Parse(DateTime.Today.ToString("yyyyMMdd")), TodaySpeed);

            // A toast point is added only when none exists, so the first positive speed becomes
            // the baseline that ShowToast compares against.
            if (ToastInfos.Count == 0 && todayInfo.Value > 0)
                ToastInfos[todayInfo.Key] = todayInfo.Value;

            // Trims ToastInfos to its single newest point. ShowToast may have added one, which
            // leaves two entries here.
            while (ToastInfos.Count - MAX_TOAST_INFOS > 0)
                ToastInfos.Remove(ToastInfos.ElementAt(0).Key);

            if (todayInfo.Value > 0)
                DayInfos[todayInfo.Key] = todayInfo.Value;

            while (DayInfos.Count - MAX_DAY_INFOS > 0)
                DayInfos.Remove(DayInfos.ElementAt(0).Key);

            while (MonthInfos.Count - MAX_MONTH_INFOS > 0)
                MonthInfos.Remove(MonthInfos.ElementAt(0).Key);

            // Month averages are regenerated after trimming, and then all three maps are written
            // back.
            GenAvgMonth();

            HwpApp.RecentManager.SaveTypingSpeed(ToastInfos
                                               , DayInfos
                                               , MonthInfos);
        }

        private void LoadInfo()
        {
            HwpApp.RecentManager.LoadTypingSpeed(ToastInfos
                                               , DayInfos
                                               , MonthInfos);

            GenAvgMonth();
        }

        public void ShowToast()
        {
            // Without a baseline point there is nothing to compare against, so no toast is shown.
            if (ToastInfos.Count == 0) return;

            var lastToastInfo = ToastInfos.Last();

            // Averages only the daily speeds recorded on or after the baseline day.
            var toastDayInfos = Array.FindAll(DayInfos.ToArray(),
                                     dayInfo => dayInfo.Key >= lastToastInfo.Key);
            if (toastDayInfos.Length == 0) return;

            int avgSpeed = CalcAvg(toastDayInfos);

            DateTime lastDateTime = DateTime.ParseExact(lastToastInfo.Key.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
            DateTime currentDateTime = DateTime.Today;
            TimeSpan timeSpan = currentDateTime - lastDateTime;
            // A gap of 31 days or more gives the monthly message, which names the baseline's
            // month. A gap of 7 to 30 days gives the weekly message, and a shorter gap does
            // nothing. Either branch adds a point dated today, and SaveInfo later trims the old
            // baseline. With equal averages no toast appears; a baseline of 80 and an average of
            // 95 shows the "Upper" text with 15.
            int elapsedDays = timeSpan.Days;

            // 30일? 한 달이 28~31일임 ㅠ
            if (elapsedDays >= MAX_DAY_INFOS)
            {
                ToastInfos.Add(int.Parse(currentDateTime.ToString("yyyyMMdd")), avgSpeed);

                if (lastToastInfo.Value < avgSpeed)
                {
                    HwpApp.ControlEngine.Framework
                        .Toast(string.Format(HwpApp.StringManager.GetString("IDS_T_LastMonthUpper")
                                           , ToMonth(lastDateTime)
                                           , avgSpeed - lastToastInfo.Value));
                }
                else if (lastToastInfo.Value > avgSpeed)
                {
                    HwpApp.ControlEngine.Framework
                        .Toast(string.Format(HwpApp.StringManager.GetString("IDS_T_LastMonthLower")
                                           , ToMonth(lastDateTime)
                                           , lastToastInfo.Value - avgSpeed));
                }
            }
            else if (elapsedDays >= 7)
            {
                ToastInfos.Add(int.Parse(currentDateTime.ToString("yyyyMMdd")), avgSpeed);

                if (lastToastInfo.Value < avgSpeed)
                {
                    HwpApp.ControlEngine.Framework
                        .Toast(string.Format(HwpApp.StringManager.GetString("IDS_T_LastWeekUpper")
                                           , avgSpeed - lastToastInfo.Value));
                }
                else if (lastToastInfo.Value > avgSpeed)
                {
                    HwpApp.ControlEngine.Framework
                        .Toast(string.Format(HwpApp.StringManager.GetString("IDS_T_LastWeekLower")
                                           , lastToastInfo.Value - avgSpeed));
                }
            }
        }

        public void ConnectDramezaTaja()
        {
            // Opens a web page through ShellExecute; does nothing when the typing-number feature
            // is disabled.
            if (DisableTypingNumber) return;

            ShellExecute(new IntPtr(0), "open"
                                      , "https://typing.example/"
                                      , null, null, ShowCommands.SW_SHOWNORMAL);
        }

    }
}
