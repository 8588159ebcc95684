/*
 * Builds levels 26 through 33 by filling the level entry at index currentLevel with fixed
 * geometry. Each method sets a name, appends platforms, static spikes, VSpikes, SpinDeaths and
 * DiscCreators, then places the goal and places the machine part only while that level's PartGet
 * flag is false. Every list item is appended first and then configured through index Count - 1, so
 * each configuring statement acts on the item appended just before it in that same list. The
 * methods only append: the lists must already exist, and running a method twice on the same entry
 * adds every object twice.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {




        
        /// <summary>
        /// Lays out two identical pits, the second shifted 800 to the right. The setRectangle
        /// numbers line up as left, top, width and height. The floor runs 0-400 at y 300, pit walls
        /// at x 400 and 800 drop from 300 to 700, and the pit floor spans 400-820 at y 700. The
        /// copy repeats this at 1200 and 1600, and a closing floor runs 1600-2000. The left wall at
        /// x 0 spans 180 to 310, so it overlaps the floor at 300-320.
        /// </summary>
        public void level26()
        {
            level[currentLevel].levelName = "Oh ye' of little Faith";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 300, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 20, 130, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 700, 420, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 300, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, 300, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, 300, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, 700, 420, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1200, 300, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1600, 300, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1600, 300, 400, 20, true);


            
            // This strip runs 170 to 417; top 275 plus height 25 puts its bottom on the floor top
            // at 300. The strip at 45 is the same shape moved by 800 (170 + 800 = 970).
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(170, 275, 247, 25, true);


            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(970, 275, 247, 25, true);


            // These pit-floor strips start at 420, the right face of the wall at 400-420, and
            // reach 800 and 1600. Top 675 plus 25 lands on the pit floor at 700.
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, 675, 380, 25, true);


            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1220, 675, 380, 25, true);


            // This strip lines the pit wall's inner face, and 315 + 361 = 676 meets the pit-floor
            // spikes at 675. The Right strip's 1575 + 25 = 1600 ends on the wall at 1600.
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, 315, 25, 361, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1575, 315, 25, 361, true);

            // This VSpike spans 765-815 and overlaps the wall at 800-820; the Left one at
            // 1205-1255 sits against the wall at 1200-1220. Both set deadly equal to deadlyStart
            // (false) and sTime 50, and neither sets sTimeCount.
            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(765, 315, 50, 361, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 50;

            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1205, 315, 50, 361, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 50;


            // With PartGet true the rectangle is not touched here. Otherwise the part spans
            // 385-410 with its bottom at 275, the top edge of the spike strip 170-417.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(385, 250, 25, 25, true);

            // The goal spans 1950-1975 and its bottom at 300 rests on the closing floor 1600-2000.
            level[currentLevel].goal.setRectangle(1950, 275, 25, 25, true);
        }





        /// <summary>
        /// Builds a climb between two offset walls. The floor spans 0-446 at y 374, the right wall
        /// sits at 426 from -100 to 275, the left wall at 178 from -526 to -126, and a top ledge
        /// runs 426-626 at y -424. Four VSpikes alternate sides up the climb.
        /// </summary>
        public void level27()
        {
            // The name embeds a newline followed by padding spaces, so it holds two lines with the
            // second one indented.
            level[currentLevel].levelName = "Let the Cat out of the \n          Bag";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 374, 446, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 254, 20, 130, true);


            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(178, -526, 20, 400, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(426, -100, 20, 375, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(426, -424, 200, 20, true);


            // Right-facing VSpikes span 391-441, overlapping the wall at 426-446; the first covers
            // 120-253 and the second -80 to 53. These set sTimeCountStart and sTimeCount to the
            // same value (110, then 85) and leave sTime unset.
            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(391, 120, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 110;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 110;

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(391, -80, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 85;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 85;

            // Left-facing VSpikes span 183-233 and overlap the wall at 178-198, covering -490 to
            // -357 and -285 to -152. They use count values 35 and 60, so all four VSpikes start
            // from different counts.
            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(183, -490, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 35;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 35;

            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(183, -285, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 60;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 60;


            // The part spans 421-446 by 70-95, at the right wall's x range just above the floor.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(421, 70, 25, 25, true);

            // The goal spans 576-601; -449 + 25 = -424 puts it on the top ledge.
            level[currentLevel].goal.setRectangle(576, -449, 25, 25, true);
        }

        /// <summary>
        /// A long floor runs 0-2520 at y 300 and ends in a step. The wall at 2500 spans 100 to 320,
        /// with a ledge from 2500 to 2800 at y 100 on top.
        /// </summary>
        public void level28()
        {
            level[currentLevel].levelName = "Fast Asleep";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 300, 2520, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2500, 100, 300, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2500, 100, 20, 220, true);


            // Three 665-wide VSpikes at 100, 900 and 1700 leave gaps of 135 (765-900 and
            // 1565-1700). Top 265 plus height 50 reaches 315, overlapping the floor at 300-320.
            // The outer two start with deadly true and the middle one false, and all three use
            // sTime 300.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(100, 265, 665, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(900, 265, 665, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1700, 265, 665, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;


            // The DiscCreator spans 2475-2500 with its bottom at 300, so it sits on the floor
            // against the step wall at 2500.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(2475, 275, 25, 25, true);


            // The part's bottom at 300 rests on the floor at x 350, inside the first VSpike's span
            // of 100-765.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(350, 275, 25, 25, true);

            // The goal's bottom, 75 + 25 = 100, sits on the ledge top, near its right end at 2800.
            level[currentLevel].goal.setRectangle(2750, 75, 25, 25, true);
        }



        /// <summary>
        /// A single floor runs 0-2000 at y 150, with two rows of five VSpikes: a Down row at y 115
        /// and an Up row at y -85. The shared columns are 0-285, 285-513, 513-741, 741-969 and
        /// 969-1197, and three SpinDeaths sit above them at a step of 228.
        /// </summary>
        public void level29()
        {
            level[currentLevel].levelName = "Chip on your Shoulder";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 2000, 20, true);


            // Each VSpike gets sTimeCount and sTimeCountStart equal to sTime minus an offset. The
            // five columns give 10000 - 270 = 9730, then 1000 - 970 = 30, 230, 460 and 690. The
            // deadly flags run false, false, true, false, true, and only the first column uses
            // sTime 10000.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(0, 115, 285, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 10000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 10000 - 270;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 10000 - 270;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(285, 115, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 970;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 970;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(513, 115, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 770;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 770;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(741, 115, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 540;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 540;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(969, 115, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 310;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 310;


            // The Up row repeats the lower row column for column: the same x, width, flags, sTime
            // and counts. Only y (-85 to -35) and the direction string change, so each vertical
            // pair shares the same values.
            level[currentLevel].Vspikes.Add(new VSpike("Up"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(0, -85, 285, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 10000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 10000 - 270;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 10000 - 270;
            level[currentLevel].Vspikes.Add(new VSpike("Up"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(285, -85, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 970;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 970;
            level[currentLevel].Vspikes.Add(new VSpike("Up"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(513, -85, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 770;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 770;
            level[currentLevel].Vspikes.Add(new VSpike("Up"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(741, -85, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 540;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 540;
            level[currentLevel].Vspikes.Add(new VSpike("Up"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(969, -85, 228, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 1000 - 310;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 1000 - 310;

            // The three 400-square SpinDeaths at x 200, 428 and 656 are spaced 228 apart, the
            // width of the VSpike columns. All use the arguments (false, 5, 90).
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -250, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(428, -250, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(656, -250, 400, 400, true);


            // The part spans 396-421 by -65 to -40, just below the Up row's bottom edge at -35.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(396, -65, 25, 25, true);

            // The goal's bottom, 125 + 25 = 150, stands on the floor near its right end at 2000.
            level[currentLevel].goal.setRectangle(1950, 125, 25, 25, true);
        }





        /// <summary>
        /// Sets a spawn point before any geometry; only this level and level32 in this file set
        /// spawnLoc. Heights are written as 50 plus an offset: 50 - 200 = -150, 50 - 500 = -450 and
        /// 50 + 100 = 150. The result is two stacks of shelves: one at x 0 (y 250, -150 and -450,
        /// the top shelf spanning 100-200) and one at x 400 (y 150, -150 and -450, the top shelf
        /// spanning 400-700).
        /// </summary>
        public void level30()
        {
            level[currentLevel].spawnLoc = new Vector2(20, 50);

            level[currentLevel].levelName = "CLIFF BOSS";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 0 + 250, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 50 - 200, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, 50 - 500, 100, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 50 + 100, 500, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 50 - 200, 500, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 50 - 500, 300, 20, true);
            // A SpinDeath is appended between platform adds. The lists are separate, so this does
            // not change either list's order. The wall added next at 1150 spans -150 to 150.
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(950, -200, 400, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1150, 50 - 200, 20, 300, true);


            // The Down DiscCreator sits at 25,-650, above the left shelf stack. The Boss1Left one
            // at 1100,100 takes 35, 35 instead of the 50, 100 used by the other DiscCreators in
            // this file.
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(25, -650, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Boss1Left", 35, 35));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1100, 100, 25, 25, true);

            // These left boundary walls at x 0 span -150 to 270 and -450 to -130. They overlap by
            // 20, so the side has no gap.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 50 - 200, 20, 420, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 50 - 500, 20, 320, true);

            // -175 + 25 = -150 rests the part on the middle left shelf, against the wall at 0-20.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(20, 50 - 225, 25, 25, true);

            // -475 + 25 = -450 puts the goal on the top right shelf, which spans 400-700.
            level[currentLevel].goal.setRectangle(650, 50 - 525, 25, 25, true);
        }

        /// <summary>
        /// A floor runs 0-3500 at y 150, carrying two long VSpike runs separated by three tall
        /// walls between x 1530 and 1850. A stub wall at x 0 spans 30 to 160, and a post at 200
        /// spans 85 to 160.
        /// </summary>
        public void level31()
        {
            level[currentLevel].levelName = "One Hit Wonder";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 3500, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 130, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, 85, 20, 75, true);


            // This VSpike runs 200-1530, from the post to the first tall wall. It starts with
            // deadly false and uses sTime 300.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(200, 115, 1330, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;


            // The three walls span -250 to 150 at x 1530, -550 to -50 at x 1680, and 10 to 160 at
            // x 1830.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1530, 50 - 300, 20, 400, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1680, 0 - 550, 20, 500, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1830, 10, 20, 150, true);


            // This spike lines the left face of the wall at 1680 (1655 + 25), covering -550 to
            // -360.
            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1655, 0 - 550, 25, 190, true);

            // This is the only SpinDeath in this file built with true as its first argument. The
            // other three sit at 200, 600 and 1000, spaced 400 apart at y -50.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1330, 50 - 300, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, 0 - 50, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(600, 0 - 50, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1000, 0 - 50, 400, 400, true);


            // The second VSpike runs 1830-3160 and starts with deadly true and sTime 400.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1830, 115, 1330, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 400;



            // Three static spikes, each 57 wide, sit at 2162, 2494 and 2826, spaced 332 apart; 120
            // + 30 = 150 puts them on the floor.
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(2162, 120, 57, 30, true);
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(2494, 120, 57, 30, true);
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(2826, 120, 57, 30, true);


            // The DiscCreator starts at 3160, exactly where the second VSpike ends (1830 + 1330).
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(3160, 125, 25, 25, true);


            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(588, 0 - 65, 25, 25, true);

            // The goal's bottom, 125 + 25 = 150, sits on the floor near its right end at 3500.
            level[currentLevel].goal.setRectangle(3450, 125, 25, 25, true);
        }





        /// <summary>
        /// Spawns the player at (25, -350) above a small start ledge. A tall wall, spiked on its
        /// left face, separates the ledge from a raised goal ledge.
        /// </summary>
        public void level32()
        {
            level[currentLevel].levelName = "When Pigs Fly";
            level[currentLevel].spawnLoc = new Vector2(25, 0 - 350);

            // 50 - 100 - 159 = -209 places the start ledge, which spans 0-126. 50 - 100 - 430 =
            // -480 starts the wall at 418, which runs down to -480 + 860 = 380.
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 50 - 100 - 159, 126, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(418, 50 - 100 - 430, 20, 860, true);
            level[currentLevel].platforms.Add(new Platform());
            // The goal platform is a post at 688 spanning 487-635, under a ledge from 688 to 938
            // at 476-496. The post's top at 487 falls inside the ledge's thickness.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(688, 487, 20, 148, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(688, 476, 250, 20, true);

            // This spike spans 388-418, ending on the wall's left face. It covers -480 to 375,
            // stopping 5 short of the wall's bottom at 380.
            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(388, 50 - 100 - 430, 30, 855, true);

            // The part spans 415-440 by 520-545, below the bottom of the tall wall at 380.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(415, 520, 25, 25, true);

            // 451 + 25 = 476 puts the goal on top of the ledge, which spans 688-938.
            level[currentLevel].goal.setRectangle(888, 451, 25, 25, true);
        }

        /// <summary>
        /// Builds a closed corridor between a floor at 67 + 100 = 167 and a ceiling at -72, both
        /// spanning 0-1582. A wall at x 0 running from -72 to 182 closes the left end.
        /// </summary>
        public void level33()
        {
            level[currentLevel].levelName = "Nitty-Gritty";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 67 + 100, 1582, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 0 - 72, 1582, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 0 - 72, 20, 254, true);
            // This spike is appended here but configured after the blank lines at 430. Count - 1
            // still reaches it only because nothing is appended to spikes in between.
            level[currentLevel].spikes.Add(new Spike("Down"));


            // 167 - 50 = 117, and 117 + 50 = 167 puts each spike's bottom on the floor. The spikes
            // sit at x 600 and x 1050.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(600, 167 - 50, 57, 50, true);
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1050, 167 - 50, 57, 50, true);

            // These are two pairs of SpinDeaths with identical rectangles at x 200 and x 650, y
            // -33. Each pair differs only in its third argument, 90 versus 270, and all four pass
            // 4 where the other levels pass 5.
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, 0 - 33, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 270));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, 0 - 33, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(650, 0 - 33, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 270));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(650, 0 - 33, 400, 400, true);

            // 1582 - 50 = 1532 places the goal 25 short of the corridor's right end, with its
            // bottom at 167 on the floor. Here the goal is set before the part, which makes no
            // difference because they are separate fields.
            level[currentLevel].goal.setRectangle((1582 - 50), 167 - 25, 25, 25, true);

            // The part's top at -52 touches the underside of the ceiling, since -72 + 20 = -52.
            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(612, 0 - 52, 25, 25, true);
        }






    }
}
