/*
 * Fills the level entry that currentLevel selects in the shared level array, one stage per method
 * from level34 to level44. Each method sets the level name and sometimes a spawn point. It then
 * appends solid platforms, falling tiles, spikes, spinning hazards and disc emitters, and last
 * places the goal and, only while PartGet is false, the machine part. Every element is added with
 * Add and then configured through index Count - 1, so the object configured is the one just
 * appended. No method clears a list, so currentLevel must point at an empty entry and each method
 * must run once per build, or its elements are appended twice.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        /// <summary>
        /// Builds a start ledge with a back wall, then three groups of three 20-pixel falling tiles
        /// at the ledge's height (x 450–510, 660–720 and 870–930), then a closing platform from x
        /// 1060 to 1360 that holds the goal.
        /// </summary>
        public void level34()
        {
            level[currentLevel].levelName = "Seen Better Days";

            // Only some methods in this set assign spawnLoc; the others leave whatever value the
            // entry already holds.
            level[currentLevel].spawnLoc = new Vector2(25, -350);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -166, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The wall spans y −286 to −156, so its lower 10 pixels overlap the ledge at y −166
            // and the corner has no gap.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -286, 20, 130, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(450, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(470, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(490, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(660, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(680, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(700, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(870, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(890, -166, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(910, -166, 20, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1060, -166, 300, 20, true);

            // The goal's y of −191 plus its 25-pixel height gives −166, the closing platform's y,
            // so the goal's bottom edge meets the platform's top. Every goal in this set uses the
            // same 25-pixel offset from the surface it stands on.
            level[currentLevel].goal.setRectangle(1260, -191, 25, 25, true);

            // When PartGet is true the part's rectangle is not set here, so it keeps whatever the
            // entry held before.
            if (level[currentLevel].PartGet == false)
            {
                // x 677 to 702 lies inside the middle tile group (660 to 720), and y −146 is that
                // group's bottom edge (−166 + 20), so the part hangs directly under the middle
                // group.
                level[currentLevel].MachinePart.setRectangle(677, -146, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a floor and back wall, then a column of falling tiles that turns into a long row
        /// of them, with downward spike blocks standing on the row and the goal at its far end.
        /// </summary>
        public void level35()
        {
            level[currentLevel].levelName = "Hard Hearted";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 200, 400, 20, true);
            
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 80, 20, 130, true);

            // Stacks 21 tiles at x 400. i = 0 gives y −200 and i = 20 gives y 200, the floor's y,
            // so the column runs from floor level up to the height of the row built next.
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(400, -200 + (20 * i), 20, 20, true);
            }
            // Lays 41 tiles along y −200 starting at x 420, just right of the column. The last
            // tile, i = 40, sits at x 1220 and ends at 1240.
            for (int i = 0; i < 41; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(420 + (20 * i), -200, 20, 20, true);
            }

            level[currentLevel].spikes.Add(new Spike("Down"));
            // Each 50-pixel-high spike block spans y −250 to −200, so its bottom edge rests on the
            // tile row.
            level[currentLevel].spikes[level[currentLevel].spikes.Count-1].setRectangle(520, -250, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(820, -250, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1120, -250, 57, 50, true);
            
            // x 1210 to 1235 stays within the row's end at 1240, and −225 + 25 = −200 puts the
            // goal on the row.
            level[currentLevel].goal.setRectangle(1210, -225, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // x 425 is 5 pixels right of the column's right edge at 420, at y 0, halfway up
                // the column.
                level[currentLevel].MachinePart.setRectangle(425, 0, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a short start floor and four scattered trios of falling tiles, with a disc
        /// emitter high above them and a raised end platform far to the right.
        /// </summary>
        public void level36()
        {
            level[currentLevel].levelName = "No Laughing Matter";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 200, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 80, 20, 130, true);

            // The falling tiles come in four trios: a horizontal one at floor height (x 500–560, y
            // 200), a vertical one at x 800 from y 0 to 60, a vertical one at x 450 from y −200 to
            // −140, and a horizontal one at y −270 (x 800–860).
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(500, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(520, 200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(540, 200, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, 0, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, 20, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, 40, 20, 20, true);


            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(450, -200, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(450, -180, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(450, -160, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, -270, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(820, -270, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(840, -270, 20, 20, true);

            // At y −550 the emitter sits above every other element, and on x it lies between the
            // two upper trios.
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(650, -550, 25, 25, true);

            level[currentLevel].platforms.Add(new Platform());
            // The platform ends at x 1400, and the goal at x 1350 fills its last 25 pixels.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -350, 200, 20, true);


            level[currentLevel].goal.setRectangle(1350, -375, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // x 450 matches the upper vertical trio's x, 150 pixels above its top tile at y
                // −200.
                level[currentLevel].MachinePart.setRectangle(450, -350, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a vertical shaft between a tall wall at x 418 and a second wall at x 688, with
        /// spike strips on the inner faces and a ledge running right from the top of the second
        /// wall that holds the goal.
        /// </summary>
        public void level37()
        {
            level[currentLevel].levelName = "The Weakest Link";

            level[currentLevel].spawnLoc = new Vector2(25, -350);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -209, 126, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The wall spans y −480 to 470; the first Right spike strip below covers the same span
            // on its left face.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(418, -480, 20, 950, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall runs from y 0 down to 635. The next platform starts at the same corner
            // (688, 0) and reaches x 938, so the two form an L.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(688, 0, 20, 635, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(688, 0, 250, 20, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // 388 + 30 = 418, so the strip ends at the wall's left face and matches its 950-pixel
            // height.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(388, -480, 30, 950, true);
            level[currentLevel].spikes.Add(new Spike("Right"));
            // This strip spans x 658 to 688, against the left face of the second wall, from y 250
            // to 307.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(658, 250, 30, 57, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            // Both Left strips start at x 438, the right face of the tall wall, at y 100 and 400,
            // so spikes alternate between the shaft's two sides.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(438, 400, 30, 57, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(438, 100, 30, 57, true);


            

            if (level[currentLevel].PartGet == false)
            {
                // x 663 to 688 puts the part against the second wall's left face, at y 190 to 215,
                // just above the Right spike that starts at y 250.
                level[currentLevel].MachinePart.setRectangle(663, 190, 25, 25, true);
            }

            // −25 + 25 = 0, the top of the L, and x 888 to 913 lies inside its span from 688 to
            // 938.
            level[currentLevel].goal.setRectangle(888, -25, 25, 25, true);
        }

        /// <summary>
        /// Builds a long row of falling tiles from a small ledge, a spinning hazard above the row,
        /// and a disc emitter next to the goal at the row's far end.
        /// </summary>
        public void level38()
        {
            level[currentLevel].levelName = "Picture Perfect";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 100, 20, true);
            
            for (int i = 0; i < 40; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Lays 40 tiles from x 100 to 900 at y 200. The start ledge sits at y 180, so the
                // row lies 20 pixels below the ledge.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(100 + (20 * i), 200, 20, 20, true);
            }

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // The 400-pixel square spans x 250–650 and y −200 to 200, so it is centred on (450,
            // 0).
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(250, -200, 400, 400, true);


            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 50));
            // The emitter's x 820 to 845 and the goal's x 850 to 875 both stand on the tile row
            // (175 + 25 = 200), 5 pixels apart.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(820, 175, 25, 25, true);

            
            level[currentLevel].goal.setRectangle(850, 175, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // The part spans x 425–450 and y 0–25, so its top-right corner lies on the
                // spinning hazard's centre at (450, 0).
                level[currentLevel].MachinePart.setRectangle(425, 0, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a staircase of tile columns and rows climbing from the floor to y −1000, with a
        /// spinning hazard in each of the first two corners, ending at a platform far to the right.
        /// </summary>
        public void level39()
        {
            level[currentLevel].levelName = "Rise and Shine";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 200, 400, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 80, 20, 130, true);

            // Uses the same floor, walls and first column as level35, but this level's first row
            // holds only 21 tiles, from x 420 to 840.
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(400, -200 + (20 * i), 20, 20, true);
            }
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(420 + (20 * i), -200, 20, 20, true);
            }

            // The second column at x 820 runs from y −600 to −200. The row after it runs along y
            // −600 from x 840 to 1260, and the third column at x 1260 climbs from −1000 to −600.
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(820, -600 + (20 * i), 20, 20, true);
            }

            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(840 + (20 * i), -600, 20, 20, true);
            }

            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1260, -1000 + (20 * i), 20, 20, true);
            }
            // Two trios at y −1000 (x 1280–1340 and 1820–1880) lead from the top of the last
            // column to the closing platform, which starts at x 1880.
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1280, -1000, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1300, -1000, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1320, -1000, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1820, -1000, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1840, -1000, 20, 20, true);
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1860, -1000, 20, 20, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // This square spans x 420–820 and y −600 to −200, the corner enclosed by the first row
            // and the second column. The next square covers x 820–1220 and y −1000 to −600 at the
            // second step.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(420, -600, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(820, -1000, 400, 400, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1880, -1000, 200, 20, true);


            level[currentLevel].goal.setRectangle(2030, -1025, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // 420 + 200 = 620 and −600 + 200 = −400, so the part sits at the first spinning
                // hazard's centre.
                level[currentLevel].MachinePart.setRectangle(620, -400, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a drop from a walled start ledge past a stack of three spinning hazards and a
        /// spiked wall, down to a low floor that holds the goal.
        /// </summary>
        public void level40()
        {
            level[currentLevel].levelName = "Break the Ice";

            level[currentLevel].spawnLoc = new Vector2(25, -350);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -209, 126, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // This wall starts at the ledge's right end (x 106–126) and runs from y −209 down to
            // 791.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(106, -209, 20, 1000, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -329, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(418, -480, 20, 950, true);

            level[currentLevel].platforms.Add(new Platform());
            // The wall starts at y 487, inside the floor below it, which spans y 476–496.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(688, 487, 20, 148, true);


            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(688, 476, 250, 20, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            // Three stacked 400-pixel squares cover x 9–409, centred at y 400, 200 and 0. The
            // middle one differs from the others only in its third argument.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(9, 200, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(9, 0, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(9, -200, 400, 400, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // This strip matches the one in level37 and covers the left face of the wall at x 418.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(388, -480, 30, 950, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 35, 105));
            // x 438 is the right face of the wall at 418, and y 445 to 470 is the wall's bottom 25
            // pixels, since the wall ends at 470.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(438, 445, 25, 25, true);
            


            


            if (level[currentLevel].PartGet == false)
            {
                // y 520 is 50 pixels below the wall's lower end at 470, and x 415 to 440 covers
                // the wall's x range.
                level[currentLevel].MachinePart.setRectangle(415, 520, 25, 25, true);
            }
            // 451 + 25 = 476, the top of the low floor.
            level[currentLevel].goal.setRectangle(888, 451, 25, 25, true);
        }

        /// <summary>
        /// Builds a closed box whose floor holds the goal, topped by two rows of falling tiles. A
        /// VSpike strip lies on the lower row and facing disc emitters sit on the upper row, with
        /// spawn at (400, −500) above everything.
        /// </summary>
        public void level41()
        {
            level[currentLevel].levelName = "Lame Duck";

            level[currentLevel].spawnLoc = new Vector2(400, -500);
            
            // Lays two rows of 20 tiles across x 200–600, one at y −350 and one at y −250. The
            // second row closes the top of the box formed by the floor at y −150 and the walls at
            // x 200 and 580.
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200 + (20 * i), -350, 20, 20, true);
            }
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200 + (20 * i), -250, 20, 20, true);
            }

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -150, 400, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -250, 20, 100, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(580, -250, 20, 100, true);
            

            level[currentLevel].spikes.Add(new Spike("Right"));
            // These strips lie outside the box: x 170–200 against the left wall and 600–630
            // against the right, from y −245 to −131.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(170, -245, 30, 114, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(600, -245, 30, 114, true);
            
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The strip spans x 200–599 and y −280 to −250, so its bottom edge lies on the lower
            // tile row.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(200, -280, 399, 30, true);
            // VSpike is the only element in this set that is configured through fields after
            // setRectangle rather than only through constructor arguments. Here both flags are set
            // to true and sTime to 350.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 350;

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 100, 200));
            // The two emitters stand on the upper row at its two ends (x 200–225 and 575–600; −375
            // + 25 = −350). Their arguments differ only in the second value, 100 against 0.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(200, -375, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 0, 200));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(575, -375, 25, 25, true);


            // The goal is inside the box at x 388 to 413, resting on the floor at −150.
            level[currentLevel].goal.setRectangle(388, -175, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // The part spans y −275 to −250 at the lower row's left end, inside the area
                // covered by the VSpike strip (y −280 to −250).
                level[currentLevel].MachinePart.setRectangle(200, -275, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds two floors separated by a wall at x 440. The wall's middle section is made of
        /// falling tiles, its left face is spiked above and below that section, and a disc emitter
        /// sits at its top.
        /// </summary>
        public void level42()
        {
            level[currentLevel].levelName = "Rule of Thumb";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 300, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, 180, 300, 20, true);

            // Stacks 15 tiles at x 440 from y −100 (i = 0) to 180 (i = 14), ending at 200. They
            // fill the gap between the solid segment above (y −300 to −100) and the one below (y
            // 200 to 400).
            for (int i = 0; i < 15; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(440, -100 + (20 * i), 20, 20, true);
            }

            level[currentLevel].spikes.Add(new Spike("Right"));
            // This strip spans x 410–440 and y −300 to −110, on the left face of the upper solid
            // segment.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(410, -300, 30, 190, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(440, -300, 20, 200, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            // x 385 to 410 puts the emitter just left of the spike strip, level with its top.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(385, -300, 25, 25, true);


            level[currentLevel].spikes.Add(new Spike("Right"));
            // This strip matches the upper one but lies on the lower segment, from y 200 to 390.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(410, 200, 30, 190, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(440, 200, 20, 200, true);
            


            // The goal stands on the right floor (x 600–900, y 180).
            level[currentLevel].goal.setRectangle(850, 155, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // −325 + 25 = −300, the top of the upper solid segment, so the part rests on the
                // wall above the tile section.
                level[currentLevel].MachinePart.setRectangle(440, -325, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a deep pit between two ledges, with a spiked pit floor, two spinning hazards
        /// sharing one square, and a hanging column with spikes on one side in the middle.
        /// </summary>
        public void level43()
        {
            level[currentLevel].levelName = "Learn the Ropes";

            level[currentLevel].spawnLoc = new Vector2(25, -350);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -166, 262, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -286, 20, 130, true);
            level[currentLevel].platforms.Add(new Platform());
            // Walls at x 253 and 789 run from the ledge height at −166 down to 640. With the floor
            // at y 620 between them, they form a pit from x 273 to 789, and the ledges at y −166
            // on each side hold the spawn and the goal.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(253, -166, 20, 806, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(273, 620, 534, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(789, -166, 20, 806, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(806, -166, 210, 20, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            // The strip spans x 273–782 and y 570–620, lining the pit floor.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(273, 570, 509, 50, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 90));
            // Both hazards use the same square (x 311–711, y 80–480, centred on 511, 280) and
            // differ only in the third argument, 90 against 270.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(311, 80, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 270));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(311, 80, 400, 400, true);

            level[currentLevel].platforms.Add(new Platform());
            // The column hangs from y −600 down to 300 at x 511–531. Its lower end is 20 pixels
            // past the hazards' shared centre at y 280.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(511, -600, 20, 900, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // The strip covers x 481–511 on the column's left face from y −600 to 100, leaving the
            // column's lower 200 pixels without spikes.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(481, -600, 30, 700, true);


            // −191 + 25 = −166, the height of the right ledge, which spans x 806–1016.
            level[currentLevel].goal.setRectangle(956, -191, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // x 508 to 533 and y 300 to 325 put the part directly under the column's lower
                // end.
                level[currentLevel].MachinePart.setRectangle(508, 300, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds a corridor between a floor at y 180 and a ceiling whose lower edge is at −150.
        /// Three columns of falling tiles divide it, and a disc emitter at each end faces inward.
        /// </summary>
        public void level44()
        {
            level[currentLevel].levelName = "Loose Cannon";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, 180, 1100, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -170, 1200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The start ledge lies at y 160, 20 pixels above the long floor at 180; the end
            // platform at x 1200 is also at 160.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 160, 100, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 40, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, 160, 300, 20, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left",50 , 50));
            // x 1175 to 1200 and 155 + 25 = 180 put this emitter on the floor's right end. The
            // matching Right emitter is placed at the left end (x 100) after the columns are
            // built.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1175, 155, 25, 25, true);

            // Each column holds 15 tiles from y −150, the ceiling's lower edge, down to 130, so it
            // ends at 150 and leaves 30 pixels between the column and the floor at 180.
            for (int i = 0; i < 15; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -150 + (20 * i), 20, 20, true);
            }
            for (int i = 0; i < 15; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -150 + (20 * i), 20, 20, true);
            }

            for (int i = 0; i < 15; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(900, -150 + (20 * i), 20, 20, true);
            }
            level[currentLevel].discCreator.Add(new DiscCreator("Right", 50, 50));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(100, 155, 25, 25, true);


            // 135 + 25 = 160, the height of the end platform.
            level[currentLevel].goal.setRectangle(1450, 135, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // x 600 to 625 puts the part on the floor directly under the middle column, 5
                // pixels below the column's lower end at 150.
                level[currentLevel].MachinePart.setRectangle(600, 155, 25, 25, true);
            }
        }
    }
}
