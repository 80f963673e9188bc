using OBDALIA.CCGEngine.Runtime;

namespace CardGame
{
    /// <summary>
    /// Raised when a player draws a card: the owner is the player, the target the card.
    /// </summary>
    public interface IOnCardDrawn : IGameEvent
    {
        /// <summary>
        /// Trigger throws MethodAccessException when an event interface lacks its matching method.
        /// </summary>
        void OnCardDrawn(DemoGameState gameState, Entity owner, Entity target);
    }
}
