/*
 * Runs a shuffle-and-find card game: one of four face-down cards has a different tarot face, the
 * cards are swapped around, and the player must pick the odd one. UpdateSecret is a state machine
 * whose phase is held in SGI[0], and most phases advance only once a card or the background sprite
 * has reached the destination last given to MoveIt, so each step waits for the previous animation
 * to end. The shared SGI slots hold the working value in SGI[1] (difficulty, then remaining swap
 * rounds, then the chosen card), the remembered difficulty in SGI[2], the odd card's index in
 * SGI[3] and the win streak in SGI[4]. DrawSecret paints the tiled background sprite SGS[5] first,
 * then the two text layers, then the four cards and the selector.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace AlriVo
{
   /// <summary>
   /// This is the main type for your game
   /// </summary>
   public partial class Game1 : Microsoft.Xna.Framework.Game
   {
      /***********************************************************/
      /*********************Table of States***********************/
      /***********************************************************/
      enum State { MainMenu, Transition, Magic8Ball, Numerology, Tarot, CardBoard, Purchasing, OtherGames, Credits, Secret }

      /***********************************************************/
      /***********************Table of Cards *********************/
      /***********************************************************/
      enum Card { HC1, HC2, HC3, HC4, HC5, HC6, HC7, HC8, HC9, HC10, HCpage, HCknight, HCqueen, HCking, RD1, RD2, RD3, RD4, RD5, RD6, RD7, RD8, RD9, RD10, RDpage, RDknight, RDqueen, RDking, SD1, SD2, SD3, SD4, SD5, SD6, SD7, SD8, SD9, SD10, SDpage, SDknight, SDqueen, SDking, TH1, TH2, TH3, TH4, TH5, TH6, TH7, TH8, TH9, TH10, THpage, THknight, THqueen, THking, MAemperor, MAemperess, MAhighpriest, MAgoat, MAjudge, MAjustice, MAjoker, MAstrength, MAtemper, MAtower, MAchariot, MAhanged, MApriestess, MAlove, MAmoon, MAsun, MAworld, MAdeath, MAwheel, MAhermit, MAstar, MAmagician, BackCover, Selector };
      /***********************************************************/
      /***********************Table of Textures*******************/
      /***********************************************************/
      enum Pix { Background, Smoke, Smoke2, BluePanel, BluePanelLit, Border1, Panel, PanelLit, PaperBGround, Starfield, Starfield2, MetalFrame, Incompetech, Shannon, Audiopop, }
      /// <summary>
      /// SmallFont, MenuItems and TitleFont index LoadText for the text set in this file, as
      /// PaperBGround from Pix indexes Loader.
      /// </summary>
      enum Txt { MenuItems, TitleFont, SmallFont, ArrowFont, EUsafe }

      /// <summary>
      /// None of the slot name groups from here down is referenced by the code in this file.
      /// </summary>
      enum MMI { MenuStep };
      enum MMS { BackGrnd, Smoke, SmokeFollow, SmokeTrail };
      enum MMT { PressA, TitleText, Tarot, MBALL, Numerology, Credits, Purchase, Other, Quit, TitleShadow };

      enum TMS { BackGrnd, Stars, StarFollow, StarTrail };

      enum M8T { AskBall, QuitIt };

      enum NMS { BackGrnd, Smoke, SmokeFollow, SmokeTrail };
      enum NMT { Love, Person, Help, Back, MenuBorder, HelpBorder, HelpText1, HelpText2, HelpText3, HelpText4, HelpReturnButton, Rate0, Rate1, Rate2, Rate3, Rate4, Rate5, Rate6, Rate7, Rate8, Rate9, RateBorder, Luvnam1, Luvnam2, LuvOK, LuvBack, LuvBorder, PnumBorder, PTextBorder, PDay, PMonth, Pyear, POk, PResult };

      /***********************************************************/
      /******************Secret Game Update Script****************/
      /***********************************************************/
      public void UpdateSecret()
      {
         /************************reset all sprites*************************/
         for (int i = 0; i <= 5; i++)
            SGS[i].Update();
         // Pressing B sets the credits state, but the switch below still runs for this frame.
         if (Controller.B[0])
         {
            GameState = (int)State.Credits;
         }
         switch (SGI[0])
         {
            /********************setup menu******************************/
            case 0:
               // A starts a round, and SGI[3] becomes the odd card's index, 0..3.
               if (Controller.A[0])
                  {
                     SGI[3] = Randomiser.Next(4);
                     // The odd card goes to slot SGV[0] and the other three fill SGV[1]..SGV[3] in
                     // index order, so SGI[3] = 2 sends card 2 to SGV[0], card 0 to SGV[1], card 1
                     // to SGV[2] and card 3 to SGV[3].
                     int Slot = 1;
                     for (int i = 0; i <= 3; i++)
                     {
                        if (i == SGI[3])
                           SGS[i].MoveIt(new Rectangle((int)SGV[0].X, (int)SGV[0].Y, 200, 120), 100);
                        else
                        {
                           SGS[i].MoveIt(new Rectangle((int)SGV[Slot].X, (int)SGV[Slot].Y, 200, 120), 100);
                           Slot++;
                        }
                     }
                     // Faces stay hidden behind the back cover until the difficulty is confirmed.
                     for (int i = 0; i <= 3; i++)
                        SGS[i].Picture = Cards[(int)Card.BackCover];
                     SGI[0] = 1;
                     // SGI[1] starts from the difficulty remembered in SGI[2], so the last choice
                     // is shown again.
                     SGI[1] = SGI[2];
                     // Maps 0..9 to a label, and the same chain is repeated in case 1, so both
                     // must be changed together.
                     string Difficulty = " ";
                     if (SGI[1] == 0)
                        Difficulty = "<--NOVICE-->";
                     if (SGI[1] == 1)
                        Difficulty = "<--PRACTICE-->";
                     if (SGI[1] == 2)
                        Difficulty = "<--TRAINING-->";
                     if (SGI[1] == 3)
                        Difficulty = "<--EASY-->";
                     if (SGI[1] == 4)
                        Difficulty = "<--NORMAL-->";
                     if (SGI[1] == 5)
                        Difficulty = "<--HARD-->";
                     if (SGI[1] == 6)
                        Difficulty = "<--APPRENTICE-->";
                     if (SGI[1] == 7)
                        Difficulty = "<--GIFTED-->";
                     if (SGI[1] == 8)
                        Difficulty = "<--ZEN MASTER-->";
                     if (SGI[1] == 9)
                        Difficulty = "<--BOB TACO-->";
                     // SGT[0] and SGT[1] get the same text a few pixels apart in different
                     // colours, with SGT[1] drawn over SGT[0], so the text is layered; every text
                     // change in this file sets both.
                     SGT[0].SetPortal("Difficulty:/n/" + Difficulty, new Rectangle(300, 240, 200, 120), 0, LoadText[(int)Txt.SmallFont], Color.LightBlue, 2);
                     SGT[1].SetPortal("Difficulty:/n/" + Difficulty, new Rectangle(297, 238, 200, 120), 0, LoadText[(int)Txt.SmallFont], Color.Red, 2);
                     SGT[0].WhosAPrettyPortalThen(Loader[(int)Pix.PaperBGround], 0);
                     SGS[5].MoveIt(new Rectangle(80, 60, 640, 480), 100);
                  }
               break;
            /*****************************difficulty selection***********************/
            case 1:
               // Input is ignored until card 0 equals its destination, which marks the deal
               // animation as done; the same equality test marks the end of a move in later
               // phases.
               if (Controller.MENU[0] && SGS[0].Dimensions == new Rectangle((int)SGS[0].Destination[0], (int)SGS[0].Destination[1], (int)SGS[0].Destination[2], (int)SGS[0].Destination[3]))
               {
                  // Direction 4 steps down and 6 steps up, wrapping to keep the value in 0..9: 0
                  // minus one gives 9, and 9 plus one gives 0.
                  if (Controller.MenuPadDir == 4)
                  {
                     Controller.SetRumble(false, 1f, 0, .01f);
                     SGI[1]--;
                     if (SGI[1] < 0)
                        SGI[1] = 9;
                  }
                  if (Controller.MenuPadDir == 6)
                  {
                     Controller.SetRumble(false, 1f, 0, .01f);
                     SGI[1]++;
                     if (SGI[1] > 9)
                        SGI[1] = 0;
                  }
                  string Difficulty = " ";
                  if (SGI[1] == 0)
                     Difficulty = "<--NOVICE-->";
                  if (SGI[1] == 1)
                     Difficulty = "<--PRACTICE-->";
                  if (SGI[1] == 2)
                     Difficulty = "<--TRAINING-->";
                  if (SGI[1] == 3)
                     Difficulty = "<--EASY-->";
                  if (SGI[1] == 4)
                     Difficulty = "<--NORMAL-->";
                  if (SGI[1] == 5)
                     Difficulty = "<--HARD-->";
                  if (SGI[1] == 6)
                     Difficulty = "<--APPRENTICE-->";
                  if (SGI[1] == 7)
                     Difficulty = "<--GIFTED-->";
                  if (SGI[1] == 8)
                     Difficulty = "<--ZEN MASTER-->";
                  if (SGI[1] == 9)
                     Difficulty = "<--BOB TACO-->";
                  SGT[0].SetPortal("Difficulty:/n/" + Difficulty, new Rectangle(300, 240, 200, 120), 0, LoadText[(int)Txt.SmallFont], Color.LightBlue, 2);
                  SGT[1].SetPortal("Difficulty:/n/" + Difficulty, new Rectangle(297, 238, 200, 120), 0, LoadText[(int)Txt.SmallFont], Color.Red, 2);
                  SGT[0].PrettyPortal = true;
               }
               // Confirming squeezes each card to zero width at its horizontal centre (X + Width /
               // 2), and case 2 waits for that to finish.
               if (Controller.A[0] && SGS[0].Dimensions == new Rectangle((int)SGS[0].Destination[0], (int)SGS[0].Destination[1], (int)SGS[0].Destination[2], (int)SGS[0].Destination[3]))
               {
                  SGT[0].SetPortal("Watch The Odd One Out", new Rectangle(300, 240, 200, 120), 0, LoadText[(int)Txt.MenuItems], Color.LightBlue, 2);
                  SGT[1].SetPortal("Watch The Odd One Out", new Rectangle(297, 238, 200, 120), 0, LoadText[(int)Txt.MenuItems], Color.Red, 2);
                  for (int i = 0; i <= 3; i++)
                     SGS[i].MoveIt(new Rectangle(SGS[i].Dimensions.X + SGS[i].Dimensions.Width / 2, SGS[i].Dimensions.Y, 0, SGS[i].Dimensions.Height), 20);
                  SGI[0] = 2;
                  // Picking a lower difficulty than last time resets the win streak in SGI[4],
                  // while an equal or higher one keeps it; SGI[2] then stores the choice for the
                  // swap speed in case 5 and for the next round.
                  if (SGI[1] < SGI[2])
                  {
                     SGI[2] = SGI[1];
                     SGI[4] = 0;
                  }
                  SGI[2] = SGI[1];
               }
               break;
            /****************************Card Load Loop**************************/
            case 2:
               // When card 0 has closed, two different faces are drawn from 0..77, the tarot faces
               // at the start of Cards, so BackCover and Selector are never picked; the loop
               // redraws pic2 until it differs from pic1.
               if (SGS[0].Dimensions == new Rectangle((int)SGS[0].Destination[0], (int)SGS[0].Destination[1], (int)SGS[0].Destination[2], (int)SGS[0].Destination[3]))
               {
                  pic1 = Randomiser.Next(78);
                  pic2 = Randomiser.Next(78);
                  while (pic2 == pic1)
                     pic2 = Randomiser.Next(78);
                  for (int i = 0; i <= 3; i++)
                  {
                     // The odd card shows pic1 and the rest pic2, and X - 100 at width 200 reopens
                     // a card closed at its centre to its old left edge: X 100 width 200 closed to
                     // X 200 width 0 reopens at X 100 width 200.
                     if (i == SGI[3])
                        SGS[i].Picture = Cards[pic1];
                     else
                        SGS[i].Picture = Cards[pic2];
                     SGS[i].MoveIt(new Rectangle(SGS[i].Dimensions.X - 100, SGS[i].Dimensions.Y, 200, 120), 20);
                  }
                  SGI[0] = 3;
                  // The background shrinking to a 10x10 point sets how long the faces stay
                  // visible: (10 - difficulty) * 100 gives 1000 for NOVICE and 100 for BOB TACO.
                  SGS[5].MoveIt(new Rectangle(400, 300, 10, 10), (10-SGI[1]) * 100);
               }
               break;
            /**************************Card Press Loop***************************/
            case 3:
               // A re-issues the same move with 20, cutting the reveal short.
               if (Controller.A[0])
                  SGS[5].MoveIt(new Rectangle(400, 300, 10, 10), 20);
               // Once the background arrives, the cards close again to hide their faces.
               if (SGS[5].Dimensions == new Rectangle((int)SGS[5].Destination[0], (int)SGS[5].Destination[1], (int)SGS[5].Destination[2], (int)SGS[5].Destination[3]))
               {
                  for (int i = 0; i <= 3; i++)
                     SGS[i].MoveIt(new Rectangle(SGS[i].Dimensions.X + SGS[i].Dimensions.Width / 2, SGS[i].Dimensions.Y, 0, SGS[i].Dimensions.Height), 20);
                  SGI[0] = 4;
               }
               break;
            /*****************************Card Reset Loop**********************/
            case 4:
               // Cards turn to the back and each card i reopens at slot SGV[i].
               if (SGS[0].Dimensions == new Rectangle((int)SGS[0].Destination[0], (int)SGS[0].Destination[1], (int)SGS[0].Destination[2], (int)SGS[0].Destination[3]))
               {
                  for (int i = 0; i <= 3; i++)
                  {
                     SGS[i].Picture = Cards[(int)Card.BackCover];

                     SGS[i].MoveIt(new Rectangle((int)SGV[i].X, (int)SGV[i].Y, 200, 120), 20);
                  }
                  SGI[0] = 5;
                  // SGI[1] now counts swap rounds: 10 + difficulty * 3, so 10 for NOVICE up to 37
                  // for BOB TACO.
                  SGI[1] = 10 + SGI[1] * 3;
               }
               break;
            /******************************Random Swap******************************/
            case 5:
               // An idle background gets a random position (-400..399, -300..299), size (11..1600
               // by 11..1200) and move time; the lower bound 100 - rounds * 2 is 26 with 37 rounds
               // left, rises towards 100 as rounds run out and stays below the upper bound 300.
               if (SGS[5].Dimensions == new Rectangle((int)SGS[5].Destination[0], (int)SGS[5].Destination[1], (int)SGS[5].Destination[2], (int)SGS[5].Destination[3]))
                  SGS[5].MoveIt(new Rectangle(Randomiser.Next(800) - 400, Randomiser.Next(600) - 300, Randomiser.Next(10, 1600) + 1, Randomiser.Next(10, 1200) + 1), Randomiser.Next(100-SGI[1]*2,300));
               // A swap round starts only when all four cards have reached their targets, so
               // rounds never overlap.
               if (SGI[1] > 0)
               {
                  int Arrived = 0;
                  for (int i = 0; i <= 3; i++)
                     if (SGS[i].Dimensions == new Rectangle((int)SGS[i].Destination[0], (int)SGS[i].Destination[1], (int)SGS[i].Destination[2], (int)SGS[i].Destination[3]))
                        Arrived++;
                  if (Arrived == 4)
                  {
                     // Each card takes a random free slot, retrying until Next(4) hits one not yet
                     // in Taken; the result is a random order of the four slots, and the retry
                     // ends because card i still has 4 - i free slots.
                     bool[] Taken = { false, false, false, false };
                     bool Placed;
                     for (int i = 0; i <= 3; i++)
                        Taken[i] = false;
                     for (int i = 0; i <= 3; i++)
                     {
                        Placed = false;
                        int SwapTime;
                        while (Placed == false)
                        {
                           SwapTime = 0;
                           // The swap move time comes from the stored difficulty in SGI[2],
                           // falling from 40 at NOVICE to 12 at BOB TACO, with 7 and 8 both giving
                           // 15.
                           if (SGI[2] == 0)
                              SwapTime = 40;
                           if (SGI[2] == 1)
                              SwapTime = 35;
                           if (SGI[2] == 2)
                              SwapTime = 30;
                           if (SGI[2] == 3)
                              SwapTime = 27;
                           if (SGI[2] == 4)
                              SwapTime = 25;
                           if (SGI[2] == 5)
                              SwapTime = 20;
                           if (SGI[2] == 6)
                              SwapTime = 17;
                           if (SGI[2] == 7)
                              SwapTime = 15;
                           if (SGI[2] == 8)
                              SwapTime = 15;
                           if (SGI[2] == 9)
                              SwapTime = 12;
                           int Spot = Randomiser.Next(4);
                           if (Taken[Spot] == false)
                           {
                              SGS[i].MoveIt(SGV[Spot], SwapTime);
                              Taken[Spot] = true;
                              Placed = true;
                           }
                        }
                     }
                     SGI[1]--;
                  }
               }
               else
               {
                  // When the rounds reach zero, each card i is sent to slot SGV[i], so the odd
                  // card ends at slot SGI[3], the index the pick is checked against, and the
                  // background fills the 800x600 screen.
                  for (int i = 0; i <= 3; i++)
                     SGS[i].MoveIt(SGV[i], 40);
                  SGS[5].MoveIt(new Rectangle(0, 0, 800, 600), 40);
                  // 5 marks that nothing is picked yet, and case 6 ignores A until a direction
                  // sets 0..3.
                  SGI[1] = 5;
                  SGI[0] = 6;
                  SGT[0].SetPortal("Select The Odd One Out", new Rectangle(300, 240, 200, 120), 0, LoadText[(int)Txt.MenuItems], Color.Gray, 2);
                  SGT[1].SetPortal("Select The Odd One Out", new Rectangle(297, 238, 200, 120), 0, LoadText[(int)Txt.MenuItems], Color.White, 2);
                  // The selector SGS[4] appears at the centre, where the prompt text sits.
                  SGS[4].MoveIt(new Rectangle(300, 240, 200, 120), 40);
               }
               break;
            /******************************Selection and Result******************************/
            case 6:
               // Directions 8, 4, 6 and 2 pick cards 0, 1, 2 and 3, any other direction keeps the
               // current pick, and the selector moves onto that card's current rectangle.
               if (Controller.MENU[0])
               {
                  Controller.SetRumble(false, 1f, 0, .01f);
                  if (Controller.MenuPadDir == 8)
                     SGI[1] = 0;

                  if (Controller.MenuPadDir == 4)
                     SGI[1] = 1;

                  if (Controller.MenuPadDir == 6)
                     SGI[1] = 2;

                  if (Controller.MenuPadDir == 2)
                     SGI[1] = 3;
                  SGS[4].MoveIt(SGS[SGI[1]].Dimensions, 50);
               }
               if (Controller.A[0] && SGI[1] != 5)
               {
                  // A correct pick adds one to the streak, enlarges the odd card with face pic1 in
                  // the middle, and sends the others with pic2 and the selector to 800,600.
                  if (SGI[1] == SGI[3])
                  {
                     SGI[4]++;
                     SGT[0].SetPortal("We Have A Winner!!!/n/ /n/ /n/You have won " + SGI[4] + " Time(s)/n/Press A to Play Again", new Rectangle(80, 60, 640, 480), 0, LoadText[(int)Txt.TitleFont], Color.DeepPink, 2);
                     SGT[1].SetPortal("We Have A Winner!!!/n/ /n/ /n/You have won " + SGI[4] + " Time(s)/n/Press A to Play Again", new Rectangle(77, 63, 640, 480), 0, LoadText[(int)Txt.TitleFont], Color.Purple, 2);

                     for (int i = 0; i <= 3; i++)
                     {
                        if (i == SGI[3])
                        {
                           SGS[i].Picture = Cards[pic1];
                           SGS[i].MoveIt(new Rectangle(250, 150, 300, 180), 100);
                        }
                        else
                        {
                           SGS[i].Picture = Cards[pic2];
                           SGS[i].MoveIt(new Rectangle(800, 600, 400, 240), 100);
                        }
                     }
                     SGS[4].MoveIt(new Rectangle(800, 600, 400, 240), 100);
                     SGS[5].MoveIt(new Rectangle(0, 0, 800, 600), 100);
                  }
                  else
                  {
                     // A wrong pick zeroes the streak but shows the same reveal, so the odd card
                     // is still shown.
                     SGI[4] = 0;
                     SGT[0].SetPortal("Fail/n/ /n/ /n/ /n/Press A To Play Again", new Rectangle(80, 60, 640, 480), 0, LoadText[(int)Txt.TitleFont], Color.DeepPink, 2);
                     SGT[1].SetPortal("Fail/n/ /n/ /n/ /n/Press A To Play Again", new Rectangle(77, 63, 640, 480), 0, LoadText[(int)Txt.TitleFont], Color.Purple, 2);
                     for (int i = 0; i <= 3; i++)
                     {
                        if (i == SGI[3])
                        {
                           SGS[i].Picture = Cards[pic1];
                           SGS[i].MoveIt(new Rectangle(250, 150, 300, 180), 100);
                        }
                        else
                        {
                           SGS[i].Picture = Cards[pic2];
                           SGS[i].MoveIt(new Rectangle(800, 600, 400, 240), 100);
                        }
                     }
                     SGS[4].MoveIt(new Rectangle(800, 600, 400, 240), 100);
                     SGS[5].MoveIt(new Rectangle(0, 0, 800, 600), 100);
                  }
                  // Phase 0 waits for A, which deals a new round starting from the difficulty kept
                  // in SGI[2].
                  SGI[0] = 0;
               }
               break;
         }
      }
      /******************Secret Game Draw Script**********************/
      public void DrawSecret(SpriteBatch SB)
      {
         // SizeLimit holds four tile counts for the background sprite SGS[5]: X to the left, Y
         // upward, W to the right and Z downward, each found by an empty loop that counts until an
         // edge passes its bound.
         Vector4 SizeLimit = new Vector4(0, 0, 0, 0);
         // Counts k from 0 while X - Width * k stays above -100, so X 80 with Width 640 gives 1
         // and X -200 gives 0; every rectangle this file gives SGS[5] is at least 10 wide and
         // high, and a zero size would keep these loops from ending.
         for (SizeLimit.X = 0; SGS[5].Dimensions.X - SGS[5].Dimensions.Width * SizeLimit.X > -100; SizeLimit.X++) //value for LDup  
         {
         }
         for (SizeLimit.Y = 0; SGS[5].Dimensions.Y - SGS[5].Dimensions.Height * SizeLimit.Y > -100; SizeLimit.Y++)//value for LTup
         {
         }
         // The rightward count runs while X + Width * (k + 1) < 800, so X 80 with Width 640 gives
         // 1; the downward count uses 900 as its bound.
         for (SizeLimit.W = 0; SGS[5].Dimensions.X + SGS[5].Dimensions.Width * (SizeLimit.W + 1) < 800; SizeLimit.W++)//value for RDup
         {
         }
         for (SizeLimit.Z = 0; SGS[5].Dimensions.Y + SGS[5].Dimensions.Height * (SizeLimit.Z + 1) < 900; SizeLimit.Z++)//value for RTup
         {
         }

         // Offsets run from -Width * X to Width * W in steps of Width, so X 80, Width 640 and
         // counts 1 and 1 give columns -640, 0 and 640; each offset pair goes to SGS[5].Draw in a
         // zero-size rectangle.
         for (int i = -(int)(SGS[5].Dimensions.Width * SizeLimit.X); i <= (int)(SGS[5].Dimensions.Width * SizeLimit.W); i += SGS[5].Dimensions.Width)
         {
           for (int j = -(int)(SGS[5].Dimensions.Height * SizeLimit.Y); j <= (int)(SGS[5].Dimensions.Height * SizeLimit.Z); j += SGS[5].Dimensions.Height)
            {
               SGS[5].Draw(SB, new Rectangle(0 + i, 0 + j, 0, 0));//draw the picture
            }
         }
            // Text is drawn over the background, with SGT[1] over SGT[0].
            for (int i = 0; i <= 1; i++)
               SGT[i].Draw(SB);

         // Cards 0..3 and then the selector SGS[4] are drawn on top, leaving out SGS[5], which was
         // tiled above.
         for (int i = 0; i <= 4; i++)
            SGS[i].Draw(SB);

      }
   }

}
