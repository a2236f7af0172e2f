using System;
using System.Collections.Generic;
using System.Linq;

namespace Hwp
{
    /// <summary>
    /// HwpEngineWrapper.IHwpMacroManagerSiteCli 객체를 필요에 
    /// 따라 중복으로 생성하려면 고유한 매크로 이름이 있어야 
    /// 한다. 생성된 매크로의 이름을 공유하고, 앞으로 생성될 
    /// 중복되지 않은 매크로 이름을 알려주기 위한 
    /// 중복되지 않은 매크로의 이름을 만들기 위한 KEY로 
    /// 부모의 포인터를 이용하는 것보다, 현재 생성한 객체가 포함하는 
    /// 매크로의 이름을 이용하는 것이 관리가 간편해지지만, 
    /// 동시에 매크로를 생성하고 필요에 따라 실행하는 구조에서는 
    /// 부모의 포인터를 키로 사용한다.
    /// </summary>
    public class MacroManagerSiteCliManager
    {
        #region 인스턴스
        /// <summary>
        /// This is a lazily created singleton with no locking, so the first access is expected on a
        /// single thread.
        /// </summary>
        static MacroManagerSiteCliManager s_Instance;
        /// <summary>
        /// 인스턴스를 돌려준다. (읽기 전용)
        /// </summary>
        public static MacroManagerSiteCliManager Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new MacroManagerSiteCliManager();
                }

                return s_Instance;
            }
        }
        #endregion

        #region 멤버 변수
        /// <summary>
        /// HwpEngineWrapper.IHwpMacroManagerSiteCli 객체를 관리하는
        /// KEY와 매크로가 들어 있는 List의 맵.
        /// </summary>
        Dictionary<HwpEngineWrapper.IHwpMacroManagerSiteCli, List<string>> macroManagerSiteCliMap;
        #endregion

        #region 함수
        /// <summary>
        /// 생성자
        /// </summary>
        private MacroManagerSiteCliManager()
        {
            macroManagerSiteCliMap = new Dictionary<HwpEngineWrapper.IHwpMacroManagerSiteCli, List<string>>();
        }

        /// <summary>
        /// HwpEngineWrapper.IHwpMacroManagerSiteCli 객체 추가
        /// </summary>
        /// <param name="macroManagerSiteCli">HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체 포인터</param>
        public void AddMacroManagerSiteCli(HwpEngineWrapper.IHwpMacroManagerSiteCli macroManagerSiteCli)
        {
            List<string> valueList;
            // Registering an already known host keeps its existing list.
            if (macroManagerSiteCliMap.TryGetValue(macroManagerSiteCli, out valueList) == false)
            {
                valueList = new List<string>();
                valueList.Clear();
                macroManagerSiteCliMap.Add(macroManagerSiteCli, valueList);
            }
        }

        /// <summary>
        /// HwpEngineWrapper.IHwpMacroManagerSiteCli 객체 삭제
        /// </summary>
        /// <param name="macroManagerSiteCli">HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체 포인터</param>
        public void RemoveMacroManagerSiteCli(HwpEngineWrapper.IHwpMacroManagerSiteCli macroManagerSiteCli)
        {
            List<string> valueList;
            // Removing a host drops only its own list. Names it added stay in the other hosts'
            // lists.
            if (macroManagerSiteCliMap.TryGetValue(macroManagerSiteCli, out valueList) == true)
            {
                macroManagerSiteCliMap.Remove(macroManagerSiteCli);
            }
        }

        /// <summary>
        /// HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체가 가지는 매크로 이름 추가
        /// </summary>
        /// <param name="macroManagerSiteCli">매크로 이름을 가질 HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체 포인터</param>
        /// <param name="macroName">매크로의 이름</param>
        public void AddMacroName(HwpEngineWrapper.IHwpMacroManagerSiteCli macroManagerSiteCli, string macroName)
        {
            // A name is recorded in every other host's list but not in the caller's own, so
            // HasMacroName(host, name) is true only when a different host already uses it. Hosts
            // registered later do not receive names added earlier.
            foreach (KeyValuePair<HwpEngineWrapper.IHwpMacroManagerSiteCli, List<string>> macroManagerSiteCliList in macroManagerSiteCliMap)
            {
                if ((macroManagerSiteCliList.Key != macroManagerSiteCli) && (macroManagerSiteCliList.Value.Contains(macroName) == false))
                {
                    macroManagerSiteCliList.Value.Add(macroName);
                }
            }
        }

        /// <summary>
        /// HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체가 가지는 매크로 이름 제거
        /// </summary>
        /// <param name="macroManagerSiteCli">매크로 이름을 가질 HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체 포인터</param>
        /// <param name="macroName">매크로의 이름</param>
        public void RemoveMacroName(HwpEngineWrapper.IHwpMacroManagerSiteCli macroManagerSiteCli, string macroName)
        {
            List<string> macroNameList;
            // The name is removed from this host's list only, and an unknown host is ignored.
            if (macroManagerSiteCliMap.TryGetValue(macroManagerSiteCli, out macroNameList))
            {
                macroNameList.Remove(macroName);
            }
        }

        /// <summary>
        /// macroName과 중복되는 이름이 있는지 검사
        /// </summary>
        /// <param name="macroManagerSiteCli">이름이 중복 가능한 HwpEngineWrapper.IHwpMacroManagerSiteCli의 객체 포인터</param>
        /// <param name="macroName">중복인지 검사할 이름</param>
        /// <returns>중복되면 true, 중복되지 않으면 false</returns>
        public bool HasMacroName(HwpEngineWrapper.IHwpMacroManagerSiteCli macroManagerSiteCli, string macroName)
        {
            List<string> valueList;
            // An unregistered host always gets false.
            if ((macroManagerSiteCliMap.TryGetValue(macroManagerSiteCli, out valueList) == true) && (valueList.IndexOf(macroName) != -1))
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
