using System.Collections.Generic;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class PadTests
    {
        [Fact]
        public void StartOnTheSecondPadMakesItThePlayers()
        {
            DrivenGame.Play(Script);
        }

        static IEnumerable<int> Script(DrivenGame game)
        {
            VirtualPad one = new VirtualPad();
            VirtualPad two = new VirtualPad();
            yield return 3;
            foreach (int w in game.Tap(two, VirtualPad.Start)) yield return w;
            Assert.Equal("Menu", game.State);
            Assert.Equal(2, game.Get<int>("playerIndex"));
            Assert.False(game.Get<bool>("KeysOnly"));
        }
    }
}
