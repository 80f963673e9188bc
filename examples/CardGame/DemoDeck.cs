/*
 * Binds the engine's deck model to the demo instance, card and set types.
 */
using OBDALIA.CCGEngine.Models;

namespace CardGame
{
    public class DemoDeck : CardDeck<DemoCardInstance, DemoCard, DemoSet>
    {
    }
}
