/*
 * Builds the layouts for six levels of one partial class by filling in the level record picked by
 * currentLevel: a name, solid platforms, falling-platform tiles, spikes, disc creators, spinning
 * hazards, a goal and, unless already collected, a machine part. Every object follows the same two
 * steps: Add a new instance to a list, then call setRectangle on the list's last element, so those
 * two steps must stay together and in that order. The methods only append and never clear any
 * list, so running one twice on the same level record leaves every object in it twice. Callers
 * must set currentLevel to a valid index before calling any of them.
 */
namespace RedRobotRevenge
{
    partial class LevelSelector
    {

        /// <summary>
        /// Start ledge with a wall, then single-tile falling columns, a spiked pillar and further
        /// columns placed higher and higher, ending at a goal ledge.
        /// </summary>
        public void level61()
        {
            level[currentLevel].levelName = "Keep your Chin Up";

            level[currentLevel].platforms.Add(new Platform());
            // Start floor covering x 0 to 100 at y 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 100, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            // Wall from y 60 to 190, so its lower end overlaps the floor at y 180 and leaves no
            // gap at the corner.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);

            // Twenty 20-unit tiles at x 100, y 180 to 560, starting right where the start floor
            // ends (0 + 100).
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(100, 180+20*i, 20, 20, true);
            }

            level[currentLevel].platforms.Add(new Platform());
            // Pillar 20 wide, y -100 to 400, at x 400 to 420.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -100, 20, 500, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // A 30-wide spike strip from x 370 to 400, touching the pillar's left face.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(370, -100, 30, 480, true);

            level[currentLevel].spikes.Add(new Spike("Left"));
            // The matching strip starts at x 420, the pillar's right face, so both sides of the
            // pillar are covered for y -100 to 380.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(420, -100, 30, 480, true);
            
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(700, 180+20*i, 20, 20, true);
            }
            
            // Row along y 180 from x 700 to 1080; its first tile at (700, 180) is also the first
            // tile of the column above, so two falling platforms share that square.
            for (int i = 0; i < 20; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(700 + 20 * i, 180, 20, 20, true);
            }

            // Twenty-one tiles, not twenty, so y runs from 180 - 400 = -220 to 180 + 400 - 400 =
            // 180 and the column ends level with the row.
            for (int i = 0; i < 21; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1100, 180 + 20 * i - 400, 20, 20, true);
            }

            // Ten tiles at x 1550 from y 180 - 650 = -470 to -290, so the top tile is level with
            // the goal ledge.
            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1550, 180 + 20 * i - 400-250, 20, 20, true);
            }

            level[currentLevel].platforms.Add(new Platform());
            // Goal ledge from x 2000 to 2300 with its top at y -470.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2000, -470, 300, 20, true);

            // Goal spans y -495 to -470, so it sits on the ledge's top face.
            level[currentLevel].goal.setRectangle(2250, -495, 25, 25, true);

            // The part is placed only while PartGet is false; once it is set, MachinePart keeps
            // whatever rectangle it already had. The same check ends every method here.
            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(250, 200, 25, 25, true);

            
        }
       
        /// <summary>
        /// Three falling columns, each 350 further along x and 300 higher in y than the one before,
        /// each with a disc creator by its left side, then a goal ledge.
        /// </summary>
        public void level62()
        {
            level[currentLevel].levelName = "Beat around the Bush";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 200, 300, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Wall from y 80 to 210, overlapping the floor at y 200.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 80, 20, 130, true);

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Ten tiles at x 650, y -100 to 80.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(650, -100+20*i, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Ten tiles at x 1000, y -400 to -220.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1000, -400+20*i, 20, 20, true);
            }

            level[currentLevel].discCreator.Add(new DiscCreator("Left",50,100));
            // The 25-wide creator spans x 975 to 1000, ending at the column's left face, and y
            // -125 to -100, which is 275 below the column's top tile; the next two pairs keep that
            // 25 and 275 spacing.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(975, -125, 25, 25, true);

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Ten tiles at x 1350, y -700 to -520.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1350, -700 + 20 * i, 20, 20, true);
            }

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1325, -425, 25, 25, true);

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Ten tiles at x 1700, y -1000 to -820.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(1700, -1000 + 20 * i, 20, 20, true);
            }

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 50, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1675, -725, 25, 25, true);

            level[currentLevel].platforms.Add(new Platform());
            // Goal ledge from x 2050 to 2350 with its top at y -1000, level with the last column's
            // top tile.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(2050, -1000, 300, 20, true);

            // Goal spans y -1025 to -1000, resting on the ledge.
            level[currentLevel].goal.setRectangle(2300, -1025, 25, 25, true);

            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(1720, -900, 25, 25, true);
        }
        /// <summary>
        /// Two stacked tile frames on each side, at x 0 to 220 and at x 600 to 820, built from 10-
        /// and 11-tile falling rows and columns, with spike strips facing the gap between them and
        /// a solid goal ledge above the right stack.
        /// </summary>
        public void level63()
        {
            level[currentLevel].levelName = "Let there be Light";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Wall from y 30 to 180, ending at the floor's top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 30, 20, 150, true);

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -20, x 0 to 180.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(0+20*i, -20, 20, 20, true);
            }

            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Eleven tiles, y -220 to -20, so the column's bottom tile sits at the end of the
                // row above (180 + 20 = 200) and closes the corner.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200, -220+20*i, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 0, y -420 to -240; this and the next three loops repeat the lower
                // frame 400 higher.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(0, -20+20*i-400, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -420, x 0 to 180.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(0+20*i, -420, 20, 20, true);
            }
            
            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 200, y -620 to -420.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(200, -220 + 20 * i-400, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -220, x 0 to 180, shared as the boundary between the lower and upper
                // frames.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(0 + 20 * i, -220, 20, 20, true);
            }
            level[currentLevel].spikes.Add(new Spike("Left"));
            // Strip from x 220, the right face of the x 200 column, covering y -77 to -20 on that
            // column's lowest 57 units.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, -77, 30, 57, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            // Same strip 400 higher, y -477 to -420.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, -477, 30, 57, true);
            level[currentLevel].spikes.Add(new Spike("Right"));
            // Right-facing strip from x 570 to 600, ending at the left face of the x 600 column, y
            // 103 to 160.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, 103, 30, 57, true);
            level[currentLevel].spikes.Add(new Spike("Right"));
            // Same strip, y -277 to -220, ending where the x 600 column that runs from y -420
            // ends.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, -277, 30, 57, true);

            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 800, y -220 to -20 (eleven tiles).
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, -20 + 20 * i-200, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -220, x 600 to 780.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(20 * i + 600, -220, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 600, y -20 to 160.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, 180 + 20 * i-200, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 600, y -420 to -240.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -220 + 20 * i-200, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -20, x 600 to 780.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(20 * i + 600, -20, 20, 20, true);
            }

            for (int i = 0; i < 11; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 800, y -620 to -420 (eleven tiles).
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(800, -20 + 20 * i - 200-400, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -620, x 600 to 780.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(20 * i + 600, -620, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Column at x 600, y -820 to -640.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -220 + 20 * i - 200-400, 20, 20, true);
            }

            for (int i = 0; i < 10; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Row at y -420, x 600 to 780.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(20 * i + 600, -420, 20, 20, true);
            }

            level[currentLevel].platforms.Add(new Platform());
            // Goal ledge from x 600 to 900 with its top at y -820, the same y as the top tile of
            // the x 600 column below it.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -820, 300, 20, true);

            // Goal spans y -845 to -820, resting on the ledge.
            level[currentLevel].goal.setRectangle(850, -845, 25, 25, true);

            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(775, -600, 25, 25, true);



        }
        /// <summary>
        /// Long ceiling with three 30-tile falling columns hanging from it, disc creators at the
        /// top of two of them and two spinning hazards around the third, then a separate goal
        /// ledge.
        /// </summary>
        public void level64()
        {
            level[currentLevel].levelName = "Talk the Talk";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 60, 20, 130, true);
            level[currentLevel].platforms.Add(new Platform());
            // Ceiling from x 0 to 1500, its underside at y -450.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -470, 1500, 20, true);

            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Thirty tiles at x 300 from y -450 to 130, so the top tile touches the ceiling's
                // underside.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -450+20*i, 20, 20, true);
            }
            level[currentLevel].discCreator.Add(new DiscCreator("Down",0,150));
            // Creator at x 275 to 300 beside the column's top tile; this one and the next differ
            // only in their second argument, 0 against 50.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(275, -450, 25, 25, true);

            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Thirty tiles at x 600, y -450 to 130.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(600, -450+20*i, 20, 20, true);
            }

            level[currentLevel].discCreator.Add(new DiscCreator("Down", 50, 150));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(575, -450, 25, 25, true);

            for (int i = 0; i < 30; i++)
            {
                level[currentLevel].fallPlatforms.Add(new FallPlatform());
                // Thirty tiles at x 900, y -450 to 130.
                level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(900, -450+20*i, 20, 20, true);
            }

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // 400-square hazard spanning x 600 to 1000 and y -150 to 250, across the x 900
            // column's lower part.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(600, -150, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // Same hazard 500 higher, y -650 to -250, leaving a 100-unit gap between the two
            // squares at y -250 to -150.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(600, -650, 400, 400, true);

            level[currentLevel].platforms.Add(new Platform());
            // Goal ledge from x 1500 to 1700 at y 180, the same height as the start floor.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1500, 180, 200, 20, true);

            level[currentLevel].goal.setRectangle(1650, 155, 25, 25, true);

            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(800, -450, 25, 25, true);
        }

        /// <summary>
        /// Sets its own spawn point, then timed spike strips, mirrored walled sections at x 0 to
        /// 220 and 600 to 820 with spike strips facing inward, and three spinning hazards filling
        /// the x 200 to 600 gap.
        /// </summary>
        public void level65()
        {
            level[currentLevel].levelName = "Pipe Down";

            // The only level here that sets spawnLoc; the others leave it as it is.
            level[currentLevel].spawnLoc = new Microsoft.Xna.Framework.Vector2(20, -900);

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // Strip from x -10 to 218 at y -650.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(-10, -650, 228, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            // Its sTime of 1000 differs from the 300 used by the others; sTimeCount and
            // sTimeCountStart are both 850.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 1000;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 850;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 850;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            // Strip from x 225 to 795 at y -450.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(225, -450, 570, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            // Only sTime is set here; sTimeCount and sTimeCountStart keep the values the VSpike
            // constructor gives.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(15, -250, 570, 30, true);
            // The only VSpike here with deadlyStart and deadly set to true.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;
            // With sTime 300, this strip's count of 100 and the next strip's 200 put them at
            // different points in the same length of cycle; each pair of count fields gets one
            // value.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 100;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 100;

            level[currentLevel].Vspikes.Add(new VSpike("Down"));
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(225, -50, 570, 30, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 300;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCount = 200;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTimeCountStart = 200;

            level[currentLevel].spikes.Add(new Spike("Down"));
            // A plain Spike with the same width and y as the first VSpike, shifted to x 595 to
            // 823, with no timing fields set.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(595, -650, 228, 30, true);

            // 1st SECTION
            level[currentLevel].platforms.Add(new Platform());
            // Walls from y -20 to 180, with a top at y -20 and a floor at y 180, both running x 0
            // to 200.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -20, 20, 200, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -20, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Right wall from y -220 to 0, overlapping the section's top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -220, 20, 220, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 200, 20, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            // Strip at x 220 beside that wall, y -205 to -15.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, -205, 30, 190, true);

            //2nd SECTION
            level[currentLevel].platforms.Add(new Platform());
            // Walls from y 180 to 400 at x 200 and x 800, joined by a floor from x 200 to 800 with
            // its top at y 380.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, 180, 20, 220, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, 380, 600, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, 180, 20, 220, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            // Strip at x 220, y 195 to 385, along the inside of the x 200 wall.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, 195, 30, 190, true);
            
            // 3RD SECTION
            level[currentLevel].platforms.Add(new Platform());
            // Same shape as section one, 400 higher, with an extra top at y -620.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -420, 20, 200, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -420, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(200, -620, 20, 220, true);
            level[currentLevel].platforms.Add(new Platform());
            // Floor of this section at y -220, which is 200 above section one's top at -20.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -220, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -620, 200, 20, true);
            level[currentLevel].spikes.Add(new Spike("Left"));
            // Strip at x 220, y -605 to -415.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(220, -605, 30, 190, true);
            
            // SECTION 4
            level[currentLevel].platforms.Add(new Platform());
            // Mirror of section one at x 600, with its tall wall on the right at x 800.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -20, 20, 200, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -20, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -220, 20, 220, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, 180, 200, 20, true);
            level[currentLevel].spikes.Add(new Spike("Right"));
            // Right-facing strip from x 570 to 600, ending at the section's left wall, y -5 to
            // 185.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, -5, 30, 190, true);

            // SECTION 5
            level[currentLevel].platforms.Add(new Platform());
            // Mirror of section three at x 600.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -420, 20, 200, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -420, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(800, -620, 20, 220, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -220, 200, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -620, 200, 20, true);
            level[currentLevel].spikes.Add(new Spike("Right"));
            // Strip from x 570 to 600, y -405 to -215.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(570, -405, 30, 190, true);

     
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // Three 400-square hazards over x 200 to 600, at y -20 to 380, -420 to -20 and -720 to
            // -320; the top one overlaps the middle one by 100.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -20, 400, 400, true);
            // The middle hazard differs from the other two in its first argument (false) and its
            // third (180).
            level[currentLevel].spinDeaths.Add(new SpinDeath(false, 4, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -420, 400, 400, true);
            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -720, 400, 400, true);

            // Goal spans y 355 to 380, resting on the section-two floor whose top is at y 380.
            level[currentLevel].goal.setRectangle(750, 355, 25, 25, true);

            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(400, 180, 25, 25, true);

        }

        /// <summary>
        /// Closed room with a floor, a shorter ceiling and two walls, two spinning hazards side by
        /// side, disc creators on the right wall, and the goal placed on top of the ceiling.
        /// </summary>
        public void level66()
        {
            level[currentLevel].levelName = "To a T";

            level[currentLevel].platforms.Add(new Platform());
            // Floor from x 0 to 1000 with its top at y 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 1000, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Ceiling from x 0 to 700 at y -50, leaving x 700 to 1000 open.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 700, 20, true);
            level[currentLevel].platforms.Add(new Platform());
            // Left wall from y -50 to 180, meeting the floor's top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -50, 20, 230, true);
            level[currentLevel].platforms.Add(new Platform());
            // Right wall from y -50 to 150, stopping 30 short of the floor's top.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(1000, -50, 20, 200, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            // Hazard from x 50 to 450, y -250 to 150; the second one starts at x 450, so the two
            // squares meet edge to edge.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(50, -250, 400, 400, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 100, 100));
            // Creator spans y 155 to 180, resting on the floor and just under the right wall's end
            // at 150.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1000, 155, 25, 25, true);
            level[currentLevel].discCreator.Add(new DiscCreator("Left", 10, 100));
            // Creator spans y -75 to -50, just above the right wall's top; the two creators differ
            // only in their second argument, 100 against 10.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(1000, -75, 25, 25, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 5, 180));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(450, -250, 400, 400, true);

            // Goal spans y -75 to -50, resting on the ceiling's top face near its left end.
            level[currentLevel].goal.setRectangle(75, -75, 25, 25, true);

            if (!level[currentLevel].PartGet)
                level[currentLevel].MachinePart.setRectangle(950, 155, 25, 25, true);

        }

    }





}
