/*
 * Exercises the event registry directly: duplicate subscriptions, lookup and removal by Id, call
 * order set by the sorter for both Trigger overloads, and the exception when an event interface
 * lacks its handler method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CardGame;
using Xunit;
using Events = OBDALIA.CCGEngine.Runtime.GameEvents<CardGame.DemoGameState, CardGame.DemoRuntimePlayer, CardGame.DemoPlayer>;

namespace OBDALIA.CCGEngine.Tests
{
    public class GameEventsTests
    {
        private readonly DemoGameState _state = Table.State();
        private readonly DemoRuntimeCard _card = Table.Deck(Table.Player("p1"), "a").Take();

        [Fact]
        public void SubscribersAreAddedOnceFoundAndRemoved()
        {
            var log = new List<string>();
            var events = new Events((eventType, subscribers) => subscribers);
            var first = new Recorder("first", log);
            var second = new Recorder("second", log);
            events.Subscribe(first);
            // The second subscription of the same object is ignored, so one trigger logs two
            // entries, not three.
            events.Subscribe(first);
            events.Subscribe(second);
            events.Trigger<IOnCardDrawn>(_state, _state.Players[0], _card);

            Assert.Equal(2, log.Count);
            Assert.Same(second, events.GetSubscriberById("second"));
            // An empty or null Id finds nothing.
            Assert.Null(events.GetSubscriberById(""));
            Assert.Null(events.GetSubscriberById(null));
            events.Unsubscribe(first);
            Assert.Null(events.GetSubscriberById("first"));
            events.UnsubscribeAll();
            Assert.Null(events.GetSubscriberById("second"));
        }

        [Fact]
        public void TriggerCallsImplementersInTheSortersOrder()
        {
            var log = new List<string>();
            var sorted = new List<Type>();
            var events = new Events((eventType, subscribers) =>
            {
                sorted.Add(eventType);
                // Reversing shows the call order comes from the sorter, not from subscription
                // order.
                return Enumerable.Reverse(subscribers).ToList();
            });
            events.Subscribe(new Recorder("first", log));
            // A player that is not an IOnCardDrawn subscriber sits between the two recorders; the
            // log shows only the recorders.
            events.Subscribe(Table.Player("bystander"));
            events.Subscribe(new Recorder("second", log));
            events.Trigger<IOnCardDrawn>(_state, _state.Players[0], _card);
            events.Trigger(typeof(IOnCardDrawn), _state, _state.Players[0], _card);

            var call = ":game:p1:" + _card.Id;
            Assert.Equal(new[] { "second" + call, "first" + call, "second" + call, "first" + call }, log);
            // The sorter runs once per trigger and receives the event interface type from both
            // overloads.
            Assert.Equal(new[] { typeof(IOnCardDrawn), typeof(IOnCardDrawn) }, sorted);
        }

        [Fact]
        public void EventWithoutItsMethodThrows()
        {
            var events = new Events((eventType, subscribers) => subscribers);

            // IOnNothing declares no OnNothing method, so both overloads throw even with no
            // subscribers.
            Assert.Throws<MethodAccessException>(() => events.Trigger<IOnNothing>(_state, _state.Players[0], _card));
            Assert.Throws<MethodAccessException>(() => events.Trigger(typeof(IOnNothing), _state, _state.Players[0], _card));
        }
    }
}
