/*
 * Builds levels 1 to 90 one by one on a selector holding 100 empty levels. It checks that each
 * gets a name and platforms, that the names are mostly distinct, and that building them leaves
 * level 91 empty.
 */
using System.Collections.Generic;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class LevelTests
    {
        [Fact]
        public void EveryLevelIsBuiltByItsMethod()
        {
            LevelSelector selector = new LevelSelector();
            for (int i = 0; i < 100; i++)
                selector.level.Add(new Level());
            HashSet<string> names = new HashSet<string>();
            for (int n = 1; n <= 90; n++)
            {
                selector.populateLevel(n);
                Level level = selector.level[n];
                Assert.False(string.IsNullOrEmpty(level.levelName), "level " + n);
                Assert.NotEmpty(level.platforms);
                names.Add(level.levelName);
                // the spawn point stands over the level's ground, somewhere above y 1081 where falling kills
                Assert.True(level.spawnLoc.Y < 1081, "level " + n);
            }
            // Requiring more than 80 distinct names out of 90 lets a few levels share a name.
            Assert.True(names.Count > 80);
            Assert.Empty(selector.level[91].platforms);
        }
    }
}
