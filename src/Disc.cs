/*
 * Moves a spinning disc along one axis per call and disarms it when it first strikes a solid
 * platform or leaves a fixed region. A hit leaves a DiscExplosion at the disc's centre in ex, and
 * lethal then stays false for the rest of its flight.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace RedRobotRevenge
{
    class Disc : Platform
    {
        public DiscExplosion ex;
        private int rotation = 0;
        public bool lethal = true;

        /// <summary>
        /// Advances one degree per call and wraps 360 to 0, so the returned angle stays between 0
        /// and 359.
        /// </summary>
        public int getRotation()
        {
            rotation += 1;
            if (rotation == 360)
            {
                rotation = 0;
            }
            return rotation;
        }

        //to rotate around spot
        public Vector2 getOrigin()
        {
            return new Vector2(12, 12);
        }

        public void updateMovement(string dir, List<Platform> platforms, int screenHeight)
        {
            // These direction strings move the disc along Y and all others along X; the sign of
            // getSpeed decides which way.
            if (dir == "Up" || dir == "Down" || dir == "Boss2" || dir == "Boss3d")
            {
                setRectangle(getX(), getY() + getSpeed(), (int)getWidth(), (int)getHeight(), false);
            }
            else
            {
                setRectangle(getX() + getSpeed(), getY(), (int)getWidth(), (int)getHeight(), false);
            }

            for (int i = 0; i < platforms.Count; i++)
            {
                    // Only the first hit while lethal makes an explosion, because lethal is
                    // already false for any later overlap.
                    if (rect.Intersects(platforms[i].getRectangle()) && lethal == true && platforms[i].status != 0) //master status means its an invisible wall to move boss 2's disc
                    {
                        ex = new DiscExplosion((int)(rectX + rectW/2),(int)(rectY + rectH/2)); //add it to explosion list
                        lethal = false;
                    }
            }

            if (rectY >= screenHeight + 1 || rectY < -10000 || rectX <= 0 || rectX > 10000)
            {
                lethal = false;
            }
        }

        public Rectangle getRectangle(bool show)
        {
            // The +12 on each axis equals the (12, 12) origin from getOrigin.
            return new Rectangle((int)rectX + 12, (int)rectY + 12, (int)rectW, (int)rectH);
        }


    }
}
