// Stand-in for the Xbox Live Guide of Microsoft.Xna.Framework.GamerServices (a host service of the Xbox 360,
// not on a PC). It is not the real service: a message box or the on-screen keyboard prints its title, text and
// buttons (or default text) on standard output and takes the answer from one line of standard input; the
// marketplace and sign-in are not here, so the game stays a trial unless a test sets IsTrialMode.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Xna.Framework.GamerServices
{
    public enum MessageBoxIcon { None, Error, Warning, Alert }

    public static class Guide
    {
        public static bool IsTrialMode { get; set; } = true;

        public static bool IsVisible { get; internal set; }

        internal static GuideResult Pending;

        public static IAsyncResult BeginShowMessageBox(string title, string text, IEnumerable<string> buttons, int focusButton, MessageBoxIcon icon, AsyncCallback callback, object state)
        {
            int count = buttons.Count();
            string prompt = "[" + icon + "] " + title + "\n" + text + "\n"
                + string.Concat(buttons.Select((b, i) => "  " + i + ": " + b + "\n")) + "Answer with a button's number: ";
            return Show(prompt, callback, state, line =>
            {
                int choice;
                return int.TryParse(line, out choice) && choice >= 0 && choice < count ? (object)choice : null;
            });
        }

        public static int? EndShowMessageBox(IAsyncResult result)
        {
            return (int?)((GuideResult)result).Answer;
        }

        public static IAsyncResult BeginShowKeyboardInput(PlayerIndex player, string title, string description, string defaultText, AsyncCallback callback, object state)
        {
            string prompt = title + "\n" + description + "\n(" + defaultText + ")\nType the text: ";
            return Show(prompt, callback, state, line => line);
        }

        public static string EndShowKeyboardInput(IAsyncResult result)
        {
            return (string)((GuideResult)result).Answer;
        }

        public static void ShowMarketplace(PlayerIndex player)
        {
        }

        public static void ShowSignIn(int paneCount, bool onlineOnly)
        {
        }

        public static void ShowComposeMessage(PlayerIndex player, string text, IEnumerable<SignedInGamer> recipients)
        {
            Console.WriteLine("Message to your friends: " + text);
        }

        static GuideResult Show(string prompt, AsyncCallback callback, object state, Func<string, object> answer)
        {
            if (IsVisible)
                throw new InvalidOperationException("The Guide is already visible.");
            IsVisible = true;
            GuideResult result = new GuideResult { Callback = callback, AsyncState = state };
            Pending = result;
            Console.Write(prompt);
            Console.Out.Flush();
            Task.Run(() =>
            {
                result.Answer = answer(Console.In.ReadLine());
                result.Done.Set();
            });
            return result;
        }
    }

    class GuideResult : IAsyncResult
    {
        public AsyncCallback Callback;
        public object Answer;
        public ManualResetEvent Done = new ManualResetEvent(false);
        public object AsyncState { get; set; }
        public WaitHandle AsyncWaitHandle { get { return Done; } }
        public bool CompletedSynchronously { get { return false; } }
        public bool IsCompleted { get { return Done.WaitOne(0); } }
    }
}
