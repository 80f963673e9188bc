using System;
using System.Collections.Generic;
using System.Linq;
using OBDALIA.CCGEngine.Models;

namespace OBDALIA.CCGEngine.Runtime
{
    /// <summary>
    /// Defines a deck of cards, constructed of CardInstances of all cards owned in the deck.
    /// </summary>
    [Serializable]
    public class RCardDeck<TCardDeck,TCardInstance, TCard, TCardSet, TRuntimePlayer, TPlayer,TRuntimeCardInstance> 
        : RCardInstanceCollection<TRuntimeCardInstance, TCardInstance, TCard, TCardSet, TRuntimePlayer, TPlayer>
            where TCardDeck:CardDeck<TCardInstance, TCard, TCardSet>
            where TCardInstance : CardInstance<TCard, TCardSet>
            where TCard : Card<TCardSet>, new()
            where TRuntimePlayer:RGamePlayer<TPlayer>
            where TPlayer:GamePlayer
            where TRuntimeCardInstance:RCardInstance<TCardInstance,TCard,TCardSet,TRuntimePlayer, TPlayer>,new()
    {
        public RCardDeck()
            :base()
        {
            
        }
        

        /// <summary>
        /// The deck assoicated with the runtime cards
        /// </summary>
        public TCardDeck Deck { get; set; }


        /// <summary>
        /// Loads a deck of CardInstances into a deck of RuntimeCardInstances
        /// </summary>
        public void Load(TCardDeck deck, TRuntimePlayer player)
        {
            this.Deck = deck;
            this.Player = player;
            // Each data instance becomes a new runtime instance with its own GUID, in the deck's
            // original order.
            this.Load(deck.Items.Select(x =>
            {
                TRuntimeCardInstance ci = new TRuntimeCardInstance();
                ci.Load(x, player);
                return ci;
            }).ToList());
        }


        /// <summary>
        /// Shuffles the deck on the gamestate using the game state, a seed for teh drawing player, and an outside salt
        /// </summary>
        public void Shuffle(GameState<TRuntimePlayer, TPlayer> gameState, string salt)
        {
            var cards = this.Items;
            var seedString = this.Player.Id + gameState.Id + salt;

            // With the same player id, game state id and salt, the seed is the same and so is the
            // order.
            Random rnd = new Random(gameState.GetSeed(seedString));

            // The last position has only itself left to swap with, so the loop stops one early.
            for (var i = 0; i < cards.Count - 1; i++)
            {
                // The upper bound is exclusive, so newIndex falls in [i, Count - 1], and i itself
                // is allowed.
                var newIndex = rnd.Next(i, cards.Count);
                var buffer = cards[newIndex];
                cards[newIndex] = cards[i];
                cards[i] = buffer;
            }
        }

        /// <summary>
        /// Remove and return the next Card on the top (assuming card 0 is the top) of the list
        /// </summary>
        public TRuntimeCardInstance Take()
        {
            var cards = this.Take(1);
            // An empty deck gives default rather than throwing.
            return cards == null || cards.Count == 0 ? default(TRuntimeCardInstance) : cards[0];
        }

        /// <summary>
        /// Retrieve and remove a set of card instances from the deck.  This will draw from the top of the deck.
        /// </summary>
        public List<TRuntimeCardInstance> Take(int count)
        {
            // Returns null rather than an empty list when there is nothing to draw.
            if (this.Items == null || this.Items.Count == 0)
                return null;
            // Asking for more cards than remain draws whatever is left, e.g. 5 from 3 gives 3.
            count = Math.Min(count, this.Items.Count);
            List<TRuntimeCardInstance> cards = this.Items.Take(count).ToList();

            // Index 0 is the top, so the cards taken are the first count entries.
            this.Items.RemoveRange(0, count);

            return cards;
        }
        


    }
}
