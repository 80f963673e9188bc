/*
 * A player's hand: a runtime card collection tied to its owning player, filled by Load with
 * runtime card instances that already exist.
 */
using System;
using System.Collections.Generic;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    /// <summary>
    /// Defines a hand of cards. Used for drawing into a player's hand.
    /// </summary>
    [Serializable]
    public class RCardHand<TCardInstance, TCard, TCardSet, TRuntimePlayer, TPlayer,TRuntimeCardInstance>
        : RCardInstanceCollection<TRuntimeCardInstance, TCardInstance, TCard, TCardSet, TRuntimePlayer, TPlayer>
            where TCardInstance : CardInstance<TCard, TCardSet>
            where TCard : Card<TCardSet>, new()
            where TRuntimePlayer:RGamePlayer<TPlayer>
            where TPlayer:GamePlayer
            where TRuntimeCardInstance:RCardInstance<TCardInstance,TCard,TCardSet, TRuntimePlayer, TPlayer>,new()
    {
        public RCardHand()
            : base()
        {

        }

        /// <summary>
        /// Sets the owner and replaces Items with a copy of the given list; the Player field on
        /// each card is left unchanged.
        /// </summary>
        public void Load(IList<TRuntimeCardInstance> cards, TRuntimePlayer player)
        {
            this.Player = player;
            this.Load(cards);
        }
    }
}
