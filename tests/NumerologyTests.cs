/*
 * Covers the numerology screen reached from main menu item 4: the love tester, the personality
 * tester, help and leaving, plus the private static helpers NameNumber and LoveRating. Steps[6]
 * tells which tester is open and Steps[1] holds the cursor, while Words receives the entered names
 * and the results. Names come from queued Guide answers, consumed one per Name call.
 */
using System;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace AlriVo
{
    public class NumerologyTests
    {
        static Harness AtNumerology(string GuideAnswers = "")
        {
            Harness H = MainMenuTests.AtMainMenu(true, GuideAnswers);
            MainMenuTests.Choose(H, 4);
            // Waits past the transition until the numerology state, 3.
            H.Until(() => H.GameState == 3);
            return H;
        }

        /// <summary>
        /// Enters one name: A opens the keyboard prompt and sets Wait4Input, B pressed while
        /// waiting must leave the tester open, and answering the Guide with the next queued line
        /// clears Wait4Input.
        /// </summary>
        static void Name(Harness H)
        {
            H.Press("A");
            Assert.True(H.Get<bool>("Wait4Input"));
            H.Press("B");
            Assert.Equal(1, H.Steps[6]);
            H.GuideAnswers();
            Assert.False(H.Get<bool>("Wait4Input"));
        }

        [Fact]
        public void TheLoveTesterRatesTwoNamesAndRefusesALongOne()
        {
            using (Harness H = AtNumerology("Alexandra\nBenjamin\nAbcdefghijklmnopqrstuvwxyzabcd\n"))
            {
                H.Press("A");
                Assert.Equal(1, H.Steps[6]);
                Name(H);
                H.Menu(2);
                Name(H);
                string[] Words = H.Get<string[]>("Words");
                Assert.Equal(new[] { "Alexandra", "Benjamin" }, new[] { Words[0], Words[1] });
                Assert.Equal("Alexandra", Harness.Shown(H.TextBox[22]));
                H.Menu(2);
                H.Press("A");
                // Steps[5] holds the rating, 6 for these two names, and TextBox[26] reports it out
                // of 9.
                Assert.Equal(6, H.Steps[5]);
                Assert.StartsWith("Your Love Rating Is 6 Out Of 9", Harness.Shown(H.TextBox[26]));

                // Renaming the second slot with the 30-letter answer is refused: Words[1] keeps
                // Benjamin, Words[2] gets the refusal and the cursor sits at 24.
                H.Menu(8);
                Name(H);
                Assert.Equal("Benjamin", Words[1]);
                Assert.StartsWith("This name is too long", Words[2]);
                Assert.Equal(24, H.Steps[1]);
                H.Menu(6);
                // Right from 24 and A closes the tester and resets the cursor to 0.
                H.Press("A");
                Assert.Equal(0, H.Steps[6]);
                Assert.Equal(0, H.Steps[1]);
            }
        }

        [Fact]
        public void TestingLoveWithANameMissingShowsAMessageBox()
        {
            // With no names entered, testing love opens a message box, answered with 0, and stores
            // no rating, leaving Steps[5] at -1.
            using (Harness H = AtNumerology("0\n"))
            {
                H.Press("A");
                H.Menu(8);
                H.Menu(8);
                Assert.Equal(24, H.Steps[1]);
                H.Press("A");
                Assert.True(Guide.IsVisible);
                Assert.True(H.Get<bool>("Wait4Input"));
                H.GuideAnswers();
                Assert.False(H.Get<bool>("Wait4Input"));
                Assert.Equal(-1, H.Steps[5]);
            }
        }

        [Fact]
        public void ThePersonalityTesterReadsTheDateOfBirth()
        {
            using (Harness H = AtNumerology())
            {
                H.Menu(2);
                H.Press("A");
                Assert.Equal(2, H.Steps[6]);
                // In this tester up and down change the selected value and right moves to the next
                // one: eight ups and a down leave the first value at 8, and a single down takes
                // the next to 12 and the last to 1989.
                for (int i = 0; i < 8; i++)
                    H.Menu(8);
                H.Menu(2);
                Assert.Equal(8, H.Steps[2]);
                H.Menu(6);
                H.Menu(2);
                Assert.Equal(12, H.Steps[3]);
                H.Menu(6);
                H.Menu(2);
                Assert.Equal(1989, H.Steps[4]);
                H.Menu(6);
                H.Press("A");
                // Reducing the digits of 8, 12 and 1989 as NameNumber does gives 38, then 11, then
                // 2, the number this reading starts with.
                Assert.StartsWith("2: The Peacemaker", H.Get<string[]>("Words")[3]);
                Assert.StartsWith("2: The Peacemaker", Harness.Shown(H.TextBox[33]));
                // B closes the tester and leaves the cursor on 1, the personality entry.
                H.Press("B");
                Assert.Equal(new[] { 0, 1 }, new[] { H.Steps[6], H.Steps[1] });
            }
        }

        [Fact]
        public void HelpReturnsToTheMenuAndBackLeavesNumerology()
        {
            using (Harness H = AtNumerology())
            {
                // Two steps up from the first entry wrap to help, which sets Steps[1] to 10 while
                // it is shown; A returns with the cursor on 2, and the entry below it leaves
                // numerology.
                H.Menu(8);
                H.Menu(8);
                H.Press("A");
                Assert.Equal(3, H.Steps[6]);
                Assert.Equal(10, H.Steps[1]);
                H.Press("A");
                Assert.Equal(new[] { 0, 2 }, new[] { H.Steps[6], H.Steps[1] });
                H.Menu(2);
                H.Press("A");
                Assert.Equal(1, H.GameState);
                H.Until(() => H.GameState == 0);
            }
        }

        [Fact]
        public void NamesAndDatesReduceToOneDigitAndTheRatingStaysWithinOneToNine()
        {
            // The helpers are private static members of Game1, so they are reached by reflection;
            // if a name no longer matches, GetMethod returns null and the call fails at run time.
            Func<string, int> NameNumber = s => (int)typeof(Game1).GetMethod("NameNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { s });
            Func<string, string, int> Rating = (a, b) => (int)typeof(Game1).GetMethod("LoveRating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { a, b });
            // Case and punctuation are ignored, and the values fit letters counting 1 to 9 from A
            // and again from J: Ir gives 9 + 9 = 18, then 9, and J gives 1.
            Assert.Equal(8, NameNumber("Alexandra"));
            Assert.Equal(8, NameNumber("aLeXaNdRa!"));
            Assert.Equal(9, NameNumber("Ir"));
            // A string with no letters gives 9 rather than 0.
            Assert.Equal(9, NameNumber("!!!"));
            Assert.Equal(1, NameNumber("J"));
            Assert.Equal(9, Rating("Ann", "Ann"));
            Assert.Equal(1, Rating("A", "I"));
            // Digits count at face value: 9+1+1+9+8+9 = 37, then 3+7 = 10, then 1.
            Assert.Equal(1, NameNumber("9 1 1989"));
        }
    }
}
