/*
 * Abstract stored game record holding its player array and a free-form state string.
 */
using System;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class Game<TPlayer> : DataModel
        where TPlayer : GamePlayer
    {
        public TPlayer[] Players { get; set; }
        public string State { get; set; }
    }
}
