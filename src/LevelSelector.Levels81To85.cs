/*
 * Builds the contents of levels 81 to 85: each public method fills the entry level[currentLevel]
 * with a name, platforms, saws, spikes, SpinDeath objects and other objects, then places the goal
 * and, unless PartGet is already set, the machine part. The methods read nothing but the shared
 * level array and the currentLevel index, so currentLevel must select the entry to fill before one
 * is called. Every object is appended with Add and then configured through Count - 1, which works
 * because Add puts the new item at the end of its list. Nothing is cleared first, so running a
 * method twice on the same entry appends a second copy of every object.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        /// <summary>
        /// Fills level 81 without setting spawnLoc, so the level keeps whatever spawn location its
        /// entry already holds. Every list it touches (platforms, spinDeaths, spikes,
        /// fallPlatforms, saws) must already exist, since calling Add on a null list throws
        /// NullReferenceException. The coordinates read as x, y, width, height: the goal and part
        /// rectangles in the other methods end exactly on the top edge of a floor.
        /// </summary>
        public void level81()
        {
            level[currentLevel].levelName = "Think Outside the Box";

            //rbox start
            level[currentLevel].platforms.Add(new Platform());
            // The rbox floor spans x 0 to 200 at y 180 to 200. The wall after it runs from y 60 to
            // 60 + 130 = 190, so the two overlap by 10 units at the corner.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);
            //rbox end
            level[currentLevel].platforms.Add(new Platform());
            // This wall runs from y -420 down to -420 + 2020 = 1600 and forms the right side of
            // the rbox. Its right face at x 220 is where the machine part and the goal are placed
            // below.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -420, 20, 2020, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(500, -720, 20, 200, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(900, -720, 200, 20, true);
            // The SpinDeath square covers x 300 to 700 and y -820 to -420. Level 82 and level 85
            // pass the same 5 and 180 arguments.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(300, -820, 400, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            // These two walls both start at y -720. The one at x 1100 ends at 230 and the one at x
            // 1200 ends at 1400, so the gap between them is open below y 230.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1100, -720, 20, 950, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -720, 20, 2120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, 380, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // This long ledge spans x 200 to 1100 at y 80. The downward spike strip after it
            // covers y 50 to 50 + 30 = 80, so it rests exactly on the ledge's top surface, from x
            // 220 to 1080.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, 80, 900, 20, true);
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, 50, 860, 30, true);
            // Stacks 25 FallPlatform tiles of 20 by 20 in one column at x 600. With y = 80 + 20 *
            // i, i = 0 gives y 80 (level with the ledge) and i = 24 gives y 560, so the column is
            // solid from 80 to 580. Changing the count or step changes its height; the step must
            // stay 20 or gaps or overlaps appear.
            for (int i = 0; i < 25; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, 80 + 20 * i, 20, 20, true);
            }
            // The first two saws share the rectangle (1050, -720), direction and moveDis of 900.
            // They differ only in that this one also gets moveCount and moveCountStart of 900
            // followed by UpdatePos, so any offset between the pair comes from those counters.
            // Each 100-wide saw spans x 1050 to 1150, which crosses the wall at x 1100.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1050, -720, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 900;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 900;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 900;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1050, -720, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 900;
            // This saw and the next both sit at x 1150 to 1250, across the wall at x 1200, and
            // both start their counters at 450, half of moveDis. Their directions are opposite,
            // and the Up saw starts at y 180, which is -720 + 900: the far end of the Down saw's
            // moveDis.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1150, -720, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 900;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 450;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 450;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Up"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1150, 180, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 900;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 450;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 450;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            // The goal and the machine part share x 220, the right face of the wall at x 200. The
            // goal is at y 480 and the part is at y -20, above the spike ledge at y 80.
            level[currentLevel].goal.setRectangle(220, 480, 25, 25, true);
            // When PartGet is already true, the MachinePart rectangle is left as it was and this
            // method does not place it again. Every method in this file follows the same rule.
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(220, -20, 25, 25, true);
            }
        }
        /// <summary>
        /// Fills level 82. Unlike level 81, it sets spawnLoc explicitly, so the player starts
        /// inside the small room built first. The rest of the level is a long floor with a train of
        /// saws, a spike strip, a SpinDeath and a pair of VSpikes.
        /// </summary>
        public void level82()
        {
            level[currentLevel].levelName = "On the Ball";

            // The spawn point (20, -570) lies inside the room made by the next four platforms:
            // floor at y -420 from x 0 to 400, left wall from y -620 to -420, ceiling at y -620
            // from x 0 to 620, and right wall at x 600 from y -620 to -320. The x of 20 is the
            // inner face of the left wall.
            level[currentLevel].spawnLoc = new Vector2(20, -570);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -420, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -620, 20, 200, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -620, 620, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -620, 20, 300, true);
            level[currentLevel].platforms.Add(new Platform());
            // The main floor runs from x 300 to 300 + 1900 = 2200 at y -20. The goal at x 2150
            // sits near its right end.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(300, -20, 1900, 20, true);

            // Six Right saws start on the same rectangle (900, -60) with moveDis 1000. The first
            // five get moveCount and moveCountStart of 1000, 800, 600, 400 and 200, a step of 200
            // (one fifth of moveDis), each followed by UpdatePos. The sixth keeps its constructor
            // defaults. Any spacing between them therefore comes only from these counters.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(900, -60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(900, -60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 800;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 800;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(900, -60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 600;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 600;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(900, -60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(900, -60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 1000;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 200;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 200;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            // The last saw of the train sets only moveDis and gets no counters and no UpdatePos
            // call, like the unoffset saws in levels 81, 83, 84 and 85.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(900, -60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 1000;

            level[currentLevel].spikes.Add(new Spike("Down"));
            // The spike strip covers x 420 to 600 and y -50 to -20, so its bottom edge meets the
            // top of the main floor at y -20.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, -50, 180, 30, true);

            // This SpinDeath covers x 400 to 800 and y -520 to -120, across the room's right wall
            // at x 600.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(400, -520, 400, 400, true);

            // Two VSpikes share the column x 305 to 400. The Up one covers y -600 to -550 and the
            // Down one covers y -470 to -420, leaving an 80-unit gap between them. The lower one
            // rests on the room floor at y -420. Both are set deadly, with deadlyStart true and
            // the same sTime of 150, so their settings match from the start.
            level[currentLevel].Vspikes.Add(new VSpike("Up"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(305, -600, 95, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 150;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(305, -470, 95, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 150;

            // The goal's bottom edge at -45 + 25 = -20 meets the top of the main floor.
            level[currentLevel].goal.setRectangle(2150, -45, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                // The machine part is at y -360 to -335, below the room floor at y -420 to -400,
                // and lies within the floor's x range of 0 to 400.
                level[currentLevel].MachinePart.setRectangle(220, -360, 25, 25, true);
            }
        }

        /// <summary>
        /// Fills level 83. It sets no spawnLoc, builds an rbox like level 81 with a wider 420-unit
        /// floor, and adds walls with saws running along them. A lower room is closed by a
        /// spike-lined wall, and the goal sits in its corner.
        /// </summary>
        public void level83()
        {
            level[currentLevel].levelName = "Point Blank";

            //rbox start
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 420, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);
            //rbox end
            level[currentLevel].platforms.Add(new Platform());
            // This wall runs from y -420 to 200, so its bottom end meets the rbox floor, which
            // ends at x 420 where the wall starts.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(420, -420, 20, 620, true);

            // The 75-wide Down saw spans x 405 to 480 and crosses the wall at x 420 to 440. It
            // gets moveDis 550 and counters of 400 followed by UpdatePos.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(405, -420, 75, 75, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 550;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            // Two Right saws start at x 100 with moveDis 350, at y -120 and y -320, 200 units
            // apart. Neither sets counters, so they keep their constructor defaults.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(100, -120, 75, 75, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(100, -320, 75, 75, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].platforms.Add(new Platform());
            // This ledge runs from the top of the first wall at x 420 to x 820. The next wall
            // rises from y -400 up to -1020, so together they make a step.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(420, -420, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(820, -1020, 20, 620, true);

            // This saw uses the same layout as the first Down saw, shifted to x 805 across the
            // upper wall at x 820 to 840. Its counters are 550, equal to moveDis, instead of 400.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(805, -1020, 75, 75, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 550;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 550;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 550;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].platforms.Add(new Platform());
            // These three platforms close a lower room. The left wall runs from y 180 to 480 below
            // the rbox floor, the floor is at y 480 from x 0 to 820, and the right wall at x 800
            // runs from y -220 to 480.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 20, 300, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 480, 820, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -220, 20, 700, true);

            // The Left spike strip has the same y range and height as the wall before it and
            // starts at x 820, the wall's right face, so it covers that face along its full
            // 700-unit length.
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(820, -220, 20, 700, true);

            // The goal's bottom edge at 455 + 25 = 480 meets the lower room's floor, in its left
            // corner next to the wall at x 0 to 20.
            level[currentLevel].goal.setRectangle(20, 455, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(150, -220, 25, 25, true);
            }
        }
        /// <summary>
        /// Fills level 84. It sets no spawnLoc, builds an rbox with an 800-wide floor and two tall
        /// walls, and runs a column of Down saws along each wall. The goal is on a ledge at the top
        /// of the right wall and the part is on top of the left wall.
        /// </summary>
        public void level84()
        {
            level[currentLevel].levelName = "Back to Square One";

            //rbox start
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 800, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 50, 20, 130, true);
            //rbox end

            level[currentLevel].platforms.Add(new Platform());
            // The left wall runs from y -2020 to -20 and the right wall from y -1820 to 200, so
            // the right one meets the rbox floor and is 200 units shorter at the top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -2020, 20, 2000, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -1820, 20, 2020, true);

            level[currentLevel].platforms.Add(new Platform());
            // This ledge runs from x 800 to 1200 at y -1820, the top of the right wall. The goal
            // rests on it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -1820, 400, 20, true);

            // Five Down saws sit along the left wall with moveDis 400, at y -2055, -1655, -1255,
            // -855 and -455, a step of 400 that equals moveDis. Each spans x 360 to 460, so its
            // centre at 360 + 50 = 410 lines up with the middle of the wall at x 400 to 420. None
            // sets counters.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(360, -2055, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(360, -1655, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(360, -1255, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(360, -855, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(360, -455, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            // Five more Down saws run along the right wall at x 760, centred at 810 on the wall at
            // x 800 to 820. Their y values, -1855 to -255 in steps of 400, are 200 below the left
            // column's. Unlike that column, each sets moveCount and moveCountStart to 400, equal
            // to moveDis, and calls UpdatePos.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(760, -1855, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(760, -1455, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(760, -1055, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(760, -655, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(760, -255, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            // The goal's bottom edge at -1845 + 25 = -1820 meets the top of the ledge at x 800 to
            // 1200.
            level[currentLevel].goal.setRectangle(1150, -1845, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                // The part spans x 397 to 422 and y -2045 to -2020, so it sits on top of the left
                // wall, which spans x 400 to 420 and starts at y -2020.
                level[currentLevel].MachinePart.setRectangle(397, -2045, 25, 25, true);
            }
        }

        /// <summary>
        /// Fills level 85. It sets spawnLoc, adds a tall moving column of saws, a 3300-wide floor,
        /// pairs of Down saws, a small floor-level saw and three overlapping SpinDeaths. A zigzag
        /// of walls at the far end leads to the goal.
        /// </summary>
        public void level85()
        {
            level[currentLevel].levelName = "One Stop Shop";

            // The spawn point (250, -20) and the machine part at (290, -20) are 40 units apart on
            // x at the same height.
            level[currentLevel].spawnLoc = new Vector2(250, -20);
            // Twelve Right saws form one column at x -50 with y from -420 to 130 in steps of 50.
            // Because each is 100 tall, neighbours overlap by half, and the column covers y -420
            // to 130 + 100 = 230 without gaps. All share speed 3 and moveDis 4000 and set no
            // counters.
            level[currentLevel].saws.Add(new Saw("Right"));
            // This level is the only one here that assigns speed, and it does so before
            // setRectangle on each of the twelve saws.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -420, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -370, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -320, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -270, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -220, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -170, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -120, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -70, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, -20, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, 30, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, 80, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].speed = 3;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(-50, 130, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 4000;

            level[currentLevel].platforms.Add(new Platform());
            // One floor covers x 0 to 3300 at y 180 to 200. Every later piece in this level is
            // placed relative to it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 3300, 20, true);

            // At x 600, 800 and 1000 two Down saws share the same rectangle and moveDis of 350.
            // The second of each pair also gets counters of 350 and UpdatePos, so the pair differs
            // only by those counters, as in level 81.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(800, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(800, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1000, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1000, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            // This 50-unit Right saw spans y 155 to 205. The floor's top is at 180, so half of the
            // saw is above the floor surface. Its moveDis is 500.
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, 155, 50, 50, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;

            level[currentLevel].platforms.Add(new Platform());
            // These walls form a zigzag between x 2400 and 2795 under a ceiling at y -420 from x
            // 2300 to 2900. The walls at x 2400, 2550 and 2700 run from y -220 to the floor at
            // 180. The walls at x 2475, 2625 and 2775 hang from y -420 to -20. Each is 75 units
            // from the next.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2400, -220, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2300, -420, 600, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2475, -420, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2550, -220, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2625, -420, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2700, -220, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2775, -420, 20, 400, true);

            // Three SpinDeaths at x 1400, 1600 and 1800, each 400 wide, overlap their neighbours
            // by 200 and together cover x 1400 to 2200. The first constructor argument alternates
            // true, false, true.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1400, -20, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1600, -20, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1800, -20, 400, 400, true);
            // The goal's bottom edge at 155 + 25 = 180 meets the floor top, 30 units before the
            // floor's right end at 3300.
            level[currentLevel].goal.setRectangle(3250, 155, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(290, -20, 25, 25, true);
            }
        }
    }
}
