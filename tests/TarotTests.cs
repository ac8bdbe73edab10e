/*
 * Tests the tarot section reached from main menu item 2 and the CardShark deck behind it.
 * WaitForMenu treats the spread menu as ready once GameState is 4 and the seventh FlyCard sprite
 * has height 480; AtSpreadMenu uses it on entry, and the tests use it again after each reading.
 * Deal picks the spread under the cursor, begins the reading and advances until Steps[0] is 5.
 * Other tests check menu wrapping and the scrolling help, the trial lock that leads to purchase,
 * each spread's card count, the deck's draw, cut, shift and shuffle, and the card text Library
 * produces.
 */
using System.Linq;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace AlriVo
{
    public class TarotTests
    {
        static Harness AtSpreadMenu(bool Trial = true)
        {
            Harness H = MainMenuTests.AtMainMenu(Trial);
            MainMenuTests.Choose(H, 2);
            H.Until(() => H.GameState == 4);
            WaitForMenu(H);
            return H;
        }

        static void WaitForMenu(Harness H)
        {
            H.Until(() => H.GameState == 4 && H.Get<Sprite[]>("FlyCard")[6].Dimensions.Y == 480);
        }

        /// <summary>Picks the spread under the cursor and deals it, up to the hand over the first card.</summary>
        static void Deal(Harness H)
        {
            H.Press("A");
            H.Until(() => H.Steps[0] == 2);
            // For an unlocked spread TextBox[7] reads Begin Reading; a locked one shows Purchase,
            // and the help entry shows Return To Menu.
            Assert.Equal("Begin Reading", Harness.Shown(H.TextBox[7]));
            H.Press("A");
            H.Until(() => H.GameState == 5 && H.Steps[0] == 1);
            H.Press("A");
            H.Press("A");
            H.Until(() => H.Steps[0] == 5);
        }

        [Fact]
        public void TheSpreadMenuWrapsShowsItsHelpAndReturns()
        {
            using (Harness H = AtSpreadMenu())
            {
                Sprite[] FlyCard = H.Get<Sprite[]>("FlyCard");
                // Up from the first spread wraps to entry 6, the one that leaves tarot; its card
                // gets alpha 254 while the others, such as FlyCard[0], drop to 154.
                H.Menu(8);
                Assert.Equal(6, H.Steps[1]);
                Assert.Equal(254, FlyCard[6].alpha);
                Assert.Equal(154, FlyCard[0].alpha);
                // A second step up reaches the help entry.
                H.Menu(8);
                H.Press("A");
                H.Until(() => H.Steps[0] == 2);
                Assert.Equal("Return To Menu", Harness.Shown(H.TextBox[7]));
                TextPortal Help = H.TextBox[8];
                Assert.True(Help.Scrollable[1]);
                // Lines is how far the help can scroll; three extra presses each way check that
                // the offset stops at Lines and at 0, and that Scrollable[1] and Scrollable[0]
                // turn off at the ends.
                int Lines = Help.DisplayText.Count - Help.DisplayAmount;
                for (int i = 0; i < Lines + 3; i++)
                    H.Menu(2);
                Assert.Equal(Lines, Help.offset);
                Assert.False(Help.Scrollable[1]);
                for (int i = 0; i < Lines + 3; i++)
                    H.Menu(8);
                Assert.Equal(0, Help.offset);
                Assert.False(Help.Scrollable[0]);
                H.Press("A");
                H.Until(() => H.Steps[0] == 0);
                // Back on the menu, one step down reaches entry 6, which leaves for the main menu.
                H.Menu(2);
                H.Press("A");
                H.Until(() => H.GameState == 0);
                Assert.Equal(1, H.Steps[0]);
            }
        }

        [Fact]
        public void ALockedSpreadInTheTrialLeadsToPurchaseAndBack()
        {
            using (Harness H = AtSpreadMenu())
            {
                // The second spread is locked in the trial, so A offers Purchase and leads to
                // state 6.
                H.Menu(2);
                H.Press("A");
                H.Until(() => H.Steps[0] == 2);
                Assert.Equal("Purchase", Harness.Shown(H.TextBox[7]));
                H.Press("A");
                Assert.Equal(6, H.GameState);
                H.Menu(2);
                H.Press("A");
                Assert.Equal(7, H.GameState);
                //through the pad itself, as the tarot menu set it up.
                H.Controller.Update(new GamePadState[4], new KeyboardState(Keys.Right));
                H.Call("UpdateRecGames");
                Assert.Equal(1, H.Get<int>("Trackit"));
                // A frame with no keys releases Right before B is pressed.
                H.Controller.Update(new GamePadState[4], new KeyboardState());
                H.Press("B");
                Assert.Equal(6, H.GameState);
                // Leaving the purchase screen now returns to the tarot menu, state 4 with Steps[0]
                // at 0, rather than to the main menu.
                H.Menu(2);
                H.Press("A");
                Assert.Equal(4, H.GameState);
                Assert.Equal(0, H.Steps[0]);
            }
        }

        [Fact]
        public void ASingleCardIsRevealedAndReadInCloseUp()
        {
            using (Harness H = AtSpreadMenu())
            {
                Deal(H);
                // Steps[3] is the index of the last card laid, so 0 means the first spread lays
                // one card.
                Assert.Equal(0, H.Steps[3]);
                int Card = H.Get<int[]>("CardValue")[0];
                bool Upright = H.Get<bool[]>("SideUp")[0];
                H.Press("A");
                H.Until(() => H.Steps[0] == 5);
                Sprite Laid = H.Get<Sprite[]>("FlyCard")[0];
                // The laid sprite shows the texture for CardValue[0] and is flipped exactly when
                // the card is reversed.
                Assert.Same(H.Get<Microsoft.Xna.Framework.Graphics.Texture2D[]>("Cards")[Card], Laid.Picture);
                Assert.Equal(!Upright, Laid.Flipped);
                Assert.Equal("View The Advice Card", Harness.Shown(H.TextBox[0]));
                H.Press("A");
                H.Until(() => H.Steps[0] == 8);
                string[] CloseUp = H.Get<string[]>("CloseUpText");
                Assert.Equal(CloseUp[1], Harness.Shown(H.TextBox[4]));
                // CloseUpText[1] ends in Reversed exactly when SideUp is false.
                Assert.Equal(!Upright, CloseUp[1].EndsWith(" Reversed"));
                Assert.Equal("The Advice Card", Harness.Shown(H.TextBox[1]));
                TextPortal Meaning = H.TextBox[2];
                // The meaning may fit without scrolling, so the step down is only checked when
                // Scrollable[1] allows it.
                if (Meaning.Scrollable[1])
                {
                    H.Menu(2);
                    Assert.Equal(1, Meaning.offset);
                    H.Menu(8);
                }
                // Up at offset 0 stays at 0; the two B presses then step back to the spread and to
                // the menu.
                H.Menu(8);
                Assert.Equal(0, Meaning.offset);
                H.Press("B");
                H.Until(() => H.Steps[0] == 5);
                H.Press("B");
                WaitForMenu(H);
            }
        }

        [Fact]
        public void EveryOtherSpreadLaysDistinctCardsInTheirOwnPlaces()
        {
            using (Harness H = AtSpreadMenu(false))
            {
                int[] Laid = { 3, 9, 6, 7 };
                for (int Spread = 1; Spread <= 4; Spread++)
                {
                    for (int i = 0; i < Spread; i++)
                        H.Menu(2);
                    Deal(H);
                    // Steps[3] + 1 is the number of cards laid, and the other spreads lay 3, 9, 6
                    // and 7 cards.
                    int Count = H.Steps[3] + 1;
                    Assert.Equal(Laid[Spread - 1], Count);
                    // No card number and no card text repeats among the cards laid.
                    Assert.Equal(Count, H.Get<int[]>("CardValue").Take(Count).Distinct().Count());
                    Assert.Equal(Count, H.Get<string[]>("CardText").Take(Count).Distinct().Count());
                    H.Press("B");
                    WaitForMenu(H);
                }
            }
        }

        [Fact]
        public void TheDeckDealsSeventyEightDistinctCards()
        {
            CardShark Deck = new CardShark();
            // Cards are numbered 0 to 77; after a shuffle, drawing all 78 yields each number once
            // and leaves CardCount at 0.
            Deck.NewDeck(78);
            Deck.Shuffle();
            int[] Drawn = Enumerable.Range(0, 78).Select(i => Deck.DrawCard()).ToArray();
            Assert.Equal(Enumerable.Range(0, 78), Drawn.OrderBy(c => c));
            Assert.Equal(0, Deck.CardCount);
        }

        [Fact]
        public void CutsShiftsReshufflesAndAFullDeckKeepEveryCardOnce()
        {
            CardShark Deck = new CardShark();
            Deck.NewDeck(100);
            Deck.ShiftTop(true);
            Deck.Cut();
            // Shifting and cutting a 100-card deck still yields every card exactly once.
            Assert.Equal(Enumerable.Range(0, 100), Enumerable.Range(0, 100).Select(i => Deck.DrawCard()).OrderBy(c => c));
            Deck.NewDeck(78);
            Deck.Cut();
            int[] Dealt = Enumerable.Range(0, 10).Select(i => Deck.DrawCard()).ToArray();
            Deck.Shuffle();
            // Shuffle mixes only the 68 cards left, so those plus the 10 dealt before it make up 0
            // to 77 exactly.
            Assert.Equal(Enumerable.Range(0, 78), Dealt.Concat(Enumerable.Range(0, 68).Select(i => Deck.DrawCard()).ToArray()).OrderBy(c => c));
        }

        [Fact]
        public void TheLibraryReadsTheCardDrawnAndItsSide()
        {
            using (Harness H = new Harness())
            {
                // Library reads CardValue and SideUp at index Steps[4], here 2.
                H.Steps[1] = 1;
                H.Steps[4] = 2;
                H.Get<int[]>("CardValue")[2] = 77;
                bool[] SideUp = H.Get<bool[]>("SideUp");
                string[] CloseUp = H.Get<string[]>("CloseUpText");
                SideUp[2] = true;
                H.Game.Library();
                // Card 77 upright gives The Magician, with its text in CloseUp[0].
                Assert.Equal("The Magician", CloseUp[1]);
                Assert.Equal("This card relates to the path the future will take", CloseUp[0]);
                SideUp[2] = false;
                H.Game.Library();
                // A reversed card gets " Reversed" appended to its name, as card 0 also shows.
                Assert.Equal("The Magician Reversed", CloseUp[1]);
                H.Get<int[]>("CardValue")[2] = 0;
                H.Game.Library();
                Assert.Equal("One of HoneyComb Reversed", CloseUp[1]);
            }
        }
    }
}
