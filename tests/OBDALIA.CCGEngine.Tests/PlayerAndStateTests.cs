/*
 * Checks that a runtime player takes its name, Id and AI flag from loaded data. It also checks
 * that game state keeps players in load order and seeds by summing character codes.
 */
using CardGame;
using Xunit;

namespace OBDALIA.CCGEngine.Tests
{
    public class PlayerAndStateTests
    {
        [Fact]
        public void RuntimePlayerLoadTakesNameIdAndAI()
        {
            var player = Table.Player("p1");

            Assert.Equal("Name of p1", player.Name);
            Assert.Equal("p1", player.PlayerId);
            Assert.True(player.IsAI);
        }

        [Fact]
        public void GameStateHoldsPlayersAndSumsSeedCharacters()
        {
            var one = Table.Player("p1");
            var two = Table.Player("p2");
            var state = new DemoGameState();
            state.Load("game", one, two);

            Assert.Equal(new[] { one, two }, state.Players);
            Assert.Equal("game", state.Id);
            // 'a' + 'b' is 97 + 98 = 195; null and empty salts both give 0.
            Assert.Equal('a' + 'b', state.GetSeed("ab"));
            Assert.Equal(0, state.GetSeed(null));
            Assert.Equal(0, state.GetSeed(""));
        }
    }
}
