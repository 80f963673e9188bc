/*
 * Demo player data type, adding nothing to the engine's GamePlayer.
 */
using OBDALIA.CCGEngine.Models;

namespace CardGame
{
    public class DemoPlayer : GamePlayer
    {
    }
}
