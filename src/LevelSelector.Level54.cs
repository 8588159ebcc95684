/*
 * Builds "Prime Time". It has a raised spawn, a channel between solid walls at x 100 and x 400
 * crossed by two stacked pairs of SpinDeaths and two disc creators facing each other, and a goal
 * on the floor. spawnLoc is set to (20, -500). Objects are added and then set through Count - 1,
 * in pairs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    partial class LevelSelector
    {
        // Prime Time
        public void level54()
        {
            level[currentLevel].levelName = "Prime Time";

            level[currentLevel].spawnLoc = new Vector2(20, -500);

            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, -300, 100, 20, true);

            //
            // PATH
            //

            // Right Wall
            level[currentLevel].platforms.Add(new Platform());
            // This wall is at x 100 and spans y -300 to 400. The wall added next is at x 400 and
            // spans y -500 to 220.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, -300, 20, 700, true);

            // left wall
            level[currentLevel].platforms.Add(new Platform());
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(400, -500, 20, 720, true);

            level[currentLevel].spikes.Add(new Spike("Right"));
            // The spike covers x 370 to 400 on the x 400 wall's left face, at y -500 to -405.
            level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(370, -500, 30, 95, true);

            level[currentLevel].platforms.Add(new Platform());
            // The floor spans x 100 to 800 at y 400. The x 400 wall ends at y 220, which leaves a
            // gap of 180 between the wall and the floor.
            level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(100, 400, 700, 20, true);

            //
            // SPINNY DEATHS
            //

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            // Each position gets two SpinDeaths with identical rectangles that differ only in the
            // third argument, 90 and 270. The rectangles are centred at (100, 0) and (400, 0), on
            // the x positions of the two walls.
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(-100, -200, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 270));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(-100, -200, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 90));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -200, 400, 400, true);

            level[currentLevel].spinDeaths.Add(new SpinDeath(true, 4, 270));
            level[currentLevel].spinDeaths[level[currentLevel].spinDeaths.Count - 1].setRectangle(200, -200, 400, 400, true);

            //
            // DISCS MUHAHAHAHA 
            //

            level[currentLevel].discCreator.Add(new DiscCreator("Right", 0, 100));
            // Both creators are at y 200, against opposite walls: x 120 is the right face of the x
            // 100 wall, and 375 + 25 = 400 is the left face of the other wall.
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(120, 200, 25, 25, true);

            level[currentLevel].discCreator.Add(new DiscCreator("Left", 0, 100));
            level[currentLevel].discCreator[level[currentLevel].discCreator.Count - 1].setRectangle(375, 200, 25, 25, true);

            // 375 + 25 = 400, which puts the goal on the floor to the right of the x 400 wall.
            level[currentLevel].goal.setRectangle(750, 375, 25, 25, true);

            if (level[currentLevel].PartGet == false)
                level[currentLevel].MachinePart.setRectangle(250, 200, 25, 25, true);
        }
    }
}
