/*
 * Runs one player-controlled robot each frame. It reads keyboard or gamepad input, moves the robot
 * with a small key step plus a decaying momentum, and resolves it against solid and falling
 * platforms. It kills and respawns the robot on contact with hazards or on falling out of the
 * level, and picks its sprite name and footstep sounds. updateMovement is the per-frame entry
 * point and calls the private steps in a fixed order: side tests compare the new position with
 * prevX/prevY, which updateStats records after platform resolution. Pixel-accurate hazard tests
 * need the colour arrays filled by giveTextures and getSpinDeathTexture, and giveTextures reads
 * the saw texture that updateMovement stores. Explosions and particles spawned here live in the
 * public ex and par lists and are aged and removed at the end of each update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;

namespace RedRobotRevenge
{
    /// <summary>
    /// The fields rect, rectX, rectY, moveLeft, moveRight, moveDown, inBlock, jump, gravity,
    /// jumpNum, prevX, prevY and the other contact fields are used here but not declared here, so
    /// they come from Weight.
    /// </summary>
    class Player : Weight
    {
        /// <summary>
        /// Run animation counter. assignSprite keeps it between 2 and 33 and turns it into a frame
        /// number with (runCount + 3) / 3.
        /// </summary>
        private int runCount = 1;
        /// <summary>
        /// Set for the length of a wall jump off a wall on the player's left, which pushes the
        /// player right; wallJumpRight is the mirror. While either is set, movePlayer ignores input
        /// toward that wall and suspends momentum drift.
        /// </summary>
        public bool wallJumpLeft;
        public bool wallJumpRight;
        public bool onWall;
        /// <summary>
        /// Frames elapsed in the current wall jump. It drives the outward-then-back arc in
        /// wallJumpPlayer, is reset to 0 on any frame with no wall jump active, and must be 0 for a
        /// new wall jump to start.
        /// </summary>
        private int wallCount = 0;
        /// <summary>
        /// Pixels moved per frame by a held direction key. checkCollisionPlatforms sets it to 0 on
        /// every call and to 1 when the player stands on a platform, so the initial 10 lasts only
        /// until the first collision check; movePlayer tests for 10 to pick a different drift
        /// formula.
        /// </summary>
        public float speed = 10;
        public int sfxVol = 5;
        private Texture2D spike;
        private Texture2D blank;
        /// <summary>
        /// Saw texture received on each updateMovement call. giveTextures copies it into sawPic, so
        /// it is null until the first update.
        /// </summary>
        private Texture2D saw;
        private bool jetPack = false;
        /// <summary>
        /// Horizontal velocity carried between frames, clamped to -10..10 at the end of each
        /// update. A held key adds or subtracts 1 per frame, movePlayer and landing contact decay
        /// it toward 0, and touching a wall or dying zeroes it.
        /// </summary>
        private float momentum = 0;
        /// <summary>
        /// Position the player is moved to after any death or after falling out; setSpawn replaces
        /// this default.
        /// </summary>
        Vector2 spawnLoc = new Vector2(25, 0);
        /// <summary>
        /// True at start and after each death until checkCollisionPlatforms finds a landing. While
        /// it is true, updateMovement skips movement, wall jumps and normal jumps, so the player
        /// only falls under gravity.
        /// </summary>
        public bool spawn = true;

        private int screenWidth;
        private int screenHeight;

        /// <summary>
        /// Set to true at the start of each active update and to false by any death during it, so
        /// checkLife reports whether the player died in the latest update.
        /// </summary>
        private bool alive;
        
        /// <summary>
        /// Sprite name chosen by assignSprite. checkCollisionPlatforms compares it against run
        /// frames 1 and 6 to time footstep sounds.
        /// </summary>
        private string playerSprite;
        /// <summary>
        /// Input source selector: true reads keyboard A, D and W, while false reads the gamepad
        /// D-pad left/right and the A button.
        /// </summary>
        public bool keys;

        /// <summary>
        /// Input snapshots taken once per updateMovement and read by the movement, jump and sprite
        /// methods, so all of them see the same frame's input.
        /// </summary>
        GamePadState currPad;
        KeyboardState currkeys;
        /// <summary>
        /// Count of ordinary platforms in the merged list built by updateMovement. An index at or
        /// past this count belongs to a falling platform, and its particles get isFallPlat.
        /// </summary>
        int numofPlats;
        /// <summary>
        /// Effects volume stored by getSounds and turned into a 0 to 1 volume whenever the grass
        /// sound is played.
        /// </summary>
        int soundVol;
        
        /// <summary>
        /// running is true only on a grounded frame where a run animation frame is chosen, and is
        /// cleared on every other path through assignSprite.
        /// </summary>
        public bool running = false;
        public bool jumping = false;
        /// <summary>
        /// Landing sound state: 1 after an airborne frame, 2 after the first frame of platform
        /// contact, and back to 0 when the next contact frame plays the grass sound.
        /// </summary>
        private int land = 0;
        private Color playerCol = Color.White;

        /// <summary>
        /// Textures and their row-major colour arrays for pixel-perfect tests. Each array holds
        /// width*height entries, which is how intersectsPixel indexes it.
        /// </summary>
        private Texture2D playerPic;
        private Texture2D spikePic;
        private Texture2D spinDeathPic;
        private Texture2D sawPic;
        Color[] playerColor;
        Color[] spikeCol;
        Color[] spinDeathCol;
        Color[] sawCol;
        /// <summary>
        /// Random source for particle spawn chance, offset and size.
        /// </summary>
        Random rand;
        /// <summary>
        /// getSounds must run before checkCollisionPlatforms, which reads grassWalkInstance.State
        /// on every landing.
        /// </summary>
        SoundEffect grassWalk;
        SoundEffectInstance grassWalkInstance;

        /// <summary>
        /// Active explosions, updated in updateMovement and removed once their count passes 15. A
        /// hazard death adds one only when this list is empty.
        /// </summary>
        public List<Explosion> ex = new List<Explosion>();
        /// <summary>
        /// Particles spawned by platform contact, aged and removed the same way as explosions.
        /// </summary>
        public List<Particles> par = new List<Particles>();

        /// Class Constructor
        /// <param name="startX">
        /// Starting x location of rectangle.
        /// </param>
        /// <param name="startY">
        /// Starting y location of rectangle.
        /// </param>
        public Player(float startX, float startY)
            : base()
        {
            // Only the position is set here; size and sprite come from setStats, and sounds and
            // textures come from their own setter methods.
            rectX = startX;
            rectY = startY;
            rand = new Random();

        }

        /// <summary>
        /// Stores the grass sound and one playable instance of it. The volume multiplies in
        /// integers and then divides as a float, so sfxVol 5 gives 10 / 100f = 0.1.
        /// </summary>
        public void getSounds(SoundEffect gw, int sfxVol)
        {
            grassWalk = gw;
            grassWalkInstance = grassWalk.CreateInstance();
            grassWalkInstance.Volume = sfxVol * 2 / 100f;
            soundVol = sfxVol;
        }

        /// <summary>
        /// Updates player location.
        /// </summary>
        /// <param name="player">
        /// Index for which controller an be used.
        /// </param>
        /// <param name="platform">
        /// Platform list.
        /// </param>
        /// <param name="spikes">
        /// Spike list.
        /// </param>
        /// <param name="isViewing">
        /// Can the screen be modified.
        /// </param>
        public void updateMovement(PlayerIndex player, List<Platform> platforms, List<Spike> spikes, List<DiscCreator> discCreators, List<SpinDeath> spinDeaths, List<VSpike> Vspikes, List<FallPlatform> fallPlatforms, List<Saw> saws, bool isViewing, Texture2D tex, Texture2D tex2, Texture2D tex3)
        {
            spike = tex;
            blank = tex2;
            saw = tex3;
            // Input is sampled before the isViewing check, so the snapshots refresh even when the
            // rest of the update is skipped.
            currPad = GamePad.GetState(player);
            currkeys = Keyboard.GetState();

            if (isViewing == false) //Checking if this fucntion should be used
            {
                alive = true;

                // movePlayer runs before collision, so this frame's key step and drift are
                // corrected by this frame's platform checks.
                if (spawn == false)
                    movePlayer();

                // Falling platforms are appended after the ordinary ones in a fresh list. This
                // order matters because checkCollisionPlatforms treats indexes from numofPlats
                // upward as falling platforms.
                List<Platform> plat = new List<Platform>();
                numofPlats = platforms.Count;

                for (int i = 0; i < platforms.Count; ++i)
                    plat.Add(platforms[i]);
                for (int ii = 0; ii < fallPlatforms.Count; ++ii)
                    plat.Add(fallPlatforms[ii]);
                    

                // Collision runs before updateStats, so prevX/prevY record the resolved position
                // that the next frame's side tests compare against.
                checkCollisionPlatforms(plat);

                updateStats();
                // Each hazard kind has its own overload. On a hit, every overload zeroes momentum,
                // adds an explosion only if none is active, sets spawn, moves the player to
                // spawnLoc and clears alive.
                checkCollisionSpikes(spikes);
                checkCollisionSpikes(spinDeaths);
                checkCollisionSpikes(Vspikes);
                checkCollisionSpikes(saws);
                // Discs fired by each creator are tested separately from the creators themselves.
                for (int i = 0; i < discCreators.Count; ++i)
                    checkCollisionSpikes(discCreators[i].disc);
                checkCollisionSpikes(discCreators);

                if (spawn == false)
                    wallJumpPlayer();

                // assignSprite runs after collision, so it reads this frame's moveDown, moveLeft
                // and moveRight.
                assignSprite();

                if (spawn == false)
                   updateJumps();
                
                updateGravity();

                // After each update the stored momentum stays within ±10, even though a frame's
                // steps may briefly push it past that.
                if (momentum > 10) // Max speed;
                { momentum = 10; }
                else if (momentum < -10)
                { momentum = -10; }

                // The float position is truncated to whole pixels for the rectangle that the
                // collision tests use.
                setRectangle((int)rectX, (int)rectY, playerWidth, playerHeight, false);
                

                // The --i after Remove keeps the loop on the element that shifted into the removed
                // slot.
                for (int i = 0; i < ex.Count; ++i)
                {
                    ex[i].updateMovement();
                    if (ex[i].count > 15)
                    {
                        ex.Remove(ex[i]);
                        --i;
                    }
                }

                for (int i = 0; i < par.Count; ++i)
                {
                    par[i].updateMovement();
                    if (par[i].count > 15)
                    {
                        par.Remove(par[i]);
                        --i;
                    }
                }
            }
        }

        /// <summary>
        /// width and height become playerWidth/playerHeight, which the landing test, the landing
        /// snap and setRectangle use.
        /// </summary>
        public void setStats(string sprite, int width, int height)
        {
            playerSprite = sprite;
            playerWidth = width;
            playerHeight = height;
        }

        public void setRes(int width, int height)
        {
            screenHeight = height;
            screenWidth = width;
        }

        public void setSpawn(Vector2 loc)
        {
            spawnLoc = loc;
        }

        public string getSprite()
        {
            return playerSprite;
        }

        public void setSprite(string sprite)
        {
            playerSprite = sprite;
        }

        /// <summary>
        /// Picks the sprite for the current state.
        /// </summary>
        private void assignSprite()
        {
            // isJumping returns moveDown, so this branch means airborne. moveLeft and moveRight
            // both true means no side contact, which selects the plain fall/jump sprites;
            // otherwise the wall variants are used. gravity > jump picks falling over rising.
            if (isJumping() == true) // In the air
            {
                jumping = false;
                running = false;
                if (moveLeft == true && moveRight == true)
                {
                    if (gravity > jump)
                        setSprite("RightRobotFall");
                    else
                        setSprite("RightRobotJump");
                }
                else
                {
                    if (gravity > jump)
                        setSprite("RightRobotFallWall");
                    else
                        setSprite("RightRobotJumpWall");
                }
            }
            else
            {
                jumping = false;
                // Both directions held on the ground always shows the standing sprite.
                if ((currkeys.IsKeyDown(Keys.A) && currkeys.IsKeyDown(Keys.D) && keys) || (currPad.DPad.Left == ButtonState.Pressed && currPad.DPad.Right == ButtonState.Pressed && !keys))
                {
                    setSprite("RightRobotStand");
                    running = false;
                }
                else if ((currkeys.IsKeyDown(Keys.A) && keys) || (currkeys.IsKeyDown(Keys.D) && keys) || ((currPad.DPad.Left == ButtonState.Pressed && !keys || currPad.DPad.Right == ButtonState.Pressed && !keys) && (moveLeft == true || moveRight == true)))
                {
                    // On the gamepad this run branch needs at least one side free. The keyboard
                    // enters it even when blocked and then shows the standing sprite below.
                    running = false;
                    if (currkeys.IsKeyDown(Keys.A) && keys || currPad.DPad.Left == ButtonState.Pressed && !keys)
                    {
                        // A direction held against a wall (moveLeft false) shows the standing
                        // sprite instead of running.
                        if (moveLeft == true)
                        {
                            running = true;
                            // The frame number is (runCount + 3) / 3 in integer division. runCount
                            // 1–2 give frame 1 and 24–26 give frame 9 with the three-zero prefix,
                            // while 27–32 give frames 10 and 11 with two zeros. At 33 frame 1 is
                            // shown and the counter restarts at 2, becoming 3 below, which gives
                            // an 11-frame loop.
                            if (runCount < 27)
                                setSprite("RobotRun000" + (runCount + 3) / 3);
                            else if (runCount < 33)
                                setSprite("RobotRun00" + (runCount + 3) / 3);
                            else
                            {
                                setSprite("RobotRun0001");
                                runCount = 2;
                            }
                            runCount += 1;
                        }
                        else
                        {
                            setSprite("RightRobotStand");
                        }
                    }
                    else if (currkeys.IsKeyDown(Keys.D) && keys || currPad.DPad.Right == ButtonState.Pressed && !keys)
                    {
                        if (moveRight == true)
                        {
                            running = true;
                            if (runCount < 27)
                                setSprite("RobotRun000" + (runCount + 3) / 3);
                            else if (runCount < 33)
                                setSprite("RobotRun00" + (runCount + 3) / 3);
                            else
                            {
                                setSprite("RobotRun0001");
                                runCount = 2;
                            }
                            runCount += 1;
                        }
                        else
                        {
                            setSprite("RightRobotStand");
                        }
                    }
                }
                else
                {
                    running = false;
                    setSprite("RightRobotStand");
                }
            }
        }

        /// <summary>
        /// Player movement left and right.
        /// </summary>
        private void movePlayer()
        {
            // Left Movement
            if ((currkeys.IsKeyDown(Keys.A) && keys || currPad.DPad.Left == ButtonState.Pressed && !keys) && (moveLeft == true && wallJumpLeft == false) && spawn == false)
            {
                
                // speed is 0 in the air and 1 on a platform once collision has run, so most
                // horizontal travel comes from momentum.
                rectX -= speed;
                // Moving left cancels a wall jump off a wall on the right, whose push is already
                // leftward, so the player can steer away from the wall.
                wallJumpRight = false;
                facingLeft = true;
                momentum -= 1;
            }

            // Right Movement
            if ((currkeys.IsKeyDown(Keys.D) && keys || currPad.DPad.Right == ButtonState.Pressed && !keys) && (moveRight == true && wallJumpRight == false) && spawn == false)
            {
                rectX += speed;
                wallJumpLeft = false;
                facingLeft = false;
                momentum += 1;
            }
            // Releasing both direction inputs of the active source brakes momentum by 0.5 per
            // frame, on top of the friction below.
            if (keys) // Normal Movement
            {
                if (currkeys.IsKeyUp(Keys.A) && currkeys.IsKeyUp(Keys.D))
                {
                    if (momentum > 0)
                    {
                        momentum -= 0.5f;
                    }
                    if (momentum < 0)
                    {
                        momentum += 0.5f;
                    }
                }

            }
            else if (currPad.DPad.Right == ButtonState.Released && currPad.DPad.Left == ButtonState.Released)
            {
                if (momentum > 0)
                {
                    momentum -= 0.5f;
                }
                if (momentum < 0)
                {
                    momentum += 0.5f;
                }
            }
            // Friction is 0.1 per frame while standing (moveDown false from the last collision
            // check) and 0.01 in the air. Example, holding right on the ground: +1 above, -0.1
            // here and -0.025 in checkCollisionPlatforms give +0.875 per frame until the clamp at
            // 10.
            if (momentum > 0)
            {
                if (moveDown == false)
                    momentum -= .1f;
                else
                    momentum -= .01f;
            }
            if (momentum < 0)
            {
                if (moveDown == false)
                    momentum += .1f;
                else
                    momentum += .01f;
            }
            // Values left within ±0.05 by the fixed-size steps are snapped to 0, so momentum
            // doesn't keep flipping sign around zero.
            if (momentum > -.05f && momentum < .05f)
            {
                momentum = 0;
            }
            if (spawn == true)
            {
                momentum = 0;
            }
            // Drift is suspended during a wall jump, whose arc wallJumpPlayer applies instead.
            // While speed is still 10 (no collision check yet), a quarter of momentum is added.
            // Otherwise momentum * 1.3 is truncated toward zero, so momentum 10 adds 13 px and
            // momentum 0.7 adds 0.
            if (wallJumpLeft == false && wallJumpRight == false)
            {
                // Goofy ahh physics
                if (speed == 10)
                    rectX += momentum / 4;
                else
                {
                    rectX += (int)(momentum * 1.3);
                }
            }
        }

        /// <summary>
        /// A wall jump starts when jump is pressed while airborne, not under a ceiling, with the
        /// button released since the last jump, wallCount at 0 and a wall on one side. moveLeft
        /// false means a platform was touched from its right, so the wall is on the player's left.
        /// If both sides are blocked, the left case wins because the second test requires
        /// wallJumpLeft false.
        /// </summary>
        private void wallJumpPlayer()
        {
            // Jumping
            if ((currkeys.IsKeyDown(Keys.W) && keys || currPad.Buttons.A == ButtonState.Pressed && !keys) && (inBlock == false && moveLeft == false && ableToJump == true && wallJumpLeft == false && wallJumpRight == false && moveDown == true && wallCount == 0) && jetPack == false)
            {
                // jumpMax + 30 launches higher than a normal jump. Clearing resetJump stops
                // updateJumps, which runs later this frame, from zeroing jumpNum, so the wall jump
                // counts against maxJumps.
                wallJumpLeft = true;
                jump = jumpMax + 30;
                ableToJump = false;
                resetJump = false;
                jumpNum += 1;
            }

            // Jumping
            if ((currkeys.IsKeyDown(Keys.W) && keys || currPad.Buttons.A == ButtonState.Pressed && !keys) && (inBlock == false && moveRight == false && ableToJump == true && wallJumpRight == false && wallJumpLeft == false && moveDown == true && wallCount == 0) && jetPack == false)
            {
                wallJumpRight = true;
                jump = jumpMax + 30;
                ableToJump = false;
                resetJump = false;
                jumpNum += 1;
            }
            // Horizontal arc: wallCount 0–9 pushes away from the wall by 10, 9, … 1 px (55 px in
            // total) and 10 adds nothing. From 11 on, the arc pulls back toward the wall by 1, 2,
            // … px until the flag is cleared at wallCount 21, which makes 66 px back.
            if (wallJumpLeft == true || wallJumpRight == true)
            {
                if (wallCount < 10)
                {
                    if (wallJumpLeft == true)
                    {
                        rectX += 10 - wallCount;
                    }
                    else
                    {
                        rectX -= 10 - wallCount;
                    }
                }
                else
                {
                    if (wallJumpLeft == true)
                    {
                        rectX -= wallCount - 10;
                    }
                    else
                    {
                        rectX += wallCount - 10;
                    }
                }
                if (wallCount > 20)
                {
                    if (wallJumpLeft == true)
                        wallJumpLeft = false;
                    else
                        wallJumpRight = false;
                }
                // At wallCount 9 the jump ends with no pull back unless the direction toward the
                // wall is still held. Keyboard and gamepad are both checked here whatever keys
                // says.
                if (wallCount == 9)
                {
                    if (wallJumpLeft == true)
                    {
                        if (currkeys.IsKeyUp(Keys.A) && currPad.DPad.Left == ButtonState.Released)
                        {
                            wallJumpLeft = false;
                        }
                    }
                    else
                    {
                        if (currkeys.IsKeyUp(Keys.D) && currPad.DPad.Right == ButtonState.Released)
                        {
                            wallJumpRight = false;
                        }
                    }
                }
                wallCount += 1;
            }
            else
            {
                // Any frame with no wall jump active resets wallCount, which lets the wallCount ==
                // 0 start condition pass again.
                wallJumpLeft = false;
                wallJumpRight = false;
                wallCount = 0;
            }
                
        }

        /// <summary>
        /// Updates jumps
        /// </summary>
        private void updateJumps()
        {
            if (jetPack == false)
            {
                // resetJump is set by floor or wall contact in checkCollisionPlatforms, and
                // clearing jumpNum here restores all maxJumps jumps.
                if (resetJump == true)
                {
                    jumpNum = 0;
                    resetJump = false;
                }

                // Jumping
                if ((currkeys.IsKeyDown(Keys.W) && keys || currPad.Buttons.A == ButtonState.Pressed && !keys) && jumpNum < maxJumps && ableToJump == true && inBlock == false && wallJumpLeft == false && wallJumpRight == false && jump < gravity && (moveDown == false || (moveLeft == true && moveRight == true)))
                {
                    // A normal jump needs a fresh press, a free jump count, no ceiling and no
                    // active wall jump, and jump already below gravity. The player must also be
                    // standing or touching no wall, so mid-air jumps up to maxJumps are allowed,
                    // but not while sliding on a wall.
                    jump = jumpMax;
                    jumpNum += 1; 
                    ableToJump = false;
                }
                
                // ableToJump comes back only when both W and the gamepad A button are up,
                // whichever source is active, so holding the button doesn't repeat jumps.
                if (currkeys.IsKeyUp(Keys.W) && currPad.Buttons.A == ButtonState.Released)
                {
                    ableToJump = true;
                }
                
                // Cancels jump when in a block
                if (jump > 0 && inBlock == false)
                {
                    // While jump is positive the player rises by (jump / 10) * (gravity / 100),
                    // and jump shrinks by gravity / 15 each frame. A ceiling hit sets inBlock,
                    // which skips both for that frame.
                    rectY -= (jump / 10) * (gravity /100);
                    jump -= (gravity / 15);
                }
            }
            else
            {
                if ((currkeys.IsKeyDown(Keys.W) && keys || currPad.Buttons.A == ButtonState.Pressed && !keys) && inBlock == false && jump != 50 && jump != 50 - gravity/15)
                {
                    if (jump <= 150)
                    {
                        if (jump == 0)
                            jump += 60;
                        else
                            jump += 15;
                    }
                }
                else
                {
                    jump -= (gravity / 15);
                }
                if (jump > gravity / 100 && inBlock == false)
                {
                    rectY -= (jump / 10) * (gravity / 100);
                }
            }
        }

        public bool checkLife()
        {
            return alive;
        }

        /// <summary>
        /// moveDown stays true when no platform is under the player, so this reports airborne,
        /// including falling.
        /// </summary>
        public bool isJumping()
        {
            return moveDown;
        }

        /// <summary>
        /// The explosion is placed at the centre of the player rectangle; the halves are computed
        /// as floats and then truncated.
        /// </summary>
        public void createExplosion()
        {
            ex.Add(new Explosion((int)(rectX + (rectW / 2f)), (int)(rectY + (rectH / 2f))));
        }

        /// <summary>
        /// Updates stats
        /// </summary>
        private void updateStats()
        {
            // Reaching y 1081 or below counts as a death. Unlike hazard deaths, an explosion is
            // added here even if one is still active.
            if (rectY >= 1081)
            {
                momentum = 0;
                createExplosion();
                spawn = true;
                rectY = spawnLoc.Y;
                rectX = spawnLoc.X;
                alive = false;
            }

            // prevX/prevY hold this frame's resolved position, which the next collision check uses
            // to decide from which side each platform was reached.
            prevX = rectX;
            prevY = rectY;
        }

        /// <summary>
        /// The spike texture is chosen by the direction of the overlapping spike, with the last
        /// overlapping spike in the list winning and down as the default. Pixel data is then copied
        /// for the spike, saw and player textures. This reads the saw field set by updateMovement,
        /// so it needs at least one update before it, and the single spikeCol is what every spike
        /// test uses.
        /// </summary>
        public void giveTextures(Texture2D spikedowntex, Texture2D spikeuptex, Texture2D spikelefttex, Texture2D spikerighttex, Texture2D playertex, List<Spike> spikes)
        {
            spikePic = spikedowntex;
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (rect.Intersects(spikes[i].getRectangle()))
                {
                    if (spikes[i].dir == "Left")
                        spikePic = spikelefttex;
                    if (spikes[i].dir == "Right")
                        spikePic = spikerighttex;
                    if (spikes[i].dir == "Up")
                        spikePic = spikeuptex;
                    if (spikes[i].dir == "Down")
                        spikePic = spikedowntex;
                }
            }
            playerPic = playertex;
            sawPic = saw;
            spikeCol = new Color[spikePic.Width * spikePic.Height];
            spikePic.GetData(spikeCol);
            sawCol = new Color[sawPic.Width * sawPic.Height];
            sawPic.GetData(sawCol);

            playerColor = new Color[playerPic.Width * playerPic.Height];
            playerPic.GetData(playerColor);
        }

        public void getSpinDeathTexture(Texture2D tex)
        {
            spinDeathPic = tex;
            spinDeathCol = new Color[spinDeathPic.Width * spinDeathPic.Height];
            spinDeathPic.GetData(spinDeathCol);
        }

        /// <summary>
        /// A spike strip is tested in tiles of getSpikeLength, along the width for Up/Down and
        /// along the height for Left/Right. Example: an Up strip 96 wide with length 32 gives tiles
        /// at x, x+32 and x+64, each pixel-tested against spikeCol, so spikeCol has to match one
        /// tile's size. The rectangle test comes first so pixel scans run only near the player.
        /// </summary>
        public void checkCollisionSpikes(List<Spike> spikes)
        {
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (rect.Intersects(spikes[i].getRectangle()))
                {
                    if (spikes[i].dir == "Up" || spikes[i].dir == "Down")
                    {
                        for (int j = 0; j < spikes[i].rectW / spikes[i].getSpikeLength(); ++j)
                        {
                            Rectangle rect2 = new Rectangle((int)spikes[i].getX() + (j * spikes[i].getSpikeLength()), (int)spikes[i].getY(), spikes[i].getSpikeLength(), (int)spikes[i].getHeight());
                            if (intersectsPixel(rect2, spikeCol, rect, playerColor))
                            {
                                // The loop keeps going after a hit, so several tiles can register
                                // in one frame; the ex.Count check keeps them from stacking
                                // explosions.
                                momentum = 0;
                                if (ex.Count == 0)
                                    createExplosion();
                                spawn = true;
                                rectY = spawnLoc.Y;
                                rectX = spawnLoc.X;
                                alive = false;
                            }
                        }
                    }
                    else if (spikes[i].dir == "Left" || spikes[i].dir == "Right")
                    {
                        for (int j = 0; j < spikes[i].rectH / spikes[i].getSpikeLength(); ++j)
                        {
                            Rectangle rect2 = new Rectangle((int)spikes[i].getX(), (int)spikes[i].getY() + (j * spikes[i].getSpikeLength()), (int)spikes[i].getWidth(), spikes[i].getSpikeLength());
                            if (intersectsPixel(rect2, spikeCol, rect, playerColor))
                            {
                                momentum = 0;
                                if (ex.Count == 0)
                                    createExplosion();
                                spawn = true;
                                rectY = spawnLoc.Y;
                                rectX = spawnLoc.X;
                                alive = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same tiling as the Spike overload, but only spikes whose deadly flag is set can kill.
        /// </summary>
        public void checkCollisionSpikes(List<VSpike> spikes)
        {
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (spikes[i].deadly)
                {
                    if (rect.Intersects(spikes[i].getRectangle()))
                    {
                        if (spikes[i].dir == "Up" || spikes[i].dir == "Down")
                        {
                            for (int j = 0; j < spikes[i].rectW / spikes[i].getSpikeLength(); ++j)
                            {
                                Rectangle rect2 = new Rectangle((int)spikes[i].getX() + (j * spikes[i].getSpikeLength()), (int)spikes[i].getY(), spikes[i].getSpikeLength(), (int)spikes[i].getHeight());
                                if (intersectsPixel(rect2, spikeCol, rect, playerColor))
                                {
                                    momentum = 0;
                                    if (ex.Count == 0)
                                        createExplosion();
                                    spawn = true;
                                    rectY = spawnLoc.Y;
                                    rectX = spawnLoc.X;
                                    alive = false;
                                }
                            }
                        }
                        else if (spikes[i].dir == "Left" || spikes[i].dir == "Right")
                        {
                            for (int j = 0; j < spikes[i].rectH / spikes[i].getSpikeLength(); ++j)
                            {
                                Rectangle rect2 = new Rectangle((int)spikes[i].getX(), (int)spikes[i].getY() + (j * spikes[i].getSpikeLength()), (int)spikes[i].getWidth(), spikes[i].getSpikeLength());
                                if (intersectsPixel(rect2, spikeCol, rect, playerColor))
                                {
                                    momentum = 0;
                                    if (ex.Count == 0)
                                        createExplosion();
                                    spawn = true;
                                    rectY = spawnLoc.Y;
                                    rectX = spawnLoc.X;
                                    alive = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The col rectangle serves for both the coarse and the pixel test, against spinDeathCol,
        /// which getSpinDeathTexture fills.
        /// </summary>
        public void checkCollisionSpikes(List<SpinDeath> spikes)
        {
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (rect.Intersects(spikes[i].col))
                {
                    if (intersectsPixel(spikes[i].col, spinDeathCol, rect, playerColor))
                    {
                        momentum = 0;
                        if (ex.Count == 0)
                            createExplosion();
                        spawn = true;
                        rectY = spawnLoc.Y;
                        rectX = spawnLoc.X;
                        alive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Discs use rectangle overlap only, with no pixel test, and kill only while lethal.
        /// </summary>
        public void checkCollisionSpikes(List<Disc> spikes)
        {
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (rect.Intersects(spikes[i].getRectangle()) && spikes[i].lethal == true)
                {
                    momentum = 0;
                    if (ex.Count == 0)
                        createExplosion();
                    spawn = true;
                    rectY = spawnLoc.Y;
                    rectX = spawnLoc.X;
                    alive = false;
                }
            }
        }

        /// <summary>
        /// Pixel test against sawCol, which giveTextures fills from the saw texture.
        /// </summary>
        public void checkCollisionSpikes(List<Saw> spikes)
        {
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (rect.Intersects(spikes[i].getRectangle()))
                {
                    if (intersectsPixel(spikes[i].getRectangle(), sawCol, rect, playerColor))
                    {
                        momentum = 0;
                        if (ex.Count == 0)
                            createExplosion();
                        spawn = true;
                        rectY = spawnLoc.Y;
                        rectX = spawnLoc.X;
                        alive = false;
                    }
                }
            }
        }

        /// <summary>
        /// A creator kills only while shoot is above half of shootMax; for example, shootMax 60
        /// makes it deadly once shoot passes 30.
        /// </summary>
        public void checkCollisionSpikes(List<DiscCreator> spikes)
        {
            for (int i = 0; i < spikes.Count; ++i)
            {
                if (rect.Intersects(spikes[i].getRectangle()) && spikes[i].shoot > spikes[i].shootMax/2)
                {
                    momentum = 0;
                    if (ex.Count == 0)
                        createExplosion();
                    spawn = true;
                    rectY = spawnLoc.Y;
                    rectX = spawnLoc.X;
                    alive = false;
                }
            }
        }

        /// <summary>
        /// Scans only the overlap of the two rectangles, and an empty overlap skips the loops and
        /// returns false. Pixel (x, y) maps to (x - Left) + (y - Top) * Width in each array; for
        /// example, a hazard at (100, 200) 32 wide gives pixel (110, 205) index 10 + 5 * 32 = 170.
        /// </summary>
        private bool intersectsPixel(Rectangle rect1, Color[] data1, Rectangle rect2, Color[] data2)
        {
            int top = Math.Max(rect1.Top, rect2.Top);
            int bottom = Math.Min(rect1.Bottom, rect2.Bottom);
            int left = Math.Max(rect1.Left, rect2.Left);
            int right = Math.Min(rect1.Right, rect2.Right);

            for (int y = top; y < bottom; ++y)
            {
                for (int x = left; x < right; ++x)
                {
                    Color color1 = data1[(x - rect1.Left) + (y - rect1.Top) * rect1.Width];
                    Color color2 = data2[(x - rect2.Left) + (y - rect2.Top) * rect2.Width];

                    // A hit needs both pixels non-transparent and the first array's red above 90,
                    // so darker pixels of the hazard texture never kill.
                    if (color1.A != 0 && color2.A != 0)
                    {
                        if (color1.R > 90) //so textures can overlap better
                            return true;
                    }
                }
            }
            return false;
        }

        private bool intersectsPixel(Rectangle rect1, Color[] data1, Rectangle rect2, Color[] data2, Rectangle rect3)
        {
            int top = Math.Max(rect1.Top, rect2.Top);
            top = Math.Max(top, rect3.Top);
            int bottom = Math.Min(rect1.Bottom, rect2.Bottom);
            int left = Math.Max(rect1.Left, rect2.Left);
            left = Math.Max(left, rect3.Left);
            int right = Math.Min(rect1.Right, rect2.Right);

            for (int y = top; y < bottom; ++y)
            {
                for (int x = left; x < right; ++x)
                {
                    Color color1 = data1[(x - rect1.Left) + (y - rect1.Top) * rect1.Width];
                    Color color2 = data2[(x - rect2.Left) + (y - rect2.Top) * rect2.Width];

                    if (color1.A != 0 && color2.A != 0)
                    {
                        if (color1.R > 90) //so textures can overlap better
                            return true;
                    }
                }
            }
            return false;
        }

        public void setMomentum(int mom)
        {
            momentum = mom;
        }

        /// <summary>
        /// Every contact flag is recomputed from scratch on each call, so a flag left true means
        /// nothing blocked that direction this frame. Each platform is classified by where the
        /// player was last frame (prevX/prevY), not by overlap depth, and the side tests are
        /// independent ifs, so more than one can apply to the same platform.
        /// </summary>
        public void checkCollisionPlatforms(List<Platform> platforms)
        {
            moveDown = true; // set flag
            moveLeft = true;
            moveRight = true;
            inBlock = false;
            onWall = false;
            // speed stays 0 unless some platform is landed on, which sets it to 1.
            speed = 0;

            
            for (int i = 0; i < platforms.Count; ++i)
            {
                if (platforms[i].status != 0) // white is impossible to colide with
                {

                    // From above means last frame's top was no more than 2 px below the platform
                    // top minus the player height. Example: platform top 500 with playerHeight 80
                    // accepts prevY up to 422, and a resting player sits at 421.
                    if (prevY <= platforms[i].getY() - playerHeight + 2) // From above
                    {
                        if (rect.Intersects(platforms[i].getRectangle()))
                        {
                            // Running fast (|momentum| over 8) kicks up grass at a 1-in-3 chance,
                            // at the trailing edge and 70 px below the player's top, sized 2–7 px.
                            if (momentum > 8)
                            {
                                if (rand.Next(3) == 0)
                                {
                                    int xx = rand.Next(8);
                                    int yy = rand.Next(8) - 4;
                                    par.Add(new Particles("Grass", xx, yy));
                                    int ww = rand.Next(6) + 2;
                                    par[par.Count - 1].setRectangle(rectX, rectY + 70, ww, ww, true);

                                    // An index at or past numofPlats means the platform came from
                                    // the falling list.
                                    if (i > numofPlats - 1)
                                    {
                                        par[par.Count - 1].isFallPlat = true;
                                    }
                                }
                            }
                            if (momentum < -8)
                            {
                                if (rand.Next(3) == 0)
                                {
                                    int xx = rand.Next(8) - 8;
                                    int yy = rand.Next(8) - 4;
                                    par.Add(new Particles("Grass", xx, yy));
                                    int ww = rand.Next(6) + 2;
                                    par[par.Count - 1].setRectangle(rectX + rectW, rectY + 70, ww, ww, true);

                                    if (i > numofPlats - 1)
                                    {
                                        par[par.Count - 1].isFallPlat = true;
                                    }
                                }
                            }
                            // The first contact after being airborne only moves land from 1 to 2,
                            // and the next contact frame plays the landing sound and sets land to
                            // 0.
                            if (grassWalkInstance.State == SoundState.Stopped && land == 2)
                            {
                                // The landing plays louder than footsteps: sfxVol 5 gives 0.25
                                // here versus 0.1 for steps.
                                grassWalkInstance.Volume = soundVol / 20f;
                                grassWalkInstance.Play();
                            }
                            if (land == 2)
                            {
                                land = 0;
                            }
                            if (land == 1)
                            {
                                land = 2;
                            }
                            // rectY is set 1 px into the platform so the rectangles still
                            // intersect next frame and the landing is found again.
                            moveDown = false; // rect can't fall
                            resetJump = true;
                            spawn = false;
                            rectY = platforms[i].getY() - playerHeight + 1;
                            jump = 0;

                            // A status of -1 becomes 50 on first touch, and wall contact does the
                            // same; status 0 platforms were skipped above.
                            if(platforms[i].status == -1)
                                platforms[i].status = 50;

                            // Riding a moving platform adds its speed only if that side hasn't
                            // already been blocked by an earlier platform in the list.
                            if (platforms[i].getSpeed() > 0 && moveRight == true)  /// Moves player with platfrom
                            {
                                rectX += platforms[i].getSpeed();
                            }
                            if (platforms[i].getSpeed() < 0 && moveLeft == true)  /// Moves player with platfrom
                            {
                                rectX += platforms[i].getSpeed();
                            }
                            // Standing friction of 0.025 per frame, on top of the friction in
                            // movePlayer.
                            if (momentum > 0)  
                            {
                                momentum -= 0.025f;
                                if (grassWalkInstance.State == SoundState.Stopped)
                                {
                                    // Footsteps are timed to run frames 1 and 6 and start only
                                    // once the previous play has stopped.
                                    if (playerSprite == "RobotRun0006" || playerSprite == "RobotRun0001")
                                    {
                                        grassWalkInstance.Volume = soundVol * 2 / 100f;
                                        grassWalkInstance.Play();
                                    }
                                }
                            }
                            if (momentum < 0)
                            {
                                momentum += 0.025f;
                                if (grassWalkInstance.State == SoundState.Stopped)
                                {
                                    if (playerSprite == "RobotRun0006" || playerSprite == "RobotRun0001")
                                    {
                                        grassWalkInstance.Volume = soundVol * 2 / 100f;
                                        grassWalkInstance.Play();
                                    }
                                }
                            }
                            // Landed momentum within ±0.5 stops dead.
                            if (momentum <= .5 && momentum >= -.5)
                            {
                                momentum = 0;
                            }
                            speed = 1;
                        }
                    }
                    // A hit from below sets jump to 10 and inBlock, which blocks rising and
                    // jumping this frame, and cancels any wall jump.
                    if (prevY >= platforms[i].getY() + platforms[i].getRectangle().Height) // From the bottom
                    {
                        if (rect.Intersects(platforms[i].getRectangle()))
                        {
                            jump = 10;
                            inBlock = true;
                            wallJumpLeft = false;
                            wallJumpRight = false;
                        }
                    }
                    // From the left means last frame's right edge was at or left of the platform.
                    // The zone accepts positions up to 2 px short of touching. With rect.Height
                    // equal to playerHeight, the +2 on the top bound keeps a player resting on top
                    // (rectY = top - height + 1) from counting as a side contact.
                    if (prevX + playerWidth <= platforms[i].getX()) // From the left
                    {
                        if ((rectX >= platforms[i].getX() - rect.Width - 2 && rectX <= platforms[i].getX() + platforms[i].getRectangle().Width && rectY > platforms[i].getY() - rect.Height + 2) && (rectY < platforms[i].getY() + platforms[i].getRectangle().Height))
                        {
                            // Dust appears at a 1-in-5 chance only while airborne, that is, when
                            // sliding down the wall.
                            if (rand.Next(5) == 0 && moveDown)
                            {
                                int xx = rand.Next(8) - 8;
                                int yy = rand.Next(8) - 4;
                                par.Add(new Particles(platforms[i].getParticleType(), xx, yy));
                                int ww = rand.Next(6) + 2;
                                par[par.Count - 1].setRectangle(rectX + rectW, rectY + 70, ww, ww, true);

                                if (i > numofPlats - 1)
                                {
                                    par[par.Count - 1].isFallPlat = true;
                                }
                            }

                            // Blocks rightward input, kills momentum and cancels wall jumps.
                            // resetJump means that touching a wall refills the jump count.
                            moveRight = false; // freeze
                            momentum = 0;
                            wallJumpLeft = false;
                            wallJumpRight = false;
                            resetJump = true;

                            if (platforms[i].status == -1)
                                platforms[i].status = 50;
                            // Only an airborne contact counts as being on the wall, and the player
                            // then faces away from it.
                            if (moveDown == true)
                            {
                                facingLeft = true;
                                onWall = true;
                            }
                            // The player is snapped 2 px left of the platform, exactly the outer
                            // bound of the zone above, so contact persists while the player stays
                            // put.
                            rectX = platforms[i].getX() - rect.Width - 2; // Don't move
                            if (platforms[i].getSpeed() < 0 && moveLeft == true)  /// Moves player with platfrom
                            {
                                rectX += platforms[i].getSpeed();
                            }

                            // wallJumped holds the index of the wall being touched and goes back
                            // to -1 when the player leaves that platform's zone.
                            if (wallJumped != i)
                            {
                                wallJumped = i;
                            }
                        }
                        else
                        {
                            if (wallJumped == i)
                            {
                                wallJumped = -1;
                            }
                        }
                    }
                    // Mirror of the left case: last frame's left edge was at or right of the
                    // platform's right edge, and moveLeft is blocked instead.
                    if (prevX >= platforms[i].getX() + platforms[i].getRectangle().Width) // From the right
                    {
                        if (rectX >= platforms[i].getX() - rect.Width && rectX <= platforms[i].getX() + platforms[i].getRectangle().Width + 2 && rectY > platforms[i].getY() - rect.Height + 2 && rectY < platforms[i].getY() + platforms[i].getRectangle().Height)
                        {

                            if (rand.Next(5) == 0 && moveDown)
                            {
                                int xx = rand.Next(8);
                                int yy = rand.Next(8) - 4;
                                par.Add(new Particles(platforms[i].getParticleType(), xx, yy));
                                int ww = rand.Next(6) + 2;
                                par[par.Count - 1].setRectangle(rectX, rectY + 70, ww, ww, true);

                                if (i > numofPlats - 1)
                                {
                                    par[par.Count - 1].isFallPlat = true;
                                }
                            }
                            moveLeft = false;
                            momentum = 0;
                            wallJumpRight = false;
                            wallJumpLeft = false;
                            resetJump = true;

                            if (platforms[i].status == -1)
                                platforms[i].status = 50;

                            if (moveDown == true)
                            {
                                facingLeft = false;
                                onWall = true;
                            }
                            // The player is snapped 2 px right of the platform, the outer edge of
                            // this zone, so contact persists on the next frame.
                            rectX = platforms[i].getX() + platforms[i].getRectangle().Width + 2;
                            if (platforms[i].getSpeed() > 0 && moveRight == true)  /// Moves player with platfrom
                            {
                                rectX += platforms[i].getSpeed();
                            }

                            if (wallJumped != i)
                            {
                                wallJumped = i;
                            }
                        }
                        else
                        {
                            if (wallJumped == i)
                            {
                                wallJumped = -1;
                            }
                        }
                    }
                }
            }

            // Still airborne after every platform, so the landing sound is armed for the next
            // contact.
            if (moveDown == true)
            { 
                land = 1; 
            }
        }

        /// <summary>
        /// Plain rectangle overlap with the goal, with no pixel test.
        /// </summary>
        public bool checkGoal(Rectangle goalRect)
        {
            return rect.Intersects(goalRect);
        }
    }
}
