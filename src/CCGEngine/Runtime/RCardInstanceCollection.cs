/*
 * Base for runtime card collections such as decks and hands, tied to one owning player. Cards
 * carry two Ids, the runtime Entity Id and the stored Instance.Id, and each lookup states which
 * one it matches. Take methods remove and return cards; Find methods leave Items unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    /// <summary>
    /// Defines a base Collection with helpers for accessing a collection of cards.
    /// </summary>
    [Serializable]
    public abstract class RCardInstanceCollection<TRuntimeCardInstance, TCardInstance, TCard, TCardSet, TRuntimePlayer, TPlayer>
        : EntityCollection<TRuntimeCardInstance>
        where TRuntimeCardInstance: RCardInstance<TCardInstance, TCard, TCardSet, TRuntimePlayer, TPlayer>
        where TCardInstance : CardInstance<TCard, TCardSet>
        where TCard : Card<TCardSet>, new()
        where TRuntimePlayer : RGamePlayer<TPlayer>
        where TPlayer : GamePlayer
    {


        /// <summary>
        /// The player who the hand reflects
        /// </summary>
        public TRuntimePlayer Player { get; set; }

        /// <summary>
        /// Matches on Instance.Id, not the runtime Id; removes and returns the first match, or
        /// default when Items is empty or nothing matches.
        /// </summary>
        public TRuntimeCardInstance TakeCardInstanceById(string id)
        {
            if (Items == null || Items.Count == 0)
                return default(TRuntimeCardInstance);
            var card = Items.FirstOrDefault(x => x.Instance.Id == id);
            if (card != null)
            {
                Items.Remove(card);
            }
            return card;
        }

        /// <summary>
        /// Looks up by runtime Id rather than by reference, so a different object with the same Id
        /// removes the stored one; returns whether a card was removed.
        /// </summary>
        public bool TakeCardInstance(TRuntimeCardInstance card)
        {
            if (Items == null || Items.Count == 0 || card == null)
                return false;
            var insideCard = this.FindById(card.Id);
            if(insideCard != null)
            {
                Items.Remove(insideCard);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the Take methods, this throws if Items is null.
        /// </summary>
        public TRuntimeCardInstance FindById(string id)
        {
            return this.Items.FirstOrDefault(x => x.Id == id);
        }
        
        public TRuntimeCardInstance FindByCardInstanceId(string id)
        {
            return this.Items.FirstOrDefault(x => x.Instance.Id == id);
        }
        
        /// <summary>
        /// The query is lazy: it runs when enumerated, reflects Items at that time, and throws then
        /// if a card's CardIds is null.
        /// </summary>
        public IEnumerable<TRuntimeCardInstance> FindByCardId(string id)
        {
            return this.Items.Where(x => x.Instance.CardIds.Contains(id));
        }

        

        
        /// <summary>
        /// Adds a card instance to the collection of Items
        /// </summary>
        public void AddCardInstance(TRuntimeCardInstance instance)
        {
            // No duplicate check, so the same instance can be added twice.
            this.Items.Add(instance);
        }
    }
}
