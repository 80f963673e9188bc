/*
 * Stored player data: a display name and whether an AI plays.
 */
using System;

namespace OBDALIA.CCGEngine.Models
{
    [Serializable]
    public abstract class GamePlayer : DataModel
    {
        public string Name { get; set; }
        public bool IsAI { get; set; }
    }
}
