/*
 * Creates a short-lived burst of Junk pieces at one point and moves them on each update,
 * discarding all of them after a fixed number of updates. The constructor scatters the pieces, and
 * updateMovement counts its calls.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RedRobotRevenge {
    class DiscExplosion {
        public List<Junk> junk = new List<Junk>();
        public int count = 0;
        public DiscExplosion(int x, int y) {
            Random r = new Random();
            // The bound r.Next(4) + 20 is drawn again at each test, and the loop stops at the
            // first i that is not below the draw, so a burst holds 20 to 23 pieces.
            for (int i = 0; i < r.Next(4) + 20; i++) {
                int pow=r.Next(16)-8;
                int dir=r.Next(16)-8;
                junk.Add(new Junk("Star",pow,dir));
                junk[junk.Count - 1].setRectangle(x, y, r.Next(8)+5, r.Next(8)+5);
            }
        }
        public void updateMovement() {
            count++;
            for (int i=0;i<junk.Count;i++) {
                junk[i].updateMovement();
            }
            // The pieces are cleared on the 16th call, when count becomes 16. Later calls loop
            // over an empty list.
            if (count > 15) {
                junk.Clear();
            }
        }
    }
}
