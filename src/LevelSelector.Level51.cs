/*
 * Builds "Push the Envelope", a shaft between walls at x 0 and x 600. It holds three alternating
 * shelves, each with a spike strip on top, three rows of four falling blocks above the shelves,
 * and two VSpike strips lining the walls. The goal sits on a roof that extends to the right beyond
 * the shaft. Objects are added and then set through Count - 1, so each VSpike's flags and sTime
 * must be set after its own Add and before the next Add.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Push the Envelope
        public void level51()
        {
            level[currentLevel].levelName = "Push the Envelope";

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 180, 300, 20, true);

            //
            // OUTTER WALLS
            //

            level[currentLevel].platforms.Add(new Platform());
            // Both side walls run from y -1020 to 180.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -1020, 20, 1200, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(600, -1020, 20, 1200, true);
                        
            level[currentLevel].platforms.Add(new Platform());
            // The roof spans x 300 to 900 at y -1020. It reaches past the right wall at x 600 to
            // 620, which leaves room for the goal outside the shaft.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(300, -1020, 600, 20, true);
            
            //
            // INNER "WALLS"
            //

            level[currentLevel].platforms.Add(new Platform());
            // The shelves alternate: x 20 to 320 at y -120, x 320 to 620 at y -420, and x 20 to
            // 320 at y -720, 300 apart vertically.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(20, -120, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(320, -420, 300, 20, true);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(20, -720, 300, 20, true);

            //
            // INNER WALLS SPIKES
            //

            level[currentLevel].spikes.Add(new Spike("Down"));
            // Each spike strip is 20 tall and ends at its shelf's top edge; for example, -140 + 20
            // = -120. The middle strip runs from x 320 to 605.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(20, -140, 304, 20, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(320, -440, 285, 20, true);

            level[currentLevel].spikes.Add(new Spike("Down"));
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(20, -740, 304, 20, true);

            //
            // SCALEs
            //

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            // Blocks are added one row at a time in turn, to rows at y -200, -500 and -800, so
            // list order does not follow row order. When all are added, the top and bottom rows
            // cover x 300 to 380 and the middle row covers x 240 to 320. Each row's top is 80
            // above the shelf below it (-200 versus -120).
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(340, -200, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(280, -500, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(340, -800, 20, 20, true);
                                    
            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(320, -200, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(260, -500, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(320, -800, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -200, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -500, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(300, -800, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(360, -200, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(240, -500, 20, 20, true);

            level[currentLevel].fallPlatforms.Add(new FallPlatform());
            level[currentLevel].fallPlatforms[level[currentLevel].fallPlatforms.Count - 1].setRectangle(360, -800, 20, 20, true);

            //
            // VSPIKES
            //

            level[currentLevel].Vspikes.Add(new VSpike("Left"));
            // The left strip covers x 20 to 50 and y -1017 to -105. It starts with both
            // deadlyStart and deadly set to true, and sTime set to 100.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(20, -1017, 30, 912, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = true;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 100;

            level[currentLevel].Vspikes.Add(new VSpike("Right"));
            // The right strip covers x 570 to 600 and y -1017 to 123, longer than the left strip.
            // Its flags start false with the same sTime of 100, so the two strips begin in
            // opposite states.
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].setRectangle(570, -1017, 30, 1140, true);
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadlyStart = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].deadly = false;
            level[currentLevel].Vspikes[level[currentLevel].Vspikes.Count - 1].sTime = 100;

            // -1045 + 25 = -1020, which puts the goal on the roof beyond the right wall.
            level[currentLevel].goal.setRectangle(850, -1045, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(20, -315, 25, 25, true);
        }
    }
}
