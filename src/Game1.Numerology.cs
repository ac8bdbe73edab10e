/*
 * The numerology screen: a menu page leads to a Love Tester, a Personality Tester and a help page.
 * SetupNumerology builds the boxes for every page at once, and Steps[6] only chooses which index
 * range DrawNumerology draws. UpdateNumerology changes Steps and Words from the pad, then
 * UpdateNumGrafX rewrites pictures and texts from them. Words holds the two names, the love result
 * and the personality result.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo {
	public partial class Game1 : Microsoft.Xna.Framework.Game {

		//Numerology: Steps[6] is the page (0 menu, 1 Love Tester, 2 Personality Tester, 3 help) and Steps[1] the item with the cursor,
		//Steps[2..4] the day, month and year of birth, Steps[5] the love rating (-1 until there is one).
		static readonly NMT[] NumFirst = { NMT.Love, NMT.Luvnam1, NMT.PDay, NMT.HelpReturnButton };
		/// <summary>
		/// The cursor wraps between NumFirst and NumLast of the current page, so each page's items
		/// must be consecutive in NMT. The help page has one item, so moving there keeps the cursor
		/// on Return.
		/// </summary>
		static readonly NMT[] NumLast = { NMT.Back, NMT.LuvBack, NMT.POk, NMT.HelpReturnButton };
		/// <summary>
		/// These are TextBox index ranges drawn for pages 0 to 3, and they must match the NMT
		/// numbering.
		/// </summary>
		static readonly int[] PageFrom = { 0, 11, 27, 5 }, PageTo = { 4, 26, 33, 10 };
		/// <summary>
		/// These boxes are drawn in a pass of their own before the rest, so they lie underneath.
		/// </summary>
		static readonly NMT[] NumBorders = { NMT.MenuBorder, NMT.HelpBorder, NMT.RateBorder, NMT.LuvBorder, NMT.PnumBorder, NMT.PTextBorder };
		/// <summary>
		/// These boxes get picture Loader[7] under the cursor and Loader[6] otherwise.
		/// </summary>
		static readonly NMT[] NumButtons = { NMT.Love, NMT.Person, NMT.Help, NMT.Back, NMT.HelpReturnButton, NMT.Luvnam1, NMT.Luvnam2, NMT.LuvOK, NMT.LuvBack, NMT.PDay, NMT.PMonth, NMT.Pyear, NMT.POk };
		/// <summary>
		/// The index is (rating - 1) / 3: ratings 1-3 give 0, 4-6 give 1 and 7-9 give 2.
		/// </summary>
		static readonly string[] LoveWords = { "The numbers clash./n/Perhaps you two are better off as friends.",
			"There is a spark here,/n/but it will take patience and work to keep it alight.",
			"A match written in the stars!/n/Your numbers are in perfect harmony." };
		static readonly string[] PersonWords = {
			"1: The Leader/n/Independent, driven and original, you forge your own path and others follow.",
			"2: The Peacemaker/n/Gentle, patient and tactful, you bring people together and sense what others feel.",
			"3: The Entertainer/n/Creative, witty and warm, you light up a room and speak your mind with ease.",
			"4: The Builder/n/Steady, loyal and practical, you turn plans into something that lasts.",
			"5: The Adventurer/n/Curious, restless and free, you crave change and new experiences.",
			"6: The Nurturer/n/Caring, responsible and kind, home and family are at the heart of your world.",
			"7: The Seeker/n/Thoughtful, wise and private, you search for the truth behind everything.",
			"8: The Achiever/n/Ambitious, confident and capable, success comes naturally to you.",
			"9: The Humanitarian/n/Generous, compassionate and idealistic, you give to the world and ask little back." };

		//one digit 1..9 from any sum, the numerologist's way.
		static int NumReduce(int Sum) {
			// This is the repeated digit sum in closed form. For 23: 1 + 31 % 9 = 5, which is 2 +
			// 3. A sum of 0 gives 9, so a name with no letters or digits counts as 9.
			return 1 + (Sum + 8) % 9;
		}

		//A=1 ... I=9, J=1 ... and digits as they stand.
		static int NameNumber(string Name) {
			int Sum = 0;
			foreach (char C in Name.ToUpperInvariant()) {
				// For example, J gives 1 + 9 % 9 = 1 and Z gives 1 + 25 % 9 = 8. Characters
				// outside A-Z and 0-9 add nothing.
				if (C >= 'A' && C <= 'Z') { Sum += 1 + (C - 'A') % 9; }
				if (C >= '0' && C <= '9') { Sum += C - '0'; }
			}
			return NumReduce(Sum);
		}

		static int LoveRating(string Name1, string Name2) {
			// Both numbers are 1..9, so their gap is 0..8 and the rating is 1..9; equal numbers
			// give 9. For example, "AB" (3) and "E" (5) rate 9 - 2 = 7.
			return 9 - Math.Abs(NameNumber(Name1) - NameNumber(Name2));
		}

		static int DateNumber(int Day, int Month, int Year) {
			// The three values are joined as digits and then summed. For example, 1/1/1990 gives
			// "111990", whose digits sum to 21, which reduces to 3.
			return NameNumber(Day.ToString() + Month + Year);
		}

		public void SetupNumerology() {
			GameState = (int)State.Numerology;
			Steps[0] = 0;
			Steps[1] = (int)NMT.Love;
			Steps[2] = 1;
			Steps[3] = 1;
			Steps[4] = 1990;
			Steps[5] = -1;
			Steps[6] = 0;
			// Entering the screen discards earlier names and results. PlaceText and UpdateNumGrafX
			// show prompts or blanks for the nulls.
			Words = new string[4];
			PadForMenus(true);
			NumBox(NMT.MenuBorder, " ", new Rectangle(230, 130, 340, 340), 0, Loader[5]);
			NumBox(NMT.Love, "Love Tester", new Rectangle(260, 160, 280, 50), 0, Loader[6]);
			NumBox(NMT.Person, "Personality Tester", new Rectangle(260, 240, 280, 50), 0, Loader[6]);
			NumBox(NMT.Help, "Help", new Rectangle(260, 320, 280, 50), 0, Loader[6]);
			NumBox(NMT.Back, "Back", new Rectangle(260, 400, 280, 50), 0, Loader[6]);
			NumBox(NMT.HelpBorder, " ", new Rectangle(80, 60, 640, 410), 0, Loader[5]);
			NumBox(NMT.HelpText1, "Numerology finds the meaning hidden in the numbers of names and dates.", new Rectangle(100, 80, 600, 90), 2, Loader[8]);
			NumBox(NMT.HelpText2, "The Love Tester adds up the letters of two names (A=1 ... I=9, J=1 ...), reduces each name to one digit and rates your match from 1 to 9.", new Rectangle(100, 175, 600, 90), 2, Loader[8]);
			NumBox(NMT.HelpText3, "The Personality Tester reduces your date of birth to one number from 1 to 9 and tells you what that number says about you.", new Rectangle(100, 270, 600, 90), 2, Loader[8]);
			NumBox(NMT.HelpText4, "Move with the DPad or Thumbsticks, change a date with up and down,/n/press [A] to choose and [B] to go back.", new Rectangle(100, 365, 600, 90), 2, Loader[8]);
			NumBox(NMT.HelpReturnButton, "Return", new Rectangle(250, 490, 300, 45), 0, Loader[6]);
			NumBox(NMT.RateBorder, " ", new Rectangle(100, 210, 600, 70), 0, Loader[5]);
			// The box for rating i sits at x = 115 + 58i, so box 9 spans 637-687, inside the
			// border's 100-700.
			for (int i = 0; i <= 9; i++) {
				NumBox(NMT.Rate0 + i, i.ToString(), new Rectangle(115 + 58 * i, 220, 50, 50), 1, Loader[3]);
			}
			NumBox(NMT.Luvnam1, " ", new Rectangle(100, 80, 600, 45), 0, Loader[6]);
			NumBox(NMT.Luvnam2, " ", new Rectangle(100, 145, 600, 45), 0, Loader[6]);
			NumBox(NMT.LuvBorder, " ", new Rectangle(100, 300, 600, 130), 2, Loader[5]);
			NumBox(NMT.LuvOK, "Test Our Love", new Rectangle(100, 450, 280, 45), 0, Loader[6]);
			NumBox(NMT.LuvBack, "Back", new Rectangle(420, 450, 280, 45), 0, Loader[6]);
			NumBox(NMT.PnumBorder, " ", new Rectangle(100, 80, 600, 110), 0, Loader[5]);
			NumBox(NMT.PDay, " ", new Rectangle(120, 95, 170, 80), 0, Loader[6]);
			NumBox(NMT.PMonth, " ", new Rectangle(315, 95, 170, 80), 0, Loader[6]);
			NumBox(NMT.Pyear, " ", new Rectangle(510, 95, 170, 80), 0, Loader[6]);
			NumBox(NMT.POk, "What Is My Number?", new Rectangle(230, 210, 340, 45), 0, Loader[6]);
			NumBox(NMT.PTextBorder, " ", new Rectangle(100, 275, 600, 240), 0, Loader[5]);
			NumBox(NMT.PResult, " ", new Rectangle(120, 290, 560, 210), 2, null);
			// These two calls fill the texts and cursor pictures, so they must come after every
			// box is set up.
			PlaceText();
			UpdateNumGrafX();
		}

		void NumBox(NMT Item, string Text, Rectangle Where, int Font, Texture2D Pic) {
			TextBox[(int)Item].SetPortal(Text, Where, 0, LoadText[Font], Color.White, 2);
			// A null Pic leaves the box without a picture, as for PResult.
			if (Pic != null) { TextBox[(int)Item].WhosAPrettyPortalThen(Pic, 5, 254, 254); }
		}

		//new words in a box that keeps its place, font and picture.
		void NumText(NMT Item, string Text) {
			TextPortal T = TextBox[(int)Item];
			// This is read before SetPortal so the picture is put back from what the box had.
			// UpdateNumGrafX sets PortalPic before calling NumText, so the cursor picture survives
			// the rewrite.
			bool Pretty = T.PrettyPortal;
			T.SetPortal(Text, T.DisplaySpace, T.LineHeight, T.Font, T.Colour, T.Align);
			if (Pretty) { T.WhosAPrettyPortalThen(T.PortalPic, T.Borderline, 254, 254); }
		}

		public void UpdateNumerology() {
			if (PicBox[1].alpha != 154) {
				for (int i = 1; i <= 3; i++) { PicBox[i].alpha += Math.Sign(154 - PicBox[i].alpha); }
			}
			DriftSmoke();
			// Input is ignored while a keyboard or message box is pending. The Guide's Show throws
			// if a second one is opened while one is visible.
			if (Wait4Input || Guide.IsVisible) {
				return;
			}
			if (Controller.MENU[0]) {
				int Dir = Controller.MenuPadDir;
				Controller.SetRumble(false, 1, 0, 0.05f);
				// On the Personality page, up and down change Day, Month or Year instead of
				// moving, and left and right still move. Which maps PDay, PMonth and Pyear to
				// Steps[2..4].
				if (Steps[6] == 2 && Steps[1] != (int)NMT.POk && (Dir == 8 || Dir == 2)) {
					int Which = Steps[1] - (int)NMT.PDay + 2;
					int[] Lowest = { 1, 1, 1900 }, Highest = { 31, 12, DateTime.Now.Year };
					Steps[Which] += Dir == 8 ? 1 : -1;
					// Values wrap: day 31 up gives 1, and year 1900 down gives the current year.
					if (Steps[Which] > Highest[Which - 2]) { Steps[Which] = Lowest[Which - 2]; }
					if (Steps[Which] < Lowest[Which - 2]) { Steps[Which] = Highest[Which - 2]; }
				}
				else if (Dir == 8 || Dir == 4) {
					Steps[1]--;
					if (Steps[1] < (int)NumFirst[Steps[6]]) { Steps[1] = (int)NumLast[Steps[6]]; }
				}
				else if (Dir == 2 || Dir == 6) {
					Steps[1]++;
					if (Steps[1] > (int)NumLast[Steps[6]]) { Steps[1] = (int)NumFirst[Steps[6]]; }
				}
			}
			else if (Controller.A[0]) {
				switch ((NMT)Steps[1]) {
					case NMT.Love:
					case NMT.Person:
					case NMT.Help:
						// This relies on Love, Person and Help being 0, 1 and 2, which open pages
						// 1, 2 and 3. Going back uses Steps[6] - 1 to put the cursor on the item
						// that opened the page.
						Steps[6] = Steps[1] + 1;
						Steps[1] = (int)NumFirst[Steps[6]];
						break;
					case NMT.Back:
						GoThrough(4);
						return;
					case NMT.Luvnam1:
					case NMT.Luvnam2:
						string Ask = "Enter 1st Person's Name Here";
						if (Steps[1] == (int)NMT.Luvnam2) { Ask = "Enter 2nd Person's Name Here"; }
						// This is set before the call and cleared if the call throws, so the
						// screen cannot stay locked.
						Wait4Input = true;
						try {
							Guide.BeginShowKeyboardInput(Controller.ControlPort, "Love Tester", "A name of up to 23 letters", Ask, TextPrompt, null);
						}
						catch { Wait4Input = false; }
						break;
					case NMT.LuvOK:
						if (Words[0] == null || Words[1] == null) {
							Wait4Input = true;
							try {
								Guide.BeginShowMessageBox("Love Tester", "It takes two to tango. Please enter both names first.", new string[] { "OK" }, 0, MessageBoxIcon.Alert, MessageBoxAsynch, null);
							}
							catch { Wait4Input = false; }
						}
						else {
							// The rating also lights rate boxes 0 to Steps[5] in UpdateNumGrafX,
							// and -1 lights none. A rating of 9 rumbles at full power for 30
							// frames.
							Steps[5] = LoveRating(Words[0], Words[1]);
							Words[2] = "Your Love Rating Is " + Steps[5] + " Out Of 9/n/" + LoveWords[(Steps[5] - 1) / 3];
							Controller.TimedRumble(true, Steps[5] / 9f, 0, 30);
						}
						break;
					case NMT.POk:
						// With the default date, 1/1/1990 reduces to 3, which shows
						// PersonWords[2].
						Words[3] = PersonWords[DateNumber(Steps[2], Steps[3], Steps[4]) - 1];
						break;
					case NMT.LuvBack:
					case NMT.HelpReturnButton:
						Steps[1] = Steps[6] - 1;
						Steps[6] = 0;
						break;
				}
			}
			else if (Controller.B[0]) {
				// B on the menu leaves for the main menu. On any other page it returns to the menu
				// with the cursor on that page's item. Leaving returns early, so UpdateNumGrafX
				// does not run.
				if (Steps[6] == 0) {
					GoThrough(4);
					return;
				}
				Steps[1] = Steps[6] - 1;
				Steps[6] = 0;
			}
			else {
				// With nothing pressed, the boxes are not rewritten that frame.
				return;
			}
			UpdateNumGrafX();
		}

		public void DrawNumerology(SpriteBatch SB) {
			DrawBackdrop(SB);
			for (int i = PageFrom[Steps[6]]; i <= PageTo[Steps[6]]; i++) {
				if (Array.IndexOf(NumBorders, (NMT)i) >= 0) { TextBox[i].Draw(SB); }
			}
			for (int i = PageFrom[Steps[6]]; i <= PageTo[Steps[6]]; i++) {
				if (Array.IndexOf(NumBorders, (NMT)i) < 0) { TextBox[i].Draw(SB); }
			}
		}

		//the cursor, the lit ratings, the date and the results, from Steps and Words.
		public void UpdateNumGrafX() {
			// Only NumButtons change picture, so borders and rate boxes keep theirs.
			foreach (NMT Item in NumButtons) {
				TextBox[(int)Item].PortalPic = Loader[(int)Item == Steps[1] ? 7 : 6];
			}
			for (int i = 0; i <= 9; i++) {
				TextBox[(int)NMT.Rate0 + i].PortalPic = Loader[i <= Steps[5] ? 4 : 3];
			}
			NumText(NMT.PDay, "Day/n/" + Steps[2]);
			NumText(NMT.PMonth, "Month/n/" + Steps[3]);
			NumText(NMT.Pyear, "Year/n/" + Steps[4]);
			NumText(NMT.LuvBorder, Words[2] ?? " ");
			NumText(NMT.PResult, Words[3] ?? " ");
		}

		//the names go into their boxes.
		public void PlaceText() {
			// A null name shows its prompt.
			NumText(NMT.Luvnam1, Words[0] ?? "Enter 1st Person's Name Here");
			NumText(NMT.Luvnam2, Words[1] ?? "Enter 2nd Person's Name Here");
		}
	}
}
