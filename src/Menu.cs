/*
 * Lays out button rectangles scaled from a 1920 by 1080 design to the current resolution, then
 * turns mouse clicks or gamepad input into the index of the chosen or highlighted button. setRes
 * must run before any create method, since every position is multiplied by screenWidth and
 * screenHeight. Each create method positions fixed indices from 0, so buttons is expected to be
 * empty. In mouse mode the highlight methods return the hovered index; in pad mode they move the
 * shared selected field and play the select sound on each move. mouse is refreshed only by the
 * checkClick methods, so hovering reflects the last state those calls read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    class Menu
    {
        /// <summary>
        /// Only each button's rectangle is used here, as a hit area, and its index is the value the
        /// methods return.
        /// </summary>
        public List<Platform> buttons = new List<Platform>();
        public int selected = 0;
        /// <summary>
        /// One latch per direction. A stick push moves the selection once and clears its latch, and
        /// the latch is set again only when both d-pad and stick have left that direction, so
        /// holding the stick does not repeat.
        /// </summary>
        bool down = true;
        bool up = true;
        bool left = true;
        bool right = true;
        bool replayinglevels = false;
        /// <summary>
        /// Previous pad state, used to detect d-pad press edges. Only highlight's grid branch and
        /// highlightOptions store it; the other methods gate the d-pad with the latches instead.
        /// </summary>
        public GamePadState oldpad;
        MouseState mouse;
        MouseState oldmouse;
        int screenWidth, screenHeight;
        SoundEffect select;
        public bool click = true;
        int sfxVol;

        /// <summary>
        /// sfxVol / 20f becomes the volume passed to SoundEffect.Play, so 20 plays at full volume
        /// 1.0 and 10 at 0.5.
        /// </summary>
        public void setSound(SoundEffect S, int sfx)
        {
            select = S;
            sfxVol = sfx;
        }
        public void setRes(int width, int height)
        {
            screenHeight = height; screenWidth = width;
        }

        public void createButtons()
        {
            for (int i = 0; i < 3; i++)
            {
                buttons.Add(new Platform());
            }
            // Design coordinates as fractions of 1920 by 1080. At 1280 by 720, the first button
            // lands at (33, 367) with size 200 by 33 after truncation.
            double x = 50 / 1920.0;
            double y = 551.0  / 1080.0;
            double maxButtonHeight = 50 / 1080.0;
            double maxButtonWidth = 300 / 1920.0;
            buttons[0].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);

            // The other two buttons keep the same x and size and sit 100 design pixels lower each.
            y = 651 / 1080.0;
            buttons[1].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);
            y = 751 / 1080.0;
            buttons[2].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);
        }
        /// <summary>
        /// Closes the frame after checkClick returned a hit, which leaves oldmouse unchanged;
        /// without it, the same release would be reported again on the next call while click stays
        /// set.
        /// </summary>
        public void updateClicks()
        {
            oldmouse = mouse;
        }

        /// <summary>
        /// Three 400 by 50 buttons in a column 100 design pixels apart, starting at design y 425;
        /// here x is given directly as a fraction of the width.
        /// </summary>
        public void createButtons2()
        {
            for (int i = 0; i < 3; i++)
            {
                buttons.Add(new Platform());
            }
            double x = .3958333333333333;
            double y = 425 / 1080.0;
            double maxButtonHeight = 50 / 1080.0;
            double maxButtonWidth = 400 / 1920.0;
            buttons[0].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);

            y = 525 / 1080.0;
            buttons[1].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);
            y = 625 / 1080.0;
            buttons[2].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);
        }
        /// <summary>
        /// Two 145 by 55 buttons on one row at design y 660, the indices 0 and 1 that highlightYN
        /// toggles between.
        /// </summary>
        public void createButtons3()
        {
            for (int i = 0; i < 2; i++)
            {
                buttons.Add(new Platform());
            }
            double x = .4947916666666667;
            double y = 660 / 1080.0;
            double maxButtonWidth = 145 /1920.0;
            double maxButtonHeight = 55 / 1080.0;
            buttons[0].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth*screenWidth), (int)(maxButtonHeight*screenHeight), true);
            x = 1130 / 1080.0;
            buttons[1].setRectangle((int)(x * screenHeight), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);
        }
        /// <summary>
        /// Index 4 is a wide button under a two-by-two grid of small 30 by 40 buttons: 0 and 1 on
        /// the upper row, 2 and 3 on the lower. highlightOptions moves vertically through this
        /// layout.
        /// </summary>
        public void createButtons4()
        {
            for (int i = 0; i < 5; i++)
            {
                buttons.Add(new Platform());
            }
            double y = 625 / 1080.0;
            double x = .3958333333333333;
            double maxButtonHeight = 50 / 1080.0;
            double maxButtonWidth = 400 / 1920.0;
            buttons[4].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);

            y = 430/1080.0;
            x = 1040 / 1920.0;
            maxButtonHeight = 40 / 1080.0;
            maxButtonWidth = 30 / 1920.0;
            buttons[0].setRectangle((int)(x * screenWidth), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);

            x = 1140 / 1080.0;
            buttons[1].setRectangle((int)(x * screenHeight), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight*screenHeight), true);

            y = 530 / 1080.0;
            x = 1040 / 1080.0;
            buttons[2].setRectangle((int)(x * screenHeight), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);

            x = 1140 / 1080.0;
            buttons[3].setRectangle((int)(x * screenHeight), (int)(y * screenHeight), (int)(maxButtonWidth * screenWidth), (int)(maxButtonHeight * screenHeight), true);
        }
        public int highlightSave(bool keysandmouse, GamePadState pad, bool contin)
        {
            if (keysandmouse)
            {
                // Returns the first button under the last mouse position read, or -1. The
                // zero-size rectangle hits only when the point is strictly inside a button,
                // because Rectangle.Intersects compares with strict inequalities.
                for (int i = 0; i < buttons.Count; i++)
                {
                    Rectangle rect = new Rectangle(mouse.X, mouse.Y, 0, 0);
                    if (rect.Intersects(buttons[i].getRectangle()))
                    {
                        return i;
                    }
                }
                return -1;
            }
            else
            {
                // Pad mode moves selected one step per press and wraps. With contin set, index 0
                // can't be reached by pad: stepping down past the end lands on 1, and stepping up
                // to 0 jumps to the last index. With three buttons and contin set, down from 2
                // gives 1 and up from 1 gives 2.
                if (pad.DPad.Down == ButtonState.Pressed && down || (pad.ThumbSticks.Left.Y < -.5 && down))
                {
                    selected++;
                    select.Play(sfxVol / 20f, 0, 0);
                    if (selected >= buttons.Count)
                    {
                        if (!contin)
                            selected = 0;
                        else
                            selected = 1;
                    }
                    down = false;
                }

                if (pad.DPad.Up == ButtonState.Pressed && up || (pad.ThumbSticks.Left.Y > .5 && up))
                {
                    selected--;
                    select.Play(sfxVol / 20f, 0, 0);
                    if (!contin)
                    {
                        if (selected <= -1)
                        {
                            selected = buttons.Count - 1;
                        }
                    }
                    else
                    {
                        if (selected <= 0)
                        {
                            selected = buttons.Count - 1;
                        }
                    }
                    up = false;
                }

                // Latches re-arm only after the press checks, and the thresholds are strict on
                // both sides, so a stick held at exactly -0.5 neither moves the selection nor
                // re-arms the latch.
                if (pad.DPad.Down == ButtonState.Released && pad.ThumbSticks.Left.Y > -.5)
                    down = true;

                if (pad.DPad.Up == ButtonState.Released && pad.ThumbSticks.Left.Y < .5)
                    up = true;
                return selected;
            }
        }
        /// <summary>
        /// Two-choice version: right and left both just flip selected between 0 and 1, with down
        /// and up serving as the right and left latches. Here the latches re-arm before the press
        /// checks, in mouse mode as well.
        /// </summary>
        public int highlightYN(bool keysandmouse, GamePadState pad, bool contin)
        {
            if (pad.DPad.Right == ButtonState.Released && pad.ThumbSticks.Left.X < .5)
                down = true;

            if (pad.DPad.Left == ButtonState.Released && pad.ThumbSticks.Left.X > -.5)
                up = true;

            if (keysandmouse)
            {
                for (int i = 0; i < buttons.Count; i++)
                {
                    Rectangle rect = new Rectangle(mouse.X, mouse.Y, 0, 0);
                    if (rect.Intersects(buttons[i].getRectangle()))
                    {
                        return i;
                    }
                }
                return -1;
            }
            else
            {
                if (pad.DPad.Right == ButtonState.Pressed && down || (pad.ThumbSticks.Left.X > .5 && down))
                {
                    select.Play(sfxVol / 20f, 0, 0);
                    if (selected == 1) selected = 0; else
                        selected = 1;
                    down = false;
                }

                if (pad.DPad.Left == ButtonState.Pressed && up || (pad.ThumbSticks.Left.X < -.5 && up))
                {
                    select.Play(sfxVol / 20f, 0, 0);
                    if (selected == 1) selected = 0; else
                        selected = 1;
                    up = false;
                }
                return selected;
            }
        }

        /// <summary>
        /// After the decrement, maxLevel is the highest global level index allowed. world (the code
        /// handles 1, 2 and 3) picks a page whose slot 0 is global index 30 * world - 30, so
        /// selected plus that offset, compared with maxLevel, tells whether a slot is unlocked.
        /// </summary>
        public int highlight(bool keysandmouse, GamePadState pad, int maxLevel, int world)
        {
            maxLevel--;
            // Decided from the selection left by the previous call: while it is below the last
            // unlocked index, setSelected is ignored.
            if (selected < maxLevel)
            {
                replayinglevels = true;
            }
            else
            {
                replayinglevels = false;
            }
            if (keysandmouse)
            {
                Rectangle rect = new Rectangle(mouse.X, mouse.Y, 0, 0);

                for (int i = 0; i < buttons.Count; i++)
                {
                    if (rect.Intersects(buttons[i].getRectangle()))
                    {
                        return i;
                    }
                }
                return -1;
            }
            else
            {
                // With fewer than ten buttons, the pad cycles through indices 0 to 2 only,
                // whatever the actual count.
                if (buttons.Count < 10)
                {
                    if (pad.DPad.Down == ButtonState.Pressed && down || (pad.ThumbSticks.Left.Y < -.5 && down))
                    {
                        select.Play(sfxVol / 20f, 0, 0);
                        selected++;
                        if (selected >= 3)
                        {
                            selected = 0;
                        }
                        down = false;
                    }

                    if (pad.DPad.Up == ButtonState.Pressed && up || (pad.ThumbSticks.Left.Y > .5 && up))
                    {
                        select.Play(sfxVol / 20f, 0, 0);
                        selected--;
                        if (selected <= -1)
                        {
                            selected = 2;
                        }
                        up = false;
                    }

                    if (pad.DPad.Down == ButtonState.Released && pad.ThumbSticks.Left.Y > -.5)
                        down = true;

                    if (pad.DPad.Up == ButtonState.Released && pad.ThumbSticks.Left.Y < .5)
                        up = true;

                    return selected;
                }
                else
                {
                    // Grid mode assumes the createLevels layout: indices 0 to 29 run ten per row,
                    // 30 is the bottom-right button and 31 the bottom-left. The d-pad acts on a
                    // press edge against oldpad, the stick through the latches.
                    int olds;
                    if ((pad.DPad.Down == ButtonState.Pressed && oldpad.DPad.Down == ButtonState.Released) || (pad.ThumbSticks.Left.Y < -.5 && down))
                    {
                        select.Play(sfxVol / 20f, 0, 0);
                        olds = selected;
                        // Down adds 10, one row; from 31, or from 30 in world 3, it returns to 0.
                        if (selected == 31 || (selected == 30 && world == 3))
                        {
                            selected = 0;
                        }
                        else
                        {
                            selected = selected + 10;
                        }
                        // In world 1 with the page not fully unlocked, stepping below the last row
                        // wraps to the top row: 25 becomes 35, then 5.
                        if (selected > 29 && world == 1 && maxLevel < 30 * world)
                        {
                            selected = selected - 30;
                        }

                        // When the whole page is unlocked, leaving the last row lands on a side
                        // button. In world 2, columns 0 to 4 go to 31 and columns 5 to 9 go to 30;
                        // for example 23 gives 33, then 31.
                        if (maxLevel >= 30 * world)
                        {
                            if (selected > 29)
                            {
                                if (world != 2)
                                {
                                    selected = 30;
                                }
                                else
                                {
                                    if (selected > 34)
                                        selected = 30;
                                    else
                                        selected = 31;
                                }
                            }
                        }
                        // Otherwise a step onto a locked level lands on a side button: 31 in world
                        // 2, 30 in worlds 1 and 3.
                        if (maxLevel < 30 * world)
                        {
                            if (selected + ((30 * world) - 30) > maxLevel)
                            {
                                if (world == 2)
                                {
                                    selected = 31;
                                }

                                if (world == 1 || world == 3)
                                {
                                    selected = 30;
                                }
                            }
                        }

                        // Any result still past maxLevel is undone, except for the side buttons
                        // each case allows. In world 1 with maxLevel 11, 5 becomes 15, then 30; 30
                        // is not exempt, so the selection stays at 5. From 1 the step gives 11,
                        // which is kept.
                        if ((selected + ((30 * world) - 30) > maxLevel) && !(maxLevel > 30 * world && selected == 30) && !(selected == 31 && world == 2)
                            && !(selected == 30 && world == 3))
                        {
                            selected = olds;
                        }

                        down = false;
                    }

                    if ((pad.DPad.Up == ButtonState.Pressed && oldpad.DPad.Up == ButtonState.Released) || (pad.ThumbSticks.Left.Y > .5 && up))
                    {
                        select.Play(sfxVol / 20f, 0, 0);
                        olds = selected;
                        // Up subtracts 10, and a negative result wraps to the bottom row: 3 gives
                        // -7, then 23. From 31, and from 30 in worlds 2 and 3, up goes to 29. A
                        // locked result is undone, so in world 1 with maxLevel 11, 3 stays 3.
                        if (selected == 31 || (selected == 30 && (world == 3 || world == 2)))
                        {
                            selected = 29;
                        }
                        else
                        {
                            selected = selected - 10;
                        }
                        if (selected < 0)
                        {
                            selected = 30 - System.Math.Abs(selected);
                        }
                        if ((selected + ((30 * world) - 30)) > maxLevel)
                            selected = olds;
                        up = false;
                    }

                    if ((pad.DPad.Right == ButtonState.Pressed && oldpad.DPad.Right == ButtonState.Released) || (pad.ThumbSticks.Left.X > .5 && right))
                    {
                        select.Play(sfxVol / 20f, 0, 0);
                        // The side buttons count as a resting place here only when maxLevel is at
                        // least 30 * world. Then world 2 toggles between them, and the other
                        // worlds go to 0.
                        if ((selected == 31 || selected == 30) && ((30 + ((30 * world) - 30)) <= maxLevel))
                        {
                            if (world == 2)
                            {
                                if (selected == 31)
                                    selected = 30;
                                else
                                    selected = 31;
                            }
                            else
                            {
                                selected = 0;
                            }
                        }
                        else
                        {
                            selected++;
                            // Stepping past the last unlocked level or past the side buttons
                            // wraps: world 1 goes to 0, worlds 2 and 3 pass through a side button
                            // back to the last unlocked level. In world 3 with maxLevel 70 (offset
                            // 60), right from 10 gives 30, and right from 30 gives 31, which maps
                            // to 70 - 60 = 10.
                            if ((selected + ((30 * world) - 30)) > maxLevel || (selected > 30 && world != 2) || selected > 31)
                            {
                                if (world == 1)
                                {
                                    selected = 0;
                                }
                                else
                                {
                                    if (world == 2)
                                    {
                                        if (selected == 32)
                                            selected = maxLevel - ((30 * world) - 30);
                                        else
                                            selected = 31;
                                    }
                                    else
                                    {
                                        if (selected == 31)
                                            selected = maxLevel - ((30 * world) - 30);
                                        else
                                            selected = 30;
                                    }
                                }
                            }
                        }
                        right = false;
                    }

                    if ((pad.DPad.Left == ButtonState.Pressed && oldpad.DPad.Left == ButtonState.Released) || (pad.ThumbSticks.Left.X < -.5 && left))
                    {
                        select.Play(sfxVol / 20f, 0, 0);
                        olds = selected;
                        if ((selected == 31 || selected == 30) && ((30 + ((30 * world) - 30)) <= maxLevel))
                        {
                            if (world == 2)
                            {
                                if (selected == 31)
                                    selected = 30;
                                else
                                    selected = 31;
                            }
                            else
                            {
                                selected = 29;
                            }
                        }
                        else
                        {
                            // Left mirrors right. In world 1, leaving the start or the unlocked
                            // range goes to the last unlocked level; the other worlds pass through
                            // a side button. In world 3 with maxLevel 70, left from 0 gives 30 and
                            // left from 30 gives 10. In world 1 with maxLevel 11, left from 0
                            // gives 11.
                            selected--;
                            if (selected < 0 || selected > maxLevel - ((30 * world) - 30))
                            {
                                if (world == 1)
                                {
                                    selected = maxLevel - ((30 * world) - 30);
                                }
                                else
                                {
                                    if (world == 2)
                                    {
                                        if (selected == 30)
                                            selected = maxLevel - ((30 * world) - 30);
                                        else
                                            selected = 31;
                                    }
                                    else
                                    {
                                        if (selected == 29)
                                            selected = maxLevel - ((30 * world) - 30);
                                        else
                                            selected = 30;
                                    }
                                }
                                // A last unlocked index beyond the grid is replaced by the world's
                                // side button: 31 in world 2, 30 otherwise.
                                if (selected > 29)
                                {
                                    if (world == 2)
                                    {
                                        selected = 31;
                                    }
                                    else
                                    {
                                        selected = 30;
                                    }
                                }
                            }
                        }
                        left = false;
                    }
                    // oldpad is stored so the next call treats a still-held d-pad as no new press.
                    oldpad = pad;
                    if (pad.DPad.Down == ButtonState.Released && pad.ThumbSticks.Left.Y > -.5)
                        down = true;

                    if (pad.DPad.Up == ButtonState.Released && pad.ThumbSticks.Left.Y < .5)
                        up = true;

                    if (pad.DPad.Right == ButtonState.Released && pad.ThumbSticks.Left.X < .5)
                        right = true;

                    if (pad.DPad.Left == ButtonState.Released && pad.ThumbSticks.Left.X > -.5)
                        left = true;
                    return selected;
                }
            }
        }

        /// <summary>
        /// Up and down follow the createButtons4 layout: 0 and 1 sit above 2 and 3, with 4 below
        /// both. Down from 2 or 3 reaches 4, and down from 4 wraps to 0. Left and right step
        /// linearly through 0 to maxLevel and wrap at both ends, so right from 1 reaches 2 on the
        /// lower row.
        /// </summary>
        public int highlightOptions(bool keysandmouse, GamePadState pad, int maxLevel )
        {
            if ((pad.DPad.Down == ButtonState.Pressed && oldpad.DPad.Down == ButtonState.Released) || (pad.ThumbSticks.Left.Y < -.5 && down))
            {
                select.Play(sfxVol / 20f, 0, 0);
                if (selected == 0)
                {
                    selected = 2;
                }
                else if (selected == 1)
                {
                    selected = 3;
                }else if (selected == 2 || selected == 3)
                {
                    selected = 4;
                }else if(selected == 4)
                {
                    selected = 0;
                }
                down = false;
            }

            if ((pad.DPad.Up == ButtonState.Pressed && oldpad.DPad.Up == ButtonState.Released) || (pad.ThumbSticks.Left.Y > .5 && up))
            {
                select.Play(sfxVol/20f,0,0);
                if (selected == 3)
                {
                    selected = 1;
                }
                else if (selected == 2)
                {
                    selected = 0;
                }else if(selected == 4)
                {
                    selected = 2;
                }else if(selected == 0 || selected == 1)
                {
                    // Up from either upper-row button wraps to the bottom button 4.
                    selected = 4;
                }
                up = false;
            }

            if ((pad.DPad.Right == ButtonState.Pressed && oldpad.DPad.Right == ButtonState.Released) || (pad.ThumbSticks.Left.X > .5 && right))
            {
                select.Play(sfxVol / 20f, 0, 0);
                int olds = selected;
                selected++;
                if(selected > maxLevel)
                {
                    selected = 0;
                }
                if(selected > maxLevel)
                {
                    selected = olds;
                }
                right = false;
            }

            if ((pad.DPad.Left == ButtonState.Pressed && oldpad.DPad.Left == ButtonState.Released) || (pad.ThumbSticks.Left.X < -.5 && left))
            {
                select.Play(sfxVol / 20f, 0, 0);
                int olds = selected;
                selected --;
                if (selected < 0)
                {
                    selected = maxLevel;
                }
                if(selected > maxLevel)
                {
                    selected = olds;
                }
                left = false;
            }
            oldpad = pad;

            if (pad.DPad.Down == ButtonState.Released && pad.ThumbSticks.Left.Y > -.5)
                down = true;

            if (pad.DPad.Up == ButtonState.Released && pad.ThumbSticks.Left.Y < .5)
                up = true;

            if (pad.DPad.Right == ButtonState.Released && pad.ThumbSticks.Left.X < .5)
                right = true;

            if (pad.DPad.Left == ButtonState.Released && pad.ThumbSticks.Left.X > -.5)
                left = true;
            return selected;
        }

        /// <summary>
        /// Lets a caller place the selection, for example after a mouse hover, except while the pad
        /// selection sits on an earlier level.
        /// </summary>
        public void setSelected(int sel)
        {
            if(!replayinglevels)
            selected = sel;
        }

        /// <summary>
        /// Adds 32 buttons: three rows of ten 75 by 75 level buttons, 150 design pixels apart from
        /// x 190, with rows 200 apart from y 300, at index world * 10 + i. Row 1, column 2 is index
        /// 12 at design (490, 500). Then index 30 goes near the bottom-right corner and 31 near the
        /// bottom-left.
        /// </summary>
        public void createLevels()
        {
            for(int world = 0; world < 3; world++)
            for (int i = 0; i < 10; i++)
            {
                buttons.Add(new Platform());
                double width = 75 / 1920.0;
                double height = 75 / 1080.0;
                double x = (i * 150 + 190) / 1920.0;
                double y = (300 + 200*world) / 1080.0;
                buttons[(world*10) + i].setRectangle((int)(x*screenWidth), (int)(y*screenHeight), (int)(width*screenWidth), (int)(height*screenHeight), true);
            }

            buttons.Add(new Platform());
            buttons[buttons.Count - 1].setRectangle((int)(.9046875 * screenWidth), (int)(.8287037037037037 * screenHeight), (int)(.078125*screenWidth), (int)(.14814814814814814 * screenHeight), true);

            buttons.Add(new Platform());
            buttons[buttons.Count - 1].setRectangle((int)(.0953125 * screenWidth), (int)(.8287037037037037 * screenHeight), (int)(.078125 * screenWidth), (int)(.14814814814814814 * screenHeight), true);
        }

        public int checkClickLevels()
        {
            mouse = Mouse.GetState();
            // A click is a left-button release after a press seen by the previous call; a hit
            // returns the first button under the pointer.
            if (mouse.LeftButton == ButtonState.Released && oldmouse.LeftButton == ButtonState.Pressed)
            {
                for (int i = 0; i < buttons.Count; i++)
                {
                    Rectangle rect = new Rectangle(mouse.X, mouse.Y, 0, 0);
                    if (rect.Intersects(buttons[i].getRectangle()))
                    {
                        // Only one call a frame, so oldmouse is updated before returning.
                        oldmouse = mouse;
                        return i;
                    }
                }
            }
            oldmouse = mouse;
            return -1;
        }

        public int checkClick()
        {
            mouse = Mouse.GetState();
            // A hit returns before oldmouse is updated, so that each call of the frame sees it; a
            // handler that acts on it clears click, which holds until the next press.
            if (mouse.LeftButton == ButtonState.Pressed)
                click = true;
            // While a caller holds click false, a release reports nothing; the press before the
            // next release sets it true again.
            if (click && mouse.LeftButton == ButtonState.Released && oldmouse.LeftButton == ButtonState.Pressed)
            {
                for (int i = 0; i < buttons.Count; i++)
                {
                    Rectangle rect = new Rectangle(mouse.X, mouse.Y, 0, 0);
                    if (rect.Intersects(buttons[i].getRectangle()))
                    {
                        return i;
                    }
                }
            }
            oldmouse = mouse;
            return -1;
        }
    }
}
