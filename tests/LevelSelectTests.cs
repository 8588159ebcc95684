/*
 * Checks the level-select grid of 32 buttons. At the starting progress, level and world buttons do
 * nothing. Once levelMax is raised, the world buttons switch worlds and an unlocked level button
 * starts its level, with Escape leading back out.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class LevelSelectTests
    {
        [Fact]
        public void ClicksPlayUnlockedLevelsAndSwitchWorldsWhileLockedOnesStay() { DrivenGame.Play(Clicks); }

        static IEnumerable<int> Clicks(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.SetState("LevelSelector");
            yield return 2;
            Menu grid = g.Get<Menu>("levelSelect");
            Assert.Equal(32, grid.buttons.Count);
            // Buttons 4 and 30 are ignored at the starting progress: the state stays LevelSelector
            // and the world stays 1.
            foreach (int w in g.Click(grid, 4)) yield return w;
            foreach (int w in g.Click(grid, 30)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            Assert.Equal(1, g.Get<int>("world"));

            g.Set("levelMax", 40);
            // Holding V and B together resets levelMax to 1, so it is raised to 40 again before
            // the world buttons are tried.
            foreach (int w in g.Hold(3, Keys.V, Keys.B)) yield return w;
            Assert.Equal(1, g.Get<int>("levelMax"));
            g.Set("levelMax", 40);
            foreach (int w in g.Click(grid, 30)) yield return w;
            Assert.Equal(2, g.Get<int>("world"));
            foreach (int w in g.Click(grid, 31)) yield return w;
            Assert.Equal(1, g.Get<int>("world"));
            foreach (int w in g.Click(grid, 30)) yield return w;
            // In world 2, button b stands for level 30 + b + 1: button 9 is level 40, which
            // levelMax 40 allows, while button 10 would be 41 and stays locked.
            foreach (int w in g.Click(grid, 10)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            foreach (int w in g.Click(grid, 9)) yield return w;
            Assert.Equal("Game", g.State);
            Assert.Equal(40, g.Get<int>("currentLevel"));
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("LevelSelector", g.State);

            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("mainComf", g.State);
        }
    }
}
