/*
 * A falling, jumping body that stands on platforms and is pushed by them. updateMovement runs one
 * step in a fixed order: jump rise, gravity, syncing rect to rectX and rectY, platform collisions,
 * and then saving the position as prevX and prevY. Collision tests compare that saved position
 * with each platform to tell which side the body came from. The moveDown, resetJump and inBlock
 * flags they set are read by the next step's jump and gravity updates.
 */
using System.Collections.Generic;

namespace RedRobotRevenge
{
    class Weight : Actor
    {
        public float gravity = 100f;
        //jump speed double jump boolean
        public float jump = 0f;
        /// <summary>
        /// jumpNum counts jumps since the last landing; with maxJumps 1, only one jump is allowed
        /// until then.
        /// </summary>
        public float jumpNum = 0f;
        public float maxJumps = 1f;
        public int jumpMax = 230;
        public bool ableToJump =true;
        //for keeping track of speceial things with the player
        public float prevX;
        public float prevY;
        public bool inBlock = false;
        public bool moveDown = true;
        public bool moveLeft = true;
        public bool moveRight = true;
        public bool jumpDec = false;
        //player stats
        public int playerWidth;
        public int playerHeight;
        /// <summary>
        /// -1 means normal gravity; any other value makes the fall slower.
        /// </summary>
        public int wallJumped = -1;
        public bool facingLeft;
        public bool resetJump;

        public Weight(){}

        public Weight(float startX, float startY, float width, float height)
        {
            rectX = startX;
            rectY = startY;
            playerWidth = (int)width;
            playerHeight = (int)height;
        }

        //updates player movements and collisions
        public void updateMovement(List<Platform> platforms)
        {
            updateJumps();
            updateGravity();
            setRectangle((int)rectX, (int)rectY, playerWidth, playerHeight, false);
            checkCollisionPlatformsWeight(platforms);
            updateStats();
        }

        public void setStats(int width, int height)
        {
            playerWidth = width;
            playerHeight = height;
        }

        //checks for collisions with the platforms
        public void checkCollisionPlatformsWeight(List<Platform> platforms)
        {
            moveDown = true;
            moveLeft = true;
            moveRight = true;
            inBlock = false;
            for (int i = 0; i < platforms.Count; i++)
            {
                // Only a body that was above the platform on the last step can land; its bottom is
                // placed 1 pixel into the platform so the next intersect test still sees contact.
                if (prevY <= platforms[i].getY() - playerHeight + 1)
                {
                    if (rect.Intersects(platforms[i].getRectangle()))
                    {

                        moveDown = false;
                        resetJump = true;
                        rectY = platforms[i].getY() - playerHeight + 1;
                        jump = 0;
                        // Adding the platform's speed carries the body along with a moving
                        // platform.
                        rectX += platforms[i].getSpeed();
                    }
                }
                if (prevY >= platforms[i].getY() + platforms[i].getRectangle().Height)
                {
                    if (rect.Intersects(platforms[i].getRectangle()))
                    {
                        // Hitting the underside cuts the remaining rise to 50, and inBlock blocks
                        // a new jump on the next step.
                        jump = 50;
                        inBlock = true;
                        
                    }
                }
                if (prevX + playerWidth <= platforms[i].getX())
                {

                    if (rectX >= platforms[i].getX() - rect.Width - 1 && rectX <= platforms[i].getX() + platforms[i].getRectangle().Width && rectY > platforms[i].getY() - rect.Height && rectY < platforms[i].getY() + platforms[i].getRectangle().Height)
                    {
                        moveRight = false;
                        rectX = platforms[i].getX() - rect.Width - 1;
                        // The platform's speed is added only when the platform moves left, toward
                        // the body, so the push keeps pace.
                        if (platforms[i].getSpeed() < 0) rectX += platforms[i].getSpeed();
                    }
                }

                if (prevX >= platforms[i].getX() + platforms[i].getRectangle().Width)
                {
                    if (rectX >= platforms[i].getX() - rect.Width && rectX <= platforms[i].getX() + platforms[i].getRectangle().Width + 1 && rectY > platforms[i].getY() - rect.Height && rectY < platforms[i].getY() + platforms[i].getRectangle().Height)
                    {
                        moveLeft = false;
                        rectX = platforms[i].getX() + platforms[i].getRectangle().Width + 1;
                        if (platforms[i].getSpeed() > 0) rectX += platforms[i].getSpeed();
                    }
                }
                
            }
        }

        //update jumps
        public void updateJumps()
        {


            // Jumps reset on the 480 floor line or after a landing flagged on the last step.
            if (rectY >= 480 - playerHeight || resetJump == true)
            {
                jumpNum = 0;
                resetJump = false;
            }

            if (jumpDec == true && jumpNum < maxJumps && inBlock == false)
            {
                jump = jumpMax;
                jumpNum++;
            }
            if (jump > 0)
            {
                // With gravity 100 and jumpMax 230, the first step rises 23 and jump drops by 5,
                // so the rise lasts 46 steps while gravity pulls down 10 per step.
                rectY -= (jump / 10) * ((gravity / 100));
                jump -= gravity / 20;
            }
        }

        //update gravity
        public void updateGravity()
        {
            if (wallJumped == -1)
            {
                if (moveDown == true)
                {
                    rectY += gravity / 10;
                }
            }
            else
            {
                if (moveDown == true)
                {
                    // 100 / 15 is about 6.7 per step instead of 10.
                    rectY += gravity / 15;
                }
            }

        }

        //update the stats for the next loop
        public void updateStats()
        {
            prevX = rectX;
            prevY = rectY;
        }

    }
}
