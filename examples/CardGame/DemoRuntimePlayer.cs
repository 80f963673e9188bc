/*
 * Runtime player whose loaded data is a demo player.
 */
using OBDALIA.CCGEngine.Runtime;

namespace CardGame
{
    public class DemoRuntimePlayer : RGamePlayer<DemoPlayer>
    {
    }
}
