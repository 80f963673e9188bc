/*
 * Abstract collection of card instances looked up by Id through IdReferenceableCollection; it adds
 * only the card-related generic constraints.
 */
using System;
using OBDALIA.Data;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class CardInstanceCollection<TCardInstance, TCard, TCardSet> 
        : IdReferenceableCollection<TCardInstance>
            where TCardInstance : CardInstance<TCard,TCardSet>
            where TCard : Card<TCardSet>,new()
            
    {
    }
}
