using Hnc.Controls;

namespace Hwp.Updater
{
    /// <summary>
    /// 업데이트 팩토리
    /// </summary>
    public class HwpUpdaterFactory : UpdaterFactory
    {
        /// <summary>
        /// 인스턴스 생성
        /// </summary>
        /// <param name="updaterName"> 업데이트 클래스 이름</param>
        /// <returns>업데이트 클래스</returns>
        public override IUpdater Create(string updaterName)
        {
            // Names the base factory cannot resolve fall back to a general HwpUpdater, so Create
            // never returns null.
            IUpdater updater = base.Create(updaterName);
            if (updater == null)
            {
                return new HwpUpdater();
            }
            return updater;
        }
    }
}
