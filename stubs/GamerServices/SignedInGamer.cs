// Stand-in for the Xbox Live sign-in of Microsoft.Xna.Framework.GamerServices: there is no sign-in service
// on a PC, so no pad has a signed-in gamer.
namespace Microsoft.Xna.Framework.GamerServices
{
    public class SignedInGamer
    {
        public static SignedInGamerCollection SignedInGamers { get; } = new SignedInGamerCollection();

        public GamerPrivileges Privileges { get; } = new GamerPrivileges();
    }

    public class SignedInGamerCollection
    {
        /// <summary>
        /// Always null, unlike XNA, which gives a pad's signed-in gamer.
        /// </summary>
        public SignedInGamer this[PlayerIndex index] { get { return null; } }
    }

    public class GamerPrivileges
    {
        public bool AllowPurchaseContent { get; set; }
    }
}
