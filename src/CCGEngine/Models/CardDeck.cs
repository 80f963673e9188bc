/*
 * Abstract deck model that adds no members; it only fixes the generic constraints that tie a deck
 * to its card instances, cards and sets.
 */
using System;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class CardDeck<TCardInstance, TCard, TCardSet> 
        : CardInstanceCollection<TCardInstance, TCard, TCardSet>
            where TCard : Card<TCardSet>, new()
            where TCardInstance : CardInstance<TCard, TCardSet>
    {
        
    }
}
