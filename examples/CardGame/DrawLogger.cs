/*
 * Prints each card draw to the console; the casts rely on DemoEngine.CardDrawn passing the player
 * as owner and the card as target.
 */
using System;
using OBDALIA.CCGEngine.Runtime;

namespace CardGame
{
    public class DrawLogger : Entity, IOnCardDrawn
    {
        public void OnCardDrawn(DemoGameState gameState, Entity owner, Entity target)
        {
            Console.WriteLine("Event in game " + gameState.Id + ": " + ((DemoRuntimePlayer)owner).Name + " drew " + ((DemoRuntimeCard)target).Instance.Id);
        }
    }
}
