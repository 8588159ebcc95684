/*
 * Builds "Thick and Thin". There is a starting ledge and a raised end platform, and between them a
 * column of twenty falling blocks at x 600. A downward disc creator fixed under a ceiling sits
 * above the column. Objects are added and then set through Count - 1, in pairs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Thick and Thin
        public void level49()
        {
            level[currentLevel].levelName = "Thick and Thin";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(900, -100, 300, 20, true);

            // Wall
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // The blocks span y -300 (top of i = 0) to 100 (bottom of i = 19).
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -300 + 20 * i, 20, 20, true);
            }

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            // The creator's top at y -600 meets the ceiling's bottom edge (-620 + 20), directly
            // above the column at the same x.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(600, -600, 25, 25, true);

            // Ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -620, 600, 20, true);

            level[currentLevel].goal.setRectangle(1150, -125, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(600, -325, 25, 25, true);
        }
    }
}
