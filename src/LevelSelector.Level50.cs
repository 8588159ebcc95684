/*
 * Builds "Speak of the Devil", a tall shaft between walls at x 0 and x 300. Inside are three
 * staggered shelves, each with a downward spike strip on top, and a column of falling blocks at x
 * 150 that splits the shaft. The goal sits on a top platform that reaches past the right wall.
 * Objects are added and then set through Count - 1.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Speak of da devil
        public void level50()
        {
            level[currentLevel].levelName = "Speak of the Devil";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 150, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(150, -820, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // Both walls run from y -820 to 180, from the top platform's height down to the bottom
            // of the starting ledge.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -820, 20, 1000, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(300, -820, 20, 1000, true);


            level[currentLevel].platforms.Add(new Platform());
            // The shelves alternate sides: x 20 to 170 at y -70, x 170 to 320 at y -320, and x 20
            // to 170 at y -570, 250 apart.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(20, -70, 150, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(170, -320, 150, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(20, -570, 150, 20, true);


            level[currentLevel].spikes.Add(new Spike("Down"));
            // Each spike strip is 20 tall and ends at its shelf's top edge; for example, -90 + 20
            // = -70.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(20, -90, 152, 20, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(170, -340, 133, 20, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(20, -590, 152, 20, true);

            // Wall
            for (int i = 0; i < 55; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // The 55 blocks run from y -1180 to -80 (the bottom of i = 54), passing through
                // the top platform's height at -820.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(150, -1180 + 20 * i, 20, 20, true);
            }

            // -845 + 25 = -820, which puts the goal on the top platform near its right end.
            level[currentLevel].goal.setRectangle(420, -845, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(125, -350, 25, 25, true);
        }
    }
}
