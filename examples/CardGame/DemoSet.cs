/*
 * Demo card set type, adding nothing to the engine's CardSet.
 */
using OBDALIA.CCGEngine.Models;

namespace CardGame
{
    public class DemoSet : CardSet
    {
    }
}
