using System.Collections.Generic;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class StartTests
    {
        [Fact]
        public void EnterPicksKeyboardPlayAndOpensTheMenu()
        {
            DrivenGame.Play(Script);
        }

        static IEnumerable<int> Script(DrivenGame game)
        {
            Assert.Equal("Start", game.State);
            foreach (int w in game.Tap("Return")) yield return w;
            Assert.Equal("Menu", game.State);
            Assert.True(game.Get<bool>("KeysOnly"));
        }
    }
}
