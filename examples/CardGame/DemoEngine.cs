/*
 * Closes the generic engine over the demo state and player types and adds CardDrawn, which raises
 * IOnCardDrawn with the player as owner and the card as target.
 */
using OBDALIA.CCGEngine.Runtime;

namespace CardGame
{
    public class DemoEngine : GameEngine<DemoGameState, DemoRuntimePlayer, DemoPlayer>
    {
        public DemoEngine(GameEvents<DemoGameState, DemoRuntimePlayer, DemoPlayer>.EventSubscriberSorter sorter)
            : base(sorter)
        {
        }

        public void CardDrawn(DemoGameState gameState, DemoRuntimePlayer player, DemoRuntimeCard card)
        {
            TriggerGameEvent<IOnCardDrawn>(gameState, player, card);
        }
    }
}
