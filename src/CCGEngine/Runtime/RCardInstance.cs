/*
 * Runtime card that pairs a stored card instance with its runtime owner, with its own GUID Id from
 * Entity. Being an Entity and an IGameEvent lets it be registered with GameEvents.
 */
using System;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    [Serializable]
    public abstract class RCardInstance<TCardInstance,TCard,TCardSet,TRuntimePlayer, TPlayer> 
        : Entity,IGameEvent
        where TCardInstance : CardInstance<TCard, TCardSet> 
        where TCard : Card<TCardSet>, new()
        where TRuntimePlayer:RGamePlayer<TPlayer>
        where TPlayer:GamePlayer
    {
        /// <summary>
        /// Only stores references; the runtime Id stays separate from Instance.Id.
        /// </summary>
        public virtual void Load(TCardInstance cardInstance, TRuntimePlayer player)
        {
            this.Instance = cardInstance;
            this.Player = player;
        }
        public TCardInstance Instance { get; set; }
        public TRuntimePlayer Player { get; set; }
        
        
    }
}
