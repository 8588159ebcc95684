/*
 * Fills one entry of the shared level array with the layout of a stage, one public method per
 * stage, and every method writes to level[currentLevel]. Each method sets the stage title, appends
 * Platform, FallPlatform, VSpike, Spike, DiscCreator and SpinDeath objects to that entry's lists,
 * and positions the goal. The machine part is positioned only while the entry's PartGet flag is
 * false. Before calling, the caller has to point currentLevel at the intended slot, and that
 * element and its lists must already exist. Nothing here clears the lists, so each call adds to
 * whatever they already hold.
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
        /// Lays a 100-wide ledge at x 0 and a 300-wide ledge at x 900. It bridges the 800-unit gap
        /// between them with falling tiles and puts the goal beside a wall lined with VSpike strips
        /// above the start.
        /// </summary>
        public void level55()
        {
           
            level[currentLevel].levelName = "Turn a Blind Eye";
         

            // Every object is added first and then configured through index Count-1, which is the
            // element just appended. Swapping the two statements would reconfigure the previous
            // object, or throw when the list is still empty.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count-1].setRectangle(0, 180, 100, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count-1].setRectangle(900, 180, 300, 20, true);


            // Forty 20-wide tiles start at x = 100 + 20*i. i=0 gives 100 and i=39 gives 880, so
            // the row ends at 900, exactly where the right ledge begins.
            for(int i = 0; i < 40; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count-1].setRectangle(100 + 20 * i, 180, 20, 20, true);
            }

            // This strip starts at x 0 and is 893 wide, so it ends at 893. Its height of 30 puts
            // its bottom at 180, the top of the row. Both deadly flags start false here, and each
            // VSpike in this group gets the same value for both.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].setRectangle(0, 150, 893, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].sTime = 300;

            // The wall covers x 100 to 120, the same span as the first falling tile, and runs from
            // y -300 to 100.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count-1].setRectangle(100, -300, 20, 400, true);

            // This strip covers x 120 to 150 against the wall's right face, and the next one
            // covers 70 to 100 against its left face. Both run from y -300 to 80, start deadly,
            // and use sTime 600, twice the floor strip's 300.
            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].setRectangle(120, -300, 30, 380, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].sTime = 600;

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].setRectangle(70, -300, 30, 380, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count-1].sTime = 600;

            // The goal's left edge at 150 is the right edge of the strip on the wall's right face.
            level[currentLevel].goal.setRectangle(150, -270, 25, 25, true);

            // When PartGet is true, this method leaves MachinePart's rectangle as it was.
            if(level[currentLevel].PartGet == false)
            {
                
                // y 200 is the bottom edge of the falling row (180 plus height 20).
                level[currentLevel].MachinePart.setRectangle(250, 200, 25, 25, true);
            }
        }
        /// <summary>
        /// Repeats the previous stage's start ledge, spiked wall and goal, moved 400 higher, with y
        /// -700 where the previous stage used -300. Here the way between the ledges is a loop of
        /// falling tiles that goes up, across and down.
        /// </summary>
        public void level56()
        {
            level[currentLevel].levelName = "Throw in the Towel";


            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 90, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1250, 180, 300, 20, true);


            // Nine tiles run from x 90 to 270. The last one (i=8) starts at 250, directly under
            // the first vertical column.
            for (int i = 0; i < 9; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(90 + 20 * i, 180, 20, 20, true);
            }
            // The column at x 250 has twenty tiles from y -220 to -220+20*19 = 160. Its bottom at
            // 180 meets the top of the first row.
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(250, -220+20*i, 20, 20, true);
            }
            // The top run at y -220 goes from 250 to 250+20*39 = 1030, so its right end at 1050
            // meets the second column.
            for (int i = 0; i < 40; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(250 + 20 * i, -220, 20, 20, true);
            }
            // The second column mirrors the first at x 1050, over the same y range.
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1050, -220 + 20 * i, 20, 20, true);
            }
            // Ten tiles run from 1050 to 1250 and end where the right ledge starts.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1050 + 20 * i, 180, 20, 20, true);
            }
            // Three strips follow, all 30 tall with both flags false and sTime 300. They cover 0
            // to 247 on the lower left, 250 to 1067 with their bottom at -220 on the top run, and
            // 1070 to 1260 on the lower right.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(0, 150, 247, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(250, -250, 817, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1070, 150, 190, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;

            // The wall covers x 100 to 120 and runs from y -700 to -300. Its strips sit 400 above
            // the previous stage's.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, -700, 20, 400, true);

            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(120, -700, 30, 380, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 600;

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(70, -700, 30, 380, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 600;

            level[currentLevel].goal.setRectangle(150, -670, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {

                // y -200 is the bottom edge of the top run (-220 plus 20), at x 437 to 462,
                // partway along it.
                level[currentLevel].MachinePart.setRectangle(437, -200, 25, 25, true);
            }
        }
        /// <summary>
        /// Builds a start ledge and back wall, a 1500-wide ceiling, three columns of falling tiles
        /// hanging from the ceiling with a disc creator at the top of each, and a landing ledge on
        /// the right that holds the goal.
        /// </summary>
        public void level57()
        {
            this.level[currentLevel].levelName = "Knock Off";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The wall runs from y 60 to 190, so it overlaps the top 10 units of the start ledge
            // at x 0 to 20.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            // The ceiling spans y -670 to -650, and each column below it starts at -650, directly
            // underneath.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -670, 1500, 20, true);

            // Each column has fifty tiles, running from y -650 to -650+20*49 = 330 and ending at
            // 350. The columns at x 300, 600 and 900 are 300 apart.
            for (int i = 0; i < 50; i++)
            {
                this.level[currentLevel].fallPlatforms.Add(new FallPlatform());
                this.level[currentLevel].fallPlatforms[this.level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -650 + 20 * i, 20, 20, true);
            }
            // All three creators get the same arguments ("Down", 0, 60). Each is 25 wide and
            // placed 25 left of its column (275, 575, 875), so its right edge touches the column.
            this.level[currentLevel].discCreator.Add(new DiscCreator("Down", 0, 60));
            level[currentLevel].discCreator[this.level[currentLevel].discCreator.Count - 1].setRectangle(275, -650, 25, 25, true);
            for (int i = 0; i < 50; i++)
            {
                this.level[currentLevel].fallPlatforms.Add(new FallPlatform());
                this.level[currentLevel].fallPlatforms[this.level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -650 + 20 * i, 20, 20, true);
            }
            this.level[currentLevel].discCreator.Add(new DiscCreator("Down", 0, 60));
            level[currentLevel].discCreator[this.level[currentLevel].discCreator.Count - 1].setRectangle(575, -650, 25, 25, true);
            for (int i = 0; i < 50; i++)
            {
                this.level[currentLevel].fallPlatforms.Add(new FallPlatform());
                this.level[currentLevel].fallPlatforms[this.level[currentLevel].fallPlatforms.Count - 1].setRectangle(900, -650 + 20 * i, 20, 20, true);
            }
            this.level[currentLevel].discCreator.Add(new DiscCreator("Down", 0, 60));
            level[currentLevel].discCreator[this.level[currentLevel].discCreator.Count - 1].setRectangle(875, -650, 25, 25, true);


            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, 180, 200, 20, true);
            // The goal's y 155 plus height 25 is 180, so it rests on the ledge top. Its span of x
            // 1350 to 1375 lies inside the ledge's 1200 to 1400.
            level[currentLevel].goal.setRectangle(1350, 155, 25, 25, true);

            if(level[currentLevel].PartGet == false)
            {
                // The part's right edge at 600 touches the middle column, at y 275 to 300 near the
                // column's lower end.
                level[currentLevel].MachinePart.setRectangle(575, 275, 25, 25, true);
            }



        }
        /// <summary>
        /// Sets the spawn point first and then lays out a winding path of walls, a pit and ledges.
        /// Six VSpike strips line the path, and each has its own sTimeCount.
        /// </summary>
        public void level58()
        {
            level[currentLevel].levelName = "Run Amok";
            // The spawn point is above the first ledge, whose top is at y -311.
            level[currentLevel].spawnLoc = new Vector2(20, -500);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -311, 164, 20, true);

            // The six VSpikes here all use sTime 1000, and sTimeCount and sTimeCountStart get the
            // same value on each. In the order added, those values step down 900, 850, 800, 800,
            // 750, 700, and the two 800 strips both lie on ledges at y 286. Only the last of the
            // six starts deadly.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The strip runs from y -341 to -311, so it rests on the ledge across its full 164
            // width.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(0, -341, 164, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 900;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 900;

            level[currentLevel].platforms.Add(new Platform());
            // The wall covers 152 to 172 and runs from y -311 to 307, overlapping the ledge's last
            // 12 units (152 to 164).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(152, -311, 20, 618, true);

            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            // The strip lines the wall's right face from 172 to 202, running from y -311 to 247,
            // which is 60 short of the wall's bottom.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(172, -311, 30, 558, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 850;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 850;

            level[currentLevel].platforms.Add(new Platform());
            // The short ledge covers 172 to 222 at y 286. The strip above it covers 172 to 212.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(172, 286, 50, 20, true);

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(172, 256, 40, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 800;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 800;

            level[currentLevel].platforms.Add(new Platform());
            // Together with the floor at 488 (x 202 to 342) and the wall at 322, this wall forms a
            // pit. Its inside spans x 222 to 322 and runs down from 286 to 488.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(202, 286, 20, 202, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(202, 488, 140, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(322, 286, 20, 202, true);

            level[currentLevel].platforms.Add(new Platform());
            // The ledge covers 342 to 692. The strip on it spans 317 to 667, so it starts 25 units
            // before the ledge does.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(342, 286, 350, 20, true);

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(317, 256, 350, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 800;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 800;

            level[currentLevel].platforms.Add(new Platform());
            // The tall wall covers 682 to 702 and runs from y -407 to 307. The next strip lines
            // its left face at 652 to 682, from -407 to 247.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(682, -407, 20, 714, true);

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(652, -407, 30, 654, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 750;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 750;

            level[currentLevel].platforms.Add(new Platform());
            // The wall runs from -591 to -91 with a fixed Spike on each face. Spike objects get
            // only a direction and a rectangle here, without the flag and timing fields that
            // VSpike gets.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(347, -591, 20, 500, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(367, -591, 30, 500, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(317, -591, 30, 500, true);

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The strip crosses the pit's inside from 222 to 317, at y 358 to 388, about midway
            // down.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(222, 358, 95, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 700;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 700;


            // The goal covers 252 to 277 and y 438 to 463. It sits inside the pit, below that
            // strip and 25 above the pit floor at 488.
            level[currentLevel].goal.setRectangle(252, 438, 25, 25, true);

            if (level[currentLevel].PartGet == false)
            {
                // The part spans 679 to 704, across the tall wall's 682 to 702, and its bottom at
                // -407 is the wall's top.
                level[currentLevel].MachinePart.setRectangle(679, -432, 25, 25, true);
            }







        }
        /// <summary>
        /// Builds a larger maze of ledges and walls, fixed spike strips, paired VSpikes, three
        /// SpinDeath objects and a disc creator, with the goal on a high right-hand ledge. The
        /// spawn point is assigned last.
        /// </summary>
        public void level59()
        {
           

            level[currentLevel].levelName = "Down in the Dumps";
            level[currentLevel].platforms.Add(new Platform());
            // The start ledge covers 0 to 168 at y -117. A wall at x 0 rises to -237 and another
            // at 160 rises to -373.
            level[currentLevel].platforms[level[currentLevel].platforms.Count-1].setRectangle(0, -117, 168, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -237, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(160, -373, 20, 276, true);

            level[currentLevel].platforms.Add(new Platform());
            // This ledge (180 to 230) and the one at 700 to 950 share y -373, which leaves a gap
            // from 230 to 700.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(180, -373, 50, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(700, -373, 250, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The upper ledge covers 700 to 1070 at -623. The wall at 1050 to 1070 hangs from it
            // down to 147.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(700, -623, 370, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1050, -623, 20, 770, true);

            level[currentLevel].platforms.Add(new Platform());
            // The pieces from here through the wide floor at 517 enclose the lower middle area.
            // They are a wall at 730, a ledge at -73 from 730 to 950, a wall at 950 from -373 to
            // -53, a bracket at 850 to 1050 on y 127, and the floor from 730 to 1472.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(730, -73, 20, 600, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(730, -73, 220, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(950, -373, 20, 320, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(850, 127, 20, 200, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(850, 127, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(730, 517, 742, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The right wall covers 1452 to 1472 and runs from -623 to 531. The ledge added next
            // tops it at -624 and reaches x 1665.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1452, -623, 20, 1154, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1453, -624, 212, 20, true);


            level[currentLevel].spikes.Add(new Spike("Down"));
            // The strip covers 230 to 705 at y -378 to -353, filling the gap between the two -373
            // ledges.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(230, -378, 475, 25, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            // The strip covers 1070 to 1090 along the right face of the wall at 1050, from -623 to
            // 137.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1070, -623, 20, 760, true);

            level[currentLevel].platforms.Add(new Platform());
            // This 100-wide platform at 415 to 515 sits at y -383 to -363, overlapping the top of
            // the spike strip below it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(415, -383, 100, 20, true);

            // The creator uses the same arguments as the first "Left" creator in the next stage.
            // It is placed at x 1045 to 1070, y -408 to -383.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1045, -408, 25, 25, true);
            // The first two SpinDeaths have identical arguments and are 400 square at y -823 to
            // -423. At x 130 and 380 they overlap from 380 to 530. The third one, added later,
            // differs only in its first argument, true.
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(130, -823, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(380, -823, 400, 400, true);




            // These four VSpikes start deadly and use sTime 100, the smallest in this group. Each
            // is 50 by 57, in two Left/Right pairs: 953 and 1015 at y -273, and 733 and 815 at y
            // 227.
            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(953, -273, 50, 57, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 100;

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1015, -273, 50, 57, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 100;

            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(733, 227, 50, 57, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 100;

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(815, 227, 50, 57, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 100;


            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1068, -216, 400, 400, true);


            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            // The strip covers 1418 to 1468 and runs from -623 down to 517, the top of the wide
            // floor.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1418, -623, 50, 1140, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;


            if (level[currentLevel].PartGet == false)
            {
                // The part covers x 455 to 480 and y -623 to -598, which is inside the area both
                // of the first two SpinDeath rectangles cover.
                level[currentLevel].MachinePart.setRectangle(455, -623, 25, 25, true);
            }
            // -649 plus 25 is -624, so the goal rests on the top-right ledge, at x 1623 to 1648
            // within its 1453 to 1665.
            this.level[currentLevel].goal.setRectangle(1623, -649, 25, 25, true);
            // Setting the spawn point last changes nothing here, because nothing in this method
            // reads it. x 25 is just right of the left wall (0 to 20), and y -250 is above the
            // start ledge at -117.
            this.level[currentLevel].spawnLoc = new Vector2(25, -250);




        }

        /// <summary>
        /// Builds a 1000-wide floor with five "Boss2" disc creators in a row high above it. Two
        /// "Left" creators sit at the floor's right end, beside a raised ledge that holds the goal
        /// under a 70-tall VSpike strip.
        /// </summary>
        public void level60()
        {
            level[currentLevel].levelName = "CAVE BOSS";
            this.level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count-1].setRectangle(0, 180, 1000, 20, true);

            // The five creators run from x 700 to 820 in steps of 30, so each 25-wide box leaves a
            // 5-unit gap. Their second argument climbs 0, 50, 100, 150, 200, while the third stays
            // 250.
            level[currentLevel].discCreator.Add(new DiscCreator("Boss2", 0, 250));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count-1].setRectangle(700, -400, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Boss2", 50, 250));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(730, -400, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Boss2", 100, 250));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(760, -400, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Boss2", 150, 250));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(790, -400, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Boss2", 200, 250));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(820, -400, 25, 25, true);


            // The two creators sit at 1000 and 1025, y 155 to 180. Their bottom meets the floor
            // top at 180 just past the floor's right end at 1000, and their arguments differ (50,
            // 100 versus 0, 125).
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1000, 155, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 0, 125));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1025, 155, 25, 25, true);

            level[currentLevel].platforms.Add(new Platform());
            // The ledge covers 1000 to 1300 at y 130 to 150, above the two creators.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, 130, 300, 20, true);



            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The strip covers 1000 to 1304 and y 60 to 130. Its bottom lies on the ledge top, and
            // it starts deadly.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1000, 60, 304, 70, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The strip covers 0 to 95 at y 150 to 180, on top of the floor. It uses sTime 2000,
            // and both count fields get 1800.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(0, 150, 95, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 2000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1800;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1800;



            if (level[currentLevel].PartGet == false)
            {
                // The part's bottom is at -20, which is 200 above the floor top at 180.
                level[currentLevel].MachinePart.setRectangle(600, -45, 25, 25, true);
            }

            // The goal covers 1250 to 1275, and its bottom at 130 is the ledge top.
            level[currentLevel].goal.setRectangle(1250, 105, 25, 25, true);

            


        }












    }
}
