using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		public void SetupTarot() {
		}

		public void DrawTarot(SpriteBatch SB) {
		}
	}
}
