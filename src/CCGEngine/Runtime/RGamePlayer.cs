/*
 * Runtime player built from a stored GamePlayer; Load copies the name, stored Id and AI flag,
 * while the runtime Id remains a separate GUID.
 */
using System;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    [Serializable]
    public abstract class RGamePlayer<TPlayer>:Entity
        where TPlayer:GamePlayer
    {
        public string Name { get; set; }
        public string PlayerId { get; set; }
        public bool IsAI { get; private set; }

        public virtual void Load(TPlayer gamePlayer)
        {
            this.Name = gamePlayer.Name;
            this.PlayerId = gamePlayer.Id;
            this.IsAI = gamePlayer.IsAI;
        }

    }
}
