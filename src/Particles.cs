/*
 * Moves a falling particle: each updateMovement adds its speeds to the position, adds one to
 * yspeed and counts the step in count. getSourceRec picks a random offset of 0 to 4 pixels.
 */
using System;
using Microsoft.Xna.Framework;

namespace RedRobotRevenge
{
    class Particles : Actor
    {
        public string type;
        private int xspeed, yspeed;
        public int count = 0;
        public bool isFallPlat = false;

        public Particles(string junkType, int xs, int ys)
        {
            xspeed = xs;
            yspeed = ys;

            // Only "Grass" is renamed; any other kind keeps its given name as type.
            if (junkType == "Grass")
            {
                junkType = "GrassParticle";
            }

            type = junkType;
        }

        public Vector2 getOrigin()
        {
            return new Vector2(getWidth() / 2.0f, getHeight() / 2.0f);
        }

        public void updateMovement()
        {
            setRectangle(rectX + xspeed, rectY + yspeed, rectW, rectH, false);
            yspeed += 1;
            count += 1;
        }

        public Microsoft.Xna.Framework.Rectangle getSourceRec()
        {
            Random rand = new Random();
            return new Rectangle(rand.Next(5), rand.Next(5), (int)rectW, (int)rectH);
        }
    }
}
