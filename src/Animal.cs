/*
 * A flying creature built on Platform. Once moving is set, each move call picks a random diagonal
 * on the first call, then shifts the creature up and sideways, steps a looping animation counter,
 * and now and then nudges its speeds at random.
 */
using System;

namespace RedRobotRevenge
{
    class Animal : Platform
    {
        public bool moving = false;
        public bool flipped = false;
        public int dir =0;
        Random rand = new Random();
        int flap = 1;
        int sideward = 5;
        int upward = 5;

        public Animal(){}

        public void move()
        {
            if (moving)
            {
                // dir 0 means no heading yet; a coin flip fixes 45 (right) or -45 (left) for all
                // later calls.
                if (dir == 0)
                {
                    if (rand.Next(2) == 0) dir = 45;
                    else dir = -45;
                }
                if (dir == 45)
                {
                    setRectangle(getX() + sideward, getY() - upward, 25, 25, false);
                    if (flap < 17) flap++;
                    else flap = 1;
                    // flap runs 2 to 17 and then back to 1, so flap / 3 + 1 gives frames 1 to 6;
                    // for example, flap 9 gives frame 4.
                    setSprite("BirdFly/BirdFly000" + (flap / 3 + 1));
                    if (rand.Next(50) == 20)
                    {
                        // Each speed changes by -3 to 2 and is then held at 2 or more.
                        sideward += rand.Next(6) - 3;
                        upward += rand.Next(6) - 3;
                    }
                    if (sideward < 2) sideward = 2;
                    if (upward < 2) upward = 2;
                }
                if (dir == -45)
                {
                    setRectangle(getX() - sideward, getY() - upward, 25, 25, false);
                    if (flap < 17) flap++;
                    else flap = 1;
                    setSprite("BirdFly/BirdFly000" + (flap / 3 + 1));
                    if (rand.Next(20) == 5)
                    {
                        sideward += rand.Next(6) - 3;
                        upward += rand.Next(6) - 3;
                        if (sideward < 2) sideward = 2;
                        if (upward < 2) upward = 2;
                    }
                }
            }
        }

        
    }
}
