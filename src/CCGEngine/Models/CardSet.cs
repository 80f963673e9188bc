/*
 * Abstract card set model with a name, a description and a media string.
 */
using System;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class CardSet : DataModel
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Media { get; set; }
    }
}
