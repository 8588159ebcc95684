/*
 * Scatters a burst of junk pieces from one point and clears them after 16 updates.
 */
using System;
using System.Collections.Generic;

namespace RedRobotRevenge
{
    class PlatExplosion
    {
        public List<Junk> junk = new List<Junk>();
        public int count = 0;

        public PlatExplosion(int x, int y)
        {
            Random rand = new Random();
            // The piece count is drawn once, 5 to 8.
            int pieces = rand.Next(4) + 5;
            for (int i = 0; i < pieces; i++)
            {
                // Horizontal speed is -5 to 4 and vertical speed 0 to 3; each piece is 7 to 10
                // wide and high.
                int xVel = rand.Next(10) - 5;
                int yVel = rand.Next(4);
                junk.Add(new Junk("JunkFallingPlat0010", xVel, yVel));
                junk[junk.Count - 1].setRectangle(x, y, rand.Next(4) + 7, rand.Next(4) + 7, true);
            }
        }

        public void updateMovement()
        {
            count++;
            for (int i = 0; i < junk.Count; i++)
            {
                junk[i].updateMovement();
            }
            // count passes 15 on the 16th call, and from then on the list stays empty.
            if (count > 15)
            {
                junk.Clear();
            }
        }
    }
}
