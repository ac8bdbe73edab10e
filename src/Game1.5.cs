using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		public void SetupMagic8Ball() {
		}

		public void UpdateMagic8Ball() {
		}

		public void DrawMagic8Ball(SpriteBatch SB) {
		}
	}
}
