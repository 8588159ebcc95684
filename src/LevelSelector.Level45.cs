/*
 * Builds the "Less is More" stage in the level at currentLevel. It adds solid platforms, five
 * hanging columns of falling blocks, a goal and, if not yet collected, the machine part. Every
 * object is added first and then set through index Count - 1, so each setRectangle must come right
 * after its own Add. The method only appends to the lists and never clears them, so anything
 * already in them stays.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Less is More
        public void level45()
        {
            level[currentLevel].levelName = "Less is More";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            // A strip 1500 wide at y -270. Its bottom edge is at -270 + 20 = -250, which is where
            // each block column starts, so every column hangs from this strip.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -270, 1500, 20, true);

            // Tall Platform, Left
            for (int i = 0; i < 25; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Each column is 25 blocks, each 20 tall. i = 0 puts a block at y -250 and i = 24
                // puts one at y 230, so the column covers y -250 to 250. The same loop repeats at
                // x 600, 900, 1200 and 1500, 300 apart, for 125 blocks in all.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -250 + 20 * i, 20, 20, true);
            }

            // Tall Platform, Middle Left
            for (int i = 0; i < 25; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -250 + 20 * i, 20, 20, true);
            }

            // Tall Platform, Middle Right
            for (int i = 0; i < 25; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(900, -250 + 20 * i, 20, 20, true);
            }

            // Tall Platform, Middle Left
            for (int i = 0; i < 25; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1200, -250 + 20 * i, 20, 20, true);
            }

            // Tall Platform, Right
            for (int i = 0; i < 25; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1500, -250 + 20 * i, 20, 20, true);
            }

            level[currentLevel].platforms.Add(new Platform());
            // The landing platform runs from x 1800 to 2000 at y 180, the same height as the
            // starting ledge.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1800, 180, 200, 20, true);

            // y 155 plus the goal's height of 25 gives 180, which sets the goal on the landing
            // platform's top edge near its right end.
            level[currentLevel].goal.setRectangle(1950, 155, 25, 25, true);

            // The part is placed only while PartGet is false; once it has been collected, its
            // rectangle is left as it is. At x 1220 it sits just right of the column that spans x
            // 1200 to 1220.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(1220, 200, 25, 25, true);
        }
    }
}
