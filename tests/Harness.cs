using System;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlriVo
{
    /// <summary>A real Game1 in a window (under Xvfb), started as Program starts it; one at a time.</summary>
    sealed class Harness : IDisposable
    {
        /// <summary>
        /// Indexed by GameState, so the order must follow the State values.
        /// </summary>
        static readonly string[] StateUpdates = { "UpdateMainMenu", "UpdateTransitions", "UpdateMagic8Ball", "UpdateNumerology", "UpdateTarot", "UpdateCardBoard", "UpdatePurchasing", "UpdateRecGames", "UpdateCredits", "UpdateSecret" };
        public readonly Game1 Game;
        TimeSpan Clock;

        /// <summary>
        /// Guide and the Console input are statics shared by every test, which is why tests run one
        /// at a time.
        /// </summary>
        public Harness(bool Trial = true, string GuideAnswers = "")
        {
            Guide.IsTrialMode = Trial;
            Console.SetIn(new StringReader(GuideAnswers));
            Game = new Game1();
            // One frame, so initialisation and content loading have run before a test reads the
            // fields.
            Game.RunOneFrame();
        }

        public T Get<T>(string Name)
        {
            // A wrong field name gives null from GetField and so a NullReferenceException. Arrays
            // come back as the game's own, so writing into Steps changes the game.
            return (T)typeof(Game1).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Game);
        }

        public void Set(string Name, object Value)
        {
            typeof(Game1).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Game, Value);
        }

        public object Call(string Name, params object[] Args)
        {
            return typeof(Game1).GetMethod(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Game, Args);
        }

        public Puppeteer Controller { get { return Get<Puppeteer>("Controller"); } }
        public int GameState { get { return Get<int>("GameState"); } }
        public int[] Steps { get { return Get<int[]>("Steps"); } }
        public TextPortal[] TextBox { get { return Get<TextPortal[]>("TextBox"); } }

        /// <summary>Text a portal shows, its lines joined by spaces.</summary>
        public static string Shown(TextPortal Portal)
        {
            return string.Join(" ", Portal.DisplayText).Replace("  ", " ").Trim();
        }

        /// <summary>Presses a button (A, B, X, Y, LB, RB) for one frame of the screen's own update.</summary>
        public void Press(string Button)
        {
            bool[] Flag = (bool[])typeof(Puppeteer).GetField(Button).GetValue(Controller);
            Flag[0] = Flag[1] = true;
            // Runs only the current screen's update, not Game1.Update.
            Call(StateUpdates[GameState]);
            Flag[0] = Flag[1] = false;
        }

        /// <summary>Pushes the pad one way (8 up, 2 down, 4 left, 6 right) for one frame of the screen's own update.</summary>
        public void Menu(int Direction)
        {
            Controller.MENU[0] = Controller.MENU[1] = true;
            Controller.MenuPadDir = Direction;
            Call(StateUpdates[GameState]);
            Controller.MENU[0] = Controller.MENU[1] = false;
            Controller.MenuPadDir = 5;
        }

        /// <summary>Runs Game1.Update for that many frames with nothing pressed.</summary>
        public void Frames(int Count)
        {
            for (int i = 0; i < Count; i++)
            {
                // Fixed 1/60 s frames: the 8-minute trial ends after 28800 of them.
                Clock += TimeSpan.FromSeconds(1.0 / 60);
                Call("Update", new GameTime(Clock, TimeSpan.FromSeconds(1.0 / 60)));
            }
        }

        /// <summary>Waits for the Guide's answer on standard input, then runs the frame that hands it on.</summary>
        public void GuideAnswers()
        {
            // Waits up to 5 s for the answer, then runs the frame in which the component hands it
            // on and hides the Guide.
            Assert.True(Guide.Pending.AsyncWaitHandle.WaitOne(5000));
            Frames(1);
            Assert.False(Guide.IsVisible);
        }

        public static bool Arrived(Sprite S)
        {
            return S.Dimensions == new Rectangle((int)S.Destination[0], (int)S.Destination[1], (int)S.Destination[2], (int)S.Destination[3]);
        }

        /// <summary>Runs frames until the condition holds, at most Limit of them.</summary>
        public void Until(Func<bool> Condition, int Limit = 2000)
        {
            // 2000 frames is about 33 seconds of game time.
            for (int i = 0; i < Limit && !Condition(); i++)
                Frames(1);
            Assert.True(Condition(), "the game never got there");
        }

        public void Dispose()
        {
            Game.Dispose();
            Guide.IsTrialMode = true;
            //Dispose shuts OpenAL down but leaves it marked as started; the next Game1 starts it again.
            typeof(Microsoft.Xna.Framework.Audio.SoundEffect).GetField("_systemState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
        }
    }
}
