/*
 * Builds fixtures shared by the tests; every call builds new objects, so states from separate
 * calls share no players.
 */
using System.Collections.Generic;
using System.Linq;
using CardGame;
using Deck = OBDALIA.CCGEngine.Runtime.RCardDeck<CardGame.DemoDeck, CardGame.DemoCardInstance, CardGame.DemoCard, CardGame.DemoSet, CardGame.DemoRuntimePlayer, CardGame.DemoPlayer, CardGame.DemoRuntimeCard>;

namespace OBDALIA.CCGEngine.Tests
{
    /// <summary>
    /// Sets up players and decks the way the example game does.
    /// </summary>
    public static class Table
    {
        public static DemoRuntimePlayer Player(string id)
        {
            var player = new DemoRuntimePlayer { Id = id };
            // Runtime and data Ids are the same, so Id and PlayerId agree; every fixture player is
            // AI.
            player.Load(new DemoPlayer { Id = id, Name = "Name of " + id, IsAI = true });
            return player;
        }

        public static DemoGameState State()
        {
            var state = new DemoGameState();
            state.Load("game", Player("p1"), Player("p2"));
            return state;
        }

        public static DemoDeck DeckData(params string[] cardIds)
        {
            var deck = new DemoDeck();
            // Each instance gets the Id i-<card> and references its card plus any, which every
            // instance shares for lookup tests.
            deck.Load(cardIds.Select(id => new DemoCardInstance { Id = "i-" + id, CardIds = new[] { id, "any" } }).ToList());
            return deck;
        }

        public static Deck Deck(DemoRuntimePlayer player, params string[] cardIds)
        {
            var deck = new Deck();
            // Left unshuffled, so the deck's order follows the arguments.
            deck.Load(DeckData(cardIds), player);
            return deck;
        }

        public static List<string> Ids(IEnumerable<DemoRuntimeCard> cards)
        {
            // Returns instance Ids, not runtime card Ids, in the current order.
            return cards.Select(x => x.Instance.Id).ToList();
        }
    }
}
