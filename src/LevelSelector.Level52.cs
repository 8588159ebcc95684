/*
 * Builds "Thin Air". The ledges, twenty-block wall, downward disc creator, ceiling, goal and part
 * positions are exactly the same as in level49, with two 400 by 400 SpinDeath hazards added.
 * Objects are added and then set through Count - 1, in pairs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Thin Air
        public void level52()
        {
            level[currentLevel].levelName = "Thin Air";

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
                // The blocks span y -300 to 100 at x 600.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -300 + 20 * i, 20, 20, true);
            }

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // The first rectangle spans x 300 to 700 and y -300 to 100, around the wall. The
            // second spans x 520 to 920 and y -700 to -300, reaching above the ceiling at -620.
            // Both use the same arguments as the SpinDeaths in level47.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(300, -300, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(520, -700, 400, 400, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            // The creator's top at y -600 meets the ceiling's bottom edge (-620 + 20).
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
