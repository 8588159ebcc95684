/*
 * Models thrown debris: each updateMovement adds xspeed and yspeed to the position and then one to
 * yspeed, so the path bends downward. getSourceRec picks a random rectW-by-rectH window offset 0
 * to 16 pixels into the sprite.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace RedRobotRevenge
{
    class Junk : Actor
    {
        public string type;
        private int xspeed, yspeed;

        public Junk(string junkType, int xs, int ys)
        {
            xspeed = xs;
            yspeed = ys;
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
        } 

        public Microsoft.Xna.Framework.Rectangle getSourceRec()
        {
            Random rand = new Random();
            return new Rectangle(rand.Next(17), rand.Next(17), (int)rectW, (int)rectH);
        }
    }
}
