/*
 * Checks the title screen as the harness builds it and the step into the main menu: the title
 * text, the first music cue and its track name, and the Controller taking a pad on Enter and
 * giving it back on B.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace AlriVo
{
    public class StartTests
    {
        [Fact]
        public void TitleTakesThePadWithAAndBGoesBack()
        {
            using (Harness H = new Harness())
            {
                Assert.Equal(0, H.GameState);
                Assert.Equal(0, H.Steps[0]);
                Assert.Equal("Press A to Begin", Harness.Shown(H.TextBox[0]));
                Assert.Equal("0", H.Get<Cue>("Maestro").Name);
                Assert.Equal("Miri's Magic Dance", Harness.Shown(H.Get<TextPortal>("AudioPop")));
                Assert.True(H.Controller.Receptive);

                // The input goes to the Controller and UpdateMainMenu is called without a frame;
                // Enter takes the pad, moves Steps[0] to 1 and puts the cursor on 2.
                H.Controller.Update(new GamePadState[4], new KeyboardState(Keys.Enter));
                H.Game.UpdateMainMenu();
                Assert.Equal(1, H.Steps[0]);
                Assert.False(H.Controller.Receptive);
                Assert.Equal(2, H.Steps[1]);

                // B from the menu goes back to the title and makes the Controller receptive again.
                H.Press("B");
                Assert.Equal(0, H.Steps[0]);
                Assert.True(H.Controller.Receptive);
            }
        }
    }
}
