/*
 * Builds "Baptism of Fire". A starting ledge and an end platform sit at y 200, with three short
 * hurdles of falling blocks between them, and each hurdle lies inside a 400 by 400 SpinDeath.
 * Objects are added and then set through Count - 1, so each setRectangle must follow its own Add.
 * The part check uses !PartGet, which means the same as the == false test used in the other
 * levels.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Baptism of Fire
        public void level47()
        {
            level[currentLevel].levelName = "Baptism of Fire";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 200, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 80, 20, 130, true);

            // First Hurdle
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            // Three 20-wide blocks side by side make one hurdle 60 wide, from x 500 to 560. The
            // next two hurdles repeat this at x 800 and 1100, 300 apart.
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(500, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(520, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(540, 200, 20, 20, true);

            // Second Hurdle
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(820, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(840, 200, 20, 20, true);

            // Third Hurdle
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1100, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1120, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1140, 200, 20, 20, true);

            // Spinny Things
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // All three SpinDeaths take the same arguments. Each starts 50 to the left of its
            // hurdle (450 versus 500) and they keep the same 300 spacing, so each rectangle spans
            // x 450 to 850 around its hurdle and y 50 to 450.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(450, 50, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(750, 50, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1050, 50, 400, 400, true);

            level[currentLevel].platforms.Add(new Platform());
            // The end platform runs from x 1440 to 1640 at the same y 200 as the starting ledge.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1440, 200, 200, 20, true);

            // x 1640 is the end platform's right edge, and 175 + 25 = 200 puts the goal on its
            // surface.
            level[currentLevel].goal.setRectangle(1640, 175, 25, 25, true);

            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(820, 0, 25, 25, true);
        }
    }
}
