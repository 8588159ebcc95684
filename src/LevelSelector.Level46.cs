/*
 * Builds "Below the Belt". Two floor ledges at y 180 are split by a vertical stack at x 440, made
 * of a solid post, fifteen falling blocks and a second solid post. Spike strips flank the stack
 * and two downward disc creators sit above it. Each object is added and then set through Count -
 * 1, so every Add must come directly before its setRectangle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Below The Belt
        public void level46()
        {
            level[currentLevel].levelName = "Below the Belt";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, 180, 300, 20, true);

            // Tall Platform, Left
            for (int i = 0; i < 15; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // The blocks run from y -100 (i = 0) to 180 (i = 14). Together they fill y -100 to
                // 200, exactly the space between the upper post, which ends at -100, and the lower
                // post, which starts at 200.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(440, -100 + 20 * i, 20, 20, true);
            }

            level[currentLevel].spikes.Add(new Spike("Right"));
            // The spike strips are 30 wide and sit on both sides of the 20-wide post line: x 410
            // to 440 on the left and 460 to 490 on the right. They cover y -300 to -110 above the
            // blocks and 200 to 390 below them.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(410, -300, 30, 190, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(460, -300, 30, 190, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(460, 200, 30, 190, true);
            

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(440, -300, 20, 200, true);

            // Both creators sit at y -300, one on each side of the upper post. They differ only in
            // their third argument, 50 versus 100.
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 50));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(460, -300, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(385, -300, 25, 25, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(410, 200, 30, 190, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(440, 200, 20, 200, true);

            level[currentLevel].goal.setRectangle(850, 155, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(200, -125, 25, 25, true);
        }
    }
}
