/*
 * Runtime game state with the full player list, the players who may currently act, and an Id that
 * starts as a new GUID until Load replaces it. GetSeed turns a string into a number that shuffling
 * uses as a random seed.
 */
using System;
using System.Collections.Generic;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    [Serializable]
    public abstract class GameState<TRuntimePlayer, TPlayer>
        where TRuntimePlayer : RGamePlayer<TPlayer>
        where TPlayer : GamePlayer
    {
        public GameState()
        {
            this.Players = new List<TRuntimePlayer>();
            this.ActionablePlayers = new List<TRuntimePlayer>();
            this.Id = Guid.NewGuid().ToString();
        }
        public List<TRuntimePlayer> Players { get; set; }
        public List<TRuntimePlayer> ActionablePlayers { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// Appends both players without clearing, so a second Load leaves four players; the Id is
        /// overwritten with the given one.
        /// </summary>
        public virtual void Load(string id, TRuntimePlayer playerOne, TRuntimePlayer playerTwo)
        {
            this.Players.Add(playerOne);
            this.Players.Add(playerTwo);
            this.Id = id;
        }

        /// <summary>
        /// Sums the UTF-16 code values, or returns 0 for null or empty; for example "ab" gives 97 +
        /// 98 = 195. Strings with the same characters in any order give the same seed.
        /// </summary>
        public int GetSeed(string guid)
        {
            var i = 0;
            if (string.IsNullOrEmpty(guid))
                return i;
            foreach (var c in guid.ToCharArray())
            {
                i += Convert.ToInt32(c);
            }
            return i;


        }

    }
}
