/*
 * Checks the game's opening: the Start screen shows with its content loaded, and Enter leaves for
 * the Menu in keyboard play. Fields are read by name through Get after one wait.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheGameOpensOnTheStartScreenWithItsContentLoaded() { DrivenGame.Play(Start); }

        static IEnumerable<int> Start(DrivenGame g)
        {
            yield return 1;
            Assert.Equal("Start", g.State);
            Assert.Equal(1280, g.Get<GraphicsDeviceManager>("graphics").PreferredBackBufferWidth);
            Assert.Equal(720, g.GraphicsDevice.PresentationParameters.BackBufferHeight);
            foreach (string font in new[] { "font", "font2", "font3", "font4", "font5", "font6", "font7" })
                Assert.True(g.Get<SpriteFont>(font).MeasureString("a b").X > g.Get<SpriteFont>(font).MeasureString("ab").X, font);
            Assert.Equal(11, g.Get<List<Texture2D>>("titleSpin").Count);
            Assert.Equal(11, g.Get<List<Texture2D>>("loadScreen").Count);
            // The video is read through dynamic, so Duration and Width are resolved at run time.
            // It should be about one second long and 64 wide.
            dynamic video = g.Get<object>("cutscene4");
            Assert.Equal(1.0, (double)video.Duration.TotalSeconds, 1);
            Assert.Equal(64, (int)video.Width);
            Assert.NotNull(g.Get<SoundEffect>("backsound"));
            Assert.Equal("Main", g.Get<Cue>("cue").Name);
        }

        [Fact]
        public void EnterPicksKeyboardPlayAndOpensTheMenu() { DrivenGame.Play(Enter); }

        static IEnumerable<int> Enter(DrivenGame g)
        {
            // No wait comes before this assert, so the game is already in the Start state from the
            // outset.
            Assert.Equal("Start", g.State);
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            Assert.Equal("Menu", g.State);
            Assert.True(g.Get<bool>("KeysOnly"));
        }
    }
}
