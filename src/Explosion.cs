/*
 * Spawns a burst of Bolt and Nut junk at one point and advances every piece once per update call.
 * All pieces are dropped at the end of the sixteenth call.
 */
using System;
using System.Collections.Generic;


namespace RedRobotRevenge
{
    class Explosion
    {
        public List<Junk> junk = new List<Junk>();
        /// <summary>
        /// Counts updateMovement calls since construction.
        /// </summary>
        public int count = 0;

        public Explosion(int x, int y)
        {
            Random r = new Random();
            // The piece count is drawn once, 20 to 23.
            int pieces = r.Next(4) + 20;
            for (int i = 0; i < pieces; i++)
            {
                // Values 0 to 1 make a 5x10 Bolt and 2 to 3 make an 8x9 Nut, so each kind has even
                // odds. The second test always holds.
                int type = r.Next(4);
                // Each random value lies in -8 to 7 and is passed to Junk.
                int randx = r.Next(16) - 8;
                int randy = r.Next(16) - 8;
                if (type < 2)
                {
                    junk.Add(new Junk("Bolt", randx, randy));
                    // Passing true records the spawn point as the piece's start position.
                    junk[junk.Count-1].setRectangle(x, y, 5, 10, true);
                }
                else if (type < 4)
                {
                    junk.Add(new Junk("Nut", randx, randy));
                    junk[junk.Count - 1].setRectangle(x, y, 8, 9, true);
                }


            }
        }

        public void updateMovement()
        {
            count++;

            for (int i = 0; i < junk.Count; i++)
            {
                junk[i].updateMovement();
            }

            // The pieces still move on the call that clears them. Calls after that find an empty
            // list.
            if (count > 15)
            {
                junk.Clear();
            }
        }
    }
}
