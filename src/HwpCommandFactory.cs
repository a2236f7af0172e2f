using Hnc.Frame;
using Hnc.Controls;

namespace Hwp
{
    /// <summary>
    /// Command 클래스 생성을 위한 Factory 클래스
    /// </summary>
    internal sealed class HwpCommandFactory : ICommandFactory 
    {
        /// <summary>
        /// HwpCommand 클래스를 반환
        /// </summary>
        /// <param name="commandName">command name</param>
        /// <returns><see cref="HwpCommand"/>클래스 반환</returns>
        public Command Create(string commandName)
        {
            // Every command created through this factory is a HwpCommand, which the casts
            // elsewhere depend on.
            return new HwpCommand(commandName);
        }
    }
}
