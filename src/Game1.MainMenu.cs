/*
 * Runs the main menu as one state of the game: setup, a per-frame update and drawing, plus the
 * drawing for the transition state the menu hands off to. SetupMainMenu must run before the other
 * methods, since it fills the PicBox and TextBox portals they read. Shared fields drive it:
 * Steps[0] is the phase (0 title prompt, 1 option list) and Steps[1] is the highlighted option
 * index into TextBox (2 to 8). When an option is chosen, UpdateMainMenu writes GameState and a
 * destination code into Steps, which DrawTransition reads.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace AlriVo
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Draws in layer order: letterbox frame, scrolling background, title shadow then title,
        /// then either the start prompt (phase 0) or the option list (phase 1).
        /// </summary>
        private void DrawMainMenu(SpriteBatch SB)
        {
            PicBox[0].Draw(SB);
            PicBox[1].Draw(SB);
            // PicBox[2] and PicBox[3] are drawn against PicBox[1]'s rectangle, so only PicBox[1]
            // is moved by UpdateMainMenu.
            PicBox[2].Draw(SB, PicBox[1].Dimensions);
            PicBox[3].Draw(SB, PicBox[1].Dimensions);

            // TextBox[9] is the black shadow copy of the title and must be drawn before the
            // crimson TextBox[1] so it sits behind it.
            TextBox[9].Draw(SB);
            TextBox[1].Draw(SB);

            if (Steps[0] == 0)
            {
                TextBox[0].Draw(SB);

                if (GraphicsAdapter.DefaultAdapter.IsWideScreen == true)
                {
                    UpdatedText.Draw(SB);
                }
            }
            else if(Steps[0] == 1)
            {
                TextBox[2].Draw(SB);
                TextBox[3].Draw(SB);
                TextBox[4].Draw(SB);
                TextBox[5].Draw(SB);
                // Purchase (6) and Recommended Games (7) share the same screen slot, so exactly
                // one of them is drawn, chosen by trial mode.
                if (Guide.IsTrialMode == true)
                {
                    TextBox[6].Draw(SB);
                }
                else
                {
                    TextBox[7].Draw(SB);
                }
                TextBox[8].Draw(SB);
            }
        }

        /// <summary>
        /// Alreadyloaded is false on first entry, which loads art, starts music and shows the
        /// update notice; true means returning from another screen, which only rebinds textures and
        /// jumps straight to the option list.
        /// </summary>
        private void SetupMainMenu(bool Alreadyloaded)
        {
            HurryUp = false;
            // Every entry starts with the highlight on index 2, Tarot.
            Steps[1] = 2;
            Controller.SetMenus(true, true, true, true, false);
            Controller.SetMenuRepeat(true, 32, 10);
            Controller.SetButton(true, 1, true);
            Controller.SetButton(true, 0, true);
            Controller.SetButton(true, 2, true);
            Controller.SetButton(true, 3, true);
            Controller.SetButton(true, 4, true);
            Controller.SetButton(true, 5, true);
            GameState = (int)State.MainMenu;

            #region Letterbox stuff
            PicBox[0].Setup(Loader[0], new Rectangle(40, 30, 720, 540), 254);
            #endregion
            if (Alreadyloaded == false)
            {
                UpdatedText.SetPortal("GarlaRix's Tent of MYSTERY! has been updated.\n\nPress [Y] in the Main Menu to toggle Screen stretch mode\n\nThis update only effects users with widescreen Tvs.", new Rectangle(0, 400, 800, 200), 0, LoadText[2], Color.White, 2);

                Maestro = soundBank.GetCue("0");
                Maestro.Play();

                AudioPop.SetPortal(AudioTracks[AudioTracker], new Rectangle(500, 490, 220, 50), 0, LoadText[2], Color.White, 2);
                AudioPop.WhosAPrettyPortalThen(Loader[14], 0, 245, 245);
                AudioTimer = 100;

                #region Content

                PicBox[1].Setup(Loader[1], new Rectangle(40, 30, 720, 545), 154);
                PicBox[3].Setup(Loader[1], new Rectangle(1440, 0, 720, 545), 154);

                PicBox[2].Setup(Loader[2], new Rectangle(720, 0, 720, 545), 154);

                #endregion

                Controller.LXDZ = 0.5f;
                Controller.LYDZ = 0.5f;
                Controller.RXDZ = 0.5f;
                Controller.RYDZ = 0.5f;
            }
            else
            {
                #region Transition

                // Skips the "Press A to Begin" prompt when coming back to the menu.
                Steps[0] = 1;

                #region Content

                PicBox[1].Picture = Loader[1];

                PicBox[3].Picture = Loader[1];

                PicBox[2].Picture = Loader[2];
                #endregion
            

                #endregion
            }


            #region Game Name

            // Title text is set up on every entry, whichever branch ran; the shadow copy below is
            // offset 2 pixels right and 3 up.
            TextBox[1].SetPortal("GarlaRix's\n\nTent of MYSTERY", new Rectangle(80, 80, 640, 400), 10, LoadText[1], Color.Crimson, 2);
            TextBox[9].SetPortal("GarlaRix's\n\nTent of MYSTERY", new Rectangle(82, 77, 640, 400), 10, LoadText[1], Color.Black, 2);

            #endregion

            #region Main options

            TextBox[0].SetPortal("Press A to Begin", new Rectangle(80, 345, 640, 100), 0, LoadText[0], Color.PaleVioletRed, 2);

            TextBox[2].SetPortal("Tarot", new Rectangle(80, 370, 400, 100), 0, LoadText[0], Color.WhiteSmoke, 2);
            TextBox[3].SetPortal("Mystic Portal", new Rectangle(80, 398, 400, 100), 0, LoadText[0], Color.PaleVioletRed, 2);
            TextBox[3].AlphaTXT = 200;
            TextBox[4].SetPortal("Numerology", new Rectangle(80, 426, 400, 100), 0, LoadText[0], Color.PaleVioletRed, 2);
            TextBox[4].AlphaTXT = 200;
            TextBox[5].SetPortal("Credits", new Rectangle(80, 454, 400, 100), 0, LoadText[0], Color.PaleVioletRed, 2);
            TextBox[5].AlphaTXT = 200;
            TextBox[6].SetPortal("Purchase", new Rectangle(80, 482, 400, 100), 0, LoadText[0], Color.PaleVioletRed, 2);
            TextBox[6].AlphaTXT = 200;
            // Same rectangle as Purchase on purpose; DrawMainMenu draws only one of the two.
            TextBox[7].SetPortal("Recommended Games", new Rectangle(80, 482, 400, 100), 0, LoadText[0], Color.PaleVioletRed, 2);
            TextBox[7].AlphaTXT = 200;
            TextBox[8].SetPortal("Depart", new Rectangle(80, 510, 400, 100), 0, LoadText[0], Color.PaleVioletRed, 2);
            TextBox[8].AlphaTXT = 200;

            #endregion

            screensafe.Setup(Content.Load<Texture2D>("ScreenSafe"), new Rectangle(0, 0, 800, 600), 254);
        }

        

        /// <summary>
        /// Runs once per frame while in the main menu state; several independent checks run in
        /// sequence, and each choice handler resets Steps[0] away from 1 so later checks in the
        /// same call no longer fire.
        /// </summary>
        public void UpdateMainMenu()
        {
            int Z;

            // In the full version index 6 is skipped, so index 7 is highlighted in its place when
            // the selection lands on 6.
            if (Guide.IsTrialMode == false && Steps[1] == 6)
            {
                TextBox[7].SetPortal("Recommended Games", new Rectangle(80, 482, 400, 100), 0, LoadText[0], Color.WhiteSmoke, 2);
                TextBox[7].AlphaTXT = 200;
            }

            // The two alpha checks pull the background alpha back toward 154 by one per frame from
            // either side, then leave it there.
            if (PicBox[1].alpha > 154)
            {
                PicBox[1].alpha -= 1;
                PicBox[2].alpha -= 1;
                PicBox[3].alpha -= 1;
            }

            if (PicBox[1].alpha < 154)
            {
                PicBox[1].alpha += 1;
                PicBox[2].alpha += 1;
                PicBox[3].alpha += 1;
            }
            

            // Toggling every call makes the background move one pixel every second frame.
            halfSpeedTracker = !halfSpeedTracker;
            if (halfSpeedTracker == true)
            {
                PicBox[1].Dimensions.X -= 1;
            }
            // Wraps after two picture widths: with Width 720 the limit is 40 - 1440 = -1400, and
            // adding 1440 puts X back at 40, so the scroll loops every 2880 frames.
            if (PicBox[1].Dimensions.X <= 40 - (PicBox[1].Dimensions.Width * 2))
            {
                PicBox[1].Dimensions.X += (PicBox[1].Dimensions.Width * 2);
            }

            if (Steps[1] == 6 && Guide.IsTrialMode==false)
            {
                Steps[1] = 7;
            }

            // Leaves the title prompt once the controller is no longer receptive, then repaints
            // every option as unselected and highlights the stored selection.
            if (Steps[0] == 0 && Controller.Receptive == false)
            {
                Steps[0] = 1;
                Controller.Reset();
                for (Z = 2; Z <= 8; Z++)
                {
                    TextBox[Z].Colour = Color.PaleVioletRed;
                    TextBox[Z].AlphaTXT = 200;
                }

                TextBox[Steps[1]].Colour = Color.WhiteSmoke;
                TextBox[Steps[1]].AlphaTXT = 254;
            }
            // B returns to the title prompt only when no Guide overlay is open, and re-arms the
            // controller so the prompt can be left again.
            if (Steps[0] == 1 && Controller.B[0] == true && Guide.IsVisible == false)
            {
                Steps[0] = 0;
                Controller.Reset();
                Controller.MakeReceptive();
            }

            if (Steps[0] == 1 && Controller.MENU[0] == true)
            {
                // Pad direction 8 moves the highlight up and wraps from 2 to 8; the option hidden
                // by trial mode is then stepped over, for example full version at 7 goes to 6,
                // which becomes 5.
                if (Controller.MenuPadDir == 8)
                {
                    Controller.SetRumble(false, 1, 0, 0.05f);
                    Steps[1] -= 1;
                    if (Steps[1] < 2)
                    {
                        Steps[1] = 8;
                    }
                    if (Guide.IsTrialMode == false && Steps[1] == 6)
                    {
                        Steps[1] = 5;
                    }
                    if (Guide.IsTrialMode == true && Steps[1] == 7)
                    {
                        Steps[1] = 6;
                    }
                }
                // Pad direction 2 moves down and wraps from 8 to 2; for example in trial mode 6
                // goes to 7, which becomes 8.
                if (Steps[0] == 1 && Controller.MenuPadDir == 2)
                {
                    Controller.SetRumble(false, 1, 0, 0.05f);
                    Steps[1] += 1;
                    if (Steps[1] > 8)
                    {
                        Steps[1] = 2;
                    }
                    if (Guide.IsTrialMode == true && Steps[1] == 7)
                    {
                        Steps[1] = 8;
                    }
                    if (Guide.IsTrialMode == false && Steps[1] == 6)
                    {
                        Steps[1] = 7;
                    }
                }

                // Resets all options to the unselected colour and alpha so only the new selection
                // stands out.
                for (Z = 2; Z <= 8; Z++)
                {
                    TextBox[Z].Colour = Color.PaleVioletRed;
                    TextBox[Z].AlphaTXT = 200;
                }

                TextBox[Steps[1]].Colour = Color.WhiteSmoke;
                TextBox[Steps[1]].AlphaTXT = 254;
            }

            // Depart asks for confirmation through an asynchronous Guide message box; QuitMessage
            // receives the answer later, so nothing changes in this frame.
            if (Steps[0] == 1 && Steps[1] == 8 && Controller.A[0] == true && Guide.IsVisible==false)
            {
                if (Guide.IsTrialMode == true)
                {
                    string title = "QUIT";

                    string message = "Are you sure you want to leave without giving us any money?";
                    string[] buttons = { "Purchase", "Quit", "Cancel" };

                    try
                    {
                        Guide.BeginShowMessageBox(
                            title, message, buttons, 0, MessageBoxIcon.Warning, this.QuitMessage, "What?");
                    }
                    catch
                    {
                    }
                }
                else
                {
                    string title = "QUIT";

                    string message = "Are you sure you want to leave?";
                    string[] buttons = { "Stay", "Quit" };

                    try
                    {
                        Guide.BeginShowMessageBox(
                            title, message, buttons, 0, MessageBoxIcon.Warning, this.QuitMessage, "What?");
                    }
                    catch
                    {
                    }
                }
            }

            // Mystic Portal, Numerology and Tarot each switch to the transition state with their
            // own Steps[0] code (0, 2 and 3) and clear Steps[1], then release the controller and
            // re-enable buttons 0, 4 and 5.
            if (Steps[0] == 1 && Steps[1] == 3 && Controller.A[0] == true)
            {
                GameState = (int)State.Transition;
                Steps[0] = 0;
                Steps[1] = 0;
                Controller.ReleaseControl(true);
                Controller.SetButton(true, 0, true);
                Controller.SetButton(true, 4, true);
                Controller.SetButton(true, 5, true);
            }

            if (Steps[0] == 1 && Steps[1] == 4 && Controller.A[0] == true)
            {
                GameState = (int)State.Transition;
                Steps[0] = 2;
                Steps[1] = 0;
                Controller.ReleaseControl(true);
                Controller.SetButton(true, 0, true);
                Controller.SetButton(true, 4, true);
                Controller.SetButton(true, 5, true);
            }

            if (Steps[0] == 1 && Steps[1] == 2 && Controller.A[0] == true)
            {
                GameState = (int)State.Transition;
                Steps[0] = 3;
                Steps[1] = 0;
                Controller.ReleaseControl(true);
                Controller.SetButton(true, 0, true);
                Controller.SetButton(true, 4, true);
                Controller.SetButton(true, 5, true);
            }

            // DoBuy starts purchasing even outside the option list.
            if ((Steps[0]==1 && Steps[1]== 6 && Controller.A[0] == true) || DoBuy == true)
            {
                SetupPurchasing();
            }

            if (Steps[0] == 1 && Steps[1] == 7 && Controller.A[0] == true)
            {
                SetupRecGames();
            }

            if (Steps[0] == 1 && Steps[1] == 5 && Controller.A[0] == true)
            {
                SetupCredits();
            }

            // Y toggles the letterbox only on widescreen adapters, matching the notice that is
            // drawn only there.
            if (GraphicsAdapter.DefaultAdapter.IsWideScreen == true)
            {
                if (DrawLetterbox == true && Controller.Y[0] == true)
                {
                    DrawLetterbox = false;
                }
                else if (DrawLetterbox == false && Controller.Y[0] == true)
                {
                    DrawLetterbox = true;
                }
            }
        }

        /// <summary>
        /// Shares the menu's letterbox and background so the handoff looks continuous; with
        /// destination code 2 (Numerology) and Steps[1] equal to 1 the numerology screen is drawn
        /// underneath the background layers.
        /// </summary>
        public void DrawTransition(SpriteBatch SB)
        {
            PicBox[0].Draw(SB);
            if (Steps[0] == 2 && Steps[1] == 1)
            {
                DrawNumerology(SB);
            }

            PicBox[1].Draw(SB);
            PicBox[2].Draw(SB, PicBox[1].Dimensions);
            PicBox[3].Draw(SB, PicBox[1].Dimensions);
        }
    }
}
