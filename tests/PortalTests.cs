/*
 * Checks the portal screen entered from main menu item 3: each A shows one of PortalAnswers in
 * TextBox[0], and its cursor wraps, with the entry at 1 leading back through the transition to the
 * main menu.
 */
using System;
using Xunit;

namespace AlriVo
{
    public class PortalTests
    {
        [Fact]
        public void ThePortalAnswersFromTheListAndItsCursorWrapsBackToTheMenu()
        {
            using (Harness H = MainMenuTests.AtMainMenu())
            {
                MainMenuTests.Choose(H, 3);
                H.Until(() => H.GameState == 2);
                string[] Answers = H.Get<string[]>("PortalAnswers");
                for (int i = 0; i < 3; i++)
                {
                    H.Press("A");
                    Assert.Contains(Harness.Shown(H.TextBox[0]), Answers);
                }
                // Up from the start moves the cursor to 1, and up then down returns it there.
                H.Menu(8);
                Assert.Equal(1, H.Steps[1]);
                H.Menu(8);
                H.Menu(2);
                Assert.Equal(1, H.Steps[1]);
                H.Press("A");
                Assert.Equal(1, H.GameState);
                H.Until(() => H.GameState == 0);
                Assert.Equal(1, H.Steps[0]);
            }
        }
    }
}
