/*
 * The fortune-teller screen. UpdateTransitions calls SetupMagic8Ball once the smoke is thick.
 * After that, UpdateMagic8Ball handles the pad each frame and DrawMagic8Ball draws the backdrop
 * and both boxes. Steps[1] holds the box with the cursor: that box is WhiteSmoke at text alpha
 * 254, and the other is PaleVioletRed at 200.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		string[] PortalAnswers = { "It is certain", "It is decidedly so", "Without a doubt", "Yes definitely", "You may rely on it",
			"As I see it, yes", "Most likely", "Outlook good", "Yes", "Signs point to yes",
			"Reply hazy, try again", "Ask again later", "Better not tell you now", "Cannot predict now", "Concentrate and ask again",
			"Don't count on it", "My reply is no", "My sources say no", "Outlook not so good", "Very doubtful" };

		//the Mystic Portal: TextBox[AskBall] asks and then answers, TextBox[QuitIt] returns.
		public void SetupMagic8Ball() {
			GameState = (int)State.Magic8Ball;
			Steps[0] = 0;
			Steps[1] = (int)M8T.AskBall;
			PadForMenus(false);
			TextBox[(int)M8T.AskBall].SetPortal("Think Of Your Question/n/And Press [A] To Ask The Mystic Portal", new Rectangle(160, 180, 480, 200), 0, LoadText[0], Color.WhiteSmoke, 2);
			TextBox[(int)M8T.AskBall].WhosAPrettyPortalThen(Loader[8], 10, 154, 254);
			TextBox[(int)M8T.QuitIt].SetPortal("Return", new Rectangle(160, 450, 480, 50), 0, LoadText[0], Color.PaleVioletRed, 2);
			TextBox[(int)M8T.QuitIt].AlphaTXT = 200;
		}

		public void UpdateMagic8Ball() {
			// The smoke arrives at alpha 254 and steps one unit a frame toward 154, so it clears
			// in 100 frames. Only PicBox[1] is tested because the loop moves all three together.
			if (PicBox[1].alpha != 154) {
				for (int i = 1; i <= 3; i++) { PicBox[i].alpha += Math.Sign(154 - PicBox[i].alpha); }
			}
			DriftSmoke();
			if (Controller.MENU[0] && (Controller.MenuPadDir == 8 || Controller.MenuPadDir == 2)) {
				Controller.SetRumble(false, 1, 0, 0.05f);
				TextBox[Steps[1]].Colour = Color.PaleVioletRed;
				TextBox[Steps[1]].AlphaTXT = 200;
				// 1 - Steps[1] flips between 0 and 1, so this relies on AskBall and QuitIt being
				// those two indices. The rumble falls from 1 by 0.05 a frame, so it lasts 20
				// frames.
				Steps[1] = 1 - Steps[1];
				TextBox[Steps[1]].Colour = Color.WhiteSmoke;
				TextBox[Steps[1]].AlphaTXT = 254;
			}
			else if (Controller.A[0] && Steps[1] == (int)M8T.AskBall) {
				Controller.TimedRumble(true, 0.5f, 0, 20);
				// Randomiser.Next(20) gives 0..19, so each press may draw any answer, including
				// the same one again.
				TextBox[(int)M8T.AskBall].SetPortal(PortalAnswers[Randomiser.Next(PortalAnswers.Length)], new Rectangle(160, 180, 480, 200), 0, LoadText[1], Color.WhiteSmoke, 2);
				TextBox[(int)M8T.AskBall].WhosAPrettyPortalThen(Loader[8], 10, 154, 254);
			}
			else if (Controller.A[0] || Controller.B[0]) {
				// A only reaches this branch with the cursor on Return, because A on AskBall is
				// caught above. B leaves from either box.
				GoThrough(4);
			}
		}

		public void DrawMagic8Ball(SpriteBatch SB) {
			DrawBackdrop(SB);
			TextBox[(int)M8T.AskBall].Draw(SB);
			TextBox[(int)M8T.QuitIt].Draw(SB);
		}
	}
}
