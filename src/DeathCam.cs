/*
 * Records the player's position, sprite and camera position on each call while not viewing, splits
 * that record into one run per death, and replays all runs at once as bodies. When they act,
 * addDeath and beginViewing reset platforms to their start and append a boundary index to
 * deathPoints plus a body, so deathPoints holds one more entry than deadBodies. During viewing,
 * printPositions moves each body through its own run while getCamPos follows the camera record,
 * which addDeath clears so only the latest run's camera remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RedRobotRevenge
{
    class DeathCam
    {

        private bool viewing;
        private int count = 0;
        //positions of the player
        private List<Microsoft.Xna.Framework.Vector2> xys = new List<Microsoft.Xna.Framework.Vector2>();
        //positions of the camera
        private List<Microsoft.Xna.Framework.Vector2> camxys = new List<Microsoft.Xna.Framework.Vector2>();
        private int countSec;
        private List<int> deathPoints = new List<int>();
        //dead bodies
        private List<Platform> deadBodies = new List<Platform>();
        //explosion object
        public List<Explosion> ex = new List<Explosion>();
        //sprites
        public List<string> sprites = new List<string>();

        public DeathCam()
        {
            // The first run starts at index 0 of the record.
            deathPoints.Add(0);
        }

        //is player allowed to move
        public bool isViewing()
        {
            return viewing;
        }

        //get pos for every otherframe prints positions
        public void acceptPositions(float x, float y, string sprite, float camX, float camY)
        {
            if (viewing == false)
            {
                xys.Add(new Microsoft.Xna.Framework.Vector2(x, y));
                camxys.Add(new Microsoft.Xna.Framework.Vector2(camX, camY));
                sprites.Add(sprite);
                countSec++;
            }
            // Past 50000 stored frames with no death recorded (deathPoints still holds only its
            // starting 0), the whole record is dropped, so it cannot grow without limit.
            if (xys.Count > 50000 && deathPoints.Count < 2) clearPositions();
        }

        //draws the positions seperately
        public void printPositions()
        {
            if (viewing == true)
            {
                for (int i = 0; i < deadBodies.Count; i++)
                {
                    //draw the body while its replay is running
                    if (i == deadBodies.Count - 1 || count + deathPoints[i] < deathPoints[i + 1])
                    {
                        deadBodies[i].setRectangle(xys[count + deathPoints[i]].X, xys[count + deathPoints[i]].Y, 32, 80, false);
                        deadBodies[i].setSprite(sprites[count + deathPoints[i]]);
                    }
                    //explode the body once its replay is over
                    else
                    {
                        // The zero-size rectangle set below leaves rectW at 0 on later calls, so
                        // each body spawns one explosion.
                        if (deadBodies[i].rectW > 0) ex.Add(new Explosion((int)(deadBodies[i].rectX + deadBodies[i].rectW/2), (int)(deadBodies[i].rectY + deadBodies[i].rectH/2)));
                        deadBodies[i].setRectangle(0, 0, 0, 0, false);
                    }
                }
                for (int i = 0; i < ex.Count; i++)
                {
                    ex[i].updateMovement();
                    if (ex[i].count > 15)
                    {
                        ex.Remove(ex[i]);
                        // Stepping back after a removal keeps the element shifted into slot i from
                        // being skipped.
                        i--;
                    }
                }
                count += 2;
            }
        }

        //gets the camera coord
        public Microsoft.Xna.Framework.Vector2 getCamPos()
        {
            if (viewing)
            {
                if (count < camxys.Count)
                {
                    return camxys[count];
                }
                else
                {
                    // count moves in steps of 2, so past the end it falls back one step; with 10
                    // camera entries and count 10, entry 8 is returned.
                    return camxys[count - 2];
                }
            }
            else
            {
                return new Microsoft.Xna.Framework.Vector2(0, 0);
            }
        }

        public bool isComplete()
        {
            // Count - 1 is used because count moves by 2 and can step past the last index.
            return (count >= camxys.Count - 1);
        }

        public void setViewing(bool view)
        {
            if (view == true)
            {
                deathPoints.Add(countSec);
                deadBodies.Add(new Platform());
            }
            viewing = view;
        }

        public void addDeath(bool playerAlive, List<Platform> platforms)
        {
            if (playerAlive == false)
            {
                for (int i = 0; i < platforms.Count; i++)
                {
                    platforms[i].setRectangle(platforms[i].startX, platforms[i].startY, platforms[i].rectW, platforms[i].rectH, false);
                    platforms[i].miliSeconds = 0;
                    platforms[i].setSpeed((int)platforms[i].startSpeed, false);

                }
                // With deaths at countSec 100 and 250, deathPoints becomes 0, 99, 249.
                deathPoints.Add(countSec - 1);
                deadBodies.Add(new Platform());
                // Only the camera record is cleared; the player record keeps every run for the
                // bodies.
                camxys.Clear();
            }
        }

        public int getBodyCount()
        {
            return deadBodies.Count;
        }

        public Microsoft.Xna.Framework.Rectangle getBody(int i)
        {
            return deadBodies[i].getRectangle();
        }

        public string getPastSprites(int i)
        {
            return sprites[count + deathPoints[i]];
        }


        public void beginViewing(List<Platform> platforms)
        {
            // Platforms are reset, and the replay's last body added, only on the first call so a
            // replay already under way keeps its positions and bodies.
            if (!isViewing())
            {
                for (int i = 0; i < platforms.Count; i++)
                {
                    platforms[i].setRectangle(platforms[i].startX, platforms[i].startY, platforms[i].rectW, platforms[i].rectH, false);
                    platforms[i].miliSeconds = 0;
                    platforms[i].setSpeed((int)platforms[i].startSpeed, false);

                }
                setViewing(true);
            }
        }

        public void clearPositions()
        {
            xys.Clear();
            deadBodies.Clear();
            sprites.Clear();
            deathPoints.Clear();
            camxys.Clear();
            count = 0;
            countSec = 0;
            // Restoring the starting 0 keeps the next run beginning at index 0 and keeps
            // deathPoints one entry ahead of deadBodies.
            deathPoints.Add(0);
        }

    }
}
