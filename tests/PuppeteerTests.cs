/*
 * Tests Puppeteer, the input reader, directly with hand-built GamePadState arrays and
 * KeyboardStates: which pad takes control, when a press counts as new, and how held menu
 * directions repeat.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace AlriVo
{
    public class PuppeteerTests
    {
        /// <summary>
        /// Four default states, with no pad buttons down.
        /// </summary>
        static readonly GamePadState[] NoPads = new GamePadState[4];

        [Fact]
        public void TheTakingPadHoldsControlAndItsHeldButtonWaitsForARelease()
        {
            Puppeteer P = new Puppeteer();
            P.SetButton(true, 0, true);
            P.MakeReceptive();
            GamePadState[] Pads = new GamePadState[4];
            // While receptive, Start on the pad at index 2 takes control, so ControlPort becomes
            // PlayerIndex.Three and Receptive clears.
            Pads[2] = new GamePadState(Vector2.Zero, Vector2.Zero, 0, 0, Buttons.Start);
            P.Update(Pads, new KeyboardState());
            Assert.False(P.Receptive);
            Assert.Equal(PlayerIndex.Three, P.ControlPort);

            KeyboardState Enter = new KeyboardState(Keys.Enter);
            P.Update(NoPads, Enter);
            // Enter stays held across Reset, so the next update does not count it as A; only after
            // a frame with no key does Enter register again.
            P.Reset();
            P.Update(NoPads, Enter);
            Assert.False(P.A[0]);
            P.Update(NoPads, new KeyboardState());
            P.Update(NoPads, Enter);
            Assert.True(P.A[0]);
            // On the first frame of a press A[0] is set; on the next frame with Enter still down
            // A[0] clears and A[1] is set.
            P.Update(NoPads, Enter);
            Assert.False(P.A[0]);
            Assert.True(P.A[1]);

            P.ReleaseControl(true);
            P.Update(NoPads, new KeyboardState());
            // After ReleaseControl(true), even a fresh Enter press no longer sets A[0].
            P.Update(NoPads, Enter);
            Assert.False(P.A[0]);
        }

        [Fact]
        public void AHeldDirectionRepeatsAfterTheFirstDelayThenTheNext()
        {
            Puppeteer P = new Puppeteer();
            P.SetMenus(true, true, false, false, false);
            P.SetMenuRepeat(true, 3, 2);
            KeyboardState Down = new KeyboardState(Keys.Down);
            string Fired = "";
            for (int i = 0; i < 8; i++)
            {
                P.Update(NoPads, Down);
                Fired += P.MENU[0] ? "1" : "0";
            }
            // With repeat values 3 and 2, a held Down fires on frame 1, again three frames later
            // on frame 4, then every second frame after that.
            Assert.Equal("10010101", Fired);
            Assert.Equal(2, P.MenuPadDir);

            // With Left and Up down together, the direction read is 8, and the change of direction
            // fires MENU[0] at once instead of waiting for the repeat.
            P.Update(NoPads, new KeyboardState(Keys.Left, Keys.Up));
            Assert.Equal(8, P.MenuPadDir);
            Assert.True(P.MENU[0]);
        }
    }
}
