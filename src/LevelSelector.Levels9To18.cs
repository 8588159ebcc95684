/*
 * Builds the layouts for levels 9 to 18. Each method fills the entry at level[currentLevel], so
 * the caller must set currentLevel first. Each method sets a name and then adds platforms, backing
 * and scenery rectangles, spikes, disc creators, spinners and animals. It then places a goal and,
 * while PartGet is false, the machine part. Every list is only appended to and never cleared, so
 * running a method twice on the same entry doubles its contents. The setRectangle numbers line up
 * as x, y, width and height with y growing downward: an item's y plus height often equals the y of
 * the slab it rests on.
 */
#region Using Statements
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

#endregion


namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        /// <summary>
        /// Two walled shafts joined by a high ledge, a third wall at x 960 and a lower floor that
        /// runs right to the goal. Disc creators sit in three columns, and the walls line up edge
        /// to edge with each other.
        /// </summary>
        public void level9()
        {
            level[currentLevel].levelName = "All in Due Time";
            level[currentLevel].platforms.Add(new Platform());
            // Every piece is appended and then set up through index Count - 1, which points at the
            // item just added; this relies on Add putting the new item at the end.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 164, 284, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // Left wall spans y -326 to 176 (-326 + 502), so its foot overlaps the 164 to 184
            // floor slab added just above.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -326, 20, 502, true);

            level[currentLevel].platforms.Add(new Platform());
            // Right wall of the first shaft: -369 + 553 = 184, exactly the floor slab's lower edge
            // (164 + 20), and its top at -369 is the corner where the next ledge starts.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(264, -369, 20, 553, true);

            level[currentLevel].platforms.Add(new Platform());
            // Ledge from x 264 to 516, which reaches into the wall at x 510 added two steps later,
            // joining the two shafts at y -369.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(264, -369, 252, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // Wall at x 960 spans y -631 to 69; its top lies inside the ledge at -643 to -623
            // added last, so the two meet without a gap.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(960, -631, 20, 700, true);

            level[currentLevel].platforms.Add(new Platform());
            // Wall at x 510 runs from -369 down to 264, the lower edge of the long floor (244 +
            // 20) that begins at its right face.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(510, -369, 20, 633, true);

            level[currentLevel].platforms.Add(new Platform());
            // Long floor starts at 530, the right face of the x 510 wall (510 + 20), and ends at
            // 1366, so the goal at x 1330 fits on it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(530, 244, 836, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // Top ledge from 760 to 980 ends at the outer face of the x 960 wall (960 + 20).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(760, -643, 220, 20, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            // Spike set flush against the inner face of the left wall (x 0 + 20), covering y -185
            // to -59.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(20, -185, 37, 126, true);

            level[currentLevel].spikes.Add(new Spike("Up"));
            // Hangs from the underside of the top ledge: y -623 is that ledge's lower edge (-643 +
            // 20), and x 768 to 958 stays left of the wall at 960.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(768, -623, 190, 50, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            // Bottom edge 194 + 50 = 244 is the top of the long floor, and x 528 to 756 begins
            // just past the x 510 wall.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(528, 194, 228, 50, true);

            level[currentLevel].animals.Add(new Animal());
            // y -389 plus height 20 ends at -369, the top of the ledge joining the shafts, so both
            // birds sit on that ledge.
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(384, -389, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");

            level[currentLevel].animals.Add(new Animal());
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(421, -389, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");
            // Only the second bird sets flipped, so the pair differs only in this flag and in x
            // (384 and 421).
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].flipped = true;

            //just some backing
            level[currentLevel].backing.Add(new Platform());
            // Backing pieces reuse the Platform type but go into the separate backing list. Their
            // edges overlap the walls instead of matching them; this one spans x 14 to 268 and y
            // -503 to 183.
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(14, -503, 254, 686, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(244, -449, 226, 100, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(459, -495, 162, 132, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(604, -625, 362, 878, true);

            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(522, -400, 194, 644, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 60, 75));
            // The first two creators share ("Right", 60, 75). Across this level only the second
            // number changes: 75 and 55 on the x 510 wall, 60 and 40 on the x 960 wall. The third
            // is always 75.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(8, -205, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 60, 75));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(8, -52, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 75, 75));
            // x 518 to 543 overlaps the wall at 510 to 530, so this creator sits inside that
            // wall's column.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(518, -300, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 55, 75));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(518, -100, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 60, 75));
            // The "Left" creators start at x 947 and reach 972, straddling the wall at 960 to 980.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(947, -200, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 40, 75));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(947, 0, 25, 25, true);


            // Goal bottom 219 + 25 = 244 lands on the top of the long floor near its right end.
            level[currentLevel].goal.setRectangle(1330, 219, 25, 25, true);

            // With PartGet true the part's rectangle is not set here, so a collected part is not
            // given a position in this layout.
            if (!level[currentLevel].PartGet)
            {
                // The part spans y -351 to -326, so its bottom rests on the top of the left wall
                // at x 0.
                level[currentLevel].MachinePart.setRectangle(0, -351, 25, 25, true);
            }
        }
        /// <summary>
        /// A straight corridor between a floor and a ceiling, with spikes alternating between them
        /// and a raised final ledge. Level 12 repeats this geometry with different disc creators.
        /// </summary>
        public void level10()
        {
            level[currentLevel].levelName = "Anklebiters";
            //the floor
            level[currentLevel].platforms.Add(new Platform());
            // Floor spans y 167 to 187 and the ceiling below spans -72 to -52. Both are 1582 wide,
            // so their right ends meet the wall at x 1582.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 167, 1582, 20, true);

            //the ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -72, 1582, 20, true);

            //coming from the floor to ceiling
            level[currentLevel].platforms.Add(new Platform());
            // Left wall from -72 to 182 joins the ceiling's top edge and runs into the floor slab.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -72, 20, 254, true);

            //second area
            level[currentLevel].platforms.Add(new Platform());
            // Short block at x 170 from y 58 to 184, rising 109 units above the floor top at 167.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(170, 58, 20, 126, true);

            //final area
            level[currentLevel].platforms.Add(new Platform());
            // Final ledge spans x 1557 to 1711 at y 122 to 142 and reaches past the corridor's
            // right end at 1582.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1557, 122, 154, 20, true);
            //final area thing
            level[currentLevel].platforms.Add(new Platform());
            // Wall at x 1582 closes the gap between the ledge (y 122) and the floor's bottom edge
            // (187).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1582, 122, 20, 65, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 100, 100));
            // The 25 by 25 creator fills x 1557 to 1582 and y 142 to 167, exactly between the
            // ledge's underside, the floor top and the x 1582 wall.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1557, 142, 25, 25, true);

            //for the backing
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(9, -70, 1564, 238, true);
            //the last rectangle
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1551, 27, 88, 100, true);
            //the bump
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1546, -14, 50, 54, true);

            //spike up
            level[currentLevel].spikes.Add(new Spike("Up"));
            // The four spikes are spaced 300 apart (x 400, 700, 1000, 1300). Up spikes start at
            // -52, the ceiling's lower edge, and down spikes end at 117 + 50 = 167, the floor top.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(400, -52, 57, 50, true);
            //spike down
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(700, 117, 57, 50, true);
            //spike up
            level[currentLevel].spikes.Add(new Spike("Up"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1000, -52, 57, 50, true);
            //spike down
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1300, 117, 57, 50, true);



            //goal on final platform
            level[currentLevel].goal.setRectangle(1682, 97, 25, 25, true);
            // Same rule as in every level here: the part is placed only while PartGet is false.
            if (!level[currentLevel].PartGet)
            {
                // x 1532 to 1557 puts the part just left of the disc creator, with its bottom at
                // 167 on the floor.
                level[currentLevel].MachinePart.setRectangle(1532, 142, 25, 25, true);
            }
        }
        /// <summary>
        /// A climb up two offset shafts, with small side ledges carrying disc creators and the
        /// part, to a top ledge holding the goal.
        /// </summary>
        public void level11()
        {
            // The name holds a newline and a run of spaces, so wherever it is drawn the second
            // half starts on a new, indented line.
            level[currentLevel].levelName = "It's My Way or the\n         Highway";
            //the starting area end
            //coming from the floor to ceiling
            level[currentLevel].platforms.Add(new Platform());
            // Starting floor spans x 0 to 318 at y 243 to 263. Its right end overlaps the shaft
            // wall at x 306 added below.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 243, 318, 20, true);
            //the top right
            level[currentLevel].platforms.Add(new Platform());
            // Short left wall from y 123 to 253, ending inside the floor slab.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 123, 20, 130, true);
            //hole
            level[currentLevel].platforms.Add(new Platform());
            // Wall at x 306 from -337 down to 263, the floor's lower edge (243 + 20).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(306, -337, 20, 600, true);
            level[currentLevel].platforms.Add(new Platform());
            // Shelf from x 306 to 574 at the wall's top corner, y -337.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(306, -337, 268, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Wall at x 574 from -793 down to -317, the shelf's lower edge (-337 + 20).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(574, -793, 20, 476, true);
            //top of the second hole
            level[currentLevel].platforms.Add(new Platform());
            // Upper wall at x 306 spans -1186 to -784, leaving the stretch from -337 up to -784 in
            // that column without a wall.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(306, -1186, 20, 402, true);
            level[currentLevel].platforms.Add(new Platform());
            // Upper wall at x 574 spans -1616 to -1172, leaving open the stretch from -793 up to
            // -1172 in that column.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(574, -1616, 20, 444, true);
            level[currentLevel].platforms.Add(new Platform());
            // Top ledge from x 582 to 904. The goal at y -1641 with height 25 ends at -1616, on
            // this ledge.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(582, -1616, 322, 20, true);
            //down here for the choice the player can make on the facebook level
            level[currentLevel].platforms.Add(new Platform());
            // Small ledge x 276 to 306 ends at the x 306 wall's left face, at y -816 to -796,
            // inside that wall's span of -1186 to -784.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(276, -816, 30, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Ledge x 321 to 356 at y -1631 to -1611, just right of the upper x 306 wall's face
            // (326).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(321, -1631, 35, 20, true);



            //down here are the disc creators for the choices
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 50));
            // Both creators use ("Down", 50, 50) and sit under their ledges: -796 = -816 + 20 and
            // -1611 = -1631 + 20.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(281, -796, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 50));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(326, -1611, 25, 25, true);



            //for the backing
            level[currentLevel].backing.Add(new Platform());
            // Backing here overlaps the walls and shafts; the largest piece spans x 318 to 578 and
            // y -1501 to -477.
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(0, -360, 310, 614, true);
            //the right first bump
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(64, -406, 252, 214, true);


            //down here for the linkedin level extra backing
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(133, -493, 442, 162, true);
            //the dead end
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(318, -1501, 260, 1024, true);
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(416, -1583, 178, 260, true);

            //goal in the dead end
            level[currentLevel].goal.setRectangle(850, -1641, 25, 25, true);
            // The part's bottom (-841 + 25 = -816) sits on the small ledge at x 276, above the
            // first "Down" creator.
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(276, -841, 25, 25, true);
            }
        }
        /// <summary>
        /// Same floor, ceiling, walls, backing, spikes and goal as level 10. It differs in the
        /// creator numbers, an extra creator at the left wall, a set spawn point and the part's
        /// position.
        /// </summary>
        public void level12()
        {
            level[currentLevel].levelName = "Jump the Gun";
            //the floor
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 167, 1582, 20, true);

            //the ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -72, 1582, 20, true);

            //coming from the floor to ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -72, 20, 254, true);

            //second area
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(170, 58, 20, 126, true);

            //final area
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1557, 122, 154, 20, true);
            //final area thing
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1582, 122, 20, 65, true);

            // Same spot as level 10's creator but with (75, 75) in place of (100, 100).
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 75, 75));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1557, 142, 25, 25, true);

            // Sits at x 0 to 25, y -20 to 5, overlapping the left wall's x range. Its third
            // number, 150, is the only one in this level not equal to 75.
            level[currentLevel].discCreator.Add(new DiscCreator("Right", 75, 150));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(0, -20, 25, 25, true);

            //for the backing
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(9, -70, 1564, 238, true);
            //the last rectangle
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1551, 27, 88, 100, true);
            //the bump
            level[currentLevel].backing.Add(new Platform());
            level[currentLevel].backing[level[currentLevel].backing.Count - 1].setRectangle(1546, -14, 50, 54, true);

            //spike up
            level[currentLevel].spikes.Add(new Spike("Up"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(400, -52, 57, 50, true);
            //spike down
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(700, 117, 57, 50, true);
            //spike up
            level[currentLevel].spikes.Add(new Spike("Up"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1000, -52, 57, 50, true);
            //spike down
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(1300, 117, 57, 50, true);

            //goal on final platform
            level[currentLevel].goal.setRectangle(1682, 97, 25, 25, true);


            // The only method in this file that assigns spawnLoc. x 25 is 5 units right of the
            // left wall's face (0 + 20).
            level[currentLevel].spawnLoc = new Vector2(25, 15);
            if (!level[currentLevel].PartGet)
            {
                // The part at x 20 to 45, y -20 to 5, sits directly beside the "Right" creator at
                // x 0 and shares its y range.
                level[currentLevel].MachinePart.setRectangle(20, -20, 25, 25, true);
            }
        }
        /// <summary>
        /// A floored room with a spiked floor, a raised column mid-room and a high ledge past the
        /// right wall. A creator hangs from a small ledge far above.
        /// </summary>
        public void level13()
        {
            level[currentLevel].levelName = "Shape up or Ship out";
            //starting and ending floor
            level[currentLevel].platforms.Add(new Platform());
            // Floor spans x 0 to 963 at y 355 to 375. Its right end reaches into the wall at 962
            // to 982.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 355, 963, 20, true);
            //starting left wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 235, 20, 130, true);
            //end right wall
            level[currentLevel].platforms.Add(new Platform());
            // End wall spans y 119 to 375, its foot level with the floor's lower edge (355 + 20).
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(962, 119, 20, 256, true);
            //middle little thing
            level[currentLevel].platforms.Add(new Platform());
            // Column at x 685 from y -50 to 100, with nothing connecting it to the floor at 355.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(685, -50, 20, 150, true);

            //top platform
            //just past the wall
            level[currentLevel].platforms.Add(new Platform());
            // Second wall at x 962 spans -320 to -108, leaving 227 units between -108 and the
            // lower wall's top at 119.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(962, -320, 20, 212, true);
            //the top
            level[currentLevel].platforms.Add(new Platform());
            // Top ledge from x 962 to 1236. The goal's bottom (-345 + 25 = -320) rests on it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(962, -320, 274, 20, true);

            //the third levels platform
            level[currentLevel].platforms.Add(new Platform());
            // Ledge x 927 to 972 at y -720 to -700; the creator below starts at its lower edge,
            // -700.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(927, -720, 45, 20, true);

            //the disc creator for the spawn
            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(937, -700, 25, 25, true);

            //spike down two of them
            level[currentLevel].spikes.Add(new Spike("Down"));
            // Both down spikes end at 305 + 50 = 355, the floor top. The second spans x 827 to
            // 960, stopping 2 units short of the wall at 962.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, 305, 133, 50, true);
            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(827, 305, 133, 50, true);

            level[currentLevel].goal.setRectangle(1182, -345, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                // x 982 is the outer face of the end wall (962 + 20), so the part lies past the
                // floor's right end at 963.
                level[currentLevel].MachinePart.setRectangle(982, 335, 25, 25, true);
            }
        }
        /// <summary>
        /// A closed corridor filled with three overlapping spinners, with grass, a tree and a bird
        /// placed under them.
        /// </summary>
        public void level14()
        {
            level[currentLevel].levelName = "Spinners of Death";
            //the floor
            level[currentLevel].platforms.Add(new Platform());
            // Floor at y 150 to 170 and ceiling at -50 to -30, both 1200 wide. The left wall runs
            // from -50 to 160.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 1200, 20, true);

            //the left wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 20, 210, true);
            //the ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 1200, 20, true);



            // Goal bottom 125 + 25 = 150 rests on the floor near its right end.
            level[currentLevel].goal.setRectangle(1150, 125, 25, 25, true);

            // The three spinners share (true, 5, 90) and are 400 square at y -50, the ceiling's
            // top. Their x values step by 300 (700, 400, 100), so each overlaps the next by 100,
            // and they are added from right to left.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(700, -50, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(400, -50, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(100, -50, 400, 400, true);

            level[currentLevel].scenery.Add(new Platform());
            // Grass bottoms land on the floor top: 130 + 20 = 150, and the next one 124 + 26 =
            // 150.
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

            level[currentLevel].animals.Add(new Animal());
            // The bird spans y -15 to 5, just above the tree's top edge at y 10.
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setRectangle(752, -15, 20, 20, true);
            level[currentLevel].animals[level[currentLevel].animals.Count - 1].setSprite("BirdFly/BirdSit");

            if (!level[currentLevel].PartGet)
            {
                // The part spans x 750 to 775 and y 0 to 25, between the bird and the upper part
                // of the tree.
                level[currentLevel].MachinePart.setRectangle(750, 0, 25, 25, true);
            }
        }
        /// <summary>
        /// A short floor ends at a tall wall. Three stacked spinners straddle that wall, and a high
        /// slab at its top carries scenery and the goal.
        /// </summary>
        public void level15()
        {
            level[currentLevel].levelName = "Hard to swallow";
            //the floor
            level[currentLevel].platforms.Add(new Platform());
            // Floor from x 0 to 570 at y 150 to 170. It meets the tall wall at 550 to 570.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 570, 20, true);

            //the left wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 130, true);
            //vertical wall
            level[currentLevel].platforms.Add(new Platform());
            // The tall wall spans y -1100 to 168, ending inside the floor slab.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(550, -1100, 20, 1268, true);
            //the ceiling
            level[currentLevel].platforms.Add(new Platform());
            // Slab from x 550 to 1238 at y -1100. The goal at -1125 + 25 = -1100 and the scenery
            // placed above have their bottoms on this slab's top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(550, -1100, 688, 20, true);

            level[currentLevel].scenery.Add(new Platform());
            // Lower scenery rests on the floor: grass 121 + 29 = 150, tree -10 + 160 = 150.
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(310, 121, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(200, -10, 82, 160, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");





            level[currentLevel].scenery.Add(new Platform());
            // Upper scenery bottoms all equal -1100: -1129 + 29, -1260 + 160 and -1285 + 185.
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(645, -1129, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(700, -1260, 82, 160, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");






            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(875, -1129, 34, 29, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(950, -1285, 100, 185, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");


            // The spinners share x 352 (352 to 752, straddling the wall at 550) and step up by 400
            // (-300, -700, -1100). So they touch edge to edge, unlike the 300 spacing in level 14.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(352, -300, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(352, -700, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(352, -1100, 400, 400, true);



            level[currentLevel].goal.setRectangle(1200, -1125, 25, 25, true);

            if (!level[currentLevel].PartGet)
            {
                // The part sits at x 250 to 275, y -1100 to -1075, level with the top slab but
                // left of the tall wall; level 17 uses the same spot.
                level[currentLevel].MachinePart.setRectangle(250, -1100, 25, 25, true);
            }
        }
        /// <summary>
        /// A corridor like level 10's but lower, with three overlapping spinners in place of
        /// spikes, and the part placed above the ceiling.
        /// </summary>
        public void level16()
        {
            level[currentLevel].levelName = "Skeletons is the closet";
            //the floor
            level[currentLevel].platforms.Add(new Platform());
            // Floor at y 92 to 112, ceiling at -87 to -67, and left wall from -87 to 103.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 92, 1582, 20, true);

            //the ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -87, 1582, 20, true);

            //coming from the floor to ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -87, 20, 190, true);



            //final area
            level[currentLevel].platforms.Add(new Platform());
            // Final ledge from x 1582 to 1717 at y 47 to 67. The wall below it fills y 47 to 112
            // down to the floor's lower edge.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1582, 47, 135, 20, true);
            //final area thing
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1582, 47, 20, 65, true);


            // Spinners share (true, 5, 90) and span y -277 to 123, reaching above the ceiling and
            // below the floor. x steps by 300, so neighbours overlap by 100.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -277, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(500, -277, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(800, -277, 400, 400, true);



            //goal on final platform
            level[currentLevel].goal.setRectangle(1682, 22, 25, 25, true);
            // The goal above (22 + 25 = 47) rests on the final ledge.
            if (!level[currentLevel].PartGet)
            {
                // The part's bottom (-112 + 25 = -87) is the ceiling's top edge, so it sits on the
                // ceiling slab.
                level[currentLevel].MachinePart.setRectangle(50, -112, 25, 25, true);
            }
        }
        /// <summary>
        /// Starts like level 15, with the same floor, walls, lower spinner column and part spot. It
        /// then adds a second, higher step and a second spinner column up to the goal.
        /// </summary>
        public void level17()
        {
            level[currentLevel].levelName = "High and Mighty";
            //the floor
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 570, 20, true);

            //the left wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 130, true);
            //vertical wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(550, -1100, 20, 1268, true);

            //step up section
            level[currentLevel].platforms.Add(new Platform());
            // Step up: a slab from x 550 to 900 at -1100, a wall at x 900 from -2200 to -1080 (the
            // slab's lower edge), and a top slab from 900 to 1150 at -2200.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(550, -1100, 350, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(900, -2200, 20, 1120, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(900, -2200, 250, 20, true);

            //the 3 bottom spinners
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            // Spinner settings vary here. The first argument and the third number change (true/90,
            // false/0, false/0, false/90, true/90, true/90); the middle 5 matches every spinner in
            // this file.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(352, -300, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 0));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(352, -700, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 0));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(352, -1100, 400, 400, true);

            //the 3 at the end for going up
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 5, 90));
            // Upper column at x 702 (702 to 1102, straddling the wall at 900), with y stepping up
            // by 400 from -1400 to -2200.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(702, -1400, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(702, -1800, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(702, -2200, 400, 400, true);

            level[currentLevel].scenery.Add(new Platform());
            // Scenery bottoms rest on the floor top: 126 + 24, 119 + 31 and -50 + 200 all equal
            // 150.
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(335, 126, 29, 24, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(56, 119, 34, 31, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("WildGrass");

            level[currentLevel].scenery.Add(new Platform());
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setRectangle(115, -50, 100, 200, true);
            level[currentLevel].scenery[level[currentLevel].scenery.Count - 1].setSprite("Tree");

            // Goal bottom -2225 + 25 = -2200 sits on the top slab.
            level[currentLevel].goal.setRectangle(1100, -2225, 25, 25, true);
            if (!level[currentLevel].PartGet)
            {
                level[currentLevel].MachinePart.setRectangle(250, -1100, 25, 25, true);
            }
        }
        /// <summary>
        /// A corridor whose floor sits lower than a small start slab. Three spaced spinners hang
        /// over it, and a creator fires from the far end beside the goal.
        /// </summary>
        public void level18()
        {
            level[currentLevel].levelName = "Bite the Bullet";
            //vertcial on left
            level[currentLevel].platforms.Add(new Platform());
            // This piece spans x 0 to 70 and y 219 to 239, overlapping the left wall added later
            // and the block at x 50.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 219, 70, 20, true);

            //floor
            level[currentLevel].platforms.Add(new Platform());
            // Floor from x 50 to 1582 at y 259 to 279. The block at x 50 from 219 to 279 links it
            // to the start slab.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50, 259, 1532, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(50, 219, 20, 60, true);


            //ceiling
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -87, 1582, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // Left wall spans -87 to 235, from the ceiling's top down into the start slab.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -87, 20, 322, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 35, 105));
            // Creator at x 1557 to 1582, y 234 to 259: its bottom is the floor top and its right
            // edge the floor's end.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1557, 234, 25, 25, true);



            // Spinners span y -130 to 270 and step by 500 in x, so gaps of 100 separate them (200
            // to 600, 700 to 1100, 1200 to 1600). The last reaches past the floor's end at 1582.
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -130, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(700, -130, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(1200, -130, 400, 400, true);


            // Goal at x 1532 to 1557 sits on the floor, directly left of the creator.
            level[currentLevel].goal.setRectangle(1532, 234, 25, 25, true);

            if (!level[currentLevel].PartGet)
            {
                // The part spans x 395 to 420 and y 60 to 85, inside the first spinner's square
                // (200 to 600, -130 to 270).
                level[currentLevel].MachinePart.setRectangle(395, 60, 25, 25, true);
            }
        }
    }
}
