/*
 * Five action-list updaters share one enable rule: the list itself and its sort-by-recent,
 * sort-by-frequency, reverse-sort and clear-history commands. Each asks the HwpActionManager
 * singleton whether action 33952 is enabled. None of them overrides any other behavior, so
 * visibility and updating come from HwpUpdater and all five switch on and off together.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using HwpAppModule;

namespace Hwp.Updater
{
    class ActionListUpdater : HwpUpdater
    {
        ///////////////////////////////////////////////
        // 상속 함수
        // 사용 가능 여부
        protected override bool OnIsEnabled()
        {
            HwpActionManager mgr = HwpActionManager.GetInstance();
            // The list widget is enabled exactly when action 33952 is enabled.
            return mgr.IsEnabledAction(33952);
        }
    }

    ///////////////////////////////////////////////////////////////////////
    // 최근 사용한 일 순으로 정렬 Updater
    class ActionListSortByTimeUpdater : HwpUpdater
    {
        ////////////////////////////////////////////////////
        // 상속 함수
        // 사용 가능 여부
        protected override bool OnIsEnabled()
        {
            HwpActionManager mgr = HwpActionManager.GetInstance();
            // Uses the same check as the list, so sorting is never available while the list is
            // not.
            return mgr.IsEnabledAction(33952);
        }
    }

    ////////////////////////////////////////////
    // 빈도순으로 정렬 Updater
    class ActionListSortByFrequencyUpdater : HwpUpdater
    {
        ////////////////////////////////////////////////////
        // 상속 함수
        // 사용 가능 여부
        protected override bool OnIsEnabled()
        {
            HwpActionManager mgr = HwpActionManager.GetInstance();
            // Frequency sorting follows the same single action state.
            return mgr.IsEnabledAction(33952);
        }
    }

    ////////////////////////////////////////////
    // 반대로 정렬 Updater
    class ActionListReverseSortUpdater : HwpUpdater
    {
        ////////////////////////////////////////////////////
        // 상속 함수
        // 사용 가능 여부
        protected override bool OnIsEnabled()
        {
            HwpActionManager mgr = HwpActionManager.GetInstance();
            // Reverse sorting follows it too.
            return mgr.IsEnabledAction(33952);
        }
    }

    ////////////////////////////////////////////
    // 기록 지우기 Updater
    class ActionListClearUpdater : HwpUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwpActionManager mgr = HwpActionManager.GetInstance();
            // Clearing the history uses the same check.
            return mgr.IsEnabledAction(33952);
        }
    }
}
