/*
 * Dispatches game events to subscribed entities by reflection. Subscribers sit in one shared list;
 * a trigger keeps those that implement the event interface, lets the sort delegate set their
 * order, finds the interface method named after the interface without its first character, and
 * invokes it on each with the game state, owner and target. GameEngine forwards its subscribe and
 * trigger calls here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    public class GameEvents<TGameState, TRuntimePlayer, TPlayer>
        where TGameState:GameState<TRuntimePlayer, TPlayer>
        where TRuntimePlayer:RGamePlayer<TPlayer>
        where TPlayer : GamePlayer
    {
        /// <summary>
        /// Receives the event type and the matching subscribers and returns the list to invoke, in
        /// call order; the returned list is used as-is.
        /// </summary>
        public delegate List<Entity> EventSubscriberSorter(Type eventType, List<Entity> subscribers);

        EventSubscriberSorter _sortMethod;
        public GameEvents(EventSubscriberSorter subscriberPrioritySortMethod)
        {
            _sortMethod = subscriberPrioritySortMethod;
            this._subscribers = new List<Entity>();
        }
        ~GameEvents()
        {
            this._subscribers = null;
            this._sortMethod = null;
        }

        public void Subscribe(Entity subscriber)
        {
            // Contains compares with Equals, so subscribing the same entity again is ignored.
            if(!_subscribers.Contains(subscriber))
                this._subscribers.Add(subscriber);
        }
        public void Unsubscribe(Entity subscriber)
        {
            this._subscribers.Remove(subscriber);
        }
        public void UnsubscribeAll()
        {
            // Replaces the list with a new empty one.
            this._subscribers = new List<Entity>();
        }

        public Entity GetSubscriberById(string id)
        {
            if(string.IsNullOrEmpty(id))
                return null;
            return _subscribers.FirstOrDefault(x => x.Id == id);
        }

        
        /// <summary>
        /// Triggers iterate a filtered copy of this list, so subscribing or unsubscribing inside a
        /// handler only affects later triggers.
        /// </summary>
        private List<Entity> _subscribers;

        
        public void Trigger<T>(TGameState gameState, Entity owner, Entity target) where T : IGameEvent
        {
            // The is test also matches subscribers that implement T through a derived interface or
            // base class.
            var subscribers = _subscribers.Where(x => x is T).ToList();
            subscribers = _sortMethod(typeof(T), subscribers);

            var gameEventType = typeof(T);

            // An interface named IDrawCard, for example, must declare a method named DrawCard.
            var method_name = gameEventType.Name.Substring(1);

            // On an interface type GetMethod finds only methods declared on that interface itself,
            // and it throws AmbiguousMatchException if the name is overloaded.
            var methodInfo = gameEventType.GetMethod(method_name);

            if (methodInfo == null)
            {
                throw new MethodAccessException("Method " + method_name + " not found for interface " + gameEventType.Name);
            }

            // One argument array is passed to every subscriber, so the handler must take exactly
            // the game state, owner and target in that order.
            var parameters =
                new object[]
                {
                    gameState,
                    owner,
                    target
                };
            for (int i = 0; i < subscribers.Count; i++)
            {
                // A null entry from the sort delegate stops dispatch midway, after earlier
                // subscribers have already run.
                if (subscribers[i] == null)
                {
                    throw new NullReferenceException("Subscriber was null for event " + typeof(T).ToString());
                }
                // An exception from a handler arrives wrapped in TargetInvocationException and
                // skips the remaining subscribers.
                methodInfo.Invoke(subscribers[i], parameters);
            }
        }

        public void Trigger(Type gameEventType, TGameState gameState, Entity owner, Entity target) 
        {
            // Same steps as Trigger<T>, but the event type is given at runtime; IsAssignableFrom
            // keeps subscribers whose runtime type implements or derives from it.
            var subscribers = _subscribers.Where(x => gameEventType.IsAssignableFrom(x.GetType())).ToList();
            subscribers = _sortMethod(gameEventType, subscribers);

            

            var method_name = gameEventType.Name.Substring(1);

            var methodInfo = gameEventType.GetMethod(method_name);

            if (methodInfo == null)
            {
                throw new MethodAccessException("Method " + method_name + " not found for interface " + gameEventType.Name);
            }

            var parameters =
                new object[]
                {
                    gameState,
                    owner,
                    target
                };
            for (int i = 0; i < subscribers.Count; i++)
            {
                if (subscribers[i] == null)
                {
                    throw new NullReferenceException("Subscriber was null for event " + gameEventType.ToString());
                }
                methodInfo.Invoke(subscribers[i], parameters);
            }
        }

        
    }
}
