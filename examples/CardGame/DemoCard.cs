/*
 * Binds the engine's generic card model to the demo set type.
 */
using OBDALIA.CCGEngine.Models;

namespace CardGame
{
    public class DemoCard : Card<DemoSet>
    {
    }
}
