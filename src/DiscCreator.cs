/*
 * Moves a platform-like emitter along a fixed looping path and fires discs from it on a timer,
 * with the string in dir choosing both the path and the firing direction. A caller is expected to
 * run updateMovement and updateShots once a frame. Both advance per-call counters (moveCount and
 * shoot), so timing is counted in calls, not seconds. Fired discs stay in disc until their ex
 * object exists and its junk list has run empty.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    class DiscCreator : Platform
    {
        /// <summary>
        /// shoot counts calls since the last shot and shootMax is the threshold; speed is the
        /// magnitude every fired disc gets, with its sign chosen from dir.
        /// </summary>
        public int shoot = 0, shootMax, shootStart, speed = 8, moveCount = 0;
        public string dir;
        public List<Disc> disc = new List<Disc>();

        public DiscCreator(String dir, int startShoot, int shootTime)
        {
            this.dir = dir;
            shootMax = shootTime;
            // Starting the counter at startShoot staggers the first shot: with shootMax 60,
            // startShoot 60 fires on the first updateShots call, while 0 waits 61 calls.
            shoot = startShoot;
            shootStart = startShoot;
        }

        public void updateMovement()
        {
            // Both Boss1 variants rise 4 pixels a call for 200 calls, then fall for 201 calls
            // (moveCount 200 to 400), and on the 402nd call snap back to the start rectangle; a
            // dir matching none of these strings leaves rect untouched.
            if (dir == "Boss1Left" || dir == "Boss1Right")
            {
                if (moveCount < 200)
                {
                    rect.Y -= 4;
                    moveCount++;
                }
                else
                {
                    if (moveCount < 401)
                    {
                        rect.Y += 4;
                        moveCount++;
                    }
                    else
                    {
                        moveCount = 0;
                        // Rebuilding rect from startX and startY makes every loop begin at the
                        // same spot, so the extra 4-pixel step of the longer second leg never
                        // builds up.
                        rect = new Rectangle((int)startX, (int)startY, (int)getWidth(), (int)getHeight());
                    }
                }
            }

            // Same 402-call cycle as Boss1, but on the X axis: 800 pixels left, then back right.
            if (dir == "Boss2")
            {
                if (moveCount < 200)
                {
                    rect.X -= 4;
                    moveCount++;
                }
                else
                {
                    if (moveCount < 401)
                    {
                        rect.X += 4;
                        moveCount++;
                    }
                    else
                    {
                        moveCount = 0;
                        rect = new Rectangle((int)startX, (int)startY, (int)getWidth(), (int)getHeight());
                    }
                }
            }

            // A four-leg loop of 75 frames each: left, up, right, down, then a snap back to the
            // start.
            if (dir == "Boss3l" || dir == "Boss3r" || dir == "Boss3d")
            {
                if (moveCount < 75)
                {
                    rect.X -= 4;
                    moveCount++;
                }
                else
                {
                    if (moveCount < 150)
                    {
                        rect.Y -= 4;
                        moveCount++;
                    }
                    else
                    {
                        if (moveCount < 225)
                        {
                            rect.X += 4;
                            moveCount++;
                        }
                        else
                        {
                            // This leg runs 76 calls (225 to 300), and the reset below removes its
                            // 4-pixel overshoot.
                            if (moveCount < 301)
                            {
                                rect.Y += 4;
                                moveCount++;
                            }
                            else
                            {
                                moveCount = 0;
                                rect = new Rectangle((int)startX, (int)startY, (int)getWidth(), (int)getHeight());
                            }
                        }
                    }
                }
            }

        }

        public void updateShots()
        {
            // The interval is shootMax + 1 calls: the counter climbs from 0 to shootMax, then the
            // firing call resets it to 0.
            if (shoot >= shootMax)
            {
                disc.Add(new Disc());
                // The new 25 by 25 disc starts 12 pixels from this emitter's top-left corner
                // toward its firing direction.
                if (dir == "Down" || dir == "Boss2" || dir == "Boss3d")
                    disc[disc.Count - 1].setRectangle(rect.X, rect.Y + 12, 25, 25, false);
                if (dir == "Up")
                    disc[disc.Count - 1].setRectangle(rect.X, rect.Y - 12, 25, 25, false);
                if (dir == "Left" || dir == "Boss1Left" || dir == "Boss3l")
                    disc[disc.Count - 1].setRectangle(rect.X - 12, rect.Y, 25, 25, false);
                if (dir == "Right" || dir == "Boss1Right" || dir == "Boss3r")
                    disc[disc.Count - 1].setRectangle(rect.X + 12, rect.Y, 25, 25, false);

                // Right- and down-facing directions get +speed; Up and the left-facing ones get
                // -speed.
                if (dir == "Right" || dir == "Down" || dir == "Boss1Right" || dir == "Boss2" || dir == "Boss3d" || dir == "Boss3r")
                {
                    disc[disc.Count - 1].setSpeed(speed, false);
                }
                else
                {
                    disc[disc.Count - 1].setSpeed(-speed, false);
                }
                shoot = 0;
            }
            else
            {
                shoot++;
            }
            for (int i = 0; i < disc.Count; i++)
            {
                // Only discs whose ex is set are advanced and culled here; a disc whose ex is
                // still null stays in the list untouched.
                if (disc[i].ex != null) {
                    disc[i].ex.updateMovement();
                    if (disc[i].ex.junk.Count == 0)
                    {
                        disc.Remove(disc[i]);
                        // Stepping i back keeps the element that slid into slot i from being
                        // skipped.
                        i--;
                    }
                }
            }
        }
    }
}
