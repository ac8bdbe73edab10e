/*
 * Walks the game through a test harness from the title into the main menu and checks each of its
 * entries: cursor wrapping, the portal transition, credits and the secret game, the purchase and
 * recommended-games screens, music tracks, the letterbox and the depart prompt. AtMainMenu and
 * Choose are shared with the numerology, portal and tarot tests, so those scenarios start from the
 * same menu state. Each test reads live game state through H.Steps, H.GameState and named fields
 * fetched with H.Get. It answers Guide prompts from the GuideAnswers string, which lists one line
 * per H.GuideAnswers call the test makes.
 */
using System;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace AlriVo
{
    public class MainMenuTests
    {
        /// <summary>Takes the pad on the title and returns the harness in the main menu.</summary>
        internal static Harness AtMainMenu(bool Trial = true, string GuideAnswers = "")
        {
            Harness H = new Harness(Trial, GuideAnswers);
            // Receptive is cleared before the first frame, and one frame is then enough for the
            // title to hand over to the menu, as the assertion on Steps[0] checks; StartTests
            // covers taking the pad with Enter instead.
            H.Controller.Receptive = false;
            H.Frames(1);
            Assert.Equal(1, H.Steps[0]);
            return H;
        }

        /// <summary>
        /// Steps down until the cursor in Steps[1] equals Item, then confirms with A; Item must be
        /// one the menu cycles through, or the loop never ends.
        /// </summary>
        internal static void Choose(Harness H, int Item)
        {
            while (H.Steps[1] != Item)
                H.Menu(2);
            H.Press("A");
        }

        [Fact]
        public void TheMenuWrapsAndShowsPurchaseInTheTrialAndRecommendedGamesInTheFull()
        {
            foreach (bool Trial in new[] { true, false })
            {
                using (Harness H = AtMainMenu(Trial))
                {
                    // From item 2, one step up wraps to the last item, 8; the item above 8 is 6 in
                    // the trial and 7 in the full game, then comes 5, so only one of 6 and 7 is on
                    // the menu at a time.
                    H.Menu(8);
                    Assert.Equal(8, H.Steps[1]);
                    H.Menu(8);
                    Assert.Equal(Trial ? 6 : 7, H.Steps[1]);
                    H.Menu(8);
                    Assert.Equal(5, H.Steps[1]);
                    // Stepping down retraces the same path and wraps from 8 back to 2.
                    H.Menu(2);
                    Assert.Equal(Trial ? 6 : 7, H.Steps[1]);
                    H.Menu(2);
                    Assert.Equal(8, H.Steps[1]);
                    H.Menu(2);
                    Assert.Equal(2, H.Steps[1]);
                }
            }
        }

        [Fact]
        public void TheTransitionTakesTheMysticPortalThereAndBack()
        {
            using (Harness H = AtMainMenu())
            {
                // Item 3 passes through GameState 1, the transition, before reaching the portal in
                // state 2.
                Choose(H, 3);
                Assert.Equal(1, H.GameState);
                H.Frames(10);
                // Ten frames into the transition, the second PicBox sprite already has an alpha
                // above 154.
                Assert.True(H.Get<Sprite[]>("PicBox")[1].alpha > 154);
                H.Until(() => H.GameState == 2);
                H.Press("B");
                // Leaving with B goes back through the transition to state 0, and the player lands
                // on the main menu with the cursor at 2, not at 3.
                H.Until(() => H.GameState == 0);
                Assert.Equal(1, H.Steps[0]);
                Assert.Equal(2, H.Steps[1]);
            }
        }

        [Fact]
        public void CreditsScrollWithinBoundsAndXOpensTheSecretGameOnlyInTheFull()
        {
            foreach (bool Trial in new[] { true, false })
            {
                using (Harness H = AtMainMenu(Trial))
                {
                    Choose(H, 5);
                    Assert.Equal(8, H.GameState);
                    // MENU[1] and MenuPadDir are set directly, so UpdateCredits can run without
                    // frames; scrolling up at the top leaves Credtrack at 0, and 200 steps down
                    // stop at -520.
                    H.Controller.MENU[1] = true;
                    H.Controller.MenuPadDir = 8;
                    H.Game.UpdateCredits();
                    Assert.Equal(0, H.Get<int>("Credtrack"));
                    H.Controller.MenuPadDir = 2;
                    for (int i = 0; i < 200; i++)
                        H.Game.UpdateCredits();
                    Assert.Equal(-520, H.Get<int>("Credtrack"));
                    H.Controller.MENU[1] = false;
                    H.Press("X");
                    // X opens the secret game (state 9) only in the full game; B then goes from 9
                    // back to the credits, or in the trial from the credits to the main menu.
                    Assert.Equal(Trial ? 8 : 9, H.GameState);
                    H.Press("B");
                    Assert.Equal(Trial ? 0 : 8, H.GameState);
                }
            }
        }

        [Fact]
        public void TheSecretGameCountsARightPickAndResetsOnAWrongOne()
        {
            using (Harness H = AtMainMenu(false))
            {
                Choose(H, 5);
                H.Press("X");
                // The array is fetched once and read again after each step, so the assertions see
                // the game's live values: SGI[0] is waited on through 1, 3 and 6 and ends at 0,
                // SGI[3] picks the right direction and SGI[4] is checked against the expected
                // count.
                int[] SGI = H.Get<int[]>("SGI");
                // Maps an index 0 to 3 to the menu directions up (8), left (4), right (6) and down
                // (2).
                int[] DirectionOf = { 8, 4, 6, 2 };
                // The first round picks the right direction and expects SGI[4] at 1; the second
                // round picks the next index modulo 4, which is always wrong, and expects the
                // count back at 0.
                foreach (int Wins in new[] { 1, 0 })
                {
                    H.Press("A");
                    Assert.Equal(1, SGI[0]);
                    H.Until(() => Harness.Arrived(H.Get<Sprite[]>("SGS")[0]));
                    if (Wins == 1)
                    {
                        // Only the first round moves left before continuing, which takes SGI[1] to
                        // 3.
                        H.Menu(4);
                        Assert.Equal(3, SGI[1]);
                    }
                    H.Press("A");
                    H.Until(() => SGI[0] == 3);
                    H.Press("A");
                    H.Until(() => SGI[0] == 6, 20000);
                    // With SGI[3] at 2, the right pick is DirectionOf[2] = 6 and the wrong one
                    // DirectionOf[3] = 2; with SGI[3] at 3, the wrong one wraps to DirectionOf[0]
                    // = 8.
                    H.Menu(DirectionOf[Wins == 1 ? SGI[3] : (SGI[3] + 1) % 4]);
                    H.Press("A");
                    Assert.Equal(Wins, SGI[4]);
                    Assert.Equal(0, SGI[0]);
                }
            }
        }

        [Fact]
        public void ThePurchaseScreenAsksForASignInAndLeadsToOtherGamesAndBack()
        {
            using (Harness H = AtMainMenu(true, "1\n"))
            {
                // Console output goes to a StringWriter, so the sign-in prompt text can be
                // checked.
                StringWriter Out = new StringWriter();
                Console.SetOut(Out);
                Choose(H, 6);
                Assert.Equal(6, H.GameState);
                H.Press("A");
                Assert.True(Guide.IsVisible);
                Assert.Contains("Please Sign in to a valid Gamertag", Out.ToString());
                H.GuideAnswers();
                // After the answer the game is still in trial mode, so the purchase screen stays
                // in use.
                Assert.True(Guide.IsTrialMode);
                // On the purchase screen, one step down and A opens recommended games (7) and B
                // returns; two steps down leave to the main menu.
                H.Menu(2);
                H.Press("A");
                Assert.Equal(7, H.GameState);
                H.Press("B");
                Assert.Equal(6, H.GameState);
                H.Menu(2);
                H.Press("A");
                Assert.Equal(0, H.GameState);
            }
        }

        [Fact]
        public void RecommendedGamesBrowseAllTwentyTwoAndMessageAFriend()
        {
            using (Harness H = AtMainMenu(false))
            {
                StringWriter Out = new StringWriter();
                Console.SetOut(Out);
                Choose(H, 7);
                Assert.Equal(7, H.GameState);
                string[] Names = H.Get<string[]>("Names");
                // One step left from the first game wraps to index 21, the last of the 22 names,
                // and RecTxt[3] names that game; three steps right then wrap through 0 and 1 to 2.
                H.Menu(4);
                Assert.Equal(21, H.Get<int>("Trackit"));
                Assert.Equal("Message your friends about " + Names[21], Harness.Shown(H.Get<TextPortal[]>("RecTxt")[3]));
                for (int i = 0; i < 3; i++)
                    H.Menu(6);
                Assert.Equal(2, H.Get<int>("Trackit"));
                // A on index 2 writes a message to the console that names Dungeon Adventure.
                H.Press("A");
                Assert.Contains("Have you ever tried Dungeon Adventure", Out.ToString());
                H.Menu(2);
                H.Press("A");
                Assert.Equal(0, H.GameState);
            }
        }

        [Fact]
        public void TracksWrapAroundAndTheNextStartsWhenOneEnds()
        {
            using (Harness H = AtMainMenu())
            {
                H.Call("ChangeTrack", false);
                // Stepping back from the first track wraps to index 3, shown as Desert City;
                // stepping forward again restarts cue "0".
                Assert.Equal(3, H.Get<int>("AudioTracker"));
                Assert.Equal("Desert City", Harness.Shown(H.Get<TextPortal>("AudioPop")));
                H.Call("ChangeTrack", true);
                Assert.Equal("0", H.Get<Cue>("Maestro").Name);
                // Polls up to 1000 frames with a 10 ms sleep each, about ten seconds, and stops as
                // soon as the game has started the next cue on its own.
                for (int i = 0; i < 1000 && H.Get<Cue>("Maestro").Name == "0"; i++)
                {
                    Thread.Sleep(10);
                    H.Frames(1);
                }
                Assert.Equal("1", H.Get<Cue>("Maestro").Name);
                Assert.Equal("Celtic Impulse", Harness.Shown(H.Get<TextPortal>("AudioPop")));
            }
        }

        [Fact]
        public void YTogglesTheLetterboxOnAWidescreen()
        {
            using (Harness H = AtMainMenu())
            {
                // Under the harness the letterbox starts on; each Y press flips it, with one frame
                // run between the two presses.
                bool Before = H.Get<bool>("DrawLetterbox");
                Assert.True(Before);
                H.Press("Y");
                Assert.False(H.Get<bool>("DrawLetterbox"));
                H.Game.RunOneFrame();
                H.Press("Y");
                Assert.True(H.Get<bool>("DrawLetterbox"));
            }
        }

        [Fact]
        public void DepartCancelsStaysPurchasesOrQuitsTheGame()
        {
            using (Harness H = AtMainMenu(true, "2\n0\n1\n"))
            {
                bool Exited = false;
                H.Game.Exiting += (s, e) => Exited = true;
                // The cursor wraps from 2 to item 8, the depart entry, and the first answer, 2,
                // leaves the game in the main menu.
                H.Menu(8);
                H.Press("A");
                H.GuideAnswers();
                Assert.Equal(0, H.GameState);
                // Answer 0 leads to the purchase screen, but only after one more frame has run.
                H.Press("A");
                H.GuideAnswers();
                H.Frames(1);
                Assert.Equal(6, H.GameState);
                // One step up on the purchase screen returns to the main menu, where the cursor is
                // still on depart for the next A.
                H.Menu(8);
                H.Press("A");
                Assert.Equal(0, H.GameState);
                H.Press("A");
                H.GuideAnswers();
                // Answer 1 starts the transition with Steps[0] and Steps[1] both at 2; Exiting is
                // not raised during the next 60 frames, only on the frame after them.
                Assert.Equal(1, H.GameState);
                Assert.Equal(new[] { 2, 2 }, new[] { H.Steps[0], H.Steps[1] });
                H.Frames(60);
                Assert.False(Exited);
                H.Game.RunOneFrame();
                Assert.True(Exited);
            }
        }
    }
}
