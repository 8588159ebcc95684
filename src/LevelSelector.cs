/*
 * Builds game levels by filling the lists of one entry of the level collection, and advances that
 * entry's moving and timed objects once per call. populateLevel stores the chosen index in the
 * currentLevel field, then uses reflection to find and run the public method named "level" plus
 * that number. Each level method adds platforms, scenery, hazards, animals and backing rectangles,
 * and places the goal, reaching its entry through that shared field. UpdatePlatforms is separate
 * from this field and takes the index as a parameter. It moves platforms, falling platforms,
 * spikes, disc creators, their discs and saws, and it toggles timed Vspikes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        /// <summary>
        /// Index of the entry being built. populateLevel writes it before invoking a level method,
        /// and those parameterless methods read it on every level[...] access, so calling a levelN
        /// method directly uses whatever index was last stored. UpdatePlatforms never reads it,
        /// because its own currentLevel parameter shadows this field.
        /// </summary>
        private int currentLevel;


        /// <summary>
        /// Advances one tick for the entry chosen by the parameter. The steps run in this order:
        /// regular platforms, falling platforms and their optional ex objects, spikes, disc
        /// creators with their discs, timed Vspikes, then saws.
        /// </summary>
        public void UpdatePlatforms(int currentLevel, int screenHeight)
        {
            // This list is rebuilt on each call from the level's platforms and then its
            // fallPlatforms. Both loops finish before the disc loop starts, so every disc receives
            // all of the level's regular and falling platforms. Scenery, backing, spikes and saws
            // are never put in it.
            List<Platform> platformList = new List<Platform>();
            for (int i = 0; i < level[currentLevel].platforms.Count; i++)
            {
                platformList.Add(level[currentLevel].platforms[i]);
                level[currentLevel].platforms[i].updateMovement();
            }
            for (int i = 0; i < level[currentLevel].fallPlatforms.Count; i++)
            {
                level[currentLevel].fallPlatforms[i].updateMovement();
                // ex is optional on each falling platform. It is moved only when it is set, so a
                // null value is skipped instead of dereferenced.
                if (level[currentLevel].fallPlatforms[i].ex != null)
                    level[currentLevel].fallPlatforms[i].ex.updateMovement();
                // A falling platform is added to the list after its movement update, while the
                // regular platforms above are added before theirs.
                platformList.Add(level[currentLevel].fallPlatforms[i]);
            }
            for (int i = 0; i < level[currentLevel].spikes.Count; i++)
            {
                level[currentLevel].spikes[i].updateMovement();
            }
            for (int i = 0; i < level[currentLevel].discCreator.Count; i++)
            {
                // The creator moves first, then updateShots runs, then each of its discs moves.
                // All discs of one creator receive that creator's dir, and they also get the
                // shared platform list and screenHeight unchanged.
                level[currentLevel].discCreator[i].updateMovement();
                level[currentLevel].discCreator[i].updateShots();
                // Count is read again on each pass, so the loop bound follows the disc list as it
                // stands after this creator's updateShots call.
                for (int j = 0; j < level[currentLevel].discCreator[i].disc.Count; j++)
                {
                    level[currentLevel].discCreator[i].disc[j].updateMovement(level[currentLevel].discCreator[i].dir, platformList, screenHeight);
                }
            }
            for (int i = 0; i < level[currentLevel].Vspikes.Count; i++)
            {
                // Vspikes use a frame counter instead of updateMovement. sTimeCount rises by one
                // per call, and when it reaches sTime it goes back to 0 and deadly flips. With
                // sTime = 60, a spike that starts harmless becomes deadly after call 60 and
                // harmless again after call 120. With sTime of 0 or 1, the >= test flips it on
                // every call.
                level[currentLevel].Vspikes[i].sTimeCount++;

                if (level[currentLevel].Vspikes[i].sTimeCount >= level[currentLevel].Vspikes[i].sTime)
                {
                    level[currentLevel].Vspikes[i].sTimeCount = 0;
                    level[currentLevel].Vspikes[i].deadly = !level[currentLevel].Vspikes[i].deadly;
                }
            }
            // Saws move last and are never added to platformList, so discs are not given them.
            for (int i = 0; i < level[currentLevel].saws.Count; i++)
            {
                level[currentLevel].saws[i].updateMovement();
            }
        }
        /// <summary>
        /// Fills the entry at the given index by running its matching level method. If no method
        /// matches, the entry is left unchanged.
        /// </summary>
        public void populateLevel(int currentLevel)
        {
            // The index is stored first because the invoked level method takes no parameters and
            // finds its entry through this field.
            this.currentLevel = currentLevel;
            // The method name is built by concatenation, so 3 gives "level3". GetMethod with only
            // a name searches public methods, and level1 through level8 are all public.
            MethodInfo method = typeof(LevelSelector).GetMethod("level" + currentLevel);
            // An index with no matching method, such as 0 or 9 here, gives null and nothing runs.
            // Invoke passes null arguments because the level methods take none. These methods only
            // add to lists and set fields and never clear anything, so populating the same entry
            // twice duplicates its contents.
            if (method != null)
                method.Invoke(this, null);
        }
        /// <summary>
        /// Every level method follows one pattern: add a new object to a list, then configure it
        /// through Count - 1, which is the element just added. The four numbers behave as x, y,
        /// width and height, with y growing downward. Here the single floor spans x 0 to 800, with
        /// its top at y 150 and its bottom at 170.
        /// </summary>
        public void level1()
        {
            ///  1 - A walk in the park
            level[currentLevel].levelName = "A Walk in the Park";
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 800, 20, true);

            // Scenery is made of Platform objects given a sprite name. UpdatePlatforms never
            // iterates the scenery list, so these objects get no movement update.
            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(350, 0, 82, 160, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(560, 60, 51, 100, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(430, 125, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(60, 125, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(660, 125, 30, 26, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            // A box at x 395 to 415 and y 15 to 35 lies inside the first tree's box, which spans x
            // 350 to 432 and y 0 to 160.
            level[currentLevel].animals.Add(new Animal());
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(395, 15, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");

            // The goal's bottom is 125 + 25 = 150, so it rests on the floor top near the floor's
            // right end at 800.
            level[currentLevel].goal.setRectangle(750, 125, 25, 25, true);
        }

        /// <summary>
        /// Two floors leave a gap. The left one runs from x -80 to 314 and the right one from 720
        /// to 1116, so 406 units of open space separate them. Its negative x extends part of the
        /// floor left of the origin.
        /// </summary>
        public void level2()
        {
            ///  Mind the Gap     
            level[currentLevel].levelName = "Mind the Gap";
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(-80, 150, 394, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(720, 150, 396, 20, true);

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(900, 10, 82, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(1000, 40, 51, 120, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(200, 125, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(60, 125, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(760, 125, 30, 26, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            // The goal spans x 990 to 1015 on the right floor, so the gap lies between the origin
            // and the goal.
            level[currentLevel].goal.setRectangle(990, 125, 25, 25, true);

        }

        /// <summary>
        /// A low floor from x 0 to 570 joins a tall wall that leads up to a raised ledge, and
        /// everything from the wall onward sits at negative y.
        /// </summary>
        public void level3()
        {
            /// level 03
            ///  Off the wall
            level[currentLevel].levelName = "Off the Wall";
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 570, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall spans 150 + 300 + 18 = 468 units, from y -300 down to 168, which ends
            // inside the floor slab (150 to 170). Its x range of 550 to 570 matches the floor's
            // last 20 units.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(550, -300, 20, 150 + 300 + 18, true);

            level[currentLevel].platforms.Add(new Platform());
            // The upper ledge sits at y -300 and runs from x 550 to 550 + 688 = 1238, so its left
            // end rests on top of the wall.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(550, -300, 20 + 650 + 18, 20, true);

            level[currentLevel].scenery.Add(new Platform());
            // Scenery for the upper ledge also uses negative y. This tree spans y -440 to -290,
            // just past the ledge top at -300.
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(900, -440, 82, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(645, -440, 82, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(730, -390, 65, 100, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(1030, -370, 45, 80, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(760, -326, 30, 26, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(205, 124, 30, 26, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(345, 130, 30, 20, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");


            level[currentLevel].animals.Add(new Animal());
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(770, -316, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");

            // The goal's bottom is -325 + 25 = -300, so it rests on the upper ledge, 13 units
            // before the ledge ends at 1238.
            level[currentLevel].goal.setRectangle(1200, -325, 25, 25, true);

        }

        /// <summary>
        /// The level name contains an embedded newline followed by spaces, which splits it over two
        /// lines with the second line indented.
        /// </summary>
        public void level4()
        {
            /// level 04
            ///  The Sharpest Tool in the shed
            level[currentLevel].levelName = "The Sharpest Tool in the\n         Shed";
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 1200, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall spans y 30 to 160 at x 0 to 20 and closes the left end of the 1200-wide
            // floor.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 130, true);

            level[currentLevel].goal.setRectangle(1150, 125, 25, 25, true);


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
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(720, 10, 82, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");
            


            // Each Down spike is 50 tall starting at y 100, so its base meets the floor top at
            // 150. The three spikes sit 300 apart at x 300, 600 and 900, all before the goal at
            // 1150.
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(300, 100, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(600, 100, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(900, 100, 57, 50, true);


        }

        /// <summary>
        /// Builds a closed climb: a floor at y 150 from x 0 to 620, a ledge at y -50 from 0 to 420,
        /// a ledge at y -535 from 100 to 400, and a top at y -735 from 100 to 600. Walls at x 0,
        /// 100, 400 and 600 join these surfaces.
        /// </summary>
        public void level5()
        {
            /// level 05
            ///  Stair Way to Success
            level[currentLevel].levelName = "Stairway To Success";
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, -735, 500, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, -535, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 620, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 20, 220, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 420, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // 485 + 20 = 505, so this wall runs from -535 down to -30, the underside of the -50
            // ledge.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -535, 20, 485 + 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // 855 + 50 = 905, so this outer wall runs from the top at -735 down to 170, the
            // floor's underside.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -735, 20, 855 + 50, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, -735, 20, 200 + 20, true);
            
            // The Left spikes start at x 420, flush with the wall at 400 to 420. The Right spike
            // ends at 600, flush with the outer wall. Together they alternate between the two
            // sides of the 400 to 600 shaft at different heights.
            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, -75, 50, 38, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(550, -300, 50, 38, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, -515, 50, 38, true);


            // The goal's bottom is -560 + 25 = -535, the top of the ledge at y -535, which places
            // it in the upper room.
            level[currentLevel].goal.setRectangle(150, -560, 25, 25, true);


            // The backing rectangles cover the enclosed areas. This first one matches the upper
            // room, from x 100 to 600 and y -735 to -535, bounded by the top platform and the -535
            // ledge.
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(100, -735, 500, 200, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(0, -50, 600, 200, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(400, -635, 200, 585, true);
        }

        /// <summary>
        /// Sets a spawn location and may place a MachinePart. Neither of these is assigned by
        /// levels 1 to 5.
        /// </summary>
        public void level6()
        {
            /// level 06
            ///  Cliff Hanger
            level[currentLevel].levelName = "Cliff Hanger";
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -83, 254, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -183, 20, 100 + 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall runs from y -83 down 666 units to 583, where it meets the bottom floor (y
            // 563 to 583), which spans x 254 to 662.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(234, -83, 20, 666, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(254, 563, 408, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(454, -347, 20, 800, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(668, -353, 358 + 20, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(668, -573, 358 + 20, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1045, -573, 20, 200 + 20 + 20, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // This Right spike spans x 404 to 454, against the wall at 454 to 474, and covers y
            // -347 to -43 of that wall.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(404, -347, 50, 304, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            // 113 + 123 = 236, so this Left spike spans y 236 to 350 along the inner face of the
            // wall at x 234 to 254.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(254, 113 + 123, 50, 114, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(473, 0, 20, 38, true);

            level[currentLevel].animals.Add(new Animal());
            // -573 - 20 places this bird's 20-tall box directly on the ledge top at y -573. The
            // second bird sits 30 units to the right and is flipped.
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(993, -573 - 20, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");

            level[currentLevel].animals.Add(new Animal());
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(993 + 30, -573 - 20, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].flipped = true;

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(70, -80 - 30, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(130, -230, 82, 160, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(510, 423, 82, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(580, 473, 65, 100, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");
            

            level[currentLevel].backing.Add(new Platform());
            // This backing spans x 240 to 465 and y -335 to 583, the area around the tall wall at
            // 234 and the pillar at 454.
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(240, -335, 225, 918, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(240 + 440, -559, 362 + 18, 212, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(198, -80 - 124, 117 + 1, 126, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(435, 477, 55, 100, true);
            // The part is positioned only while PartGet is false. Once PartGet is true, this
            // method leaves MachinePart untouched.
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(256, 150, 25, 25, true);
            }
            // The goal's bottom is -378 + 25 = -353, which rests on the ledge at y -353 spanning x
            // 668 to 1046.
            level[currentLevel].goal.setRectangle(1000, -378, 25, 25, true);

            // Uses the XNA framework Vector2. The point (25, -250) lies above the starting ledge
            // at y -83, between the walls at x 0 and 234.
            level[currentLevel].spawnLoc = new Microsoft.Xna.Framework.Vector2(25, -250);
        }

        public void level7()
        {
            ///to the best of my ability
            level[currentLevel].levelName = "To the Best of my Ability";
            
            level[currentLevel].platforms.Add(new Platform());
            // 147 + 20 = 167 puts this floor's top at y 167, 17 units lower than the floors of
            // earlier levels. The spikes and goal below are measured from 167.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 147 + 20, 1400, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -72, 20, 254, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(300, -165, 128, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -72, 320, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(415, -72, 505, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(300, -165, 20, 106, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(415, -165, 20, 108, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(900, -165, 20, 100, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(900, -165, 126, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1005 + 10, -72, 385, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1015, -165, 20, 111, true);
            
            // Each Down spike starts at y 117 with height 50, so it ends at 167, the floor top.
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(200, 117, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(500, 117, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(800, 117, 57, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1100, 117, 57, 50, true);

            // Three creators spaced 35 apart, at x 320, 355 and 390, each 25 wide, fill the
            // 95-unit span between the walls at 300 to 320 and 415 to 435. Their y of -145 is the
            // underside of the ledge at y -165.
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(320, -145, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(320+35, -145, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(320+70, -145, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            // The second group mirrors the first, filling the space between the walls at 900 to
            // 920 and 1015 to 1035.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(920, -145, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(955, -145, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 100, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(990, -145, 25, 25, true);

            if (!level[currentLevel].PartGet)
            {
                // At x 355 the part sits in the opening between the y -72 ledges, which end at x
                // 320 and start again at 415.
                level[currentLevel].MachinePart.setRectangle(355, -70, 25, 25, true);
            }
            // 170 - 28 = 142, so the goal's bottom at 167 meets the floor top near the floor's end
            // at 1400.
            level[currentLevel].goal.setRectangle(1350, 170 - 28, 25, 25, true);

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(670, 77, 55, 100, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(100, 27, 80, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(1210, 27, 80, 150, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");
            
            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(720, 170 - 21, 30, 20, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(1300, 170 - 21, 30, 20, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");
        }
        /// <summary>
        /// The name wraps through an embedded newline and indent. The level starts on a high ledge
        /// next to a long drop lined with spikes.
        /// </summary>
        public void level8()
        {
            level[currentLevel].levelName = "The Apple doesn't fall\n         far from the Tree";
            
            level[currentLevel].platforms.Add(new Platform());
            // The starting ledge is at y 0 and spans x 0 to 266, with its right end overlapping
            // the wall at 248.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 0, 248+18, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -120, 20, 120 + 10, true);

            level[currentLevel].platforms.Add(new Platform());
            // This wall at x 248 runs from y 0 down to 750 and forms the left side of the drop.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(248, 0, 20, 750, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(752, 445, 20, 158, true);

            level[currentLevel].platforms.Add(new Platform());
            // A block 74 wide, from x 546 to 620 and from y -225 down to 415. The goal rests on
            // its top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(546, -225, 74, 640, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // This Right spike spans x 496 to 546 along the block's left face. It covers 627 of
            // the block's 640 units, from -225 to 402.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(496, -225, 50, 627, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(268, 200, 25, 57, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            // 143 + 68 = 211, so this spike spans x 211 to 268. Its bottom at -25 + 25 = 0 meets
            // the starting ledge, between the spawn at x 25 and the ledge's end at 266.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(143 + 68, -25, 57, 25, true);
            
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(259, -120, 350, 860, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(366, -185, 250, 92, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(429, 390, 190, 296 + 10, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(570, -198, 194, 836, true);

            // The spawn is at (25, -300), above the starting ledge at y 0 and right of the short
            // wall at x 0 that reaches up to -120.
            level[currentLevel].spawnLoc = new Microsoft.Xna.Framework.Vector2(25, -300);
            // -25 - 225 = -250, so the goal's bottom at -225 meets the block's top.
            level[currentLevel].goal.setRectangle(560, -25 - 225, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                // At (770, 520) the part sits beside the wall at x 752 to 772, which spans y 445
                // to 603, near the bottom of the drop.
                level[currentLevel].MachinePart.setRectangle(770, 520, 25, 25, true);
            }
        }
    }
}
