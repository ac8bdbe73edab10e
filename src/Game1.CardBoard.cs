using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace AlriVo
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {
		/// <summary>
		/// Runs one frame of the tarot board. Steps[0] is the board state, Steps[1] the chosen
		/// spread, Steps[3] the index of the last dealt card and Steps[4] the selected card.
		/// FlyCard 77 is the greeting, 78 the lady and 79 the hand cursor.
		/// </summary>
		public void UpdateCardBoard()
		{
			//ok new idea create another update method to take care of the card board stuff.
			int DrawHowMany;
			int Where;
			string TextString;


//Begining the Logic here.
			//I set up a special case if the screen has faded to pink don't change the pink color.
			if (PicBox[0].alpha > 0)
			{		
				PicBox[0].alpha-=2;
			}

			if (PicBox[1].alpha < 154)
			{
				PicBox[1].alpha++;
				PicBox[2].alpha++;  //this is backwards. When the screen colors become more pink, the picture of the feet becomes darker.
				PicBox[3].alpha++;
			}

			
			halfSpeedTracker = !halfSpeedTracker;	//bool flip flop and i dont notice a thing.
			if (halfSpeedTracker)	//only moves on every other update.
			{
				PicBox[1].Dimensions.X--;	// meh...this is the desk top that moves back and forth.
			}

			// Wraps the desk by twice its width. With a width of 720 it jumps from X -1400 back to
			// 40.
			if (PicBox[1].Dimensions.X <= 40 - (PicBox[1].Dimensions.Width  * 2) )	//prevents the destop from moving out of view
			{
				PicBox[1].Dimensions.X += PicBox[1].Dimensions.Width * 2;
			}

			DrawHowMany = 0;



			switch (Steps[0])	//ok start with what get drawn in this step.
			{

//let's introduce the starting state of the cards.
				case 0:	//ok this is the first computer thing that runs.
					DrawHowMany = 78; //i used 78 instead of 79 because i used a var called 79 to counter something outside off this board.  Sorry.
					// Arrival is tested by exact equality with Destination, so a move has to end
					// precisely on its target.
					if (FlyCard[0].Dimensions.X == FlyCard[0].Destination[0] && FlyCard[0].Dimensions.Y == FlyCard[0].Destination[1])
					{
						Steps[0] = 1;
					}
				break;

				case 1:	//the players choice of which deck to pick of stage?
					DrawHowMany = 78; //I found this in the 2nd function I wrote for this, becareful, careful.  Hope it's value is 78 instead of 79.


					if (Controller.A[0])
					{
						Steps[0] = 2;
						FlyCard[77].MoveIt(new Vector2(100, 1000), 100); //move greeting to bottom.
						FlyCard[78].MoveIt(new Vector2(100, 480), 100); //move mystic lady to editable box.
					}
					else if (Controller.B[0])	//Go back
					{

						Steps[0] = 99;
						for (Where = 0; Where <= 76; Where++)	//vright. get them cards off and give us a second to deal up right.
						{
							FlyCard[Where].MoveIt(new Vector2(1000, 480), 50);
						}
						FlyCard[77].MoveIt(new Vector2(100, 1000), 100);	//take greeting of stage as well.

					}
				break;

				case 2:	//deal up the cards.
					DrawHowMany = 78;

					//shuffle cards here.  i need sleep.
					CardDeck.Shuffle();
					int CoinToss;	//for our rendom numbers.
					int RandomPlace;	//for the reversed problem.

					int Delayer;	//our dealers delay time between launching off each card.

					
					CoinToss = 0;
					
					//this is our mark set.  So we can keep track of what's up which card just incase we want to do something else later.
					for (Where = 0; Where <= 8; Where++)
					{
						CoinToss = Randomiser.Next(2);
						if (CoinToss == 0)
						{
							SideUp[Where] = false;
						}
						else
						{
							SideUp[Where] = true;
						}
					}

					
					for (Where = 0; Where <= 76; Where++)
					{
						// Only cards that have reached their last target get a new one, so the
						// cards keep wandering between spread slots.
						if (FlyCard[Where].Dimensions.X == FlyCard[Where].Destination[0] && FlyCard[Where].Dimensions.Y == FlyCard[Where].Destination[1])
						{
							// Next excludes its upper bound, so this picks 0 to Steps[2] - 2. With
							// Steps[2] at 10 that is slots 0 to 8. Steps[2] must be at least 1.
							RandomPlace = Randomiser.Next(0, Steps[2] - 1);	//damn thing needs to be limited cause we only have 9 cards.
							Delayer = Randomiser.Next(40, 100);
							FlyCard[Where].MoveIt(Cardplace[RandomPlace], Delayer);	//apparently we're ignoring the destination bug.
						}
					}

					if (Controller.A[0])
					{
						Steps[0] = 3;
						for (Where = 0; Where <= 76; Where++)
						{
							// Stacks every card on Cardplace[5]. State 3 waits for FlyCard[0] to
							// get there before dealing.
							FlyCard[Where].MoveIt(Cardplace[5], 100);
						}

						FlyCard[78].MoveIt(new Vector2(100, 1000), 100);	//lady of the night leses away.  Stay alone.
					}
					else if (Controller.B[0]) //this reshuffles the deck before a new reading.
					{
						for (Where = 0; Where <= 76; Where++)
						{
							// Fans the deck down 3 pixels per card from Cardplace[5], so card 76
							// ends 228 pixels lower.
							FlyCard[Where].MoveIt(new Vector2(Cardplace[5].X, Cardplace[5].Y + Where * 3), 100);
						}
						FlyCard[77].MoveIt(new Vector2(100, 480), 100);	//move greeting to editable box.
						FlyCard[78].MoveIt(new Vector2(100, 1000), 100);	//move lady onstage.
						Steps[0] = 0;
					}

				break;


//This is the stuff we do for the readings.
				case 3:	//deal out cards.
					DrawHowMany = 78; //the lady of the night and the deck are on board.
//reset my swap function.
					Steps[4] = 0;
//run the game if everything is finished moving.
					if (FlyCard[0].Dimensions.X == FlyCard[0].Destination[0] && FlyCard[0].Dimensions.Y == FlyCard[0].Destination[1])
					{
						// Steps[3] is set to one less than the number of positions: spread 0 lays
						// 1 card, 1 lays 3, 2 lays 9, 3 lays 6 and 4 lays 7. Any other Steps[1]
						// keeps the previous layout and Steps[3].
						if (Steps[1]==0)
						{
							Cardplace[0] = new Rectangle(220, 100, 400, 240);	//big card baby.
							CardText[0] = "The Advice Card";


							Steps[3] = 0;	//only one card needs to be laid.
						}
						else if (Steps[1] == 1)
						{
							Cardplace[0] = new Rectangle(80, 150, 200, 120);	//fate of the past pos.  correct pos.
							CardText[0] = "The Fate Of The Past";
							
							Cardplace[1] = new Rectangle(300, 150, 200, 120);	//last pos.  correct pos.
							CardText[1] = "The Fate Of The Present";
							
							Cardplace[2] = new Rectangle(525, 150, 200, 120);	//fate of the future pos. correct pos.
							CardText[2] = "The Fate Of The Future";

							
							Steps[3] = 2;
						}
						else if (Steps[1] == 2)
						{
							Cardplace[0] = new Rectangle(80, 340, 111, 70); //first pos.
							CardText[0] = "The First Past Card";
							
							Cardplace[1] = new Rectangle(135, 270, 111, 70);	//second pos.
							CardText[1] = "The Second Past Card";
							
							Cardplace[2] = new Rectangle(190, 340, 111, 70);	//third pos.
							CardText[2] = "The Third Past Card";

							Cardplace[3] = new Rectangle(290, 150, 111, 70);	//forth pos.
							CardText[3] = "The First Present Card";
							
							Cardplace[4] = new Rectangle(345, 80, 111, 70);	//5th pos.
							CardText[4] = "The Second Present Card";
							
							Cardplace[5] = new Rectangle(400, 150, 111, 70);	//6th pos.
							CardText[5] = "The Third Present Card";

							Cardplace[6] = new Rectangle(500, 340, 111, 70);	//7th pos.
							CardText[6] = "The First Future Card";
							
							Cardplace[7] = new Rectangle(555, 270, 111, 70);	//8th pos.
							CardText[7] = "The Second Future Card";
							
							Cardplace[8] = new Rectangle(610, 340, 111, 70);	//9th pos.
							CardText[8] = "The Third Future Card";

							Steps[3] = 8;
						}
						else if (Steps[1] == 3)
						{
							Cardplace[0] = new Rectangle(80, 260, 175, 105);	//the past pos.
							CardText[0] = "The Past";
							
							Cardplace[1] = new Rectangle(200, 100, 175, 105);	//obstacle pos.
							CardText[1] = "The Obstacles";
							
							Cardplace[2] = new Rectangle(260, 225, 175, 105);	//influneces pos.
							CardText[2] = "The Influences";

							Cardplace[3] = new Rectangle(320, 370, 175, 105);	//near future pos.
							CardText[3] = "The Near Future";
							
							Cardplace[4] = new Rectangle(440, 190, 175, 105);	//long term pos.
							CardText[4] = "The Long Term Future";
							
							Cardplace[5] = new Rectangle(540, 370, 175, 105);	//eventual outcome pos.
							CardText[5] = "The Eventual Outcome";

							Steps[3] = 5;
						}
						else if (Steps[1] == 4)
						{
							Cardplace[0] = new Rectangle(90, 350, 150, 90);	//The Past pos.
							CardText[0] = "The Past";
							
							Cardplace[1] = new Rectangle(170, 260, 150, 90);	//The Present pos.
							CardText[1] = "The Present";
							
							Cardplace[2] = new Rectangle(250, 170, 150, 90);	//Hidden Influences pos.
							CardText[2] = "The Hidden Influences";

							Cardplace[3] = new Rectangle(330, 80, 150, 90);	//The Obstacles pos.
							CardText[3] = "The Obstacles";
							
							Cardplace[4] = new Rectangle(410, 170, 150, 90);	//The Attitudes Of Others pos.
							CardText[4] = "The Attitudes Of Others";
							
							Cardplace[5] = new Rectangle(490, 260, 150, 90);	//The Solution pos.
							CardText[5] = "The Solution";

							Cardplace[6] = new Rectangle(570, 350, 150, 90);	//The Future pos.
							CardText[6] = "The Future";

							Steps[3] = 6;
						}

					
						// The bound is inclusive, so Steps[3] + 1 cards are drawn, each one
						// removed from CardDeck. A false SideUp marks the card as flipped.
						for (Where = 0; Where <= Steps[3]; Where++)	//ok our hands are dealt. Lets display and move them.
						{
							CardValue[Where] = CardDeck.DrawCard();
							//open the card to see what it is.
							if (SideUp[Where] == false)
							{
								FlyCard[Where].Flipped = true;
							}
							FlyCard[Where].MoveIt(Cardplace[Where], 100);
			
							Checked[Where] = false;	//the cards havent been checked yet.
						}

						// Steps[4] is 0 here, so the prompt names the first position.
						TextBox[0].SetPortal("Reveal " + CardText[Steps[4]], new Rectangle(0, 5, 450, 60), 0, LoadText[2], Color.White, 2);
						TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);

						FlyCard[50].MoveIt(new Vector2(1000, 100), 100);	//book get off stage.
						FlyCard[77].MoveIt(new Vector2(100, 480), 100);	//move greeting to editable box.
						// Slot 9 sits past the nine spread slots 0 to 8, so no spread layout
						// overwrites it.
						Cardplace[9] = new Rectangle(80, 60, 300, 180);	//closeup spot.
						Steps[0] = 4;	//get ready to play!
						Steps[4] = 0;	//only check at cards # 0

					}

					

				break;

				case 4: //show them the stack.

					// From here the final update loop covers only the dealt cards, which is why
					// the book and the greeting are updated by hand.
					DrawHowMany = Steps[3];
					FlyCard[50].Update();	//the book.
					FlyCard[77].Update();

					if (FlyCard[0].Dimensions.X == FlyCard[0].Destination[0] && FlyCard[0].Dimensions.Y == FlyCard[0].Destination[1])
					{
						Steps[0] = 5;
						FlyCard[79].Setup(Cards[(int)Card.Selector], Cardplace[0], 245);	//show hand cursor over 1st card.
					}
				break;

				case 5:	//user can select which card to flip or click the A button to turn card over.

					DrawHowMany = Steps[3];

					if (Controller.MENU[0])
					{
						if (Controller.MenuPadDir == 4)	//move the apple of my i.
						{
							// Steps[4] wraps between 0 and Steps[3] in both directions, and the
							// cursor and prompt are rebuilt to match.
							Steps[4]--;
							if (Steps[4] < 0)
							{
								Steps[4] = Steps[3];
							}
							FlyCard[79].Setup(Cards[(int)Card.Selector], Cardplace[Steps[4]], 245);
							TextString = null;
							if (Checked[Steps[4]] == true)
							{
								TextString = "View " + CardText[Steps[4]];
							}
							else
							{
								TextString = "Reveal " + CardText[Steps[4]];
							}
							TextBox[0].SetPortal(TextString, new Rectangle(0, 5, 450, 60), 0, LoadText[2], Color.White, 2);
							TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
						}
						else if (Controller.MenuPadDir == 6)
						{
							Steps[4]++;
							if (Steps[4] > Steps[3])
							{
								Steps[4] = 0;
							}
							FlyCard[79].Setup(Cards[(int)Card.Selector], Cardplace[Steps[4]], 245);
							TextString = null;
							if (Checked[Steps[4]] == true)
							{
								TextString = "View " + CardText[Steps[4]];
							}
							else
							{
								TextString = "Reveal " + CardText[Steps[4]];
							}
							TextBox[0].SetPortal(TextString, new Rectangle(0, 5, 450, 60), 0, LoadText[2], Color.White, 2);
							TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
						}
					}

					else if (Controller.A[0])
					{
						// The first A on a card reveals it, and any later A zooms it into
						// Cardplace[9].
						if (Checked[Steps[4]] == true)
						{
							FlyCard[Steps[4]].MoveIt(Cardplace[9], 50);
							Steps[0] = 7;
						}
						else
						{
							// Collapses the card to zero width around its centre in 20 steps. A
							// card 111 wide at X 80 ends at X 135. State 6 waits for that zero
							// width.
							FlyCard[Steps[4]].MoveIt(new Rectangle(FlyCard[Steps[4]].Dimensions.X + (FlyCard[Steps[4]].Dimensions.Width / 2) , FlyCard[Steps[4]].Dimensions.Y, 0, FlyCard[Steps[4]].Dimensions.Height),20);
							Checked[Steps[4]] = true;
							Steps[0] = 6;
						}
					}
					else if (Controller.B[0])
					{
						Steps[0] = 99;
						for (Where = 0; Where <= 76; Where++)	//vright. get them cards off and give us a second to deal up right.
						{
							FlyCard[Where].MoveIt(new Vector2(1000, 480), 50);
						}
						FlyCard[77].MoveIt(new Vector2(100, 1000), 100);	//take greeting of stage as well.
						TextBox[0].DisplaySpace.X = 240;
					}
				break;

				case 6: //this is where we flip over the selected card.

					DrawHowMany = Steps[3];

					// The face is swapped while the card has no width, then the card grows back to
					// its slot.
					if (FlyCard[Steps[4]].Dimensions.Width  == 0)	//ok turn the card around.  since the card is shaped like a stick when we reference it.  We're going to get 0 for it's width.
					{
						// CardValue holds the drawn card number, which indexes Cards directly.
						FlyCard[Steps[4]].Picture = Cards[CardValue[Steps[4]]];
						FlyCard[Steps[4]].MoveIt(Cardplace[Steps[4]], 20);
						Steps[0] = 5;

	TextBox[0].SetPortal("View " + CardText[Steps[4]], new Rectangle(0, 5, 450, 60), 0, LoadText[2], Color.White, 2);
	TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
					}
				break;

				case 7:

					DrawHowMany = Steps[3];

					// Whole rectangles are compared, so position and size must both match. This
					// state serves both directions: reaching Cardplace[9] opens the closeup, and
					// getting back to its own slot returns to state 5.
					if (FlyCard[Steps[4]].Dimensions == Cardplace[9])
					{
						Library();	//start the play list.

						TextBox[0].SetPortal("Press A To Return", new Rectangle(0, 5, 450, 60), 0, LoadText[2], Color.White, 2);
						TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);

						TextBox[1].SetPortal(CardText[Steps[4]], new Rectangle(380, 60, 340, 360), 0, LoadText[2], Color.Black, 2);
						TextBox[6].SetPortal(CloseUpText[0], new Rectangle(380, 100, 340, 320), 0, LoadText[2], Color.Black, 2);
						TextBox[2].SetPortal(CloseUpText[2], new Rectangle(80, 280, 640, 200), 0, LoadText[2], Color.Black, 2);

						TextBox[3].SetPortal(".", new Rectangle(80, 60, 650, 490), 0, LoadText[2], Color.White, 0);
						TextBox[3].WhosAPrettyPortalThen(Loader[8], 10);

						TextBox[4].SetPortal(CloseUpText[1], new Rectangle(83, 208, 640, 100), 0, LoadText[1], Color.Black, 2);
						TextBox[5].SetPortal(CloseUpText[1], new Rectangle(80, 210, 640, 100), 0, LoadText[1], Color.Crimson, 2);

						Steps[0] = 8;

						// TextBox[33] shows which scroll directions are still open. In state 8 it
						// is rebuilt after every Scroll call from the updated Scrollable flags.
						if (TextBox[2].Scrollable[1] == true)
						{
							TextBox[33].SetPortal(" /n/6", new Rectangle(660, 467, 50, 200), -5, LoadText[3], Color.White, 2);
						}
						else
						{
							TextBox[33].SetPortal(" /n/ ", new Rectangle(660, 467, 50, 200), -5, LoadText[3], Color.White, 2);
						}

					}
					else if (FlyCard[Steps[4]].Dimensions == Cardplace[Steps[4]])
					{
						TextBox[0].SetPortal("View " + CardText[Steps[4]], new Rectangle(0, 5, 450, 60), 0, LoadText[2], Color.White, 2);
						TextBox[0].WhosAPrettyPortalThen(Loader[1], 5, 254, 254);
						Steps[0] = 5;
					}
				break;

				case 8:

					DrawHowMany = Steps[3];

					if (Controller.MENU[0])
					{
						// Scrollable[1] guards Scroll(true) and Scrollable[0] guards
						// Scroll(false).
						if (Controller.MenuPadDir == 2 && TextBox[2].Scrollable[1] == true)
						{
							TextBox[2].Scroll(true);
							if (TextBox[2].Scrollable[1] == true)
							{
								TextBox[33].SetPortal("5/n/6", new Rectangle(660, 467, 50, 200), -5, LoadText[3], Color.White, 2);
							}
							else
							{
								TextBox[33].SetPortal("5", new Rectangle(660, 467, 50, 200), -5, LoadText[3], Color.White, 2);
							}
						}
						else if (Controller.MenuPadDir == 8 && TextBox[2].Scrollable[0] == true)
						{
							TextBox[2].Scroll(false);
							if (TextBox[2].Scrollable[0] == true)
							{
								TextBox[33].SetPortal("5/n/6", new Rectangle(660, 467, 50, 200), -5, LoadText[3], Color.White, 2);
							}
							else
							{
								TextBox[33].SetPortal(" /n/6", new Rectangle(660, 467, 50, 200), -5, LoadText[3], Color.White, 2);
							}
						}
					}

					else if (Controller.A[0] || Controller.B[0])
					{
							// State 7 then sees the card back on its slot and returns to state 5.
							FlyCard[Steps[4]].MoveIt(Cardplace[Steps[4]], 50);
							Steps[0] = 7;
					}
				break;

//Lets set things back to the begining.
				case 99:
					DrawHowMany = 78;

					if (FlyCard[0].Dimensions.X == FlyCard[0].Destination[0] && FlyCard[0].Dimensions.Y == FlyCard[0].Destination[1])
					{
						// Waits for FlyCard[0] to leave the board before resetting.
						SetupTarot();	//set all stuff back to zero.
					}

				break;

			}


			// DrawHowMany is an inclusive top index. A value of 78 updates FlyCard 0 to 78 and
			// leaves the hand out.
			for (Where = 0; Where <= DrawHowMany; Where++)
			{
				FlyCard[Where].Update();
			}
		}	//end update Card Board


		//the drawing methods got here.
		public void DrawCardBoard(SpriteBatch SB)
		{
			int Where;
			
			PicBox[1].Draw(SB);	//desk.
			PicBox[2].Draw(SB, PicBox[1].Dimensions);	//the left part of the desktop.
			PicBox[3].Draw(SB, PicBox[1].Dimensions);	//the right part of destop.
			
			switch (Steps[0])
			{

				case 0:

					// Counting down draws the low indices last, so they sit on top.
					for (Where = 78; Where >= 0; Where--)	//draws the collectable cards first than the others.
					{
						FlyCard[Where].Draw(SB);
					}


					// Both text boxes follow FlyCard 77 and 78 at 130 pixels to the left, so they
					// move with them.
					TextBox[0].Draw(SB, new Rectangle(FlyCard[77].Dimensions.X - 130, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));
					TextBox[1].Draw(SB, new Rectangle(FlyCard[78].Dimensions.X - 130, FlyCard[78].Dimensions.Y, TextBox[1].DisplaySpace.Width, TextBox[1].DisplaySpace.Height));
				break;

				case 99:
					for (Where = 78; Where >= 0; Where--)	//draws the collectable cards first than the others.
					{
						FlyCard[Where].Draw(SB);
					}

					TextBox[0].Draw(SB, new Rectangle(FlyCard[77].Dimensions.X - 130, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));
					TextBox[1].Draw(SB, new Rectangle(FlyCard[78].Dimensions.X - 130, FlyCard[78].Dimensions.Y, TextBox[1].DisplaySpace.Width, TextBox[1].DisplaySpace.Height));
				break;
				
				case 1:
					for (Where = 78; Where >= 0; Where--)	//draws the collectable cards first than the others.
					{
						FlyCard[Where].Draw(SB);
					}

					TextBox[0].Draw(SB, new Rectangle(FlyCard[77].Dimensions.X - 130, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));
					TextBox[1].Draw(SB, new Rectangle(FlyCard[78].Dimensions.X - 130, FlyCard[78].Dimensions.Y, TextBox[1].DisplaySpace.Width, TextBox[1].DisplaySpace.Height));
				break;
				
				case 2:
					for (Where = 78; Where >= 0; Where--)	//draws the collectable cards first than the others.
					{
						FlyCard[Where].Draw(SB);
					}

					TextBox[0].Draw(SB, new Rectangle(FlyCard[77].Dimensions.X - 130, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));
					TextBox[1].Draw(SB, new Rectangle(FlyCard[78].Dimensions.X - 130, FlyCard[78].Dimensions.Y, TextBox[1].DisplaySpace.Width, TextBox[1].DisplaySpace.Height));
				break;

				case 3:
					for (Where = 78; Where >= 0; Where--)	//draws the collectable cards first than the others.
					{
						FlyCard[Where].Draw(SB);
					}

					TextBox[0].Draw(SB, new Rectangle(FlyCard[77].Dimensions.X - 130, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));
					TextBox[1].Draw(SB, new Rectangle(FlyCard[78].Dimensions.X - 130, FlyCard[78].Dimensions.Y, TextBox[1].DisplaySpace.Width, TextBox[1].DisplaySpace.Height));
				break;

				case 4:						
					for (Where = 0; Where <= Steps[3]; Where++)
					{
						FlyCard[Where].Draw(SB);
					}

					FlyCard[50].Draw(SB);	//book.
					FlyCard[77].Draw(SB);	//greeting.

					TextBox[0].Draw(SB, new Rectangle(220, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));	//title.
				break;

				case 5:

					for (Where = 0; Where <= Steps[3]; Where++)
					{
						FlyCard[Where].Draw(SB);
					}

					// Drawn a second time so the selected card sits above its neighbours.
					FlyCard[Steps[4]].Draw(SB);	//selected card.
					FlyCard[79].Draw(SB);	//hand.
					FlyCard[77].Draw(SB);	//greeting.

					TextBox[0].Draw(SB, new Rectangle(220, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));	//title.
				break;


				case 6:
					for (Where = 0; Where <= Steps[3]; Where++)
					{
						FlyCard[Where].Draw(SB);
					}

					FlyCard[79].Draw(SB);	//the hand its self.
					FlyCard[77].Draw(SB);	//greeting.

					TextBox[0].Draw(SB, new Rectangle(220, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));	//title.
				break;


				case 7:
					for (Where = 0; Where <= Steps[3]; Where++)
					{
						FlyCard[Where].Draw(SB);
					}

					FlyCard[Steps[4]].Draw(SB);	//selected card.

					FlyCard[77].Draw(SB);	//greeting.

					TextBox[0].Draw(SB, new Rectangle(220, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));	//title.
				break;

				case 8:
					// The draw order here sets the layering, from the closeup picture up to the
					// indicator.
					TextBox[3].Draw(SB);	//pink closeup picture.
					FlyCard[Steps[4]].Draw(SB);	//selected card.
					// TextBox[4] sits a few pixels off TextBox[5] and is drawn first, which gives
					// the crimson title a black shadow.
					TextBox[4].Draw(SB);	//meh...the closeup title.
					TextBox[5].Draw(SB);
					TextBox[1].Draw(SB);
					TextBox[2].Draw(SB);	//the closeup info.
					TextBox[6].Draw(SB);   //the darker closeup info.
					FlyCard[77].Draw(SB);	//greeting.
					TextBox[0].Draw(SB, new Rectangle(220, FlyCard[77].Dimensions.Y, TextBox[0].DisplaySpace.Width, TextBox[0].DisplaySpace.Height));	//title.
					TextBox[33].Draw(SB);	//For The indicatior.
				break;

			}
		}
	}
}
