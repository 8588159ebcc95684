using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace RedRobotRevenge
{
    class SpinDeath : Platform
    {
        private int spinSpeed;
        public int startRotation;
        private Texture2D sprite;
        public Rectangle col;
        public int rotation = 0; //rotate sprite....
        private bool CW = true; //spin clockwise or counter clockwise

        public SpinDeath(bool clock, int speed, int rot)
        {
            CW = clock;
            spinSpeed = speed;
            startRotation = rot;
            rotation = startRotation;
        }

        /// <summary>
        /// Wraps the angle back into range by one step only; a value more than 360 past either end
        /// stays out of range.
        /// </summary>
        public int getRotation()
        {
            if (rotation > 360)
                rotation -= 360;

            if (rotation < 0)
                rotation += 360;


            return rotation;
        }
        
        /// <summary>
        /// Adds or subtracts spinSpeed degrees each call depending on direction; the angle is not
        /// wrapped here.
        /// </summary>
        public void Rotate()
        {
            if (CW == true)
                rotation += spinSpeed;
            else
                rotation -= spinSpeed;

        }

        public void setSprite(Texture2D text)
        {
            sprite = text;
        }

        public Texture2D getSprite()
        {
            return sprite;
        }

        public Rectangle getRectangle()
        {
            // The 90 by 90 lethal box follows a point on a circle around the sprite, so it moves
            // with rotation. At rotation 0 the X offset is cos(176 degrees) * 133 + 168, about 35.
            col = new Rectangle((int)(rectX + Math.Cos((rotation + 176) * (Math.PI / 180)) * 133 + 168),
                (int)(rectY + Math.Sin((rotation + 176) * (Math.PI / 180)) * 130 + 160), 90, 90); //collision box for death updates according to the cos/sin theory based on rotation

            // Side effect: col is refreshed, while the return value is still the unrotated sprite
            // bounds.
            return new Rectangle((int)rectX, (int)rectY, (int)rectW, (int)rectH); //returns normal sprite
        }
    }
}
