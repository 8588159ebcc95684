/*
 * Builds eight stage layouts, numbered 67 to 74, as methods on the partial LevelSelector class.
 * Each method writes into the entry level[currentLevel], so the caller must point currentLevel at
 * the slot being filled before calling it. A method sets the stage name and appends platforms,
 * falling tiles, spikes, saws, disc creators and spin hazards to that entry's lists. It then
 * places the goal and, only while PartGet is false, the machine part. No method here clears a list
 * or reads another method's output, so each one only adds to whatever the entry already holds, and
 * calling one twice on the same entry would duplicate its objects.
 */
using System;
using System.Linq;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        /// <summary>
        /// Builds two towers of falling tiles, stacked in storeys 400 apart: a left one around x 0
        /// to 220 and a right one around x 580 to 820. A solid landing at the top right holds the
        /// goal. Every object is added first and then configured through index Count - 1, which is
        /// the item just appended, so each Add must come before its setRectangle.
        /// </summary>
        public void level67()
        {
            level[currentLevel].levelName = "Knock on Wood";

            // Starting floor at y 180, and a wall at x 0 whose fourth argument 150 runs it from y
            // 30 down to 180, where it meets the floor.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 150, true);

            // i runs 0 to 9, giving ten tiles at x 0, 20, ..., 180 on the row at y -20. The step
            // of 20 equals the third and fourth arguments, so neighbouring tiles meet without gaps
            // or overlap.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i, -20, 20, 20, true);
            }

            // Eleven tiles at x 200, with y running from -220 (i = 0) to -20 (i = 10). The last
            // one shares y -20 with the row above, which closes the right end of that row.
            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(200, -220 + 20 * i, 20, 20, true);
            }

            // The subtracted 400 lifts this column one storey above the row at y -20. At x 0, i =
            // 0 gives y -420 and i = 9 gives -240.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(0, -20 + 20 * i - 400, 20, 20, true);
            }


            // Twelve tiles rather than ten, so this row at y -420 reaches x 220 (i = 11) and runs
            // past the column at x 200.
            for (int i = 0; i < 12; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i, -420, 20, 20, true);
            }

            // The same column as the one at x 200 above, shifted up by 400: y runs from -620 to
            // -420.
            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(200, -220 + 20 * i - 400, 20, 20, true);
            }

            // Row at y -220 from x 0 to 180. It touches the lowest tile of the column at x 0 (y
            // -240 plus 20 is -220).
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i, -220, 20, 20, true);
            }


            // Spike pair on the left tower. -77 plus the fourth argument 57 is -20, and -477 plus
            // 57 is -420, the two row heights the tiles use. The pair is 400 apart, like the
            // storeys.
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, -77, 30, 57, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, -477, 30, 57, true);

            // Right-hand spikes at x 570; 570 plus the width 30 ends at 600, the x of the right
            // tower's columns. 123 plus 57 is 180, the floor's y, and -277 plus 57 is -220.
            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, 123, 30, 57, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, -277, 30, 57, true);



            // The right tower starts here. This loop and the one at 100 both use x 800 and lie 400
            // apart: this one covers y -220 to -20, the other -620 to -420.
            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(800, -20 + 20 * i - 200, 20, 20, true);
            }

            // Row at y -220 from x 580 (i = 0) to 780 (i = 10), so it begins 20 left of the column
            // at x 600.
            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i + 580, -220, 20, 20, true);
            }

            // Column at x 600 covering y -20 (i = 0) to 160 (i = 9). Its last tile ends at 180,
            // the floor's y.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(600, 180 + 20 * i - 200, 20, 20, true);
            }

            // The x 600 column one storey higher, y -420 to -240. The loop at 112 repeats it
            // another 400 up, from -820 to -640.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(600, -220 + 20 * i - 200, 20, 20, true);
            }

            // Eleven tiles at y -20 from x 600 to 800; the last one lands on the x of the columns
            // at 800.
            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i + 600, -20, 20, 20, true);
            }

            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(800, -20 + 20 * i - 200 - 400, 20, 20, true);
            }

            // The rows here (y -620) and at 118 (y -420) each span x 600 to 780 with ten tiles.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i + 600, -620, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(600, -220 + 20 * i - 200 - 400, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(20 * i + 600, -420, 20, 20, true);
            }

            // Solid landing at y -820, the top of the column from the loop at 112. Its third
            // argument 300 carries it from x 600 to 900, under the goal at x 850.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -820, 300, 20, true);

            // The disc creator's constructor values are passed as they stand. It is placed at y
            // -1000, above the landing at -820.
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(313, -1000, 25, 25, true);

            // Goal y -845 is the landing's y -820 minus 25, the goal's own fourth argument, so the
            // goal ends exactly on the landing's top. Most of these methods use this "surface y
            // minus 25" placement.
            level[currentLevel].goal.setRectangle(850, -845, 25, 25, true);

            // When PartGet is true this method never touches the machine part's rectangle, so it
            // keeps whatever it held before; only an uncollected part is positioned.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(775, -600, 25, 25, true);
        }

        /// <summary>
        /// Flat corridor 1000 wide with three vertically moving saws between the start and the
        /// goal.
        /// </summary>
        public void level68()
        {
            level[currentLevel].levelName = "Rocket Science";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 1000, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            // Three "Down" saws 200 apart, at x 300, 500 and 700, all starting at y -120 with
            // moveDis 300; -120 plus 300 is 180, the floor's y. None gets moveCount or UpdatePos,
            // unlike the offset saws in later methods, so all three start from identical settings.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(300, -120, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(500, -120, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(700, -120, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            // Goal y 155 is the floor's 180 minus 25.
            level[currentLevel].goal.setRectangle(950, 155, 25, 25, true);

            // The part's x 537 lies within the span 500 to 600 given by the middle saw's x and its
            // third argument.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(537, -20, 25, 25, true);
        }

        /// <summary>
        /// Corridor closed above and below, with two horizontal and two vertical saws. The player
        /// is moved to a custom spawn point.
        /// </summary>
        public void level69()
        {
            level[currentLevel].levelName = "Lie Low";

            //Start player at a different position
            level[currentLevel].spawnLoc = new Microsoft.Xna.Framework.Vector2(20, 80);

            // Floor at y 180, a wall from y -50 (its fourth argument 230 ends it at 180), and a
            // ceiling at -50. Together they enclose a band 230 high.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 1000, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 20, 230, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 1000, 20, true);


            // Two "Right" saws share x 300 and moveDis 300. The second also gets moveCount and
            // moveCountStart equal to moveDis plus an UpdatePos call, so the pair starts from
            // different counts. One sits at y -80 near the ceiling, the other at y 130 near the
            // floor.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(300, -80, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(300, 130, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 300;
            // UpdatePos comes after both counts are assigned, so it runs with the new values;
            // called earlier, it would not see them.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            // Vertical saws at x 200 and 700, starting at y -120 with moveDis 300 and no count
            // offset.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(200, -120, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(700, -120, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            level[currentLevel].goal.setRectangle(950, 155, 25, 25, true);

            // The part's x 237 lies inside the span of the saw at x 200, which runs to 300.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(237, -20, 25, 25, true);
        }

        /// <summary>
        /// Builds three areas: a start floor, an enclosure at x 250 to 420 with two saws, and a
        /// narrow shaft between walls at x 700 and 760. A lower exit floor runs out to the wall at
        /// x 1060.
        /// </summary>
        public void level70()
        {
            level[currentLevel].levelName = "Kick the Bucket";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 700, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 150, true);

            // Wall at x 400 from y -420 down to -20 (fourth argument 400), with a lid at y -420
            // running from x 250 to 400.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -420, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(250, -420, 150, 20, true);

            // Two "Right" saws at x 355, at y -300 and -150. The first gets counts equal to
            // moveDis and an UpdatePos call and the second does not, the same offset-pair setup
            // used in level69.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(355, -300, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(355, -150, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            // The shaft walls at x 700 and 760 run from y -420 to 200 (fourth argument 620),
            // leaving a 40-wide gap between x 720 and 760. The cap at y -420 spans x 700 to 780
            // and closes the shaft's top. The floor at y 200 runs from x 760 to 1080.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(700, -420, 20, 620, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(760, -420, 20, 620, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(760, 200, 320, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(700, -420, 80, 20, true);


            // Smaller saws, 50 by 50, at x 740 inside the shaft, again set up as an offset pair
            // with counts of 300.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(740, -300, 50, 50, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(740, -150, 50, 50, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            // Outer wall at x 1060 from y -620 to 200; the floor at y 200 ends at 1080, the wall's
            // right edge.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1060, -620, 20, 820, true);
            // Goal at y 175, the lower floor's y 200 minus 25.
            level[currentLevel].goal.setRectangle(910, 175, 25, 25, true);

            // The part sits at x 420, just right of the wall at x 400 (400 plus its width 20), at
            // y -175.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(420, -175, 25, 25, true);
        }

        /// <summary>
        /// Long route: a starting ledge at y -20, a drop at x 780, and a lower floor at y 580
        /// running to x 1980, with hazards along both.
        /// </summary>
        public void level71()
        {
            level[currentLevel].levelName = "Run out of Steam";

            //Start player at a different position
            level[currentLevel].spawnLoc = new Microsoft.Xna.Framework.Vector2(20, -120);

            // Ledge from x 0 to 800 at y -20. A short wall from y -140 runs 130 down to -10,
            // reaching into the ledge. The spawn point (20, -120) set above is just right of this
            // wall.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -20, 800, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -140, 20, 130, true);

            // Far wall at x 1100 from y -420 to 380. The spike strip at x 1070 is 30 wide, so it
            // ends at x 1100 on the wall's face, covering y -420 to -230.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1100, -420, 20, 800, true);

            
            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1070, -420, 30, 190, true);

            // Drop wall at x 780 from y -20 to 580, where the lower floor starts and runs 1200 to
            // x 1980.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(780, -20, 20, 600, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(780, 580, 1200, 20, true);


            // Both saws start from the same rectangle at (1150, 530) with moveDis 500. Only the
            // second gets counts of 500 and an UpdatePos call, so the pair starts apart despite
            // identical placement.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1150, 530, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1150, 530, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            // "Down" saws at x 200 and 600 from y -420 with moveDis 350. The spikes added next
            // share those x values, and -50 plus the spike's fourth argument 30 is -20, the
            // ledge's y, so each spike sits on the ledge beneath a saw.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(200, -420, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(200, -50, 76, 30, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(600, -50, 76, 30, true);

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, -420, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;

            // The SpinDeath constructor values are passed as they stand. Its rectangle covers x
            // 250 to 650 and y -420 to -20, the stretch between the two vertical saws.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(250, -420, 400, 400, true);


            // A pair of "Right" saws at x 755 beside the drop wall, at y 30 and 230. Neither gets
            // a count offset.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(755, 30, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(755, 230, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            



            
            


            // Goal at y 555, which is 580 minus 25, near the lower floor's end at x 1980.
            level[currentLevel].goal.setRectangle(1930, 555, 25, 25, true);

            // The part is at y 505, 75 above the lower floor.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(1387, 505, 25, 25, true);
        }

        /// <summary>
        /// Chain of sections: a collapsing column at x 100, a spiked pillar with a saw below it, a
        /// second collapsing column, a spiked corridor, a band of staggered vertical saws, and a
        /// final collapsing column up to the goal ledge.
        /// </summary>
        public void level72()
        {
            level[currentLevel].levelName = "Last Straw";

            // The start floor is only 100 wide, ending at x 100, where the first falling column
            // begins.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 100, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            // Twenty tiles at x 100, from y 180 (i = 0) to 560 (i = 19), hanging below the start
            // floor's right end.
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(100, 180 + 20 * i, 20, 20, true);
            }
            // Pillar at x 400 from y -100 to 400, flanked by spikes. The "Right" strip at 370 ends
            // at 400 (370 plus 30), and the "Left" strip starts at 420 (400 plus 20). Both cover y
            // -100 to 380.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -100, 20, 500, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(370, -100, 30, 480, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, -100, 30, 480, true);

            // Vertical saw at x 360, y 380, where the spike strips end. Its span from 360 to 460
            // covers the pillar and both strips.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(360, 380, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;

            // Second column at x 700, over the same y range of 180 to 560 as the first.
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(700, 180 + 20 * i, 20, 20, true);
            }
            // Corridor from x 700 to 1200, with a floor at y 180 and a ceiling at y -20. The
            // "Down" spike strip runs from y -50 to -20, ending at the ceiling platform's y.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(700, 180, 500, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(700, -20, 500, 20, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(700, -50, 500, 30, true);

            // Offset pair of "Right" saws at x 655 with moveDis 500. The first, at y 130, gets
            // counts of 500 and an UpdatePos call; the second, at y -50, does not.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(655, 130, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(655, -50, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;

            // Floor at y 230, which pairs with the ceiling at y -70 added after the saws; both run
            // from x 1300 to 2100.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1300, 230, 800, 20, true);

            // Six "Down" saws 100 apart, from x 1500 to 2000, all with moveDis 300. Their
            // moveCount and moveCountStart rise by 25 per saw, 175, 200, 225, 250, 275, 300, which
            // gives each saw a different starting count.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1500, -110, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 175;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 175;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1600, -110, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 200;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 200;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1700, -110, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 225;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 225;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1800, -110, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 250;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 250;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1900, -110, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 275;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 275;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            
            // The last saw's count, 300, equals its moveDis, the same relation the offset saws in
            // level69 and level70 use.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(2000, -110, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1300, -70, 800, 20, true);


            // Ten tiles at x 2450, from y -110 to 70. The top tile's y matches the goal ledge at
            // -110, and the ledge starts at x 2470, right beside the column.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(2450, -110 + 20 * i, 20, 20, true);
            }
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2470, -110, 300, 20, true);

            // Goal at y -135, the ledge's -110 minus 25. Its x 2720 plus 25 is 2745, inside the
            // ledge's end at 2770.
            level[currentLevel].goal.setRectangle(2720, -135, 25, 25, true);

            // The part is at y 420, below the spiked pillar's bottom at y 400 and within the x
            // span of the saw there.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(397, 420, 25, 25, true);
        }

        /// <summary>
        /// Builds an open floor with a collapsing row at y -50 and a spiked wall at x 450 topped by
        /// the goal. Two disc creators sit on the right, and a spin hazard straddles the row.
        /// </summary>
        public void level73()
        {
            level[currentLevel].levelName = "Inside Out";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 1000, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            // Thirteen tiles from x 450 to 690 at y -50; the last one ends at 710.
            for (int i = 0; i < 13; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count() - 1].setRectangle(450 + 20 * i, -50, 20, 20, true);
            }
            // Post at x 1000 from y -50 to 150. The disc creators share its x: one at y 155 (155
            // plus 25 is 180, the floor) and one at y -75 (-75 plus 25 is -50, the post's top).
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -50, 20, 200, true);

            // Wall at x 450 from y -400 to -50, meeting the falling row's left end. The spike
            // strip at x 420 is 30 wide, so it ends on the wall's left face.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(450, -400, 20, 350, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, -400, 30, 350, true);


            // The two creators share a direction and their second constructor value but differ in
            // the first (100 versus 10). Those values are passed as they stand.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1000, 155, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 10, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1000, -75, 25, 25, true);


            // Spin hazard over x 450 to 850 and y -250 to 150, so it covers the falling row at y
            // -50.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(450, -250, 400, 400, true);





            // Goal at x 470 (the wall's x plus its width 20) and y -400 (the wall's top). It is
            // the only goal in these methods not placed at a surface y minus 25.
            level[currentLevel].goal.setRectangle(470, -400, 25, 25, true);

            // The part is at y -75, which is -50 minus 25, so it rests on the falling row at x
            // 650.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(650, -75, 25, 25, true);
        }

        /// <summary>
        /// A floor with a low block and two horizontal saws, and a tall wall at x 1000 with a
        /// vertical saw beside it and a disc creator at its base. A high ledge leads to the goal.
        /// </summary>
        public void level74()
        {
            level[currentLevel].levelName = "Pitch Black";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 1020, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            // Block at x 100 from y 130 to 180, standing on the floor.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, 130, 20, 50, true);

            // "Right" saws at x 150 and 500 with moveDis 350; 150 plus 350 is 500, the second
            // saw's x. Neither gets a count offset.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(150, 150, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;

            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(500, 150, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;

            // Vertical saw at x 960 from y -420; its span from 960 to 1060 overlaps the wall at x
            // 1000 to 1020.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(960, -420, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -420, 20, 600, true);

            // Disc creator at x 975, y 155. 975 plus 25 is 1000, the wall, and 155 plus 25 is 180,
            // the floor, so it sits in the corner between them.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(975, 155, 25, 25, true);

            // Ledge at y -420 from x 1000 to 1400, on top of the wall. The goal at (1350, -445)
            // sits at the ledge's y minus 25.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -420, 400, 20, true);

     




            level[currentLevel].goal.setRectangle(1350, -445, 25, 25, true);

            // The part is at x 975, just left of the wall top, at the same y as the ledge.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(975, -420, 25, 25, true);
        }

    }
}
