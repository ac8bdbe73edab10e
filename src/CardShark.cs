/*
 * Keeps a deck of integer card numbers in a fixed array, with the top card at index 0, and lets
 * callers shuffle, cut, rotate, draw and put back cards. NewDeck must run first, because it sets
 * the deck size that ResetDeck refills from. Every later call works only on the first
 * CardsRemaining slots. CardCount is set equal to that count after resets, draws and returns so
 * callers can read it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
namespace AlriVo
{
    class CardShark
    {
        /// <summary>
        /// Fixed storage for at most 100 cards; slots at or past CardsRemaining hold stale values
        /// and are ignored.
        /// </summary>
        int[] Card = new int[100];
        int Amount;
        int CardsRemaining;
        public int CardCount;
        public void NewDeck(int CardsInDeck)
        {
            Amount = CardsInDeck;
            ResetDeck();
        }
        public void ResetDeck()
        {
            CardsRemaining = Amount;
            for (int c = 0; c <= Amount-1; c++)
            {
                // Each card number equals its starting slot, so a 52-card deck holds 0 to 51
                // before shuffling.
                Card[c] = c;
            }
            CardsRemaining = Amount;
            Shuffle();
            CardCount = Amount;
        }
        public void Shuffle()
        {
            Random random = new Random();
            int RandomedPosition = 0;
            List<int> UnShuffle = new List<int>();
            for (int sh = 0; sh <= CardsRemaining - 1; sh++)
            {
                UnShuffle.Add(Card[sh]);

            }
            // Picks a random remaining card and writes it from the back of the pile toward index
            // 0; the list shrinks by one each pass, so each of the CardsRemaining slots is filled
            // once.
            while (UnShuffle.Count > 0)
            {
                RandomedPosition = random.Next(UnShuffle.Count);
                Card[UnShuffle.Count - 1] = UnShuffle[RandomedPosition];
                UnShuffle.Remove(UnShuffle[RandomedPosition]);
            }
        }
        public void Cut()
        {
            // The top half plus one moves to the bottom: with 10 cards, cards 0 to 5 go after
            // cards 6 to 9, which slide up to slots 0 to 3.
            int amntcut = (CardsRemaining / 2)+1;
            int[] TCut = new int[amntcut];
            for (int cut = 0; cut <= amntcut - 1; cut++)
            {
                TCut[cut] = Card[cut];
            }
            int tCtre = 0;
            for (int sdc = amntcut; sdc <= CardsRemaining - 1; sdc++)
            {

                Card[tCtre] = Card[sdc];
                tCtre++;
            }
            for (int sft = 0; sft <= amntcut - 1; sft++)
            {
                Card[tCtre] = TCut[sft];
                tCtre++;
            }
        }
        public void ShiftTop(Boolean forwards)
        {
            int DaCard;
            // Forwards rotates the top card to the bottom; otherwise the bottom card comes to the
            // top, and the count is unchanged.
            if (forwards == true)
            {
                DaCard = Card[0];
                for (int chc = 0; chc <= CardsRemaining - 2; chc++)
                {
                    Card[chc] = Card[chc + 1];
                }
                Card[CardsRemaining - 1] = DaCard;

            }
            else
            {
                DaCard = Card[CardsRemaining - 1];
                for (int chc = CardsRemaining - 1; chc >= 1; chc--)
                {
                    Card[chc] = Card[chc - 1];
                }
                Card[0] = DaCard;
            }
        }
        public void ReturnCard(Boolean Bottom,int CardReference)
        {
            if (Bottom == true)
            {
                // Bottom writes into the first unused slot; the top case first shifts every card
                // down one slot, working from the back so none is overwritten.
                Card[CardsRemaining] = CardReference;
                CardsRemaining++;
                CardCount = CardsRemaining;
            }
            else
            {
                for (int ret = CardsRemaining; ret >= 1; ret--)
                {
                    Card[ret] = Card[ret - 1];
                }
                Card[0] = CardReference;
                CardsRemaining++;
                CardCount = CardsRemaining;
            }
        }
        public int DrawCard()
        {
            int Drawn = 0;
            // An empty deck returns 0, the same number as card 0, so only CardCount tells the two
            // apart.
            if (CardsRemaining > 0)
            {

                Drawn = Card[0];
                for (int g = 0; g <= CardsRemaining - 2; g++)
                {
                    Card[g] = Card[g + 1];
                }
                CardsRemaining--;
                CardCount = CardsRemaining;
            }
            return Drawn;
        }
    }
}
