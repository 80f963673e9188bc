using System;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    /// <summary>
    /// A game engine that takes a game instance and executes a round or set of rounds and returns a final game state (after the game has been completed).
    /// </summary>
    public abstract class GameEngine<TGameState, TRuntimePlayer, TPlayer> : Entity
        where TGameState : GameState<TRuntimePlayer, TPlayer>
        where TRuntimePlayer : RGamePlayer<TPlayer>
        where TPlayer : GamePlayer
    {
        /// <summary>
        /// Only the sorter constructor creates the events manager.
        /// </summary>
        protected GameEvents<TGameState, TRuntimePlayer, TPlayer> _eventsManager;
        public GameEngine()
        {

        }
        public GameEngine(GameEvents<TGameState, TRuntimePlayer, TPlayer>.EventSubscriberSorter eventSubscriberPrioritySortMethod)
        {
            _eventsManager = new GameEvents<TGameState, TRuntimePlayer, TPlayer>(eventSubscriberPrioritySortMethod);
        }
        
        /// <summary>
        /// Recieve game events generated while running the game and it's turns.
        /// </summary>
        public void SubscribeForEvents(Entity subscriber)
        {
            _eventsManager.Subscribe(subscriber);
        }
        public void UnsubscribeFromEvents(Entity subscriber)
        {
            _eventsManager.Unsubscribe(subscriber);
        }
        public void ClearAllSubscriptions()
        {
            _eventsManager.UnsubscribeAll();
        }
        

        /// <summary>
        /// Forwards to the Type overload, so overriding that one covers both paths.
        /// </summary>
        protected virtual void TriggerGameEvent<TGameEvent>(TGameState gameState, Entity eventOwner, Entity eventTarget) where TGameEvent:IGameEvent
        {
            TriggerGameEvent(typeof(TGameEvent), gameState, eventOwner, eventTarget);
        }

        /// <summary>
        /// All subscribers run first, then OnGameEventProcessed runs once for the whole event.
        /// </summary>
        protected virtual void TriggerGameEvent(Type gameEventType, TGameState gameState, Entity eventOwner, Entity eventTarget)
        {
            _eventsManager.Trigger(gameEventType, gameState, eventOwner, eventTarget);
            OnGameEventProcessed(gameState);
        }

        /// <summary>
        /// Executed after the game event is triggered. Publish child entity updates, e.g. Player[0].Deck.Items
        /// </summary>
        protected virtual void OnGameEventProcessed(TGameState gameState)
        {

        }

        

    }
}
