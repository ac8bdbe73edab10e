/*
 * Runs the purchase screen, a browsable list of other games, the scrolling credits, music-track
 * cycling and entry into the secret game, each by swapping GameState. Setup methods save the
 * current GameState before switching: slot 0 of HoldState for the purchase and credits screens,
 * slot 1 for the game list. The matching Update method restores that state on exit, so each Setup
 * must run before its Update and Draw. The purchase screen opens the game list through
 * SetupRecGames, so leaving the list can jump straight back to HoldState[0]. Text and pictures sit
 * in shared TextBox, RecTxt, RecPix, Credtxt and CredPic slots that Setup fills and Update only
 * adjusts.
 */
#region Using Statements
using System;
using System.Linq;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		/// <summary>
		/// HoldState[0] keeps the caller so that Return or B can restore it. PurchaseMenu holds the
		/// TextBox index of the highlighted item, from 30 to 32. Slots 27 and 28 carry the same
		/// title a few pixels apart, in black and in crimson at alpha 100, giving a shadowed
		/// heading.
		/// </summary>
		public void SetupPurchasing() {
			DoBuy = false;
			HoldState[0] = GameState;
			GameState = (int)State.Purchasing;
			PurchaseMenu = 30;
			TextBox[27].SetPortal("/n/ /n/ /n/GarlaRix's Tent Of MYSTERY!/n/ /n/$1         $1", new Rectangle(40, 0, 720, 600), -12, LoadText[1], Color.Black, 2);
			TextBox[27].WhosAPrettyPortalThen(Loader[5],0, 254, 70);
			TextBox[28].SetPortal("/n/ /n/ /n/GarlaRix's Tent Of MYSTERY!/n/ /n/$1         $1", new Rectangle(38, -3, 720, 600), -12, LoadText[1], Color.Crimson, 2);
			TextBox[28].AlphaTXT = 100;
			TextBox[29].SetPortal("For One Measly Dollar (80MSP)/n/you will gain complete access to the indepth tarot card reader featuring 78 individual cards,/n/over 150 card detailed descriptions,/n/and 5 separate spreads to choose from./n/ /n/ /n/ /n/Please enjoy the Mystic Portal, Love Tester,/n/and Personality Tester for free in our trial/n/Tell your friends not to throw their money away buying those kinds of apps seperately.", new Rectangle(80, 100, 640, 400), 0, LoadText[2], Color.Black, 2);
			TextBox[30].SetPortal("Purchase", new Rectangle(80, 440, 640, 100),0, LoadText[0], Color.Red, 2);
			TextBox[31].SetPortal("Other Awesome Xbox Indie Titles", new Rectangle(80, 468, 640, 100), 0, LoadText[0], Color.Black, 2);
			TextBox[32].SetPortal("Return To Whence You Came", new Rectangle(80, 495, 640, 100), 0, LoadText[0], Color.Black, 2);
		}

		/// <summary>
		/// The slots are drawn from 27 upward, so the crimson title copy in 28 lands over the black
		/// one in 27.
		/// </summary>
		public void DrawPurchasing(SpriteBatch SB) {
			for (int i = 27; i <= 32; i++) {
				TextBox[i].Draw(SB);
			}
		}

		public void UpdatePurchasing() {
			// When trial mode ends while Purchase is highlighted, that entry becomes a green
			// thank-you line and the highlight moves to 31. Outside trial mode TopItem skips 30,
			// so this block runs at most once per visit.
			if (!Guide.IsTrialMode && PurchaseMenu == 30) {
				TextBox[30].SetPortal("Thank You For Your Support", new Rectangle(80, 440, 640, 100), 0, LoadText[0], Color.Green, 2);
				if (PurchaseMenu == 30) { PurchaseMenu = 31; }
				TextBox[31].SetPortal("Other Awesome Xbox Indie Titles", new Rectangle(80, 468, 640, 100), 0, LoadText[0], Color.Red, 2);
			}
			if (Controller.MENU[0]) {
				Controller.SetRumble(false, 1, 0, .05f);
				// TopItem is the first selectable index. Example in trial mode: direction 8 from
				// 30 gives 29, which is below 30 and wraps to 32. Direction 2 from 32 gives 33,
				// which wraps back to TopItem.
				int TopItem = 30; 
				if (!Guide.IsTrialMode) { TopItem = 31; }
				if (Controller.MenuPadDir == 8) {
					PurchaseMenu--;
					if (PurchaseMenu < TopItem) { PurchaseMenu = 32; }
				}
				if (Controller.MenuPadDir == 2) {
					PurchaseMenu++;
					if (PurchaseMenu > 32) { PurchaseMenu = TopItem; }
				}
				// Only items from TopItem onward are reset to black, so the green thank-you text
				// at 30 keeps its colour outside trial mode. The current item is then painted red.
				for (int i = TopItem; i <= 32; i++) { TextBox[i].Colour = Color.Black; }
				TextBox[PurchaseMenu].Colour = Color.Red;
			}
			else if (Controller.A[0]) {
				// The marketplace opens only for a signed-in profile on this controller's port
				// that is allowed to buy content. Anyone else gets a sign-in message box with
				// PurchaseFail as its callback. Exceptions from either Guide call are caught and
				// ignored, so the menu keeps running.
				if (PurchaseMenu == 30 && Guide.IsTrialMode && !Guide.IsVisible) {
					SignedInGamer Gamer = SignedInGamer.SignedInGamers[Controller.ControlPort];
					if(Gamer != null && Gamer.Privileges.AllowPurchaseContent){
					try {
					Guide.ShowMarketplace(Controller.ControlPort);
					}
					catch {}
					}
					else  {
					try {
					Guide.BeginShowMessageBox("Please Sign in to a valid Gamertag", "You must be signed in to a online enabled Gamertag with no restrictions to purchase this awesome game. Would you like to sign in to one now?", new string[]{"Sign In", "No Thanks"}, 0, MessageBoxIcon.Error, new AsyncCallback(PurchaseFail), "Huh?");
					}
					catch {}
					}
				}
				// The game list records the Purchasing state as its own return point in
				// HoldState[1].
				if (PurchaseMenu == 31) {
					SetupRecGames();
				}
				// Return and B both restore the state saved by SetupPurchasing. B is ignored while
				// the Guide overlay is visible.
				if (PurchaseMenu == 32) {
					GameState = HoldState[0];
				}
			} else if (Controller.B[0] && !Guide.IsVisible){
				GameState = HoldState[0];
			}
		}

		/// <summary>
		/// RecMenu true means the message entry is selected, and false means Return. Trackit
		/// indexes the parallel Blurb, Banner, ScreenShot and Names arrays, starting at 0.
		/// </summary>
		public void SetupRecGames() {
			RecMenu = true;
			HoldState[1] = GameState;
			GameState = (int)State.OtherGames;
			Trackit = 0;
			RecPix[0].Setup(Loader[9], new Rectangle(0, 0, 800, 600), 254);
			RecPix[1].Setup(Banner[0], new Rectangle(80, 60, 640, 100), 254);
			RecPix[2].Setup(ScreenShot[0], new Rectangle(380, 160, 340, 290), 254);
			RecTxt[0].SetPortal("3", new Rectangle(80, 450, 150, 100), 0, LoadText[3], Color.White, 2);
			RecTxt[1].SetPortal("4", new Rectangle(600, 450, 150, 100), 0, LoadText[3], Color.White, 2);
			RecTxt[2].SetPortal(Blurb[0], new Rectangle(80, 160, 300, 290), 0, LoadText[2], Color.White, 0);
			RecTxt[2].WhosAPrettyPortalThen(Loader[11],0,154, 254);
			RecTxt[3].SetPortal("Message your friends about/n/" + Names[0], new Rectangle(200, 450, 400, 50), -5, LoadText[2], Color.White, 2);
			RecTxt[3].WhosAPrettyPortalThen(Loader[1],0,254, 254);
			RecTxt[4].SetPortal("Return", new Rectangle(200, 500, 400, 50), 0, LoadText[0], Color.White, 2);
			RecTxt[4].WhosAPrettyPortalThen(Loader[2],0,154, 154);
		}

		public void UpdateRecGames() {
			RecPix[0].Update();
			// Once the background's Dimensions equal its Destination, a new random target is
			// chosen. X runs from -400 to 399, Y from -300 to 299, width from 1 to 1600 and height
			// from 1 to 1200. The last MoveIt argument runs from 100 to 199.
			if (RecPix[0].Dimensions == new Rectangle((int)RecPix[0].Destination[0], (int)RecPix[0].Destination[1], (int)RecPix[0].Destination[2], (int)RecPix[0].Destination[3])) {
				RecPix[0].MoveIt(new Rectangle(Randomiser.Next(800)-400, Randomiser.Next(600)-300, Randomiser.Next(1600)+1, Randomiser.Next(1200)+1), Randomiser.Next(100,200));
			}
			if (Controller.MENU[0]) {
				// Vertical directions toggle the selection by swapping the alpha values of slots 3
				// and 4, so the brighter entry becomes the dimmer one.
				if (Controller.MenuPadDir == 8 || Controller.MenuPadDir == 2) {
					RecMenu = !RecMenu;
					int t1 = RecTxt[3].AlphaTXT, t2 = RecTxt[4].AlphaTXT;
					RecTxt[3].AlphaBG = t2;
					RecTxt[3].AlphaTXT = t2;
					RecTxt[4].AlphaBG = t1;
					RecTxt[4].AlphaTXT = t1;
					Controller.SetRumble(false, 1, 0, .05f);
				}
				else if (Controller.MenuPadDir == 4 || Controller.MenuPadDir == 6) {
					Controller.SetRumble(true, 1, 0, .04f);
					if (Controller.MenuPadDir == 4) {
						Trackit--;
					}
					else {
						Trackit++;
					}
					if (Trackit == MaxGames) {
						Trackit = 0;
					}
					if (Trackit < 0) {
						Trackit = MaxGames-1;
					}
					RecTxt[2].SetPortal(Blurb[Trackit], new Rectangle(80, 160, 300, 290), 0, LoadText[2], Color.White, 0);
					RecTxt[2].PrettyPortal = true;
					RecPix[1].Picture = Banner[Trackit];
					RecPix[2].Picture = ScreenShot[Trackit];
					RecTxt[3].SetPortal("Message your friends about/n/" + Names[Trackit], new Rectangle(200, 450, 400, 50), -5, LoadText[2], Color.White, 2);
					if (RecMenu) {
						RecTxt[3].WhosAPrettyPortalThen(Loader[1], 0,254, 254);
					}
					else {
						RecTxt[3].WhosAPrettyPortalThen(Loader[1], 0, 154, 154);
					}
				}
			}
			// A on Return, or B at any time, leaves the list. If the list came from the purchase
			// screen and the game is no longer a trial, control skips the purchase screen and
			// returns to HoldState[0]. Otherwise it returns to HoldState[1].
			if (Controller.A[0] && !RecMenu && !Guide.IsVisible) {
				if (HoldState[1] == (int)State.Purchasing && !Guide.IsTrialMode) { GameState = HoldState[0]; }
				else { GameState = HoldState[1]; }
			}
			if (Controller.B[0] && !Guide.IsVisible) {
				if (HoldState[1] == (int)State.Purchasing && !Guide.IsTrialMode) { GameState = HoldState[0]; }
				else { GameState = HoldState[1]; }
			}
			// A on the message entry composes a recommendation that names the game at Trackit,
			// except at index 12, which sends a fixed message. If composing throws, a sign-in
			// message box is offered instead, and any failure there is also caught.
			if (Controller.A[0] && RecMenu && !Guide.IsVisible) {
				if (!Guide.IsVisible) {
					try {
						if(Trackit==12){ Guide.ShowComposeMessage(Controller.ControlPort, "Have you had a look in the Indie Games channel on Xbox Live recently? You should sign up to the newsletter at www.indie-newsletter.example so you can keep up with some of the awesome Indie games that are coming out", null);
						}else{ Guide.ShowComposeMessage(Controller.ControlPort, "Have you ever tried " + Names[Trackit] + " on the Indie games channel? I think it'd be your kind of game, you should go download the trial and check it out!", null);}
					}
					catch {
						try {
						Guide.BeginShowMessageBox("Please Sign in to a valid Gamertag", "You must be signed in to a online enabled Gamertag with no restrictions to recommend this awesome game to your mates. Would you like to sign in to one now?", new string[]{"Sign In", "No Thanks"}, 0, MessageBoxIcon.Error, new AsyncCallback(PurchaseFail), "Huh?");
						}
						catch {}
					}
				 }
			}
		}

		/// <summary>
		/// Tiles the moving, rescaling background so it covers the screen. The loops count whole
		/// tiles needed left and above until the edge passes -100, and right and below until it
		/// reaches 800 and 900. Example: with X=-50 and Width=100, ScreenEdge.X becomes 1 because
		/// -150 is not above -100. W grows until -50+100*(W+1) reaches 800, giving W=8.
		/// </summary>
		public void DrawRecGames(SpriteBatch SB) {
			Vector4 ScreenEdge = new Vector4(0,0,0,0);
			while (RecPix[0].Dimensions.X - (RecPix[0].Dimensions.Width*ScreenEdge.X) > -100) {
				ScreenEdge.X = ScreenEdge.X+1;
			}
			while (RecPix[0].Dimensions.Y - (RecPix[0].Dimensions.Height*ScreenEdge.Y) > -100) {
				ScreenEdge.Y = ScreenEdge.Y+1;
			}
			while (RecPix[0].Dimensions.X + (RecPix[0].Dimensions.Width*(ScreenEdge.W+1)) < 800) {
				ScreenEdge.W = ScreenEdge.W+1;
			}
			while (RecPix[0].Dimensions.Y + (RecPix[0].Dimensions.Height*(ScreenEdge.Z+1)) < 900) {
				ScreenEdge.Z = ScreenEdge.Z+1;
			}
			// Each tile offset is passed to Draw as the X and Y of a zero-size Rectangle, stepping
			// one tile width or height at a time.
			for (int x = -(int)(RecPix[0].Dimensions.Width*ScreenEdge.X); x <= (RecPix[0].Dimensions.Width*ScreenEdge.W); x += RecPix[0].Dimensions.Width) {
				for (int y = -(int)(RecPix[0].Dimensions.Height*ScreenEdge.Y); y <= (int)(RecPix[0].Dimensions.Height*ScreenEdge.Z); y += RecPix[0].Dimensions.Height) {
					RecPix[0].Draw(SB, new Rectangle(x, y, 0, 0));
				}
			}
			for (int i = 1; i <= 2; i++) { RecPix[i].Draw(SB); }
			for (int i = 0; i <= 4; i++) { RecTxt[i].Draw(SB); }
		}

		/// <summary>
		/// Credtrack is the vertical scroll offset and starts at 0, the top. Slots 0 and 1 repeat
		/// the heading a few pixels apart as a shadow. Items placed below y=600 start off-screen
		/// and come into view as Credtrack goes negative.
		/// </summary>
		public void SetupCredits() {
			Credtrack = 0;
			HoldState[0] = GameState;
			GameState = (int)State.Credits;
			CredPic[0].Setup(Loader[8], new Rectangle(0, 0, 800, 600), 245);
			Credtxt[0].SetPortal("CrediTS", new Rectangle(4, 57, 800, 100), 0, LoadText[1], Color.Black, 2);
			Credtxt[1].SetPortal("CrediTS", new Rectangle(0, 60, 800, 100), 0, LoadText[1], Color.Red, 2);
			Credtxt[2].SetPortal("MUSIC", new Rectangle(0, 120, 800, 100), 0, LoadText[0], Color.Indigo, 2);
			Credtxt[3].SetPortal("/n/Alex Tunewright/n/www.music-credits.example", new Rectangle(0, 150, 800, 100), -10, LoadText[0], Color.Black, 2);
			Credtxt[4].SetPortal("Without whom 90% of all indie games would be silent,/n/THANKS ALEX!", new Rectangle(0, 255, 800, 100), 0, LoadText[2], Color.Black, 2);
			CredPic[1].Setup(Loader[12], new Rectangle(85,90,630,170), 190);
			Credtxt[5].SetPortal("Concept / Tarot Cards/n/GarlaRix", new Rectangle(80, 320, 430, 100), -5, LoadText[0], Color.Indigo, 2);
			Credtxt[6].SetPortal("Jordan Pell", new Rectangle(80, 390, 430, 100), -10, LoadText[0], Color.Black, 2);
			Credtxt[7].SetPortal("Thank you for putting in such a heroic effort with the tarot cards and definitions./n/She researched and wrote EACH and EVERY card's definition/n/(and it's reversed definition)!", new Rectangle(80, 430, 430, 300), 0, LoadText[2], Color.Black, 2);
			CredPic[2].Setup(Loader[13], new Rectangle(480,335,240,250), 175);
			Credtxt[8].SetPortal("Programming & Other Boring Smeg", new Rectangle(0, 600, 800, 100), -5, LoadText[0], Color.Indigo, 2);
			Credtxt[9].SetPortal("KPD", new Rectangle(0, 660, 800, 100), -10, LoadText[1], Color.Red, 2);
			Credtxt[9].WhosAPrettyPortalThen(Loader[9],20);
			Credtxt[10].SetPortal("Chris Vale", new Rectangle(-60, 660, 800, 300), 0, LoadText[2], Color.White, 2);
			Credtxt[11].SetPortal("Special Thanks", new Rectangle(0, 780, 800, 100), -5, LoadText[0], Color.Indigo, 2);
			Credtxt[12].SetPortal("Robin Vale", new Rectangle(0, 840, 800, 140), -10, LoadText[0], Color.White, 2);
			Credtxt[12].WhosAPrettyPortalThen(Loader[1],20);
			Credtxt[13].SetPortal("For graciously deciding not to completely destroy my computer and for ensuring that my house was never too clean.", new Rectangle(80, 875, 640, 300), 0, LoadText[2], Color.WhiteSmoke, 2);
			Credtxt[14].SetPortal("Taylor Marsh", new Rectangle(80, 975, 640, 300), 0, LoadText[0], Color.Purple, 2);
			// The last line's wording follows trial mode, matching UpdateCredits, which opens the
			// secret game only outside trial mode.
			if (Guide.IsTrialMode) {
				Credtxt[15].SetPortal("For encouraging me to hide a secret game in the credits/n/In the Full Version you can Press [X] here and play it...", new Rectangle(80, 1010, 640, 300), 0, LoadText[2], Color.DarkSlateGray, 2);
			}
			else {
				Credtxt[15].SetPortal("For encouraging me to hide a secret game in the credits/n/Press [X]", new Rectangle(80, 1010, 640, 300), 0, LoadText[2], Color.DarkSlateGray, 2);
			}
		}

		public void UpdateCredits() {
			if (Controller.A[0] || Controller.B[0]) {
				GameState = HoldState[0];
			}
			if (Controller.X[0] && !Guide.IsTrialMode) {
				SetupSecret();
			}
			// Scrolling reads MENU[1] rather than MENU[0], moves 3 pixels per step and keeps
			// Credtrack between -520 and 0. Example: direction 2 from -519 gives -522, which is
			// clamped to -520.
			if (Controller.MENU[1]) {
				if (Controller.MenuPadDir == 8) {
					Credtrack += 3;
					if (Credtrack > 0) {
						Credtrack = 0;
					}
				}
				if (Controller.MenuPadDir == 2) {
					Credtrack -= 3;
					if (Credtrack < -520) {
						Credtrack = -520;
					}
				}
			}
		}

		public void DrawCredits(SpriteBatch SB) {
			// The background in slot 0 is drawn without the offset, so it stays fixed while the
			// other two pictures and all sixteen text slots shift by Credtrack.
			CredPic[0].Draw(SB);
			for (int i = 1; i <= 2; i++) { CredPic[i].Draw(SB, new Rectangle(0, Credtrack, 0, 0)); }
			for (int i = 0; i <= 15; i++) { Credtxt[i].Draw(SB, new Rectangle(0, Credtrack, 0, 0)); }
		}

		/// <summary>
		/// AudioTracker cycles through cues named 0 to 3 and wraps both ways: next from 3 gives 0,
		/// previous from 0 gives 3. The playing cue is stopped before the new one is fetched from
		/// soundBank by number, so only one cue plays at a time. AudioTimer is reset to 100 along
		/// with the track caption.
		/// </summary>
		public void ChangeTrack(bool Next) {
			if (Next) {
				AudioTracker++;
			}
			else {
				AudioTracker--;
			}
			if (AudioTracker < 0) {
				AudioTracker = 3;
			}
			if (AudioTracker > 3) {
				AudioTracker = 0;
			}
			Maestro.Stop(AudioStopOptions.Immediate);
			Maestro = soundBank.GetCue(AudioTracker.ToString());
			Maestro.Play();
			AudioPop.SetPortal(AudioTracks[AudioTracker], new Rectangle(500, 490, 220, 50), 0, LoadText[2], Color.White, 2);
			AudioPop.WhosAPrettyPortalThen(Loader[14], 0, 245, 245);
			AudioTimer = 100;
		}

		/// <summary>
		/// Switches to the secret game without saving a return state. SGI entries 0 to 4 are
		/// cleared, and SGI[2] is then set to 4. SGV holds four positions in a diamond around
		/// (300,240). The SGS card and selector pictures are placed at (1000,1000), outside the
		/// 800x600 area.
		/// </summary>
		public void SetupSecret() {
			GameState = (int)State.Secret;
			for (int i = 0; i <= 4; i++) {
				SGI[i] = 0;
			}
			SGI[2] = 4;
			SGS[5].Setup(Loader[9], new Rectangle(0, 0, 800, 600), 254);
			SGS[4].Setup(Cards[(int)Card.Selector], new Rectangle(800, 600, 400, 240), 254);
			SGV[0] = new Vector2(300, 120); SGV[1] = new Vector2(100, 240);	SGV[2] = new Vector2(500, 240); SGV[3] = new Vector2(300, 360);
			for (int i = 0; i <= 3; i++) {
				SGS[i].Setup(Cards[(int)Card.BackCover], new Rectangle(1000, 1000, 200, 120), 254);
			}
			SGS[4].Setup(Cards[(int)Card.Selector], new Rectangle(1000, 1000, 200, 120), 254);
			SGT[0].SetPortal("Super Secret Game!/n/Shhh.../n/ /n/Press A Quietly to Start", new Rectangle(80, 60, 640, 480), 0, LoadText[1], Color.DeepPink, 2);
			SGT[1].SetPortal("Super Secret Game!/n/Shhh.../n/ /n/Press A Quietly to Start", new Rectangle(77, 63, 640, 480), 0, LoadText[1], Color.Purple, 2);
		}
	}
}
