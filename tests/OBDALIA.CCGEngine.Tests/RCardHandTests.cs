/*
 * Checks hand lookups and removal on a hand of three cards: two loaded together and one added
 * afterwards at the end.
 */
using System.Linq;
using Xunit;
using Hand = OBDALIA.CCGEngine.Runtime.RCardHand<CardGame.DemoCardInstance, CardGame.DemoCard, CardGame.DemoSet, CardGame.DemoRuntimePlayer, CardGame.DemoPlayer, CardGame.DemoRuntimeCard>;

namespace OBDALIA.CCGEngine.Tests
{
    public class RCardHandTests
    {
        [Fact]
        public void HandFindsAndTakesCards()
        {
            var player = Table.Player("p1");
            var deck = Table.Deck(player, "a", "b", "c");
            var hand = new Hand();
            hand.Load(deck.Take(2), player);
            var drawn = deck.Take();
            hand.AddCardInstance(drawn);
            var first = hand.Items[0];

            Assert.Same(player, hand.Player);
            Assert.Equal(new[] { "i-a", "i-b", "i-c" }, Table.Ids(hand.Items));
            Assert.Same(first, hand.FindById(first.Id));
            Assert.Same(first, hand.GetById(first.Id));
            // FindByCardInstanceId searches the instance Id, i-c, not the runtime card Id.
            Assert.Same(drawn, hand.FindByCardInstanceId("i-c"));
            Assert.Equal(new[] { drawn }, hand.FindByCardId("c"));
            // Table gives every instance the card Id any, so all three cards match.
            Assert.Equal(3, hand.FindByCardId("any").Count());

            Assert.Same(drawn, hand.TakeCardInstanceById("i-c"));
            // Taking removes the card, so a second take by the same Id returns null.
            Assert.Null(hand.TakeCardInstanceById("i-c"));
            Assert.True(hand.TakeCardInstance(first));
            Assert.False(hand.TakeCardInstance(first));
            // TakeCardInstance reports false for a card already taken and for null.
            Assert.False(hand.TakeCardInstance(null));
            Assert.Equal(new[] { "i-b" }, Table.Ids(hand.Items));
        }
    }
}
