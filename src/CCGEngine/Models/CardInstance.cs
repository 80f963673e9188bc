/*
 * Abstract owned-card model whose only data is an array of card Id strings.
 */
using System;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class CardInstance<TCard,TCardSet> : DataModel
        where TCard : Card<TCardSet>,new()      
    {
        public string[] CardIds { get; set; }
    }
}
