/*
 * Fills the Level at index currentLevel with the layout of one of five stages, one method per
 * stage. Each method sets the name, appends Platform, Saw, Spike, SpinDeath, DiscCreator or
 * FallPlatform objects to the matching lists, and configures each new object through index Count -
 * 1. It then positions goal and, while PartGet is false, MachinePart. The methods only append, so
 * currentLevel must index an existing Level, and a second call on the same Level would add every
 * object again. Coordinates are mostly written as multiples of 20, such as 40 * 20 = 800.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RedRobotRevenge {
    partial class LevelSelector {
        /// <summary>
        /// Every method here reads and writes the element at currentLevel. The List indexer throws
        /// ArgumentOutOfRangeException when currentLevel is outside 0..Count - 1.
        /// </summary>
        public List<Level> level = new List<Level>();

        /// <summary>
        /// Builds a stage with platforms at y 180, downward saws over the gaps, a column of three
        /// rightward saws at x 1155, two spike strips, a disc launcher and one SpinDeath, with the
        /// goal near the platform at (2000, -220).
        /// </summary>
        public void level86()
        {
            level[currentLevel].levelName = "Over the Top";

            // Each object is appended and then configured through index Count - 1, which is the
            // element just added. Configuring before the Add would change the previous object
            // instead.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130);

            // speed is set before setRectangle. The two saws at x 300 and 850 are the only saws in
            // this stage that get an explicit speed of 10, and the rest keep the Saw default.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 10;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(300, -220, 100, 100);
            // 20 * 20 = 400, and every saw in this stage uses this same moveDis.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, 180, 200, 20);
            
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 10;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(850, -220, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -220, 200, 20);

            level[currentLevel].platforms.Add(new Platform());
            // This platform shares the start point (1000, -220) with the previous one. The two
            // differ only in their last two arguments, 200, 20 versus 20, 40 * 20 = 800.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -220, 20, 40 * 20);
           
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -220, 20, 30 * 20);

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, -120, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            // This is the middle of the three saws at x 1155. Its neighbours at y -120 and 80 keep
            // their default counters, but this one starts with moveCount and moveCountStart equal
            // to its moveDis of 400. UpdatePos is called only after those fields are set, so it
            // runs with the new counter values.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, -20, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, 80, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            // The two spike strips stand side by side: "Right" at x 1600 and "Left" at x 1620.
            // Both start at y -620 and have 20, 20 * 40 = 800 as their last two arguments.
            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1600, -620, 20, 20 * 40);
            
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1620, -620, 20, 20 * 40);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, 380, 800, 20);

            level[currentLevel].platforms.Add(new Platform());
            // 31 * 20 = 620, so this platform's last argument runs from y -220 down to 400. It
            // shares x 2000 with the platform at (2000, -220) added after the hazards.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2000, -220, 20, 31 * 20);

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1750, -20, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            // The arguments "Left", 50 and 150 pass to DiscCreator as written. The creator sits at
            // (1975, 355), just short of x 2000, where the platform above stands.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 150));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1975, 355, 25, 25);
            
            // The arguments true, 5 and 180 match the first two SpinDeath objects of level87 and
            // the one in level89.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1585, 180, 400, 400);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2000, -220, 200, 20);

            // goal and MachinePart are single members of Level, so they are repositioned rather
            // than appended. Here -245 = -220 - 25, which is the y of the platform at (2000, -220)
            // less the goal's own 25. The same relation holds in the other stages, for example 530
            // - 25 = 505 in level88.
            level[currentLevel].goal.setRectangle(2150, -245, 25, 25);
            
            // MachinePart is moved only while PartGet is false. When PartGet is true, its
            // rectangle keeps whatever value it already had.
            if (!level[currentLevel].PartGet) {
                level[currentLevel].MachinePart.setRectangle(1795, 355, 25, 25);
            }
        }

        /// <summary>
        /// Builds a stage with a ground platform of 20 * 60 = 1200 at y 180, three saws, two
        /// SpinDeath objects at (600, -220) and (800, -420), and a series of platforms between x
        /// 400 and 1200 around the goal at (750, -245).
        /// </summary>
        public void level87() {
            level[currentLevel].levelName = "Let's Roll";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 20*60, 20);
            level[currentLevel].platforms.Add(new Platform());
            // 20 * 2 + 10 = 50 and 40 * 3 + 10 = 130.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 20 * 2 + 10, 20, 40 * 3 + 10);

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(200, 135, 100, 100);
            // 20 * 50 - 55 = 945, and for the next saw 20 * 30 - 10 = 590. These two are the only
            // moveDis values in these stages that are not multiples of 20.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 50-55;

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(355, -65, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 30-10;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, -665, 100, 100);
            // 20 * 40 = 800. Starting at y -665, that distance spans to y 135.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 40;

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(600, -220, 400, 400);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(800, -420, 400, 400);

            level[currentLevel].platforms.Add(new Platform());
            // 41 * 20 = 820, one step of 20 longer than the 800 that separates y -620 from the
            // ground at 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -620, 20, 41 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -620, 20 * 40, 20);
                
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -620, 20, 30 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -20, 30 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -420, 20, 21 * 20);
                
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -420, 20 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -420, 20, 10 * 20);
                
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -220, 10 * 20, 20);

            level[currentLevel].goal.setRectangle(750, -245, 25, 25);

            if (!level[currentLevel].PartGet) {
                // 1155 + 20 = 1175 and 135 + 20 = 155.
                level[currentLevel].MachinePart.setRectangle(1155 + 20, 135 + 20, 25, 25);
            }
        }

        /// <summary>
        /// Builds a stage bounded by platforms at y -670 and at x 0 and 60 * 20 = 1200. It has two
        /// downward saws, four SpinDeath objects and three runs of FallPlatform tiles, with the
        /// goal low at (1350, 505).
        /// </summary>
        public void level88() {
            level[currentLevel].levelName = "Thats all she Wrote";

            // Of these five stages, only this one sets spawnLoc, and (20, -420) lies between the
            // platforms placed at y -670 and -270. The other stages leave whatever spawnLoc the
            // Level already holds.
            level[currentLevel].spawnLoc = new Vector2(20, -420);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -270, 20 * 40, 20);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -670, 20, 20 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -670, 60 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            // 60 * 20 = 1200 and 40 * 20 = 800, so this platform's last argument runs from y -670
            // to 130.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(60 * 20, -670, 20, 40 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(40 * 20, -270, 20, 40 * 20);

            level[currentLevel].platforms.Add(new Platform());
            // 40 * 20 = 800 and 30 * 20 = 600, at y 530, which is -270 plus the 800 of the
            // platform at x 800 above.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(40 * 20, 530, 30 * 20, 20);

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(300, -715, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(550, -715, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            // Of the four SpinDeath objects, the two at (800, -220) share one position and differ
            // only in their last argument, 0 versus 180. The ones at x 600 and 1000 differ in
            // their first argument, true versus false.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(600, -220, 400, 400);

            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1000, -220, 400, 400);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 0));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(800, -220, 400, 400);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(800, -220, 400, 400);

            // Each pass appends one FallPlatform with 20, 20 as its last two arguments. This gives
            // a column at x 425 with y from -670 to -670 + 20 * 19 = -290, the same column at x
            // 675, and then a row of 19 at y -270 with x from 820 to 820 + 20 * 18 = 1180.
            for (int i=0; i<20; i++) {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(425, -670 + 20 * i, 20, 20);
            }
            for (int i = 0; i < 20; i++) {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(675, -670 + 20 * i, 20, 20);
            }
            for (int i = 0; i < 19; i++) {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(820 + 20 * i, -270, 20, 20);
            }
            level[currentLevel].goal.setRectangle(1350, 505, 25, 25);

            if (!level[currentLevel].PartGet) {
                // 337 lies between the FallPlatform columns at x 425 and the wall at x 0, at y
                // -470.
                level[currentLevel].MachinePart.setRectangle(337, -470, 25, 25);
            }
        }

        /// <summary>
        /// Builds a stage with platforms of 80 * 20 = 1600 at y 180 and -620, walls at x 0 and
        /// 1600, and inner platforms. It has a pair of saws at x -45, four downward saws with
        /// staggered counters, three rightward saws at x 1155 and one SpinDeath, with the goal at
        /// (1220, 155).
        /// </summary>
        public void level89() {
            level[currentLevel].levelName = "Beast with Two Backs";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 80 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -620, 20, 40 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -620, 80 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            // 41 * 20 = 820, so this wall runs from -620 to 200, 20 past the platform at y 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(80 * 20, -620, 20, 41 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -420, 20, 30 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -620, 20, 30 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -20, 30 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -420, 30*20,  20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -420, 20, 30 * 20);

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-45, -370, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            // This saw has the same rectangle and moveDis as the saw above. Only its moveCount and
            // moveCountStart of 400, set before UpdatePos, tell the two apart.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-45, -370, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(450, -65, 100, 100);
            // 20 * 10 = 200. The saw at x 850 below has the same moveDis, and the SpinDeath at
            // (500, -20) is placed between them.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 10;

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(500, -20, 400, 400);

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(850, -65, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 10;


            // The four saws from x 550 to 850 at y -465 share a moveDis of 400. Their moveCount
            // and moveCountStart step through 10 * 5 = 50, 100, 150 and 200, and each is set
            // before UpdatePos is called.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(550, -465, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 10 * 5;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 10 * 5;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(650, -465, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 10 * 10;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 10 * 10;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(750, -465, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 10 * 15;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 10 * 15;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(850, -465, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 10 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 10 * 20;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            // These three rightward saws at x 1155 are 150 apart in y (-270, -120 and 30). All
            // share a moveDis of 400 and have no preset counter.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, -270, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, -120, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;
            
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1155, 30, 100, 100);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 20 * 20;

            // 155 = 180 - 25, next to the wall at x 1200.
            level[currentLevel].goal.setRectangle(1220, 155, 25, 25);
            
            if (!level[currentLevel].PartGet) {
                // x 220 is just past the inner wall at x 200, at y -360.
                level[currentLevel].MachinePart.setRectangle(220, -360, 25, 25);
            }
        }

        /// <summary>
        /// Builds a stage whose platforms alternate between the left side and x 50 * 20 = 1000
        /// every 400 in y, from 180 to -1820. A row of 30 upward saws sits at y 480, nine
        /// DiscCreator objects are grouped between x 500 and 700, and the goal is at (997, -1845).
        /// </summary>
        public void level90() {
            level[currentLevel].levelName = "GREENS LAIR";


            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 51 * 20, 20);
            
            level[currentLevel].platforms.Add(new Platform());
            // 20 * 3 = 60 and 40 * 3 + 10 = 130.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 20 * 3, 20, 40 * 3 + 10);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50 * 20, -220, 20, 21 * 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -220, 41 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -620, 20, 21 * 20);

            level[currentLevel].platforms.Add(new Platform());
            // These platforms start at x 10 * 20 = 200 rather than 0 and use 41 * 20 = 820 as
            // their third argument, so they end at x 1020. The ones at x 0 use the same 820.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(10 * 20, -620, 41 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50 * 20, -1020, 20, 21 * 20);
            
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -1020, 41 * 20, 20);
            
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -1420, 20, 21 * 20);
            
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(10* 20, -1420, 41 * 20, 20);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50 * 20, -1820, 20, 21 * 20);

            // Saw x is -20 * 50 + i * 100, so it runs from -1000 for i = 0 to 1900 for i = 29.
            // Every saw is at y 480 with speed 2 and a moveDis of 40 * 100 = 4000.
            for (int i = 0; i < 30; i++) {
                level[currentLevel].saws.Add(new Saw("Up"));
                level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 2;
                level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-20*50 + i *100, 480, 100, 100);
                level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 40 * 100;
            }
            
            // The nine creators form three groups, "Boss3l", "Boss3d" and "Boss3r". The first lies
            // along x 500 at y -300, -260 and -220, the second along y -175 at x 565, 605 and 650,
            // and the third along x 700 at y -220, -260 and -300. Within each group the second
            // argument runs 120, 40, 80 and the third is 120.
            level[currentLevel].discCreator.Add(new DiscCreator("Boss3l", 120, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(500, -300, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3l", 40, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(500, -260, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3l", 80, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(500, -220, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3d", 120, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(565, -175, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3d", 40, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(605, -175, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3d", 80, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(650, -175, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3r", 120, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(700, -220, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3r", 40, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(700, -260, 25, 25);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss3r", 80, 120));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(700, -300, 25, 25);

            // -1845 = -1820 - 25, the y of the platform at (1000, -1820) less the goal's own 25.
            level[currentLevel].goal.setRectangle(997, -1845, 25, 25);
            if (!level[currentLevel].PartGet) {
                // 20 * 51 = 1020, at y -70.
                level[currentLevel].MachinePart.setRectangle(20 * 51, -70, 25, 25);
            }
        }
    }
}
