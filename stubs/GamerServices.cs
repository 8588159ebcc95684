// Stand-in for XNA's GamerServices (sign-in and marketplace service), which MonoGame does not have:
// no guide overlay is ever shown, and the game always runs as an unpaid trial.
namespace Microsoft.Xna.Framework.GamerServices
{
    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game) : base(game) { }
    }

    public static class Guide
    {
        public static bool IsVisible { get { return false; } }

        // Trial (unpaid) unless a test's own call sets it otherwise.
        public static bool IsTrialMode { get; internal set; } = true;
    }
}
