/*
 * Steps through the four cutscene states in turn, yielding waits to DrivenGame.Play between steps.
 * It checks that the video plays while the music cue is silent, that each cutscene then hands over
 * to its next screen and world, and that a cutscene already seen is skipped.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class CutsceneTests
    {
        [Fact]
        public void EachCutscenePlaysOnceWithTheMusicStoppedThenGoesOn() { DrivenGame.Play(Cutscenes); }

        static IEnumerable<int> Cutscenes(DrivenGame g)
        {
            // after[i] and world[i] are the state and world expected once cut(i+1) ends; cut4, for
            // example, ends in Menu with world 3.
            string[] after = { "LevelSelector", "LevelSelector", "LevelSelector", "Menu" };
            int[] world = { 1, 2, 3, 3 };
            for (int i = 0; i < 4; i++)
            {
                g.SetState("cut" + (i + 1));
                yield return 10;
                Assert.Equal(MediaState.Playing, (MediaState)((dynamic)g.Get<object>("player")).State);
                Assert.False(g.Get<Cue>("cue").IsPlaying);
                Assert.Equal("cut" + (i + 1), g.State);
                yield return 70;
                Assert.Equal(after[i], g.State);
                Assert.Equal(world[i], g.Get<int>("world"));
            }
            // a cutscene plays only once
            g.SetState("cut2");
            yield return 2;
            Assert.Equal("LevelSelector", g.State);
        }
    }
}
