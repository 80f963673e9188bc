/*
 * Runs a short demo: builds six cards in one set, registers a draw logger with the engine, and
 * loads a two-player game. Then, for each player, it builds and shuffles a deck, deals three cards
 * into a hand and draws a fourth, which alone raises the draw event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Deck = OBDALIA.CCGEngine.Runtime.RCardDeck<CardGame.DemoDeck, CardGame.DemoCardInstance, CardGame.DemoCard, CardGame.DemoSet, CardGame.DemoRuntimePlayer, CardGame.DemoPlayer, CardGame.DemoRuntimeCard>;
using Hand = OBDALIA.CCGEngine.Runtime.RCardHand<CardGame.DemoCardInstance, CardGame.DemoCard, CardGame.DemoSet, CardGame.DemoRuntimePlayer, CardGame.DemoPlayer, CardGame.DemoRuntimeCard>;

namespace CardGame
{
    public class Program
    {
        public static void Main()
        {
            var set = new DemoSet { Id = "core", Name = "Core Set" };
            var cards = new[] { "goblin", "knight", "dragon", "elf", "wall", "fireball" }
                .Select(name => new DemoCard { Id = name, Name = name, Set = set }).ToList();

            // The sorter returns the subscribers as given, so they are called in the order they
            // subscribed.
            var engine = new DemoEngine((eventType, subscribers) => subscribers);
            engine.SubscribeForEvents(new DrawLogger());

            var state = new DemoGameState();
            state.Load("game-1", NewPlayer("p1", "Ann"), NewPlayer("p2", "Bob"));

            foreach (var player in state.Players)
            {
                var deckData = new DemoDeck();
                // One instance per card, with Ids like p1-goblin so each player's instances stay
                // distinct; each instance references exactly one card.
                deckData.Load(cards.Select(card => new DemoCardInstance { Id = player.PlayerId + "-" + card.Id, CardIds = new[] { card.Id } }).ToList());

                var deck = new Deck();
                deck.Load(deckData, player);
                // The same salt on the same state repeats the order, as RCardDeckTests checks.
                deck.Shuffle(state, "salt");
                Console.WriteLine(player.Name + "'s deck: " + Names(deck.Items));

                var hand = new Hand();
                hand.Load(deck.Take(3), player);
                var drawn = deck.Take();
                hand.AddCardInstance(drawn);
                engine.CardDrawn(state, player, drawn);
                Console.WriteLine(player.Name + "'s hand: " + Names(hand.Items));
            }
        }

        static DemoRuntimePlayer NewPlayer(string id, string name)
        {
            var player = new DemoRuntimePlayer { Id = id };
            player.Load(new DemoPlayer { Id = id, Name = name });
            return player;
        }

        static string Names(IEnumerable<DemoRuntimeCard> cards)
        {
            return string.Join(", ", cards.Select(x => x.Instance.Id));
        }
    }
}
