using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		//Steps[0] is where we go: 0 Mystic Portal, 2 Numerology, 3 Tarot, 4 Main Menu.  Steps[1] is the phase: 0 thicken the smoke, 1 numerology under the clearing smoke, 2 thicken and depart.
		public void UpdateTransitions() {
			DriftSmoke();
			// Phase 1 thins the smoke by 2 a frame down to 154; from 254 that takes 50 frames.
			if (Steps[1] == 1) {
				for (int i = 1; i <= 3; i++) { PicBox[i].alpha = Math.Max(PicBox[i].alpha - 2, 154); }
				if (PicBox[1].alpha == 154) {
					GameState = (int)State.Numerology;
					Steps[0] = 0;
					Steps[1] = (int)NMT.Love;
				}
			}
			else if (PicBox[1].alpha < 254) {
				// Phases 0 and 2 first thicken the smoke to 254; none of the branches below runs
				// until it is full.
				for (int i = 1; i <= 3; i++) { PicBox[i].alpha = Math.Min(PicBox[i].alpha + 2, 254); }
			}
			else if (Steps[1] == 2) {
				Exit();
			}
			else if (Steps[0] == 0) {
				SetupMagic8Ball();
			}
			else if (Steps[0] == 2) {
				SetupNumerology();
				// SetupNumerology sets its own state, so the transition is restored after it to
				// play phase 1 over the new screen.
				GameState = (int)State.Transition;
				Steps[0] = 2;
				Steps[1] = 1;
			}
			else if (Steps[0] == 3) {
				SetupTarot();
			}
			else if (Steps[0] == 4) {
				SetupMainMenu(true);
			}
		}

		//the smoke drifts along at half speed, as in the main menu.
		void DriftSmoke() {
			halfSpeedTracker = !halfSpeedTracker;
			if (halfSpeedTracker) { PicBox[1].Dimensions.X -= 1; }
			// The smoke moves 1 pixel every other frame and wraps by two widths; with width 720 it
			// jumps from -1400 back to 40.
			if (PicBox[1].Dimensions.X <= 40 - (PicBox[1].Dimensions.Width * 2)) {
				PicBox[1].Dimensions.X += PicBox[1].Dimensions.Width * 2;
			}
		}

		//the background and the drifting smoke (or stars) behind a screen.
		void DrawBackdrop(SpriteBatch SB) {
			PicBox[0].Draw(SB);
			PicBox[1].Draw(SB);
			PicBox[2].Draw(SB, PicBox[1].Dimensions);
			PicBox[3].Draw(SB, PicBox[1].Dimensions);
		}

		//up and down (and left and right when Sideways) with the menu repeat, A, B, LB and RB.
		void PadForMenus(bool Sideways) {
			Controller.SetMenus(true, true, Sideways, Sideways, false);
			Controller.SetMenuRepeat(true, 32, 10);
			Controller.SetButton(true, 0, true);
			Controller.SetButton(true, 1, true);
			Controller.SetButton(true, 4, true);
			Controller.SetButton(true, 5, true);
		}

		//off through the smoke to Steps[0]'s destination, the pad quiet but for A, LB and RB.
		void GoThrough(int Where) {
			GameState = (int)State.Transition;
			Steps[0] = Where;
			Steps[1] = 0;
			Controller.ReleaseControl(true);
			Controller.SetButton(true, 0, true);
			Controller.SetButton(true, 4, true);
			Controller.SetButton(true, 5, true);
		}
	}
}
