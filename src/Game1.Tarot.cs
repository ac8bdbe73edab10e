/*
 * Runs the tarot spread-selection menu each frame and, once a spread is chosen, prepares the
 * card-dealing board. UpdateTarot first animates the backdrop and updates the flying cards, then
 * runs a state machine keyed on Steps[0]: 0 browses seven stacked menu cards, 1 slides the chosen
 * card through a chain of moves, 2 shows its description, 98 waits for the cards to leave and
 * calls SetupCardboard, and 99 waits for an exit animation before switching to the transition
 * state. Steps[1] holds the selected menu index across all states, and Steps[6] is both the
 * sub-phase of state 1 and the backdrop's scroll speed. SetupCardboard switches GameState to the
 * board, configures input, lays out 30 slot rectangles and flies 77 card backs into a pile.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace AlriVo
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //Tarot Code

        public void UpdateTarot()
        {
            // PicBox[0] fades out by 2 per frame, so from an alpha of 254 it is gone after 127
            // frames.
            if (PicBox[0].alpha > 0)
            {
                PicBox[0].alpha -= 2;
            }
            // PicBox[1] to PicBox[3] fade in together, one step per frame, up to 154. Only
            // PicBox[1] is tested, so the other two are kept in step only if they start at the
            // same alpha.
            if (PicBox[1].alpha < 154)
            {
                PicBox[1].alpha++;
                PicBox[2].alpha++;
                PicBox[3].alpha++;
            }
            // Flipping this flag every frame applies the scroll below on every other frame,
            // halving its speed.
            halfSpeedTracker = !halfSpeedTracker;
            if (halfSpeedTracker)
            {
                // Steps[6] sets the speed, so the backdrop speed changes with the state 1
                // sub-phase (8, 6, 4, 1). Negative sub-phases such as -4 and -2 move the strip to
                // the right.
                PicBox[1].Dimensions.X -= Steps[6];
            }
            // Wraps the strip once it has moved two widths left of X 40. With a width of 400, an X
            // of -760 or less gets 800 added and becomes 40 or less.
            if (PicBox[1].Dimensions.X <= 40 - PicBox[1].Dimensions.Width * 2)
            {
                PicBox[1].Dimensions.X += PicBox[1].Dimensions.Width * 2;
            }

            // Park is the highest FlyCard index updated this frame. States 0 and 99 update only
            // the seven menu cards (0 to 6). States 1, 2 and 98 also update card 7, the panel
            // behind the description. Any other value leaves Park at 0, so only card 0 updates.
            int Park = 0;
            if (Steps[0] == 0)
            {
                Park = 6;
            }
            else if (Steps[0] == 1)
            {
                Park = 7;
            }
            else if (Steps[0] == 2)
            {
                Park = 7;
            }
            else if (Steps[0] == 99)
            {
                Park = 6;
            }
            else if (Steps[0] == 98)
            {
                Park = 7;
            }

            for (int i = 0; i <= Park; i++)
            {
                FlyCard[i].Update();
            }

            #region Steps
            switch (Steps[0])
            {
                #region Step0
                case 0:
                    // Navigation waits until card 6 has settled at Y 480 (60 + 70 * 6), the last
                    // slot of the menu column, so input is ignored while the menu is still flying
                    // in.
                    if (Controller.MENU[0] && FlyCard[6].Dimensions.Y == 480)
                    {
                        // Direction 8 steps the selection up. The old card dims to 154 and slides
                        // back to X 100, and the new card brightens to 254 and slides out to X
                        // 130. Stepping above index 0 wraps to 6.
                        if (Controller.MenuPadDir == 8)
                        {
                            Controller.SetRumble(false, 1f, 0, 0.02f);
                            FlyCard[Steps[1]].alpha = 154;
                            TextBox[Steps[1]].AlphaBG = 154;
                            TextBox[Steps[1]].AlphaTXT = 154;
                            FlyCard[Steps[1]].MoveIt(new Vector2(100, FlyCard[Steps[1]].Dimensions.Y), 60);
                            Steps[1]--;
                            if (Steps[1] < 0)
                            {
                                Steps[1] = 6;
                            }
                            FlyCard[Steps[1]].alpha = 254;
                            TextBox[Steps[1]].AlphaBG = 254;
                            TextBox[Steps[1]].AlphaTXT = 254;
                            FlyCard[Steps[1]].MoveIt(new Vector2(130, FlyCard[Steps[1]].Dimensions.Y), 30);

                        }
                        // Direction 2 mirrors the block above, stepping down and wrapping from 6
                        // back to 0.
                        if (Controller.MenuPadDir == 2)
                        {
                            Controller.SetRumble(false, 1f, 0, 0.02f);
                            FlyCard[Steps[1]].alpha = 154;
                            TextBox[Steps[1]].AlphaBG = 154;
                            TextBox[Steps[1]].AlphaTXT = 154;
                            FlyCard[Steps[1]].MoveIt(new Vector2(100, FlyCard[Steps[1]].Dimensions.Y), 60);
                            Steps[1]++;
                            if (Steps[1] > 6)
                            {
                                Steps[1] = 0;
                            }
                            FlyCard[Steps[1]].alpha = 254;
                            TextBox[Steps[1]].AlphaBG = 254;
                            TextBox[Steps[1]].AlphaTXT = 254;
                            FlyCard[Steps[1]].MoveIt(new Vector2(130, FlyCard[Steps[1]].Dimensions.Y), 30);
                        }
                    }
                    // B exits at any time in state 0, even mid-animation, because it has no settle
                    // check. Every card flies to Y -800 with a move argument that falls from 200
                    // for card 0 to 140 for card 6, and state 99 then waits for the exit to
                    // finish.
                    if (Controller.B[0])
                    {
                        for (int i = 0; i <= 6; i++)
                        {
                            Controller.SetRumble(true, 1f, 0, 0.005f);
                            Controller.SetRumble(false, 0.7f, 0, 0.005f);
                            FlyCard[i].MoveIt(new Vector2(FlyCard[i].Dimensions.X, -800), 200 - i * 10);
                        }
                        Steps[0] = 99;
                    }
                    // A on index 6 exits the same way as B. Any other index pushes every card off
                    // to X -600, then retargets only the chosen card to X 300, so the chosen card
                    // is the one that stays visible.
                    if (Controller.A[0] && FlyCard[6].Dimensions.Y == 480)
                    {
                        if (Steps[1] == 6)
                        {
                            for (int i = 0; i <= 6; i++)
                            {
                                Controller.SetRumble(true, 1f, 0, 0.005f);
                                Controller.SetRumble(false, 0.7f, 0, 0.005f);
                                FlyCard[i].MoveIt(new Vector2(FlyCard[i].Dimensions.X, -800), 200 - i * 10);
                            }
                            Steps[0] = 99;
                        }
                        else
                        {
                            Controller.SetRumble(false, 0.3f, 0, 0);
                            for (int i = 0; i <= 6; i++)
                            {
                                FlyCard[i].MoveIt(new Vector2(-600, FlyCard[i].Dimensions.Y), 100);
                            }
                            FlyCard[Steps[1]].MoveIt(new Vector2(300, FlyCard[Steps[1]].Dimensions.Y), 150);
                            Steps[0] = 1;
                            // Sub-phase 8 starts the chain in state 1: 8 means heading to X 300, 6
                            // means returning to X 100, and 4 means rising to the top slot (100,
                            // 60).
                            Steps[6] = 8;
                        }
                    }
                    break;
                #endregion
                #region Step1
                case 1:
                    // Pressing A during phase 8 or 6 skips the rest of the slide and sends the
                    // card straight to the top slot.
                    if (Controller.A[0] && (Steps[6] == 8 || Steps[6] == 6))
                    {
                        Controller.SetRumble(false, 0.1f, 0, 0);
                        FlyCard[Steps[1]].MoveIt(new Vector2(100, 60), 70);
                        Steps[6] = 4; //It's the only magic number that made this easy
                    }
                    // Because && binds tighter than ||, this cancels either on B during phase 8 or
                    // 6, or on A during phase -4. All cards return to X 100, the chosen one goes
                    // to X 130 at its own row Y (index 3 gives 60 + 70 * 3 = 270), and the panel
                    // card drops to Y 1000.
                    if (Controller.B[0] && (Steps[6] == 8 || Steps[6] == 6) || Controller.A[0] && Steps[6] == -4)
                    {
                        Controller.TimedRumble(false, 1f, 0, 30);
                        for (int i = 0; i <= 6; i++)
                        {
                            FlyCard[i].MoveIt(new Vector2(100, FlyCard[i].Dimensions.Y), 70);
                        }
                        FlyCard[Steps[1]].MoveIt(new Vector2(130, 60 + 70 * Steps[1]), 70);
                        FlyCard[7].MoveIt(new Vector2(100, 1000), 70);
                        Steps[6] = -2;
                    }
                    // Each sub-phase advances only when the chosen card sits exactly on both
                    // destination coordinates, so every step waits for the previous move to
                    // finish.
                    if (FlyCard[Steps[1]].Dimensions.X == FlyCard[Steps[1]].Destination[0] && FlyCard[Steps[1]].Dimensions.Y == FlyCard[Steps[1]].Destination[1])
                    {
                        if (Steps[6] == 8)
                        {
                            Controller.SetRumble(false, 0.1f, 0, 0);
                            FlyCard[Steps[1]].MoveIt(new Vector2(100, FlyCard[Steps[1]].Dimensions.Y), 100);
                            Steps[6] = 6;
                        }
                        else if (Steps[6] == 6)
                        {
                            Controller.SetRumble(false, 0.1f, 0, 1);
                            FlyCard[Steps[1]].MoveIt(new Vector2(100, 60), 70);
                            Steps[6] = 4; //It's the only magic number that made this easy
                        }
                        else if (Steps[6] == 4)
                        {
                            // On arrival at the top slot the menu moves to state 2 and picks a
                            // header and body for the chosen index. Index 0 is always available.
                            // In trial mode, indices 1 to 4 get purchase text instead of a spread
                            // description, and index 5 is the help page.
                            Controller.SetRumble(false, 1f, 0, 0.02f);
                            Steps[0] = 2;
                            Steps[6] = 1;
                            string winBoxText = null;
                            string winGoodText = null;
                            if (Steps[1] == 0)
                            {
                                winBoxText = "Begin Reading";
                                winGoodText = "The Single Card Reading is great to use every morning, giving you advice for the day to come./n/The card may be advising on how to conduct yourself through your day, warning against a possible problem, or simply giving you some food for thought.";
                            }
                            else if (Steps[1] == 1)
                            {
                                if (Guide.IsTrialMode)
                                {
                                    winBoxText = "Purchase";
                                    winGoodText = "This spread is locked in the trial./n/If you would like to recieve a 3 Fates style reading, please purchase the full game for $1./n/The full version not only allows you access to all of the 5 tarot spreads, but also removes the 8 minute time restriction so you can enjoy/n/the Magic 8ball, Personality Tester, and Love Tester without having to constantly reload.";
                                }
                                else
                                {
                                    winBoxText = "Begin Reading";
                                    winGoodText = "The 3 Fates Reading is by far the most concise of all the spreads. Three cards represent the past, present, and future and work together to paint a picture of an event in your life, the possible obstacles,/n/and the eventual outcome.";
                                }
                            }
                            else if (Steps[1] == 2)
                            {
                                if (Guide.IsTrialMode)
                                {
                                    winBoxText = "Purchase";
                                    winGoodText = "This spread is locked in the trial./n/If you would like to recieve a Tri-Forge style reading, please purchase the full game for $1./n/The full version not only allows you access to all of the 5 tarot spreads, but also removes the 8 minute time restriction so you can enjoy/n/the Magic 8ball, Personality Tester, and Love Tester without having to constantly reload.";
                                }
                                else
                                {
                                    winBoxText = "Begin Reading";
                                    winGoodText = "The Tri-Forge is  a powerful reading that consists of three triangles in a larger triangle, each of which contains three cards that are intertwined./n/Each set of cards work together to better illuminate the contributing factors in your life from your past, present, and future.";
                                }
                            }
                            else if (Steps[1] == 3)
                            {
                                if (Guide.IsTrialMode)
                                {
                                    winBoxText = "Purchase";
                                    winGoodText = "This spread is locked in the trial./n/If you would like to recieve a Southern Cross style reading, please purchase the full game for $1./n/The full version not only allows you access to all of the 5 tarot spreads, but also removes the 8 minute time restriction so you can enjoy/n/the Magic 8ball, Personality Tester, and Love Tester without having to constantly reload.";
                                }
                                else
                                {
                                    winBoxText = "Begin Reading";
                                    winGoodText = "The Southern Cross Reading is a variation on the famous Celtic Cross spread which has been used by mystics the world over./n/The reading is popular due to the way it details many different aspects of your life to give very detailed readings.";

                                }
                            }
                            else if (Steps[1] == 4)
                            {
                                if (Guide.IsTrialMode)
                                {
                                    winBoxText = "Purchase";
                                    winGoodText = "This spread is locked in the trial./n/If you would like to recieve a Pyramid style reading, please purchase the full game for $1./n/The full version not only allows you access to all of the 5 tarot spreads, but also removes the 8 minute time restriction so you can enjoy/n/the Magic 8ball, Personality Tester, and Love Tester without having to constantly reload.";
                                }
                                else
                                {
                                    winBoxText = "Begin Reading";
                                    winGoodText = "The Pyramid is the most intriguing spread in GarlaRix's repertoire./n/The cards can be read either in chronological order from left to right, or if read from the centre card outwards each step down the Pyramid represents an expanding of scope, allowing you to focus on a particular obstacle and then gain perspective on it by working down the sides.";

                                }
                            }
                            else if (Steps[1] == 5)
                            {
                                winBoxText = "Return To Menu";
                                winGoodText = "GarlaRix's Tarot Reader gives you access to a full deck of 78 individual cards with specific definitions for both their upright and reversed meanings./n/There are five separate spreads to choose from, each more suitable for different situations./n/Experiment with the different spreads and find your favourite./n/Once you have selected the spread you want, the cards will begin shuffling;/n/Ask them a question and press the [A] button when you feel that the cards have shuffled enough./n/In the reading screen you can use the DPad or Thumbsticks left and right to choose different cards in the spread and press [A] to flip them over./n/Once you have flipped over the card,/n/you can press [A] again to see a detailed overview of the card and it's meaning./n/Then, when you are finished with your reading, just press [B] to return to the reading select menu.";
                                // The help page is the only scrollable body. TextBox[33] is its
                                // scroll indicator, and state 2 shows the first character only
                                // while upward scrolling is possible and the last only while
                                // downward scrolling is possible. It starts with only the bottom
                                // one shown.
                                TextBox[33].SetPortal(" /n/ /n/ /n/ /n/ /n/ /n/6", new Rectangle(660, 130, 50, 400), 3, LoadText[3], Color.White, 2);
                            }
                            // The panel card rises from Y 1000 to (100, 480) behind the text.
                            // TextBox[7] holds the header at the top of the screen, and TextBox[8]
                            // holds the body in a 555 by 340 rectangle whose Y starts at -340.
                            FlyCard[7].MoveIt(new Vector2(100, 480), 70);
                            TextBox[7].SetPortal(winBoxText, new Rectangle(240, 5, 450, 60), 0, LoadText[0], Color.White, 2);
                            TextBox[7].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
                            TextBox[8].SetPortal(winGoodText, new Rectangle(5, -340, 555, 340), 0, LoadText[2], Color.White, 2);
                            TextBox[8].WhosAPrettyPortalThen(Loader[8], 5, 100, 254);
                        }
                        else if (Steps[6] == -4)
                        {
                            for (int i = 0; i <= 6; i++)
                            {
                                FlyCard[i].MoveIt(new Vector2(100, FlyCard[i].Dimensions.Y), 70);
                            }
                            FlyCard[Steps[1]].MoveIt(new Vector2(130, FlyCard[Steps[1]].Dimensions.Y), 70);
                            Steps[6] = -2;
                        }
                        else if (Steps[6] == -2)
                        {
                            Controller.TimedRumble(false, 1f, 0, 10);
                            Steps[0] = 0;
                            Steps[6] = 1;
                        }
                    }
                    break;
                #endregion
                #region Step 2
                case 2:
                    // Scrolling is read only for the help entry (index 5). Each direction is taken
                    // only while TextBox[8] reports it possible, and the flag is read again after
                    // scrolling so the indicator matches the new position.
                    if (Steps[1] == 5 && Controller.MENU[0])
                    {
                        if (Controller.MenuPadDir == 8 && TextBox[8].Scrollable[0])
                        {
                            TextBox[8].Scroll(false);
                            if (TextBox[8].Scrollable[0])
                            {
                                TextBox[33].SetPortal("5/n/ /n/ /n/ /n/ /n/ /n/6", new Rectangle(660, 130, 50, 400), 3, LoadText[3], Color.White, 2);
                            }
                            else
                            {
                                TextBox[33].SetPortal(" /n/ /n/ /n/ /n/ /n/ /n/6", new Rectangle(660, 130, 50, 400), 3, LoadText[3], Color.White, 2);
                            }
                        }
                        if (Controller.MenuPadDir == 2 && TextBox[8].Scrollable[1])
                        {
                            TextBox[8].Scroll(true);
                            if (TextBox[8].Scrollable[1])
                            {
                                TextBox[33].SetPortal("5/n/ /n/ /n/ /n/ /n/ /n/6", new Rectangle(660, 130, 50, 400), 3, LoadText[3], Color.White, 2);
                            }
                            else
                            {
                                TextBox[33].SetPortal("5/n/ /n/ /n/ /n/ /n/ /n/ ", new Rectangle(660, 130, 50, 400), 3, LoadText[3], Color.White, 2);
                            }
                        }
                    }
                    // The order of these branches matters. The help page returns to the menu, a
                    // locked trial spread resets this menu before opening purchasing, and any
                    // other spread flies the card off left and drops the panel, entering state 98.
                    if (Controller.A[0])
                    {
                        if (Steps[1] == 5)
                        {
                            Steps[0] = 1;
                            Steps[6] = -4;
                            FlyCard[Steps[1]].MoveIt(new Vector2(300, 60 + 70 * Steps[1]), 50);
                            FlyCard[7].MoveIt(new Vector2(100, 1000), 5);
                        }
                        else if (Steps[1] > 0 && Guide.IsTrialMode)
                        {
                            SetupTarot();
                            SetupPurchasing();
                        }
                        else
                        {
                            FlyCard[Steps[1]].MoveIt(new Vector2(-800, 60), 20);
                            FlyCard[7].MoveIt(new Vector2(100, 1000), 25);
                            Steps[0] = 98;
                        }
                    }
                    // B returns to the menu the same way A does on the help page: state 1 at phase
                    // -4, with the card moving to X 300 at its row height and the panel dropping
                    // away.
                    if (Controller.B[0])
                    {
                        Steps[0] = 1;
                        Steps[6] = -4;
                        FlyCard[Steps[1]].MoveIt(new Vector2(300, 60 + 70 * Steps[1]), 50);
                        FlyCard[7].MoveIt(new Vector2(100, 1000), 5);
                    }
                    break;
                #endregion
                #region Step 98
                case 98:
                    // State 98 waits until the panel card reaches its Y destination (1000, set in
                    // state 2) before building the board. SetupCardboard resets Steps[0] to 0, so
                    // this step is left after a single call.
                    if (FlyCard[7].Dimensions.Y == FlyCard[7].Destination[1])
                    {
                        SetupCardboard();
                    }
                    break;
                #endregion
                #region Step 99
                case 99:
                    // The exit finishes once card 0, which has the largest move argument (200),
                    // has passed Y -200.
                    if (FlyCard[0].Dimensions.Y < -200)
                    {
                        // Steps is reset to 4 and 0 before the switch to the transition state, and
                        // buttons 0, 4 and 5 are re-enabled after control is released.
                        Steps[0] = 4;
                        Steps[1] = 0;
                        GameState = (int)State.Transition;
                        Controller.ReleaseControl(true);
                        Controller.SetButton(true, 0, true);
                        Controller.SetButton(true, 4, true);
                        Controller.SetButton(true, 5, true);
                    }
                    break;
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Moves the game into the card-board state and resets the board. It overwrites Steps[0],
        /// Steps[2] and Steps[3], so the menu state held there is discarded.
        /// </summary>
        public void SetupCardboard()
        {
            GameState = (int)State.CardBoard;
            HurryUp = false;
            Controller.SetMenus(true, true, true, true, false);
            Controller.SetMenuRepeat(true, 32, 10);
            Controller.SetButton(true, 0, true);
            Controller.SetButton(true, 1, true);
            Controller.SetButton(true, 4, true);
            Controller.SetButton(true, 5, true);
            // Builds a fresh 78-card deck. Only 77 card backs are flown into the pile below, plus
            // the extra cards 77 and 78.
            CardDeck.NewDeck(78);
            Steps[0] = 0;
            Steps[2] = 0;
            Steps[3] = 0;
            // Lays out a grid of 5 rows by 6 columns, giving 30 slots in Cardplace[0..29]. Each
            // slot is 100 by 65, columns are 100 apart from X 100, and rows are 60 apart from Y
            // 140, so rows overlap by 5 pixels. For example, i = 1 and j = 1 gives slot 7 at (200,
            // 200). Steps[2] ends at 30.
            for (int i = 0; i <= 4; i++)
            {
                for (int j = 0; j <= 5; j++)
                {
                    Cardplace[Steps[2]] = new Rectangle(100 + j * 100, 140 + i * 60, 100, 65);
                    Steps[2]++;
                }
            }
            // Card 79 is the selector highlight, placed at the origin until it is positioned
            // elsewhere.
            FlyCard[79].Setup(Cards[(int)Card.Selector], new Rectangle(0, 0, 100, 65), 254);
            // Cards 0 to 76 start off-screen at X 1000 and fly to slot 5, the top-right cell at
            // (600, 140). Each card is offset 3 pixels lower than the one before, so card 76 lands
            // at Y 368 and the pile shows its depth.
            for (int i = 0; i <= 76; i++)
            {
                FlyCard[i].Setup(Cards[(int)Card.BackCover], new Rectangle(1000, 0, 100, 65), 254);
                FlyCard[i].MoveIt(new Vector2(Cardplace[5].X, Cardplace[5].Y + i * 3), 100);
            }
            // Card 77 rises from Y 1000 to (100, 480). Card 78 is set up at Y 1000 with no move,
            // so it stays off-screen.
            FlyCard[77].Setup(Cards[(int)Card.BackCover], new Rectangle(100, 1000, 100, 65), 254);
            FlyCard[77].MoveIt(new Vector2(100, 480), 100);
            FlyCard[78].Setup(Cards[(int)Card.BackCover], new Rectangle(100, 1000, 100, 65), 254);
            // Both prompts use the same rectangle and differ in their third argument: the first
            // asks to start shuffling, and the second asks for a question and an A press to deal.
            TextBox[0].SetPortal("Press [A] To Start Shuffling", new Rectangle(240, 5, 450, 60), 0, LoadText[0], Color.White, 2);
            TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
            TextBox[1].SetPortal("Ask The Cards A Question And/n/Press [A] When You Feel Ready To Deal", new Rectangle(240, 5, 450, 60), 1, LoadText[2], Color.White, 2);
            TextBox[1].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
        }
    }
}
