/*
 * Builds "Ball and Chain", a closed shaft. It has four full-width rows of falling blocks, a disc
 * creator resting on the left end of each row, and a goal on the floor. spawnLoc is set to (20,
 * -500), above the entry ledge at y -300. Objects are added and then set through Count - 1, so
 * each Add and setRectangle must stay together and in that order.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Ball and Chain
        public void level48()
        {
            level[currentLevel].levelName = "Ball and Chain";

            level[currentLevel].spawnLoc = new Vector2(20, -500);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -300, 100, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -420, 20, 130, true);

            // Left wall
            level[currentLevel].platforms.Add(new Platform());
            // The walls at x 100 and x 720 both run from y -300 to 500. The floor spans x 100 to
            // 740, so it closes off the bottom of both walls.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, -300, 20, 800, true);

            // Right wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(720, -300, 20, 800, true);

            // Bottom
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, 500, 640, 20, true);

            // First barrier
            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Each row has 30 blocks 20 wide, from x 120 (i = 0) to 700 (i = 29), so it covers
                // x 120 to 720. That is exactly the gap between the left wall's inner edge and the
                // right wall, so no row leaves an opening. The rows sit at y -250, -100, 50 and
                // 200, 150 apart.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(120 + 20 * i, -250, 20, 20, true);
            }

            // Second barrier
            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(120 + 20 * i, -100, 20, 20, true);
            }

            // Third barrier
            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(120 + 20 * i, 50, 20, 20, true);
            }

            // Fourth barrier
            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(120 + 20 * i, 200, 20, 20, true);
            }

            // Discs Last Forever
            level[currentLevel].discCreator.Add(new DiscCreator("Right", 0, 60));
            // Each creator is at x 120 and 25 above its row; for example, -275 + 25 = -250, so it
            // rests on that row. The second argument alternates between 0 and 30, while the third
            // stays at 60.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(120, -275, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Right", 30, 60));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(120, -125, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Right", 0, 60));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(120, 25, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Right", 30, 60));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(120, 175, 25, 25, true);

            // 475 + 25 = 500, which rests the goal on the floor.
            level[currentLevel].goal.setRectangle(400, 475, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(675, 175, 25, 25, true);
        }
    }
}
