// Stand-in for the XNA GamerServicesComponent: it hands the answers of the Guide stand-in to their callbacks
// on the game thread and, in trial mode, ends the game after 8 minutes as the console did for Indie Games trials.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public static readonly TimeSpan TrialTime = TimeSpan.FromMinutes(8);

        public GamerServicesComponent(Game game) : base(game)
        {
        }

        public override void Update(GameTime gameTime)
        {
            GuideResult done = Guide.Pending;
            if (done != null && done.IsCompleted)
            {
                Guide.Pending = null;
                Guide.IsVisible = false;
                if (done.Callback != null)
                    done.Callback(done);
            }
            if (Guide.IsTrialMode && gameTime.TotalGameTime >= TrialTime)
                Game.Exit();
        }
    }
}
