/*
 * Closes the engine's runtime card over every demo model and player type.
 */
using OBDALIA.CCGEngine.Runtime;

namespace CardGame
{
    public class DemoRuntimeCard : RCardInstance<DemoCardInstance, DemoCard, DemoSet, DemoRuntimePlayer, DemoPlayer>
    {
    }
}
