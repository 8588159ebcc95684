/*
 * Builds "The Skys the Limit". It has a starting ledge, four columns of ten falling blocks that
 * step up to the right, a left-facing disc creator near the last column, and a high end platform
 * holding the goal. Objects are added and then set through Count - 1, in pairs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Da skys da limit
        public void level53()
        {
            level[currentLevel].levelName = "The Skys the Limit";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 200, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 80, 20, 130, true);

            // stair 1
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Each column is 200 tall. From one loop to the next, the columns step 350 to the
                // right and 300 up, with tops at y -100, -400, -700 and -1000.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(650, -100 + 20 * i, 20, 20, true);
            }

            // stair 2
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1000, -400 + 20 * i, 20, 20, true);
            }

            // stair 3
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1350, -700 + 20 * i, 20, 20, true);
            }

            // stair 4
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1700, -1000 + 20 * i, 20, 20, true);
            }

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            // The creator spans x 1675 to 1700, ending at stair 4's left face. It spans y -725 to
            // -700, ending level with stair 3's top and sitting below stair 4's bottom at -800.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1675, -725, 25, 25, true);

            level[currentLevel].platforms.Add(new Platform());
            // The end platform runs from x 2050 to 2350 at y -1000, level with the top of stair 4.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2050, -1000, 300, 20, true);

            // -1025 + 25 = -1000, which puts the goal on the end platform near its right end.
            level[currentLevel].goal.setRectangle(2300, -1025, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(670, 0, 25, 25, true);
        }
    }
}
