using OBDALIA.CCGEngine.Runtime;

namespace OBDALIA.CCGEngine.Tests
{
    /// <summary>
    /// An event interface that declares no method named Nothing.
    /// </summary>
    public interface IOnNothing : IGameEvent
    {
    }
}
