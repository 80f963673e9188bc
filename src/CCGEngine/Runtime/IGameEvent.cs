namespace OBDALIA.CCGEngine.Runtime
{
    /// <summary>
    /// Marks a game event. An event interface IOnX extends it and declares OnX(game state, Entity owner, Entity target), which GameEvents invokes on each subscriber.
    /// </summary>
    public interface IGameEvent
    {
    }
}
