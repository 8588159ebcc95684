/*
 * Runs a level editor driven by mouse and keyboard. AddPlatforms turns clicks into new platforms
 * and spikes, placed in world space from the camera and the screen size given to setRes, and
 * AdjustPlatforms then resizes, moves, cycles through and deletes the selected item. Both share
 * the toggled index, which points into the platform list or the spike list depending on a mode
 * that Space flips. AdjustPlatforms must run every frame for its single-press key checks to work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace RedRobotRevenge
{
    class LevelDesigner
    {
        MouseState mouse;
        /// <summary>
        /// keys and oldkeys hold this call's and the previous call's keyboard state; comparing them
        /// turns a held key into one press for IJKL, O, U, Y, P, Space, Backspace and some spike
        /// arrows.
        /// </summary>
        KeyboardState keys, oldkeys;
        /// <summary>
        /// toggled indexes platforms or spikes depending on spikeSelect; speed is 1 or 8 and sets
        /// the IJKL step and half the platform resize step per frame.
        /// </summary>
        private int toggled = 0, screenWidth, screenHeight, speed = 1;
        /// <summary>
        /// The click flags become true only on a frame with the button up, so holding a button adds
        /// one item rather than one per frame.
        /// </summary>
        private bool clickable, rightClickable, spikeSelect = false;

        /// <summary>
        /// Both sizes feed the mouse-to-world conversion in AddPlatforms and are 0 until this is
        /// called.
        /// </summary>
        public void setRes(int width , int height)
        {
            screenHeight = height;
            screenWidth = width;
        }

        /// <summary>
        /// On a new left press this appends a 50 by 20 Platform, and on a new right press a 19 by
        /// 50 downward Spike, at the world point under the cursor. The new item becomes the
        /// selection only when the editor is in the matching mode.
        /// </summary>
        public void AddPlatforms(List<Platform> platforms, Vector2 cam, List<Spike> spikes, List<DiscCreator> discCreators)
        {
            mouse = Mouse.GetState();

            //CHANGES THE BOOLEAN VALUE TO ONLY PLACE ONE BLOCK AT A TIME
            if (mouse.LeftButton == ButtonState.Released)
                clickable = true;

            //ADDS A TILE
            if (mouse.LeftButton == ButtonState.Pressed && clickable)
            {
                platforms.Add(new Platform());
                // Screen centre maps to cam: with an 800 by 600 screen, cam (1000, 300) and the
                // mouse at (400, 300), the platform goes to (1000, 300).
                platforms[platforms.Count - 1].setRectangle(mouse.X - screenWidth / 2 + cam.X, mouse.Y - screenHeight / 2 + cam.Y, 50, 20, true);
                clickable = false;


                if (!spikeSelect)
                {
                    toggled = platforms.Count - 1;
                }
            }
            // rightClickable starts false and is set only on a released frame, so a right button
            // already down when editing starts adds nothing until it is let go.
            if (mouse.RightButton == ButtonState.Pressed && rightClickable)
            {
                spikes.Add(new Spike("Down"));
                spikes[spikes.Count - 1].setRectangle(mouse.X - screenWidth / 2 + cam.X, mouse.Y - screenHeight / 2 + cam.Y, 19, 50, true);
                rightClickable = false;


                if (spikeSelect)
                {
                    toggled = spikes.Count - 1;
                }
            }
            if (mouse.RightButton == ButtonState.Released)
                rightClickable = true;

        }

        /// <summary>
        /// Applies one frame of keyboard edits to the selected platform or spike. Held arrows
        /// resize continuously, while the other keys act once per press. Edits hit the current
        /// selection before U or Y move it, so pressing both in one frame changes the old item.
        /// </summary>
        public void AdjustPlatforms(List<Platform> platforms, List<Spike> spikes, List<DiscCreator> discCreators)
        {
            keys = Keyboard.GetState();

            


            // A selection left from a larger level, or at -1 after the last item was removed, moves
            // to the first item.
            if (toggled < 0 || toggled >= (spikeSelect ? spikes.Count : platforms.Count)) toggled = 0;

            // Switching between platform and spike mode resets the selection to index 0, so it is
            // never left pointing at the other list. The outgoing platform's highlight is cleared
            // first, when there is one.
            if (keys.IsKeyDown(Keys.Space) && oldkeys.IsKeyUp(Keys.Space))
            {
                if (!spikeSelect && platforms.Count > 0) platforms[toggled].setSprite("Grass");
                toggled = 0;
                spikeSelect = !spikeSelect;

            }

            //works for spikes and platforms ...
            if (!spikeSelect)
            {
                // With no platforms, every platform key, O included, is ignored.
                if (platforms.Count > 0)
                {
                    // Held arrows resize by 2 * speed per frame, so at speed 8, holding Right for
                    // 10 frames widens by 160. X and Y are passed unchanged, so the left and top
                    // edges stay put.
                    if (keys.IsKeyDown(Keys.Right))
                    {
                        platforms[toggled].setRectangle(platforms[toggled].rectX, platforms[toggled].rectY, platforms[toggled].rectW + speed * 2, platforms[toggled].rectH, false);
                    }

                    if (keys.IsKeyDown(Keys.Left))
                    {
                        // At speed 1 a 50-wide platform narrows 50, 48, ... 22, 20 and then stops,
                        // because 20 is not greater than 20.
                        if (platforms[toggled].rectW > 20)
                        {
                            platforms[toggled].setRectangle(platforms[toggled].rectX, platforms[toggled].rectY, platforms[toggled].rectW - speed * 2, platforms[toggled].rectH, false);
                        }
                    }

                    // Up makes the platform shorter and Down taller, with the same greater-than-20
                    // guard as Left.
                    if (keys.IsKeyDown(Keys.Up))
                    {
                        if (platforms[toggled].rectH > 20)
                            platforms[toggled].setRectangle(platforms[toggled].rectX, platforms[toggled].rectY, platforms[toggled].rectW, platforms[toggled].rectH - speed * 2, false);
                    }

                    if (keys.IsKeyDown(Keys.Down))
                    {
                        platforms[toggled].setRectangle(platforms[toggled].rectX, platforms[toggled].rectY, platforms[toggled].rectW, platforms[toggled].rectH + speed * 2, false);
                    }

                    if (keys.IsKeyDown(Keys.I) && oldkeys.IsKeyUp(Keys.I))
                    {
                        platforms[toggled].setRectangle(platforms[toggled].rectX, platforms[toggled].rectY - speed, platforms[toggled].rectW, platforms[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.K) && oldkeys.IsKeyUp(Keys.K))
                    {
                        platforms[toggled].setRectangle(platforms[toggled].rectX, platforms[toggled].rectY + speed, platforms[toggled].rectW, platforms[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.J) && oldkeys.IsKeyUp(Keys.J))
                    {
                        platforms[toggled].setRectangle(platforms[toggled].rectX - speed, platforms[toggled].rectY, platforms[toggled].rectW, platforms[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.L) && oldkeys.IsKeyUp(Keys.L))
                    {
                        platforms[toggled].setRectangle(platforms[toggled].rectX + speed, platforms[toggled].rectY, platforms[toggled].rectW, platforms[toggled].rectH, true);
                    }

                    // The step size is shared with spike mode, so a choice made here carries over.
                    if (keys.IsKeyDown(Keys.O) && oldkeys.IsKeyUp(Keys.O))
                    {
                        if (speed == 1)
                        {
                            speed = 8;
                        }
                        else
                        {
                            speed = 1;
                        }
                    }

                    //toggle between platforms
                    if (keys.IsKeyDown(Keys.U) && oldkeys.IsKeyUp(Keys.U))
                    {
                        // U and Y step through the list and wrap: with 3 platforms, U from index 2
                        // goes to 0 and Y from 0 goes to 2.
                        if (toggled < platforms.Count() - 1)
                        {
                            toggled += 1;
                        }
                        else
                        {
                            toggled = 0;
                        }

                    }

                    //toggle between platforms
                    if (keys.IsKeyDown(Keys.Y) && oldkeys.IsKeyUp(Keys.Y))
                    {
                        if (toggled > 0)
                        {
                            toggled -= 1;
                        }
                        else
                        {
                            toggled = platforms.Count() - 1;
                        }

                    }

                    // Every platform is repainted each frame, so the selection shows as
                    // SelectedBlank and any other sprite is replaced by Grass while platform mode
                    // is active.
                    for (int i = 0; i < platforms.Count; i++)
                    {
                        if (i == toggled)
                        {
                            platforms[i].setSprite("SelectedBlank");
                        }
                        else
                        {
                            platforms[i].setSprite("Grass");
                        }
                    }
                    //REMOVES PLATFORMS AT THE INDEX TOGGLED
                    if (keys.IsKeyDown(Keys.Back) && oldkeys.IsKeyUp(Keys.Back))
                    {
                        // The highlight loop has already run, so the new selection shows next
                        // frame. Deleting index 0 jumps to the last item; an emptied list leaves
                        // toggled at -1, which the check at the top resets to 0.
                        platforms.Remove(platforms[toggled]);

                        if (toggled > 0)
                        {
                            toggled -= 1;
                        }
                        else
                        {
                            toggled = platforms.Count - 1;
                        }
                    }
                }
            }
            else
            {
                // Spikes get no sprite highlight; getToggled exposes the selected index instead.
                if (spikes.Count > 0)
                {
                    if (keys.IsKeyDown(Keys.P) && oldkeys.IsKeyUp(Keys.P))
                    {
                        // P turns the direction clockwise through Up, Right, Down and Left; any
                        // other dir is left unchanged.
                        if (spikes[toggled].dir == "Up")
                        {
                            spikes[toggled].dir = "Right";
                        }
                        else if (spikes[toggled].dir == "Right")
                        {
                            spikes[toggled].dir = "Down";
                        }
                        else if (spikes[toggled].dir == "Down")
                        {
                            spikes[toggled].dir = "Left";
                        }
                        else if (spikes[toggled].dir == "Left")
                        {
                            spikes[toggled].dir = "Up";
                        }
                    }

                    // For Up and Down spikes, Right and Left change width by 19 per press,
                    // matching a new spike's width, and Up and Down change height by 2 per held
                    // frame. The greater-than-37 guard means a width of 38 shrinks to 19, and 19
                    // cannot shrink.
                    if (spikes[toggled].dir == "Up" || spikes[toggled].dir == "Down")
                    {
                        if (keys.IsKeyDown(Keys.Right) && oldkeys.IsKeyUp(Keys.Right))
                        {
                            spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW + 19, spikes[toggled].rectH, false);
                        }

                        if (keys.IsKeyDown(Keys.Left) && oldkeys.IsKeyUp(Keys.Left))
                        {
                            if (spikes[toggled].rectW > 37)
                            {
                                spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW -19, spikes[toggled].rectH, false);
                            }
                        }

                        if (keys.IsKeyDown(Keys.Up) )
                        {
                            if (spikes[toggled].rectH > 20)
                                spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW, spikes[toggled].rectH -2, false);
                        }

                        if (keys.IsKeyDown(Keys.Down) )
                        {
                            spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW, spikes[toggled].rectH + 2, false);
                        }
                    }
                    else
                    {
                        // For Left and Right spikes the roles swap: width moves by 2 per held
                        // frame and height by 19 per press, each with the same greater-than-37
                        // guard.
                        if (keys.IsKeyDown(Keys.Right))
                        {
                            spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW + 2, spikes[toggled].rectH, false);
                        }

                        if (keys.IsKeyDown(Keys.Left))
                        {
                            if (spikes[toggled].rectW > 37)
                            {
                                spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW - 2, spikes[toggled].rectH, false);
                            }
                        }

                        if (keys.IsKeyDown(Keys.Up) && oldkeys.IsKeyUp(Keys.Up))
                        {
                            if (spikes[toggled].rectH > 37)
                                spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW, spikes[toggled].rectH - 19, false);
                        }

                        if (keys.IsKeyDown(Keys.Down) && oldkeys.IsKeyUp(Keys.Down))
                        {
                            spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY, spikes[toggled].rectW, spikes[toggled].rectH + 19, false);
                        }
                    }

                    // Moving uses the shared speed, while spike resizing ignores it.
                    if (keys.IsKeyDown(Keys.I) && oldkeys.IsKeyUp(Keys.I))
                    {
                        spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY - speed, spikes[toggled].rectW, spikes[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.K) && oldkeys.IsKeyUp(Keys.K))
                    {
                        spikes[toggled].setRectangle(spikes[toggled].rectX, spikes[toggled].rectY + speed, spikes[toggled].rectW, spikes[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.J) && oldkeys.IsKeyUp(Keys.J))
                    {
                        spikes[toggled].setRectangle(spikes[toggled].rectX - speed, spikes[toggled].rectY, spikes[toggled].rectW, spikes[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.L) && oldkeys.IsKeyUp(Keys.L))
                    {
                        spikes[toggled].setRectangle(spikes[toggled].rectX + speed, spikes[toggled].rectY, spikes[toggled].rectW, spikes[toggled].rectH, true);
                    }

                    if (keys.IsKeyDown(Keys.O) && oldkeys.IsKeyUp(Keys.O))
                    {
                        if (speed == 1)
                        {
                            speed = 8;
                        }
                        else
                        {
                            speed = 1;
                        }
                    }

                    //toggle between platforms
                    if (keys.IsKeyDown(Keys.U) && oldkeys.IsKeyUp(Keys.U))
                    {
                        if (toggled < spikes.Count() - 1)
                        {
                            toggled += 1;
                        }
                        else
                        {
                            toggled = 0;
                        }

                    }
                    //toggle between platforms
                    if (keys.IsKeyDown(Keys.Y) && oldkeys.IsKeyUp(Keys.Y))
                    {
                        if (toggled > 0)
                        {
                            toggled -= 1;
                        }
                        else
                        {
                            toggled = spikes.Count() - 1;
                        }

                    }

                    //REMOVES PLATFORMS AT THE INDEX TOGGLED
                    if (keys.IsKeyDown(Keys.Back) && oldkeys.IsKeyUp(Keys.Back))
                    {
                        // After a deletion the selection moves to the previous item, or to the
                        // last item when index 0 was removed.
                        spikes.Remove(spikes[toggled]);

                        if (toggled > 0)
                        {
                            toggled -= 1;
                        }
                        else
                        {
                            toggled = spikes.Count - 1;
                        }
                    }
                }
            }

            // This runs last so every press check above compares against the previous call; if a
            // call is skipped while a key stays down, that key counts as a new press.
            oldkeys = keys;
        }

        /// <summary>
        /// Returns the selected spike index in spike mode; -1 matches no list index.
        /// </summary>
        public int getToggled()
        {
            if (spikeSelect)
            {
                return toggled;
            }
            return -1;
        }

    }
}
