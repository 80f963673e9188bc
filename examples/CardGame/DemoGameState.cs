/*
 * Closes the engine's game state over the demo player types.
 */
using OBDALIA.CCGEngine.Runtime;

namespace CardGame
{
    public class DemoGameState : GameState<DemoRuntimePlayer, DemoPlayer>
    {
    }
}
