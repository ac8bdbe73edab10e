using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		public void SetupNumerology() {
		}

		public void UpdateNumerology() {
		}

		public void DrawNumerology(SpriteBatch SB) {
		}

		public void UpdateNumGrafX() {
		}

		public void PlaceText() {
		}
	}
}
