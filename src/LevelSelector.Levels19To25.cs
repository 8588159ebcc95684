/*
 * Builds seven stage layouts, levels 19 to 25, by filling in the entry level[currentLevel] with a
 * name, solid platforms, hazards, a goal, in some cases a spawn point, and the machine part's
 * position. Each method only adds to that entry's lists and sets its fields. Nothing here clears a
 * list, so the caller must point currentLevel at an entry whose lists already exist, and calling a
 * method twice adds every item again. Each item is added and then configured through the index
 * Count - 1, so its configuring calls must come straight after its own Add. Rectangles are x, y,
 * width, height, and y grows downward: in level 20 a 25-high goal at y 125 rests on a floor whose
 * top is y 150.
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
        /// Builds "Turn the Tables", an enclosure spanning about x 0 to 1338 and y -557 to 535. It
        /// has one disc emitter, two 400-square spinning hazards and the goal on a ledge at the far
        /// right. It sets no spawnLoc, so the entry keeps whatever spawn it already held.
        /// </summary>
        public void level19()
        {
            level[currentLevel].levelName = "Turn the Tables";


            level[currentLevel].platforms.Add(new Platform());
            // The floor's bottom edge (276 + 20 = 296) lines up with the bottom of the short wall
            // added next (166 + 130 = 296), which closes the left corner.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 276, 416, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 166, 20, 130, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall and the next share x 396 and width 20. One stops at y 60 and the other
            // starts at y 105, which leaves a 45-unit opening. This lower part ends at 105 + 430 =
            // 535, the bottom of the floor at y 515.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(396, 105, 20, 430, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(396, -280, 20, 340, true);

            level[currentLevel].platforms.Add(new Platform());
            // A tall divider runs from y -557 to 301. Its top meets the ledge at (394, -557),
            // which spans x 394 to 600 and so reaches over the divider's left part.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(583, -557, 20, 858, true);

            level[currentLevel].platforms.Add(new Platform());
            // The bottom floor runs from x 416 to 1032. The machine part sits on its top surface
            // at y 515 (490 + 25).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(416, 515, 616, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(583, 290, 218, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The wall at x 1012 runs from y 260 to 524. Its left face is the machine part's right
            // edge (987 + 25 = 1012).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1012, 260, 20, 264, true);

            level[currentLevel].platforms.Add(new Platform());
            // The goal ledge runs from x 1014 to 1338. The 25-high goal at (1288, 235) rests on
            // the ledge's top at y 260 and ends at x 1313, clear of the wall that starts at x
            // 1318.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1014, 260, 324, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(781, 29, 20, 274, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(791, 29, 538, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // This is the right wall of the goal pocket, running from y 29 to 267 under the roof
            // at y 29 added just before it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1318, 29, 20, 238, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(394, -557, 206, 20, true);



            // The emitter's 25-wide box ends at x 583, flush with the divider's left face. The
            // string and the two numbers are passed to DiscCreator as they are.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 1, 75));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(558, 72, 25, 25, true);

            // The two 400-by-400 hazards differ only in their first constructor flag. Their
            // rectangle centres are (396, -150), on the split wall's left face, and (864, 380).
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(196, -350, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(664, 180, 400, 400, true);

            

            level[currentLevel].goal.setRectangle(1288, 235, 25, 25, true);
            // Once PartGet is true, this method leaves the machine part's rectangle untouched, so
            // it keeps its earlier value.
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(987, 490, 25, 25, true);
            }
        }
        

        /// <summary>
        /// Builds "Wrong end of the Stick", a corridor 1200 long between a ceiling at y 0 and a
        /// floor at y 150. It has three timed spikes, and the goal sits near the far end at x 1150.
        /// </summary>
        public void level20()
        {
            level[currentLevel].levelName = "Wrong end of the Stick";

            // The spawn point (20, 50) is just right of the left wall (x 0 to 20), between the
            // ceiling's bottom at y 20 and the floor's top at y 150.
            level[currentLevel].spawnLoc = new Vector2(20, 50);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 1200, 20, true);

            

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 0, 1200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 0, 20, 160, true);

            level[currentLevel].goal.setRectangle(1150, 125, 25, 25, true);

            // Scenery items are Platform objects given a sprite name through setSprite. The grass
            // boxes end at y 150 (130 + 20 and 124 + 26), on the floor's top.
            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(1070, 130, 30, 20, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(420, 124, 30, 26, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(770, 130, 30, 20, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            // The tree's box runs from y 10 to 160, so it overlaps the floor by 10 units.
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(720, 10, 82, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            // The three spikes are identical 57-by-50 boxes at x 300, 600 and 900, and 100 + 50 =
            // 150 puts each base on the floor. All three use sTime 200. Only the middle one sets
            // deadly and deadlyStart to false; the others keep the values VSpike's constructor
            // gives them.
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(300, 100, 57, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 200;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(600, 100, 57, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 200;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(900, 100, 57, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 200;

            if (!level[currentLevel].PartGet)
            {
                // The part's box spans x 617 to 642, above the middle spike (x 600 to 657). Its
                // top touches the ceiling's bottom at y 20.
                level[currentLevel].MachinePart.setRectangle(617, 20, 25, 25, true);
            }
        }

        /// <summary>
        /// Builds "In the Nick of Time", a floor 2500 long with a short left wall, no ceiling and
        /// three spike bands. It sets no spawnLoc.
        /// </summary>
        public void level21()
        {
            level[currentLevel].levelName = "In the Nick of Time";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 2500, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 130, true);
            

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The three bands are each 570 wide and sit end to end, covering x 570 to 1140, 1140
            // to 1710 and 1710 to 2280. Each spans y 115 to 165, which reaches 15 below the
            // floor's top at 150.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(570, 115, 570, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 200;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1140, 115, 570, 50, true);
            // Only the middle band starts with deadlyStart and deadly true; the two outer bands
            // start false. All three use sTime 200.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 200;
            

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1710, 115, 570, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 200;

            if (!level[currentLevel].PartGet)
            {
                // The part's box spans x 1128 to 1153, across the join at x 1140 between the first
                // and middle bands. It hangs above the floor at y -50.
                level[currentLevel].MachinePart.setRectangle(1128, -50, 25, 25, true);
            }
            // The goal at x 2450 lies past the last band's end at 2280, and 125 + 25 = 150 rests
            // it on the floor.
            level[currentLevel].goal.setRectangle(2450, 125, 25, 25, true);
        }

        /// <summary>
        /// Builds "The Upper Hand", made of a low starting floor, four wall spikes that alternate
        /// sides as they climb, a long upper floor covered by a spike strip, and a final ledge that
        /// holds the goal. It sets no spawnLoc.
        /// </summary>
        public void level22()
        {
            level[currentLevel].levelName = "The Upper Hand";

            level[currentLevel].platforms.Add(new Platform());
            // The starting floor ends at x 446, where the long upper floor begins 798 units higher
            // at y -424.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 374, 446, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(446, -424, 1694, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall runs from y -683 to -411 at the upper floor's far end. The ledge added
            // next starts on its top and runs to x 2271.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2120, -683, 20, 272, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2121, -683, 150, 20, true);

            //spike left side top
            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            // Each wall spike is 50 by 133, and its backing platform is 20 by 153 and starts 10
            // higher, so the backing covers the spike with 10 units to spare at each end. Here the
            // spike's right edge (391 + 50 = 441) meets the backing at x 441.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(391, 120, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            // sTimeCountStart and sTimeCount are always set to the same value. Going up the column
            // the values drop by 25 each (110, 85, 60, 35), so each spike starts from a different
            // count.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 110;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 110;
            //spike left side top backing platform
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(441, 110, 20, 153, true);


            //spike left side 2nd
            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            // The "Left" spikes have their backing on the other side: 163 + 20 = 183, which is
            // this spike's left edge.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(183, -95, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 85;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 85;
            //spike left side 2nd backing platform
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(163, -105, 20, 153, true);

            //spike left side 3rd
            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            // This spike has the same x and size as the first one, 410 units higher (y 120 to
            // -290).
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(391, -290, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 60;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 60;
            //spike left side 3rd backing platform
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(441, -300, 20, 153, true);

            //spike left side 4th
            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            // This spike has the same x as the second one, 405 units higher (y -95 to -500).
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(183, -500, 50, 133, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 35;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 35;
            //spike left side 4th backing platform
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(163, -510, 20, 153, true);

            //spikes on floor
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // The strip spans x 450 to 2103 and y -459 to -409, over the upper floor whose top is
            // at -424. It uses sTime 225 with a starting count of 100.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(450, -459, 1653, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 225;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 100;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 100;


            level[currentLevel].discCreator.Add(new DiscCreator("Left", 1, 75));
            // The emitter's box ends at x 2120, the wall's left face. Its bottom (-449 + 25 =
            // -424) is the upper floor's top.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(2095, -449, 25, 25, true);

            if (!level[currentLevel].PartGet)
            {
                // The part sits at (28, -551), left of the backing platforms at x 163.
                level[currentLevel].MachinePart.setRectangle(28, -551, 25, 25, true);
            }
            // The 25-high goal at y -708 rests on the ledge's top at -683 and spans x 2221 to
            // 2246.
            level[currentLevel].goal.setRectangle(2221, -708, 25, 25, true);
        }

        /// <summary>
        /// Builds "Quality Time": a lower and an upper track split by a long divider at y 175,
        /// three 200-wide pits in the lower track, timed spikes in those pits, a disc emitter at
        /// each end, and a set of backing rectangles. The spawn point and the goal are both near
        /// the left end, above the divider.
        /// </summary>
        public void level23()
        {
            level[currentLevel].levelName = "Quality Time";

            level[currentLevel].platforms.Add(new Platform());
            // The lower track has floor segments at y 300 broken by pits at x 400, 1020 and 1640.
            // Each pit has 20-wide side walls 120 tall and a bottom at y 400; the walls and the
            // bottom both end at y 420.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 300, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, 300, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 400, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, 300, 20, 120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, 300, 20, 120, true);
            level[currentLevel].platforms.Add(new Platform());
            // The tall left wall runs from y -100 to 320, and a 200-long ceiling piece lies along
            // its top. The goal is later placed on that piece.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -100, 20, 420, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -100, 200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(620, 300, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1020, 400, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1020, 300, 20, 120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1220, 300, 20, 120, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1240, 300, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1640, 400, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1640, 300, 20, 120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1840, 300, 20, 120, true);


            level[currentLevel].platforms.Add(new Platform());
            // On the upper track the segments alternate between y -50 and y 50, joined by 20-wide
            // walls 120 tall.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -50, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -50, 20, 120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -50, 20, 120, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(620, 50, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1020, -50, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1020, -50, 20, 120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1220, -50, 20, 120, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1240, 50, 400, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1640, -50, 220, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1640, -50, 20, 120, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            // The spike strip runs from y -75 to -50 and rests on the top of the platform at
            // (1640, -50).
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1640, -75, 228, 25, true);



            level[currentLevel].platforms.Add(new Platform());
            // The last lower floor spans x 1860 to 2260, and one emitter sits on its right end.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1860, 300, 400, 20, true);


            level[currentLevel].platforms.Add(new Platform());
            // The divider runs from x 200 to 1880 at y 175, and the wall at x 200 runs from y -100
            // to 195, so both end at y 195.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, 175, 1680, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -100, 20, 295, true);

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // Each pit spike is 171 by 50 and spans y 350 to 400, landing on the pit's bottom
            // between its walls (x 425 to 596 in the first pit).
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(425, 350, 171, 50, true);           
            // All three pit spikes share sTime 140. The first starts deadly with no count set. The
            // other two start not deadly, with starting counts of 100 and 30.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 140;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1045, 350, 171, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 100; 
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 100;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 140;
            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(1660, 350, 171, 50, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 30;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 30;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 140;

           

            // Both emitters use the same numbers, 150 and 150. This one's box spans x 2230 to 2255
            // with its bottom at 300, so it sits on the last lower floor. The next one's bottom,
            // 175, is the divider's top, and its left edge, 220, is the wall's right face.
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 150, 150));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(2230, 275, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 150, 150));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(220, 150, 25, 25, true);



            
            // These rectangles go into the backing list, not into platforms. Their boxes lie over
            // the divider, the three pits and the upper track.
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(12, -87, 200, 398, true);
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(202, 185, 1656, 128, true);
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(409, 296, 200, 114, true);


            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1034, 288, 192, 128, true);
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1653, 291, 192, 126, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(414, -45, 202, 238, true);
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(298, 18, 160, 212, true);
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(610, 57, 1236, 164, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1032, -45, 198, 116, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1647, -44, 198, 128, true);
            


            // The spawn point (25, -50) is right of the left wall (x 0 to 20) and below the
            // ceiling piece, whose bottom is at -80.
            level[currentLevel].spawnLoc = new Vector2(25, -50);

            if (!level[currentLevel].PartGet)
            {
                // The part's box spans x 575 to 600 and y -30 to -5. Its right edge meets the wall
                // at x 600, and its top meets the bottom of the platform at (400, -50).
                level[currentLevel].MachinePart.setRectangle(575, -30, 25, 25, true);
            }
            // The 25-high goal at y -125 rests on the top of the ceiling piece at y -100, on the
            // far side of that piece from the spawn point.
            level[currentLevel].goal.setRectangle(20, -125, 25, 25, true);
        }

        /// <summary>
        /// Builds "My Cup of Tea", which has a top floor at y -749, a spike-lined shaft between x
        /// 713 and 1127, two emitters on a long wall at x 419, two spinning hazards and a bottom
        /// floor at y 149 that holds the goal.
        /// </summary>
        public void level24()
        {
            level[currentLevel].levelName = "My Cup of Tea";
            level[currentLevel].platforms.Add(new Platform());
            // The top floor spans x 0 to 800. The short wall at (0, -869), added later, ends at
            // -729, which is this floor's bottom.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -749, 800, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -749, 210, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // This shaft wall runs from y -749 to -458, and its right face at x 713 carries the
            // first spike (x 713 to 750, y -729 to -474). A second wall segment starts at y -234,
            // which leaves a gap from -458 to -234.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(693, -749, 20, 291, true);

            level[currentLevel].platforms.Add(new Platform());
            // The far wall runs from y -1009 to -51. A second segment, added later, runs from -64
            // to 170.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1127, -1009, 20, 958, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(693, -234, 20, 180, true);

            level[currentLevel].platforms.Add(new Platform());
            // This shelf spans x 693 to 1147 at y -62. The down spike strip (y -112 to -62) rests
            // on it and ends at x 1127, the far wall.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(693, -62, 454, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // The long wall at x 419 runs from y -749 to 157. The bottom floor at y 149 starts at
            // its foot and runs to x 1139.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(419, -749, 20, 906, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(419, 149, 720, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1127, -64, 20, 234, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -869, 20, 140, true);



            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(713, -729, 37, 255, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(713, -234, 37, 119, true);

            
            
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(709, -112, 418, 50, true);



            level[currentLevel].discCreator.Add(new DiscCreator("Right", 20, 80));
            // Both emitters pass "Right" and 80 and differ only in their middle argument (20 and
            // 0). They sit 100 units apart on the x 419 wall.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(419, -225, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 0, 80));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(419, -125, 25, 25, true);



            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            // The two 400-square hazards are centred at (375, -749), on the top floor's line, and
            // at (693, -400), on the shaft wall's x.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(175, -949, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(493, -600, 400, 400, true);

            // The 25-high goal at y 124 rests on the bottom floor's top at 149.
            level[currentLevel].goal.setRectangle(1089, 124, 25, 25, true);




            
            if (!level[currentLevel].PartGet)
            {
                // The part at (444, -724) is 5 units below the top floor's underside (-729) and 5
                // units right of the long wall's right face (439).
                level[currentLevel].MachinePart.setRectangle(444, -724, 25, 25, true);
            }
            // The spawn point (20, -1000) lies above the top floor at -749 and above the short
            // left wall's top at -869.
            level[currentLevel].spawnLoc = new Vector2(20, -1000);

        }

        /// <summary>
        /// Builds "Shot in the Dark", a long tunnel between a floor at y 259 and a ceiling at y
        /// -87. It has emitters at both ends, three spinning hazards along the tunnel, and the goal
        /// on a ledge past the right end. It sets no spawnLoc.
        /// </summary>
        public void level25()
        {
            level[currentLevel].levelName = "Shot in the Dark";

            level[currentLevel].platforms.Add(new Platform());
            // The step and post at the left fit together: 50 + 20 = 70 closes the step's right
            // end, and both the post and the floor end at y 279.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 219, 70, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50, 259, 1532, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50, 219, 20, 60, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -87, 1582, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -87, 20, 322, true);

            level[currentLevel].platforms.Add(new Platform());
            // The exit ledge spans x 1582 to 1832 at y 214, 45 units above the floor's top. Its
            // post drops to 279, the floor's bottom.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1582, 214, 250, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1582, 214, 20, 65, true);



            level[currentLevel].discCreator.Add(new DiscCreator("Left", 35, 105));
            // Both emitters share 35 and 105 and sit on the floor (234 + 25 = 259). This one's
            // right edge is the post at x 1582; the other starts at x 50, on the left post.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1557, 234, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 35, 105));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(50, 234, 25, 25, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            // The three equal hazards are 500 apart, with centres at (400, 70), (900, 70) and
            // (1400, 70). Each box runs from y -130 to 270, past both the ceiling and the floor.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -130, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(700, -130, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1200, -130, 400, 400, true);

            // The goal at y 189 rests on the exit ledge's top at 214.
            level[currentLevel].goal.setRectangle(1802, 189, 25, 25, true);

            if (!level[currentLevel].PartGet)
            {
                // The part's box spans x 395 to 420 and y 60 to 85, around the first hazard's
                // centre.
                level[currentLevel].MachinePart.setRectangle(395, 60, 25, 25, true);
            }
        }
    }
}
