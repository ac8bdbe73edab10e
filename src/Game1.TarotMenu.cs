/*
 * The tarot spread menu. SetupTarot starts seven item cards below the screen at y 650 + 70i and
 * moves each up to y 60 + 70i; the item at Steps[1] is lit 254 and moved to x 130. FlyCard[7]
 * waits at y 1000. DrawTarot draws each TextBox over its card's Dimensions. TextBox[8] sits at y
 * -340 relative to FlyCard[7], above the bar. TextBox[33] is drawn only when Steps[0] is 2 and
 * Steps[1] is 5, the Help item.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		//the spread menu: FlyCard[0..6] are the items (5 spreads, help, return), FlyCard[7] the bar that rises with the button and description.
		public void SetupTarot() {
			string[] Items = { "Single Card", "3 Fates", "Tri-Forge", "Southern Cross", "Pyramid", "Help", "Return" };
			GameState = (int)State.Tarot;
			Steps[0] = 0;
			Steps[1] = 0;
			Steps[6] = 1;
			PadForMenus(true);
			PicBox[(int)TMS.Stars].Setup(Loader[9], new Rectangle(40, 30, 720, 545), 0);
			PicBox[(int)TMS.StarFollow].Setup(Loader[10], new Rectangle(720, 0, 720, 545), 0);
			PicBox[(int)TMS.StarTrail].Setup(Loader[9], new Rectangle(1440, 0, 720, 545), 0);
			for (int i = 0; i <= 6; i++) {
				int Lit = 154, X = 100;
				if (i == Steps[1]) { Lit = 254; X = 130; }
				FlyCard[i].Setup(Loader[6], new Rectangle(100, 650 + 70 * i, 400, 60), Lit);
				// The second argument grows by 10 per item, so the cards move on staggered terms.
				FlyCard[i].MoveIt(new Vector2(X, 60 + 70 * i), 60 + 10 * i);
				TextBox[i].SetPortal(Items[i], new Rectangle(10, 10, 380, 40), 0, LoadText[0], Color.White, 0);
				TextBox[i].AlphaTXT = Lit;
			}
			FlyCard[7].Setup(Loader[6], new Rectangle(100, 1000, 640, 60), 254);
			TextBox[7].SetPortal(" ", new Rectangle(240, 5, 450, 60), 0, LoadText[0], Color.White, 2);
			TextBox[8].SetPortal(" ", new Rectangle(5, -340, 555, 340), 0, LoadText[2], Color.White, 2);
		}

		public void DrawTarot(SpriteBatch SB) {
			DrawBackdrop(SB);
			for (int i = 0; i <= 7; i++) {
				FlyCard[i].Draw(SB);
				TextBox[i].Draw(SB, FlyCard[i].Dimensions);
			}
			TextBox[8].Draw(SB, FlyCard[7].Dimensions);
			if (Steps[0] == 2 && Steps[1] == 5) { TextBox[33].Draw(SB); }
		}
	}
}
