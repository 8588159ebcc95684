/*
 * Builds the layouts for levels 75 to 80. Each method fills the level object at
 * level[currentLevel] with a name, solid platforms, falling platforms, spikes, saws, spin hazards
 * and disc creators, then places the goal and the machine part. Every object is added to its list
 * and then configured through index Count - 1, which is the item that Add just appended. Nothing
 * here clears those lists or checks currentLevel, so the caller must pick and reset the target
 * level first, or the new objects pile up on what it already holds. Rectangles are x, y, width,
 * height, and an item that rests on a surface has y plus height equal to that surface's y.
 */
using Microsoft.Xna.Framework;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        /// <summary>
        /// Builds a closed box: a floor from x 0 to 1020 at y 180, a left wall, and a ceiling at y
        /// -170. Three pairs of saws made with "Down" sit above the ceiling line, and one saw made
        /// with "Right" starts near the floor. spawnLoc is not touched, so the spawn point is
        /// whatever the level already holds.
        /// </summary>
        public void level75()
        {

            level[currentLevel].levelName = "Well Read";

            //filled in  
            level[currentLevel].platforms.Add(new Platform());
            // The floor's top edge is y 180. The goal and the part later use y 155 with height 25,
            // so their bottom edges meet it exactly (155 + 25 = 180).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 1020, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Height 350 carries this wall from the ceiling's y of -170 down to the floor's top at
            // 180, closing the box on the left.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -170, 20, 350, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -170, 1020, 20, true);

            //moving saws
            level[currentLevel].saws.Add(new Saw("Down"));
            // The saws come in pairs with the same rectangle and the same moveDis of 350. The
            // first of each pair keeps whatever moveCount and moveCountStart the constructor gives
            // it.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(200, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(200, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            // The twin differs from its partner only in these two counters, both set to the full
            // moveDis of 350. UpdatePos comes after them so that it runs on the new values;
            // calling it earlier would use the constructor's counters.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            // The same pairing is repeated at x 400 and then at x 600, so the three pairs are
            // spaced 200 apart across the box.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(400, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(400, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, -215, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 350;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            //moving right
            level[currentLevel].saws.Add(new Saw("Right"));
            // A single 50 by 50 saw made with "Right", starting at x 200 with moveDis 500. Its
            // start is 40 units left of the part placed at x 240.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(200, 155, 50, 50, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;

            //sets goal and part location
            level[currentLevel].goal.setRectangle(975, 155, 25, 25, true);
            // The part is only repositioned while PartGet is false. Once it has been collected,
            // its rectangle is left as it was, whereas the goal above is set on every call.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(240, 155, 25, 25, true);

        }

        /// <summary>
        /// Builds a flat run from x 0 to 1200 whose middle 800 units are falling platforms, with
        /// six spin hazards over it.
        /// </summary>
        public void level76()
        {

            level[currentLevel].levelName = "Whip Round";

            //filled in  
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // The left wall spans y 60 to 190, so it stands 120 units above the floor's top at
            // 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);
            level[currentLevel].platforms.Add(new Platform());
            // The second solid floor starts at x 1000, exactly where the row of falling tiles
            // ends.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, 180, 200, 20, true);

            //fallPlatforms
            for (int i = 0; i < 40; i++)
            {
                // Forty tiles, each 20 wide, start at x 200. The last begins at 200 + 20 * 39 =
                // 980 and ends at 1000, so the row bridges the gap between the two solid floors at
                // the same y of 180.
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200 + 20 * i, 180, 20, 20, true);

            }

            //spinDeaths
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            // Three 400-square rectangles sit at x 250, 475 and 700. Their spacing of 225 is less
            // than their width, so neighbouring squares overlap. All three use the constructor
            // arguments true, 5 and 180.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(250, -20, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(700, -20, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(475, -20, 400, 400, true);

            // These three repeat the same rectangles in the same order. The only difference is the
            // last constructor argument, 90 instead of 180.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(250, -20, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(700, -20, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(475, -20, 400, 400, true);

            //sets goal and part location
            level[currentLevel].goal.setRectangle(1175, 155, 25, 25, true);
            // The part at x 675 to 700 lies inside the falling row's span of 200 to 1000, so it
            // rests on falling tiles rather than on solid floor.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(675, 155, 25, 25, true);

        }

        /// <summary>
        /// Builds two climbing sections; the second is a copy of the first shifted 600 right and
        /// 500 up. Each section has a solid floor, a row of falling tiles above a spike strip made
        /// with "Down", and a column of falling tiles beside a spike strip made with "Right"
        /// against a wall. A saw pair and a final ledge holding the goal follow.
        /// </summary>
        public void level77()
        {

            level[currentLevel].levelName = "Whilly Nilly";

            //walls
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 600, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);
            level[currentLevel].platforms.Add(new Platform());
            // This wall runs from y -320 to 200 at the right end of the first floor. Its top, y
            // -320, is the height of the second section's floor.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -320, 20, 520, true);


            //fallplats
            for (int i = 0; i < 18; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Eighteen tiles at y 130 cover x 200 to 560. Their bottom edge at 150 meets the
                // top of the spike strip below them.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200 + 20 * i, 130, 20, 20, true);
            }
            // Twenty-one tiles at x 550 cover y -270 to 150 (the last top is -270 + 20 * 20 =
            // 130). The column's lowest tile lines up with the row at y 130 to 150.
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(550, -270 + 20 * i, 20, 20, true);
            }


            //spike things
            level[currentLevel].spikes.Add(new Spike("Down"));
            // The strip covers y 150 to 180 and x 200 to 580, filling the space between the
            // falling row and the floor.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(200, 150, 380, 30, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // This strip fills x 570 to 600, between the tile column (x 550 to 570) and the wall
            // at 600, over y -260 to 160.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, -260, 30, 420, true);

            level[currentLevel].platforms.Add(new Platform());
            // The second section starts here. Each coordinate equals the matching first-section
            // one plus 600 in x and minus 500 in y: for example, this floor at (600, -320) copies
            // (0, 180), and the next wall at (1200, -820) copies (600, -320).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -320, 600, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -820, 20, 520, true);
            for (int i = 0; i < 18; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // The +600 shift is written inline, so this row runs from x 800 to 1160 at y -370,
                // which is 130 - 500.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200 + 20 * i + 600, -370, 20, 20, true);
            }
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // The -500 shift is likewise inline. The column sits at x 1150 (550 + 600) and
                // covers y -770 to -350.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1150, -270 + 20 * i - 500, 20, 20, true);
            }
            //spikes
            level[currentLevel].spikes.Add(new Spike("Down"));
            // (800, -350) is the first strip's (200, 150) shifted, and the next strip's (1170,
            // -760) is (570, -260) shifted the same way.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(800, -350, 380, 30, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1170, -760, 30, 420, true);

            //saws
            level[currentLevel].saws.Add(new Saw("Down"));
            // A pair at x 1100, y -770 with moveDis 300. As in level75, only the twin has its
            // counters set, here to 300, before UpdatePos.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1100, -770, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1100, -770, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 300;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].platforms.Add(new Platform());
            // The final ledge runs from x 1200 to 1600 along the top of the wall at 1200. The goal
            // at (1550, -845) rests on it, since -845 + 25 = -820.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -820, 400, 20, true);



            //sets goal and part location
            level[currentLevel].goal.setRectangle(1550, -845, 25, 25, true);
            // The part at (525, 105) has its bottom at 130, on the first falling row, and its
            // right edge at 550, against the tile column.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(525, 105, 25, 25, true);
        }

        /// <summary>
        /// Starts the player on a high ledge at y -420, then leads past a falling column with a saw
        /// pair above it into a tall enclosure. The enclosure holds three falling rows swept by
        /// saws made with "Right", and the goal sits on its floor.
        /// </summary>
        public void level78()
        {

            level[currentLevel].levelName = "Word for Word";

            // Of the levels built here, only this one and level79 set spawnLoc. This value puts
            // the start above the first floor at y -420.
            level[currentLevel].spawnLoc = new Vector2(20, -600);


            //walls
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -420, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -540, 20, 130, true);

            //initial fallPlats
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // The expression -320 + 20 * i - 600 runs from -920 to -540 as i goes from 0 to
                // 19. The column therefore spans y -920 to -520, and its top matches the ceiling's
                // y.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(500, -320 + 20 * i - 600, 20, 20, true);
            }

            //walls
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(520, -540, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The ceiling covers x 520 to 1140 at y -920, level with the top tile of the falling
            // column.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(520, -920, 620, 20, true);

            //saws
            level[currentLevel].saws.Add(new Saw("Down"));
            // A pair at x 500, y -965 with moveDis 400. As before, only the twin gets its
            // counters, set to 400, before UpdatePos.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(500, -965, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(500, -965, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();

            //walls and fallplats
            level[currentLevel].platforms.Add(new Platform());
            // This wall at x 720 spans y -540 to 260. With the floor from x 720 to 1120 at y 260
            // and the wall at x 1120 from -920 to 280, it encloses the lower area.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(720, -540, 20, 800, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(720, 260, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1120, -920, 20, 1200, true);



            //fallplats 
            for (int i = 0; i < 20; i++)
            {
                // Each of the three rows has 20 tiles covering x 720 to 1120, wall to wall. The
                // rows sit at y -340, -140 and 60, which are 200 apart.
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(720 + 20 * i, -340, 20, 20, true);
            }
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(720 + 20 * i, -140, 20, 20, true);
            }
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(720 + 20 * i, 60, 20, 20, true);
            }

            //saws
            level[currentLevel].saws.Add(new Saw("Right"));
            // Each row gets saws starting at x 675, 45 units left of the wall at 720, all with
            // moveDis 400. The row at -140 has a pair whose twin gets counters of 400 and
            // UpdatePos; the rows at 60 and -340 have one saw each.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(675, 60, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(675, -140, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(675, -140, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Right"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(675, -340, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;


            //sets goal and part location
            level[currentLevel].goal.setRectangle(920, 235, 25, 25, true);
            // The goal at (920, 235) rests on the enclosure floor (235 + 25 = 260). The part at
            // (497, -945) rests on top of the falling column (-945 + 25 = -920), below the saw
            // pair.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(497, -945, 25, 25, true);
        }

        /// <summary>
        /// Builds a long corridor with a floor from x 0 to 3300. A column of twelve saws made with
        /// "Right" starts at its left end, and the corridor continues past saws made with "Down",
        /// walls that alternate between rising from the floor and hanging from the ceiling, disc
        /// creators and a zigzag before the goal.
        /// </summary>
        public void level79()
        {

            level[currentLevel].levelName = "Run a Mile";

            level[currentLevel].spawnLoc = new Vector2(250, -20);

            //earlier saws  
            level[currentLevel].saws.Add(new Saw("Right"));
            // Twelve saws start at x -50, at y values from -420 to 130 in steps of 50, each with
            // speed 3 and moveDis 4000. Each is 100 tall while they are only 50 apart, so together
            // they cover y -420 to 230 without gaps. Their travel of 4000 exceeds the floor's
            // length of 3300.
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
            // Three saws at x 600, 800 and 1000, y -220, each with moveDis 400.
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(600, -220, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(800, -220, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;
            // Only the middle saw at x 800 gets counters of 400 and UpdatePos; its neighbours keep
            // the constructor's counters.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 400;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1000, -220, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            level[currentLevel].platforms.Add(new Platform());
            // This floor spans the level's whole length, from x 0 to 3300 at y 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 3300, 20, true);

            //bridges to engulfment discs
            level[currentLevel].platforms.Add(new Platform());
            // The wall at x 1300 rises from the floor (y -220 to 180), the one at 1500 hangs from
            // the ceiling (y -420 to -20), and the one at 1700 rises again. The ceiling covers x
            // 1100 to 3100 at y -420.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1300, -220, 20, 400, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1500, -420, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1100, -420, 2000, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1700, -220, 20, 400, true);

            //discs
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 0, 100));
            // Four creators sit along the ceiling line from x 1900 to 2200, 100 apart. Only the
            // second argument differs between them, alternating 0, 50, 0, 50, with "Down" and 100
            // shared by all.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1900, -420, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(2000, -420, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 0, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(2100, -420, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(2200, -420, 25, 25, true);

            //saw
            level[currentLevel].saws.Add(new Saw("Down"));
            // This saw at x 1655, y -270 has moveDis 400 and lies between the walls at 1500 and
            // 1700.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(1655, -270, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 400;

            //last section
            level[currentLevel].platforms.Add(new Platform());
            // Six walls, 75 apart from x 2400 to 2775, alternate between rising from the floor (y
            // -220 to 180, leaving 180 units below the ceiling's bottom at -400) and hanging from
            // the ceiling (y -420 to -20, leaving 200 units above the floor).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2400, -220, 20, 400, true);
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

            //sets goal and part location
            level[currentLevel].goal.setRectangle(3250, 155, 25, 25, true);
            // The goal at (3250, 155) sits at the floor's far end. The part at (2420, 155) touches
            // the right face of the first zigzag wall, which covers x 2400 to 2420.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(2420, 155, 25, 25, true);
        }

        /// <summary>
        /// Builds two stepped vertical shafts joined by ledges, with saw pairs and two disc
        /// creators inside. The goal sits on a ledge at the top right.
        /// </summary>
        public void level80()
        {

            level[currentLevel].levelName = "Old Hat";


            //walls
            level[currentLevel].platforms.Add(new Platform());
            // The floor covers x 0 to 400 at y 180, and the platform below it covers x 0 to 200 at
            // y -20. A short wall at x 0 joins the two.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 400, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -20, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The walls at x 200 (y -720 to 0) and x 400 (y -520 to 200) form the first shaft,
            // between x 220 and 400.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -720, 20, 720, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -520, 20, 720, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -20, 20, 200, true);

            level[currentLevel].platforms.Add(new Platform());
            // The ledge from x 400 to 800 at y -520 and the ceiling from x 200 to 620 at y -720
            // link the first shaft to the second.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -520, 400, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -720, 420, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The walls at x 600 (y -1420 to -700) and x 800 (y -1220 to -500) form the second
            // shaft, between x 620 and 800.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -1420, 20, 720, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -1220, 20, 720, true);

            level[currentLevel].platforms.Add(new Platform());
            // The top from x 600 to 1200 at y -1420, the ledge from x 800 to 1200 at y -1220 and
            // the wall at x 1200 enclose the final passage to the goal.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -1420, 600, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -1220, 400, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, -1420, 20, 220, true);

            //saws
            level[currentLevel].saws.Add(new Saw("Down"));
            // The first shaft has saws at x 155 and 355, y -570, each with moveDis 500. Only the
            // one at 155 gets counters of 500 and UpdatePos.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(155, -570, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(355, -570, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws.Add(new Saw("Down"));
            // In the second shaft the same scheme repeats at x 555 and 755, y -1270: the saw at
            // 555 gets counters of 500, and the one at 755 keeps the constructor's counters.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(555, -1270, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(755, -1270, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(755, -1270, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            // Two more saws reuse the rectangles at x 755 and then 555, with counters of 100
            // instead of 500. That leaves the second shaft with four saws across three counter
            // settings.
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 100;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 100;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();
            level[currentLevel].saws.Add(new Saw("Down"));
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].setRectangle(555, -1270, 100, 100, true);
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveDis = 500;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCount = 100;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].moveCountStart = 100;
            level[currentLevel].saws[level[currentLevel].saws.Count - 1].UpdatePos();


            //discs
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            // Both creators sit at y -715 near the first shaft's ceiling, at x 225 and 375, and
            // both use "Down", 100 and 100.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(225, -715, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(375, -715, 25, 25, true);

            //sets goal and part location
            level[currentLevel].goal.setRectangle(1175, -1245, 25, 25, true);
            // The goal at (1175, -1245) rests on the ledge at y -1220. The part at (375, -60) has
            // its right edge at x 400, the face of the first shaft's right wall.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(375, -60, 25, 25, true);
        }
    }
}
