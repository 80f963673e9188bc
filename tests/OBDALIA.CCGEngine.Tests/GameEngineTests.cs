/*
 * Checks that the engine calls subscribers before OnGameEventProcessed. It also checks that the
 * processed hook still runs once per trigger after unsubscribing or clearing all subscriptions.
 */
using System.Collections.Generic;
using Xunit;

namespace OBDALIA.CCGEngine.Tests
{
    public class GameEngineTests
    {
        [Fact]
        public void EngineReachesSubscribersThenProcessed()
        {
            var log = new List<string>();
            var engine = new RecordingEngine(log);
            var recorder = new Recorder("r", log);
            var state = Table.State();
            var player = state.Players[0];
            var card = Table.Deck(player, "a").Take();

            engine.SubscribeForEvents(recorder);
            engine.CardDrawn(state, player, card);
            engine.UnsubscribeFromEvents(recorder);
            engine.CardDrawn(state, player, card);
            engine.SubscribeForEvents(recorder);
            engine.ClearAllSubscriptions();
            engine.CardDrawn(state, player, card);

            // Of the three triggers only the first reaches the recorder, and each trigger adds one
            // processed entry.
            Assert.Equal(new[] { "r:game:p1:" + card.Id, "processed:game", "processed:game", "processed:game" }, log);
        }
    }
}
