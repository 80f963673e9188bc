/*
 * Checks that deck data finds an instance by its Id, i-elf here, and returns null for an unknown
 * Id.
 */
using Xunit;

namespace OBDALIA.CCGEngine.Tests
{
    public class CardDeckTests
    {
        [Fact]
        public void LoadedDeckFindsInstancesById()
        {
            var deck = Table.DeckData("goblin", "elf");

            Assert.Same(deck.Items[1], deck.GetById("i-elf"));
            Assert.Null(deck.GetById("i-dragon"));
        }
    }
}
