/*
 * Binds the engine's card instance model to the demo card and set types.
 */
using OBDALIA.CCGEngine.Models;

namespace CardGame
{
    public class DemoCardInstance : CardInstance<DemoCard, DemoSet>
    {
    }
}
