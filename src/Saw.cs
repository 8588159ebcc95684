/*
 * A saw that moves back and forth along one direction chosen by name, "Up", "Down", "Left" or
 * "Right", which are matched exactly. Any other name leaves the rectangle where it is. Position
 * changes are made by replacing the inherited rect with a moved copy.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace RedRobotRevenge
{
    class Saw :Platform
    {
        public string dir;
        public int moveDis = 0;
        public int moveCount = 0;
        public int moveCountStart = 0;
        public bool movingBack = false;
        public bool movingBackStart = false;
        public int rotation = 0;
        public int speed = 5;
        public Saw(string dir)
        {
            this.dir = dir;
        }
        /// <summary>
        /// Advances one step per call and wraps, so successive calls return 1 to 359 and then 0.
        /// </summary>
        public int getRotation()
        {
            rotation++;
            if (rotation == 360)
            {
                rotation = 0;
            }

            return rotation;
        }

        /// <summary>
        /// Shifts the rectangle once by moveCountStart in dir. Each further call shifts it again.
        /// </summary>
        public void UpdatePos()
        {
            if (dir == "Up")
            {
                rect = new Rectangle(rect.X, rect.Y-moveCountStart, rect.Width, rect.Height);
            }
            if (dir == "Down")
            {
                rect = new Rectangle(rect.X, rect.Y + moveCountStart, rect.Width, rect.Height);
            }
            if (dir == "Left")
            {
                rect = new Rectangle(rect.X - moveCountStart, rect.Y, rect.Width, rect.Height);
            }
            if (dir == "Right")
            {
                rect = new Rectangle(rect.X + moveCountStart, rect.Y, rect.Width, rect.Height);
            }
        }

        /// <summary>
        /// Moves speed per call, outward while moveCount is under moveDis, then back while it is
        /// above 0. The call that turns around does not move. With moveDis 20 and speed 5 the saw
        /// makes four steps out, one turn call, four steps back, and one turn call. With moveDis 12
        /// it goes out three steps to 15 and comes back three steps to 0, so it still returns to
        /// its start.
        /// </summary>
        public void updateMovement()
        {
            if (!movingBack)
            {
                if (moveCount < moveDis)
                {
                    if (dir == "Up")
                    {
                        rect = new Rectangle(rect.X, rect.Y-speed, rect.Width, rect.Height);
                    }
                    if (dir == "Down")
                    {
                        rect = new Rectangle(rect.X, rect.Y+speed, rect.Width, rect.Height);
                    }
                    if(dir == "Left")
                    {
                        rect = new Rectangle(rect.X-speed, rect.Y, rect.Width, rect.Height);
                    }
                    if (dir == "Right")
                    {
                        rect = new Rectangle(rect.X+speed, rect.Y, rect.Width, rect.Height);
                    }
                    // moveCount goes up even when dir matches no branch, so the out and back
                    // phases keep alternating with the saw standing still.
                    moveCount += speed;
                }
                else
                {
                    movingBack = true;
                }
            }
            else if (movingBack)
            { if (moveCount > 0)
                {
                    if (dir == "Up")
                    {
                        rect = new Rectangle(rect.X, rect.Y+speed, rect.Width, rect.Height);
                    }
                    if (dir == "Down")
                    {
                        rect = new Rectangle(rect.X, rect.Y-speed, rect.Width, rect.Height);
                    }
                    if (dir == "Left")
                    {
                        rect = new Rectangle(rect.X+speed, rect.Y, rect.Width, rect.Height);
                    }
                    if (dir == "Right")
                    {
                        rect = new Rectangle(rect.X-speed, rect.Y, rect.Width, rect.Height);
                    }
                    moveCount -= speed;
                }
                else
                {
                    movingBack = false;
                }
            
            }
        
        }
    }
}
