/*
 * Checks the runtime deck: loading wraps each instance in a card owned by the deck's player,
 * shuffling is repeatable per salt and loses no card, and Take deals from the top until the deck
 * is empty.
 */
using System.Linq;
using Xunit;
using Deck = OBDALIA.CCGEngine.Runtime.RCardDeck<CardGame.DemoDeck, CardGame.DemoCardInstance, CardGame.DemoCard, CardGame.DemoSet, CardGame.DemoRuntimePlayer, CardGame.DemoPlayer, CardGame.DemoRuntimeCard>;

namespace OBDALIA.CCGEngine.Tests
{
    public class RCardDeckTests
    {
        [Fact]
        public void LoadMakesOneRuntimeCardPerInstanceInOrder()
        {
            var player = Table.Player("p1");
            var data = Table.DeckData("a", "b", "c");
            var deck = new Deck();
            deck.Load(data, player);

            Assert.Same(data, deck.Deck);
            Assert.Same(player, deck.Player);
            // Runtime cards keep the data's instance order, one card per instance.
            Assert.Equal(data.Items, deck.Items.Select(x => x.Instance));
            Assert.All(deck.Items, x => Assert.Same(player, x.Player));
        }

        [Fact]
        public void ShuffleRepeatsForTheSameSeedAndKeepsEveryCard()
        {
            var state = Table.State();
            var player = state.Players[0];
            var cards = new[] { "a", "b", "c", "d", "e", "f", "g", "h" };
            var first = Table.Deck(player, cards);
            first.Shuffle(state, "x");
            var again = Table.Deck(player, cards);
            again.Shuffle(state, "x");
            var other = Table.Deck(player, cards);
            other.Shuffle(state, "y");

            Assert.Equal(Table.Ids(first.Items), Table.Ids(again.Items));
            Assert.NotEqual(Table.Ids(first.Items), Table.Ids(other.Items));
            // A shuffle must change this eight-card order, and sorting the shuffled Ids must give
            // back all eight cards.
            Assert.NotEqual(Table.Ids(Table.Deck(player, cards).Items), Table.Ids(first.Items));
            Assert.Equal(cards.Select(x => "i-" + x), Table.Ids(first.Items).OrderBy(x => x));
            // Across salts 0 to 9, at least one shuffle leaves some card at its starting index, so
            // the shuffle is not required to move every card.
            Assert.Contains(Enumerable.Range(0, 10), salt =>
            {
                var deck = Table.Deck(player, cards);
                deck.Shuffle(state, salt.ToString());
                return Table.Ids(deck.Items).Where((id, i) => id == "i-" + cards[i]).Any();
            });
        }

        [Fact]
        public void TakeDealsFromTheTopUntilEmpty()
        {
            var deck = Table.Deck(Table.Player("p1"), "a", "b", "c", "d");

            Assert.Equal("i-a", deck.Take().Instance.Id);
            Assert.Equal(new[] { "i-b", "i-c" }, Table.Ids(deck.Take(2)));
            // Asking for more cards than remain returns only those left.
            Assert.Equal(new[] { "i-d" }, Table.Ids(deck.Take(5)));
            Assert.Empty(deck.Items);
            // An empty deck returns null, not an empty list, from both overloads.
            Assert.Null(deck.Take());
            Assert.Null(deck.Take(1));
        }
    }
}
