/*
 * Runs one frame of the game as a state machine driven by gameState. It first picks which gamepad
 * to read. Then it runs a block for each screen in a fixed order: start, loader, gameplay, menu,
 * save select, quit, confirm, level select, options, new game and cutscenes. A state set by one
 * block is handled by any later block in the same frame, so each menu rebuilds its buttons and
 * copies the current input into oldkeys and oldpad when it is entered. This stops the press that
 * opened a screen from counting as a new press there. Level data lives in levelSelector.level,
 * indexed by currentLevel.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
using Microsoft.Xna.Framework.GamerServices;
using System.Linq;
using System.IO;


namespace RedRobotRevenge
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    


    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        /// <summary>
        /// Called once per frame by the XNA game loop. Most blocks below are guarded by gameState,
        /// and a block can change gameState for a later block in the same call. Keyboard edges
        /// compare keys against oldkeys. Because keys is only refreshed near the end of the method,
        /// every test here reads the keyboard state sampled at the end of the previous frame.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            // Tells the player object each frame whether it should read keyboard or gamepad input,
            // so it follows a choice made on the Start screen.
            player1.keys = KeysOnly;

            // levelMax is the highest level the player may enter, so entering any level above it
            // unlocks it. For example, currentLevel 12 with levelMax 10 raises levelMax to 12.
            if (currentLevel > levelMax)
            {
                levelMax = currentLevel;
            }

            // Reads the gamepad chosen on the Start screen. When playerIndex is outside 1 to 4, as
            // in keyboard play, pad is not reassigned here and keeps whatever value it held
            // before.
            if (playerIndex == 1)
            {
                pad = GamePad.GetState(PlayerIndex.One);
            }
            if (playerIndex == 2)
            {
                pad = GamePad.GetState(PlayerIndex.Two);
            }
            if (playerIndex == 3)
            {
                pad = GamePad.GetState(PlayerIndex.Three);
            }
            if (playerIndex == 4)
            {
                pad = GamePad.GetState(PlayerIndex.Four);
            }
            // On the Start screen, checkGamePad is called afresh for each test and its result is
            // compared with 1 to 4. A match stores that controller as playerIndex, reads it into
            // pad and moves to the main menu.
            if (gameState == GameState.Start)
            {
                if (checkGamePad() == 1)
                {
                    pad = GamePad.GetState(PlayerIndex.One);

                    playerIndex = 1;
                    gameState = GameState.Menu;
                }
                if (checkGamePad() == 2)
                {
                    pad = GamePad.GetState(PlayerIndex.Two);

                    playerIndex = 2;
                    gameState = GameState.Menu;
                }
                if (checkGamePad() == 3)
                {
                    pad = GamePad.GetState(PlayerIndex.Three);

                    playerIndex = 3;
                    gameState = GameState.Menu;
                }
                if (checkGamePad() == 4)
                {
                    pad = GamePad.GetState(PlayerIndex.Four);

                    playerIndex = 4;
                    gameState = GameState.Menu;
                }
                // Enter on the keyboard picks keyboard-and-mouse play, unless a pad was picked in
                // this same frame.
                if (keys.IsKeyDown(Keys.Enter) && gameState == GameState.Start)
                {
                    // KeysOnly switches every later screen to mouse clicks and keyboard keys, and
                    // turns on the level designer during gameplay.
                    KeysOnly = true;
                    gameState = GameState.Menu;
                }
            }

            // The paused state is the loading step. loadGame runs every frame while in it, and the
            // work it does is chosen by loadSwitch, which every code path sets just before
            // entering this state. Save select, new game and the first cutscene use 1, the confirm
            // screen uses 2, and level select and every tenth level use 3.
            if (gameState == GameState.paused)
            {
                loadGame();
            }


            if (gameState == GameState.Game)
            {

                // Gameplay music. If the menu track "Main" is still playing when gameplay starts,
                // it is faded out over 100 frames. Once no cue is playing, the track for the
                // current world and level is started.
                if (cue.IsPlaying)
                {
                    if (cue.Name == "Main")
                    {
                        if (fade > 0)
                        {
                            fade--;
                            // Volume is musicVol/20 minus the part already faded. For example,
                            // with musicVol 10 and fade 80 the volume is 0.5 - 0.2 = 0.3. The
                            // difference reaches 0 at fade 50, and from then on the volume is no
                            // longer set, so the last positive value stays until the cue stops.
                            if (musicVol / 20f - ((100 - fade) / 100f) > 0)
                                musicCategory.SetVolume(musicVol / 20f - ((100 - fade) / 100f));



                        }
                        else
                        {
                            // When fade reaches 0 the menu cue is cut off and fade is restored to
                            // 100, ready for the next fade. In the next frame no cue is playing,
                            // so the branch below picks the level track.
                            cue.Stop(AudioStopOptions.Immediate);
                            fade = 100;
                        }
                    }
                }
                else {
                    // Level tracks play at musicVol/20, half the musicVol/10 used on menu screens.
                    // The track follows the level: world 1 uses Cliff2 up to level 15, Cliff3 up
                    // to 19 and World1 after that. For example, level 45 in world 2 gets CaveFire.
                    musicCategory.SetVolume(musicVol / 20f);
                    if (world == 1)
                    {
                        if (currentLevel <= 15)
                        {
                            cue = soundbank.GetCue("Cliff2");

                        }
                        else if (currentLevel <= 19)
                        {
                            cue = soundbank.GetCue("Cliff3");
                        }
                        else
                        {
                            cue = soundbank.GetCue("World1");
                        }
                    }
                    else if (world == 2)
                    {
                        if (currentLevel <= 40)
                        {
                            cue = soundbank.GetCue("World2");
                        }
                        else if (currentLevel <= 50)
                        {
                            cue = soundbank.GetCue("CaveFire");
                        }
                        else
                        {
                            cue = soundbank.GetCue("Cave3");
                        }


                    }
                    else
                    {

                        if (currentLevel <= 70)
                        {
                            cue = soundbank.GetCue("World3");
                        }
                        else if (currentLevel <= 80)
                        {
                            cue = soundbank.GetCue("Factory2");
                        }
                        else
                        {
                            cue = soundbank.GetCue("Factory3");
                        }
                    }
                    // The chosen cue starts at once. While it plays, the outer test finds a cue
                    // that is not "Main", so neither the fade nor this selection runs again until
                    // that cue ends.
                    cue.Play();
                }

                //Levels

                //update platforms and spinDeaths

                    levelSelector.UpdatePlatforms(currentLevel, graphics.PreferredBackBufferHeight);

                    // Moving platforms and spinning hazards advance every gameplay frame, even
                    // while paused after reaching the goal, so the level keeps moving behind the
                    // completion screen.
                    for (int i = 0; i < levelSelector.level[currentLevel].spinDeaths.Count(); i++)
                    {

                        levelSelector.level[currentLevel].spinDeaths[i].Rotate();
                    }
                    // While the death replay is showing, platforms and spinners are advanced a
                    // second time, so during replay they move two steps per frame.
                    if (deathCam.isViewing())
                    {
                        levelSelector.UpdatePlatforms(currentLevel, graphics.PreferredBackBufferHeight);

                        for (int i = 0; i < levelSelector.level[currentLevel].spinDeaths.Count; i++)
                        {

                            levelSelector.level[currentLevel].spinDeaths[i].Rotate();
                        }

                    }
                    // Overlapping a spinner's col rectangle hands the player the collision
                    // texture. The rotation test against 95 does not change the result, because
                    // both branches load spindeathcoll.
                    for (int i = 0; i < levelSelector.level[currentLevel].spinDeaths.Count(); i++)
                    {
                        if (player1.rect.Intersects(levelSelector.level[currentLevel].spinDeaths[i].col))
                        {
                            if (levelSelector.level[currentLevel].spinDeaths[i].getRotation() < 95)
                                player1.getSpinDeathTexture(Content.Load<Texture2D>("spindeathcoll"));
                            else
                                player1.getSpinDeathTexture(Content.Load<Texture2D>("spindeathcoll"));
                        }
                    }
                    // paused is set when the goal is reached and cleared when the level ends or
                    // the replay finishes. While it is set, the player neither moves nor collides.
                    if (!paused)
                    {
                        // The player is driven by the controller that matches playerIndex. Every
                        // hazard list of the current level is passed in, along with whether the
                        // replay is showing. Content.Load returns the cached asset after its first
                        // load, so calling it each frame does not reload the file.
                        if (playerIndex == 1)
                        {
                            player1.updateMovement(PlayerIndex.One, levelSelector.level[currentLevel].platforms, levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator, levelSelector.level[currentLevel].spinDeaths, levelSelector.level[currentLevel].Vspikes, levelSelector.level[currentLevel].fallPlatforms, levelSelector.level[currentLevel].saws, deathCam.isViewing(), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("BlankTexture"), Content.Load<Texture2D>("Saw"));
                        }
                        if (playerIndex == 2)
                        {
                            player1.updateMovement(PlayerIndex.Two, levelSelector.level[currentLevel].platforms, levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator, levelSelector.level[currentLevel].spinDeaths, levelSelector.level[currentLevel].Vspikes, levelSelector.level[currentLevel].fallPlatforms, levelSelector.level[currentLevel].saws, deathCam.isViewing(), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("BlankTexture"), Content.Load<Texture2D>("Saw"));
                        }
                        if (playerIndex == 3)
                        {
                            player1.updateMovement(PlayerIndex.Three, levelSelector.level[currentLevel].platforms, levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator, levelSelector.level[currentLevel].spinDeaths, levelSelector.level[currentLevel].Vspikes, levelSelector.level[currentLevel].fallPlatforms, levelSelector.level[currentLevel].saws, deathCam.isViewing(), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("BlankTexture"), Content.Load<Texture2D>("Saw"));
                        }
                        if (playerIndex == 4)
                        {
                            player1.updateMovement(PlayerIndex.Four, levelSelector.level[currentLevel].platforms, levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator, levelSelector.level[currentLevel].spinDeaths, levelSelector.level[currentLevel].Vspikes, levelSelector.level[currentLevel].fallPlatforms, levelSelector.level[currentLevel].saws, deathCam.isViewing(), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("BlankTexture"), Content.Load<Texture2D>("Saw"));
                        }

                        // In keyboard-only mode, the player is driven as PlayerIndex.One. The Start
                        // screen picks either a pad or the keyboard, so no pad branch above runs then.
                        if (KeysOnly)
                        {
                            player1.updateMovement(PlayerIndex.One, levelSelector.level[currentLevel].platforms, levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator, levelSelector.level[currentLevel].spinDeaths, levelSelector.level[currentLevel].Vspikes, levelSelector.level[currentLevel].fallPlatforms, levelSelector.level[currentLevel].saws, deathCam.isViewing(), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("BlankTexture"), Content.Load<Texture2D>("Saw"));
                        }

                        // Hands the player the spike texture four times and the texture named by
                        // its current sprite, together with the level's spike list. This runs only
                        // while the player is not paused.
                        player1.giveTextures(Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>("Spike"), Content.Load<Texture2D>(player1.getSprite()), levelSelector.level[currentLevel].spikes);


                    }

                    //check win
                    if (player1.checkGoal(levelSelector.level[currentLevel].goal.getRectangle()) && !deathCam.isViewing())
                    {
                        // A part the player is carrying (partHold) becomes banked as PartGet only
                        // when the goal is reached. PartGet is what counts toward progress, and it
                        // keeps the part from being put back after a death.
                        if (levelSelector.level[currentLevel].partHold)
                        {
                            levelSelector.level[currentLevel].PartGet = true;
                        }
                    // Stopping momentum and clearing the wall-jump flag keep the player from
                    // moving on when play resumes.
                    player1.setMomentum(0);
                    player1.wallJumped = -1;
                        paused = true;

                        // This whole goal branch repeats on every frame the player overlaps the
                        // goal. ending == -1 limits the sound and star rating to the first frame,
                        // and setting ending to 0 starts the completion sequence further down.
                        if (ending == -1)
                        {
                            ending = 0;

                            //pop the player out of view and do fun things
                            levelcomplete.Play(sfxVol / 100f, 0, 0);

                            // Star thresholds grow with the level number, using integer division.
                            // For level 12, 12/3 = 4, so 5 or fewer deaths earn 3 stars and 9 or
                            // fewer earn 2. The stars < 3 and stars < 2 checks stop a later, worse
                            // run from lowering an earlier rating.
                            if (levelSelector.level[currentLevel].deathCount <= (currentLevel / 3) + 1)
                            {
                                levelSelector.level[currentLevel].stars = 3;
                            }
                            else if (levelSelector.level[currentLevel].deathCount <= ((currentLevel / 3) * 2) + 1 && levelSelector.level[currentLevel].stars < 3)
                            {
                                levelSelector.level[currentLevel].stars = 2;
                            }
                            else if (levelSelector.level[currentLevel].stars < 2)
                                levelSelector.level[currentLevel].stars = 1;
                        }

                        player1.par.Clear();
                        // Unlocks the next level only when this level was the frontier. After the
                        // first frame levelMax is one higher than currentLevel, so repeated goal
                        // frames do not unlock more levels.
                        if (levelMax == currentLevel)
                        {
                            levelMax++;
                        }

                        // Empties each disc shooter's live discs and restores its shoot counter.
                        // This stops discs from flying through the completion screen and the
                        // replay.
                        for (int i = 0; i < levelSelector.level[currentLevel].discCreator.Count; i++)
                        {
                            levelSelector.level[currentLevel].discCreator[i].disc.Clear();
                            levelSelector.level[currentLevel].discCreator[i].shoot = levelSelector.level[currentLevel].discCreator[i].shootStart;
                        }
                        levelSelector.level[currentLevel].animals.Clear();
                        // Marks the player as spawning. The camera code below also reads this flag
                        // to decide how to place the view.
                        player1.spawn = true;

                    }

                    //update camera
                    else
                    {
                        // Every frame, the replay recorder is sent the player's position, sprite
                        // name and camera position. The sprite name gets a "left" suffix when the
                        // player faces left, so the replay can draw the right facing.
                        if(!player1.facingLeft)
                            deathCam.acceptPositions(player1.getX(), player1.getY(), player1.getSprite(), cam.getPos().X, cam.getPos().Y);
                        else
                            deathCam.acceptPositions(player1.getX(), player1.getY(), player1.getSprite() + "left", cam.getPos().X, cam.getPos().Y);
                        // The level timer counts Update calls in mili and rolls every 60 of them
                        // into seconds. It is frozen while the replay is showing.
                        if (!deathCam.isViewing())
                        {
                            levelSelector.level[currentLevel].mili++;
                            if (levelSelector.level[currentLevel].mili >= 60)
                            {
                                levelSelector.level[currentLevel].mili = 0;
                                levelSelector.level[currentLevel].seconds++;
                            }
                        }
                        // Each frame the recorder is told whether the player is alive, along with
                        // the level's platforms, so it can note where deaths happen.
                        deathCam.addDeath(player1.checkLife(), levelSelector.level[currentLevel].platforms);

                        //if not alive restart the level
                        if (!player1.checkLife())
                        {
                            // A death restarts the level in place by returning every moving hazard
                            // to its start state. Leaving any list out would let that hazard carry
                            // on from where it was when the player died.
                            player1.par.Clear();
                            for (int i = 0; i < levelSelector.level[currentLevel].discCreator.Count; i++)
                            {
                                levelSelector.level[currentLevel].discCreator[i].disc.Clear();
                                levelSelector.level[currentLevel].discCreator[i].shoot = levelSelector.level[currentLevel].discCreator[i].shootStart;
                                levelSelector.level[currentLevel].discCreator[i].moveCount = 0;
                                levelSelector.level[currentLevel].discCreator[i].rect = new Rectangle((int)levelSelector.level[currentLevel].discCreator[i].startX, (int)levelSelector.level[currentLevel].discCreator[i].startY, (int)levelSelector.level[currentLevel].discCreator[i].getWidth(), (int)levelSelector.level[currentLevel].discCreator[i].getHeight());
                                // A boss shooter that was heading right is turned back to
                                // Boss1Left, so every attempt starts with the same direction.
                                if (levelSelector.level[currentLevel].discCreator[i].dir == "Boss1Right")
                                {
                                    levelSelector.level[currentLevel].discCreator[i].dir = "Boss1Left";
                                }

                            }
                            for (int k = 0; k < levelSelector.level[currentLevel].animals.Count; k++)
                            {
                                // Birds go back to their starting 20x20 rectangle, stop moving and
                                // show the sitting sprite.
                                levelSelector.level[currentLevel].animals[k].setRectangle(levelSelector.level[currentLevel].animals[k].startX, levelSelector.level[currentLevel].animals[k].startY, 20, 20, true);
                                levelSelector.level[currentLevel].animals[k].moving = false;
                                levelSelector.level[currentLevel].animals[k].setSprite("BirdFly/BirdSit");

                            }

                            // A status of -1 puts each falling platform back in its starting
                            // state.
                            for (int i = 0; i < levelSelector.level[currentLevel].fallPlatforms.Count; i++)
                            {
                                levelSelector.level[currentLevel].fallPlatforms[i].status = -1;
                            }
                            for (int i = 0; i < levelSelector.level[currentLevel].spinDeaths.Count; i++)
                            {
                                levelSelector.level[currentLevel].spinDeaths[i].rotation = levelSelector.level[currentLevel].spinDeaths[i].startRotation;
                            }
                            // Each saw's rectangle is rebuilt at its start point with its current
                            // size, and its travel counter and direction are restored. UpdatePos
                            // is then called so the position matches the restored state.
                            for (int i = 0; i < levelSelector.level[currentLevel].saws.Count; i++)
                            {
                                levelSelector.level[currentLevel].saws[i].rect = new Rectangle((int)levelSelector.level[currentLevel].saws[i].startX, (int)levelSelector.level[currentLevel].saws[i].startY, levelSelector.level[currentLevel].saws[i].getRectangle().Width, levelSelector.level[currentLevel].saws[i].getRectangle().Height);
                                levelSelector.level[currentLevel].saws[i].moveCount = levelSelector.level[currentLevel].saws[i].moveCountStart;
                                levelSelector.level[currentLevel].saws[i].movingBack = levelSelector.level[currentLevel].saws[i].movingBackStart;
                                levelSelector.level[currentLevel].saws[i].UpdatePos();
                            }
                            // The vertical spikes' timers and deadly flags are restored to their
                            // start values, so their cycle lines up with a fresh attempt.
                            for (int i = 0; i < levelSelector.level[currentLevel].Vspikes.Count; i++)
                            {
                                levelSelector.level[currentLevel].Vspikes[i].sTimeCount = levelSelector.level[currentLevel].Vspikes[i].sTimeCountStart;
                                levelSelector.level[currentLevel].Vspikes[i].deadly = levelSelector.level[currentLevel].Vspikes[i].deadlyStart;
                            }

                        }



                    }
                    // Touching the machine part outside the replay marks it as carried and moves
                    // it to x -500, where it can no longer be touched. The blip plays at
                    // sfxVol/50, which is 0.02 to 0.2 for sfxVol 1 to 10.
                    if(player1.checkGoal(levelSelector.level[currentLevel].MachinePart.getRectangle())&&!deathCam.isViewing()){
                        levelSelector.level[currentLevel].partHold=true;
                        levelSelector.level[currentLevel].MachinePart.setRectangle(-500, 0, 25, 25, false);
                        blip.Play(sfxVol / 50f, 0, 0);
                    }
                    if (!player1.checkLife())
                    {
                        // A part picked up but not yet banked at the goal is put back at its
                        // start. A banked part stays collected across deaths.
                        if (!levelSelector.level[currentLevel].PartGet)
                        {
                            levelSelector.level[currentLevel].MachinePart.setRectangle(levelSelector.level[currentLevel].MachinePart.startX, levelSelector.level[currentLevel].MachinePart.startY, 25, 25, true);
                            levelSelector.level[currentLevel].partHold = false;

                        }
                        // A new Random is made on each death and picks one of the two death sounds
                        // with equal odds. These play at sfxVol/10, five times louder than the
                        // menu sounds.
                        Random rnd = new Random();
                        if (rnd.Next(2) == 0)
                            bolts.Play(sfxVol / 10f, 0, 0);
                        else
                            bolts2.Play(sfxVol / 10f, 0, 0);
                        cam.startCamShake();
                        // deathCount feeds the star rating. The timer is cleared, so it measures
                        // only the current attempt.
                        levelSelector.level[currentLevel].deathCount++;
                        levelSelector.level[currentLevel].seconds = 0;
                        levelSelector.level[currentLevel].mili = 0;
                        player1.par.Clear();
                        totalDeaths++;
                        // reset marks that a respawn is pending. tauntTime is set back to 0.
                        reset = true;
                        tauntTime = 0;
                    }

                    // Once the player has finished spawning after a death, the camera jumps to the
                    // spawn location and the pending reset is consumed.
                    if (!player1.spawn && reset)
                    {
                        cam.setPos(levelSelector.level[currentLevel].spawnLoc);
                        reset = false;
                    }
                    // While the player is still spawning after a death, the camera is updated
                    // against its own position with the final flag set. Otherwise it follows the
                    // player, or the replay camera position while the replay is showing.
                    if (player1.spawn && reset)
                        cam.updatePosition(player1.getX(), player1.getY(), player1.getSpeed(), (player1.jump / 10.0f) * (player1.gravity / 100f), player1.gravity / 10f, cam.getPos(), true);
                    else
                        cam.updatePosition(player1.getX(), player1.getY(), player1.getSpeed(), (player1.jump / 10.0f) * (player1.gravity / 100f), player1.gravity / 10f, deathCam.getCamPos(), (deathCam.isViewing()));



                    //after winning the level, do the following
                    if (ending > -1)
                    {
                        // Setting title to -1 keeps the level name banner hidden during the
                        // completion sequence.
                        title = -1;
                        // ending counts frames from the goal. For the first 100 the level-complete
                        // image shows, and from 100 on the replay image shows.
                        if (ending < 100)
                        {
                            Trans = Content.Load<Texture2D>("LevelComplete/LevelComplete0008");
                        }
                        if (ending >= 100)
                        {
                            Trans = Content.Load<Texture2D>("LevelComplete/Replay0010");
                        }
                        ending++;
                        // levelComplete is read before it is refreshed further down, so it holds
                        // the recorder's result from the previous frame. A finished replay ends
                        // the sequence and lets the player move again.
                        if (levelComplete)
                        {
                            ending = -1;
                            paused = false;
                        }


                        //start viewing death positions
                        if (ending == 100)
                        {
                            // At frame 100 the replay starts. Timed spikes, spinners, saws,
                            // shooters and falling platforms are reset exactly as on a death, so
                            // the replay runs against the same starting hazards as the attempt.
                            deathCam.beginViewing(levelSelector.level[currentLevel].platforms);
                            for (int i = 0; i < levelSelector.level[currentLevel].Vspikes.Count; i++)
                            {
                                levelSelector.level[currentLevel].Vspikes[i].sTimeCount = levelSelector.level[currentLevel].Vspikes[i].sTimeCountStart;
                                levelSelector.level[currentLevel].Vspikes[i].deadly = levelSelector.level[currentLevel].Vspikes[i].deadlyStart;
                            }
                            for (int i = 0; i < levelSelector.level[currentLevel].spinDeaths.Count; i++)
                            {
                                levelSelector.level[currentLevel].spinDeaths[i].rotation = levelSelector.level[currentLevel].spinDeaths[i].startRotation;
                            }
                            for (int i = 0; i < levelSelector.level[currentLevel].saws.Count; i++)
                            {
                                levelSelector.level[currentLevel].saws[i].rect = new Rectangle((int)levelSelector.level[currentLevel].saws[i].startX, (int)levelSelector.level[currentLevel].saws[i].startY, levelSelector.level[currentLevel].saws[i].getRectangle().Width, levelSelector.level[currentLevel].saws[i].getRectangle().Height);
                                levelSelector.level[currentLevel].saws[i].moveCount = levelSelector.level[currentLevel].saws[i].moveCountStart;
                                levelSelector.level[currentLevel].saws[i].movingBack = levelSelector.level[currentLevel].saws[i].movingBackStart;
                                levelSelector.level[currentLevel].saws[i].UpdatePos();
                            }
                            for (int i = 0; i < levelSelector.level[currentLevel].discCreator.Count; i++)
                            {
                                levelSelector.level[currentLevel].discCreator[i].moveCount = 0;
                                levelSelector.level[currentLevel].discCreator[i].rect = new Rectangle((int)levelSelector.level[currentLevel].discCreator[i].startX, (int)levelSelector.level[currentLevel].discCreator[i].startY, (int)levelSelector.level[currentLevel].discCreator[i].getWidth(), (int)levelSelector.level[currentLevel].discCreator[i].getHeight());
                                if (levelSelector.level[currentLevel].discCreator[i].dir == "Boss1Right")
                                {
                                    levelSelector.level[currentLevel].discCreator[i].dir = "Boss1Left";
                                }

                            }
                            for (int i = 0; i < levelSelector.level[currentLevel].fallPlatforms.Count; i++)
                            {
                                levelSelector.level[currentLevel].fallPlatforms[i].status = -1;
                            }
                        }
                        // Progress totals are recomputed on every frame of the completion
                        // sequence.
                        int win = 0;
                        totalStars = 0;
                        totalMachine = 0;




                        // Adds the stars of levels 1 to 90 (i + 1), at most 3 each, so 270 in all.
                        for (int i = 0; i < 90; i++)
                        {
                            win = win + levelSelector.level[i + 1].stars;
                            totalStars = totalStars + levelSelector.level[i + 1].stars;
                        }

                        // Adds one for each banked machine part on levels 6 to 90. That is 85
                        // levels, which with 270 stars gives the 355 used below.
                        for (int i = 5; i < 90; i++)
                        {
                            if (levelSelector.level[i + 1].PartGet)
                            {
                                win++;
                                totalMachine++;
                            }
                        }
                        // Progress is a whole percent, truncated. For example, 180 stars and 40
                        // parts give 220/355, about 61.97, stored as 61.
                        totalProgress = (int)((win / 355.0) * 100);
                    }
                    if (ending >= 100)
                    {
                        // While the replay phase runs, the recorder is asked to print its recorded
                        // positions each frame.
                        deathCam.printPositions();
                    }
                    cam.camShake();//update to fix timing issues

                    // The recorder reports whether the replay has finished. The ending block reads
                    // this value on the next frame.
                    levelComplete = deathCam.isComplete();

                    // Operator precedence makes this (input and (replay showing or sequence
                    // running)) or (replay finished and still showing). So a finished replay
                    // advances the level without input. The keyboard X must be a new press, but
                    // pad X counts on every frame it is held.
                    if (((keys.IsKeyDown(Keys.X) && oldkeys.IsKeyUp(Keys.X) && KeysOnly == true) || (pad.Buttons.X == ButtonState.Pressed && KeysOnly == false)) && (deathCam.isViewing() || ending > -1) || (levelComplete && deathCam.isViewing())) //reset button
                    {
                        ending = -1;
                        paused = false;
                        // Levels are stored at indices 0 to 99, so every playable level passes
                        // this check.
                        if (currentLevel < 100)
                        {
                            // The next visit to this level starts with its death count and timer
                            // cleared, and the recorder and the player's particles are emptied.
                            levelSelector.level[currentLevel].deathCount = 0;
                            levelSelector.level[currentLevel].minutes = 0;
                            levelSelector.level[currentLevel].seconds = 0;
                            deathCam.ex.Clear();
                            player1.par.Clear();

                            // The level's object lists are emptied here. populateLevel is called
                            // on the new currentLevel further down. Birds are reset in place
                            // rather than removed.
                            levelSelector.level[currentLevel].platforms.Clear();
                            levelSelector.level[currentLevel].spikes.Clear();
                            levelSelector.level[currentLevel].discCreator.Clear();
                            levelSelector.level[currentLevel].scenery.Clear();
                            levelSelector.level[currentLevel].spinDeaths.Clear();
                            levelSelector.level[currentLevel].saws.Clear();
                            levelSelector.level[currentLevel].Vspikes.Clear();
                            levelSelector.level[currentLevel].fallPlatforms.Clear();
                            for (int i = 0; i < levelSelector.level[currentLevel].animals.Count; i++)
                            {
                                levelSelector.level[currentLevel].animals[i].setRectangle(levelSelector.level[currentLevel].animals[i].startX, levelSelector.level[currentLevel].animals[i].startY, 20, 20, true);
                                levelSelector.level[currentLevel].animals[i].moving = false;
                                levelSelector.level[currentLevel].animals[i].setSprite("BirdFly/BirdSit");

                            }

                            // Advances within the world. Worlds 1, 2 and 3 end at levels 30, 60
                            // and 90. Whenever the new level is a multiple of 10, it goes through
                            // the loader with loadSwitch 3 instead of straight to gameplay. For
                            // example, finishing level 19 leads to 20, which loads first.
                            if (world == 1)
                            {
                                if (currentLevel < 30)
                                {
                                    currentLevel++;
                                    if (currentLevel % 10 == 0)
                                    {
                                        gameState = GameState.paused;
                                        loadSwitch = 3;
                                    }
                                    else
                                        gameState = GameState.Game;
                                }
                                else
                                {
                                    // Finishing level 30 unlocks level 31 if it is not unlocked
                                    // yet, then plays the second cutscene.
                                    if (levelMax == 30)
                                        levelMax = 31;
                                    gameState = GameState.cut2;

                                }
                            }
                            if (world == 2)
                            {
                                if (currentLevel < 60)
                                {
                                    currentLevel++;
                                    if (currentLevel % 10 == 0)
                                    {
                                        gameState = GameState.paused;
                                        loadSwitch = 3;
                                    }
                                    else
                                        gameState = GameState.Game;
                                }
                                else
                                {
                                    if (levelMax == 60)
                                        levelMax = 61;
                                    gameState = GameState.cut3;

                                }
                            }
                            if (world == 3)
                            {
                                if (currentLevel < 90)
                                {
                                    currentLevel++;
                                    if (currentLevel % 10 == 0)
                                    {
                                        gameState = GameState.paused;
                                        loadSwitch = 3;
                                    }
                                    else
                                        gameState = GameState.Game;
                                }
                                else
                                {
                                    gameState = GameState.cut4;
                                }
                            }
                            // The recorder is cleared and the replay is stopped. The next level is
                            // then built, and the player is placed at its spawn point in a 32x80
                            // rectangle.
                            player1.spawn = true;

                            deathCam.clearPositions();
                            deathCam.setViewing(false);

                            levelSelector.populateLevel(currentLevel);
                            player1.setSpawn(levelSelector.level[currentLevel].spawnLoc);
                            player1.setRectangle(levelSelector.level[currentLevel].spawnLoc.X, levelSelector.level[currentLevel].spawnLoc.Y, 32, 80, false);
                            levelComplete = false;
                            cam.setPos(levelSelector.level[currentLevel].spawnLoc);
                            // The camera is snapped to the spawn point and given one update, so
                            // the first frame of the new level is framed correctly.
                            cam.updatePosition(player1.getX(), player1.getY(), player1.getSpeed(), (player1.jump / 10.0f) * (player1.gravity / 100f), player1.gravity / 10f, deathCam.getCamPos(), deathCam.isViewing());
                            // title 150 starts the banner animation further down, beginning from
                            // its hidden position.
                            title = 150;
                            titleRect.Y = -350;
                            // Progress is saved only when a storage device was chosen and is
                            // connected, and never in trial mode.
                            if (device != null && device.IsConnected && !Guide.IsTrialMode)
                                SaveToDevice();
                        }

                    }

                    // In keyboard-and-mouse play the level designer edits the current level.
                    if (KeysOnly)
                    {
                        // In keyboard play the level designer can add and adjust platforms, spikes
                        // and disc shooters in the live level lists, using the camera position.
                        levelDesigner.AddPlatforms(levelSelector.level[currentLevel].platforms, cam.getPos(), levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator);
                        levelDesigner.AdjustPlatforms(levelSelector.level[currentLevel].platforms, levelSelector.level[currentLevel].spikes, levelSelector.level[currentLevel].discCreator);
                    }

                    // A new press of T appends the current level's platforms and spikes to
                    // levels.txt as lines of C# that rebuild them.
                    if (keys.IsKeyDown(Keys.T) && oldkeys.IsKeyUp(Keys.T))
                    {
                        // Open a StreamWriter for writing to the author's content folder where it
                        // exists, else to levels.txt in the working folder.
                        string levelsPath = "C:\\Users\\Owner\\Documents\\Visual Studio 2010\\Projects\\RedRobotRevenge\\RedRobotRevenge\\RedRobotRevengeContent\\levels.txt";
                        // The StreamWriter is opened with append set to true, so each dump adds to
                        // the end of the file.
                        StreamWriter outputFile = new StreamWriter(Directory.Exists(Path.GetDirectoryName(levelsPath)) ? levelsPath : "levels.txt", true);

                        try
                        {
                            for (int i = 0; i < levelSelector.level[currentLevel].platforms.Count; i++)
                            {
                                // Each object becomes two lines: an Add, then a setRectangle on
                                // the last item with its coordinates truncated to int. Spikes also
                                // record their dir string.
                                outputFile.WriteLine("level[currentLevel].platforms.Add(new Platform());");
                                outputFile.WriteLine("level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(" + (int)levelSelector.level[currentLevel].platforms[i].getX() + ", " + (int)levelSelector.level[currentLevel].platforms[i].getY() + ", " + (int)levelSelector.level[currentLevel].platforms[i].getWidth() + ", " + (int)levelSelector.level[currentLevel].platforms[i].getHeight() + ", true);");

                            }
                            for (int i = 0; i < levelSelector.level[currentLevel].spikes.Count; i++)
                            {
                                outputFile.WriteLine("level[currentLevel].spikes.Add(new Spike(\"" + levelSelector.level[currentLevel].spikes[i].dir + "\"));");
                                outputFile.WriteLine("level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(" + (int)levelSelector.level[currentLevel].spikes[i].getX() + ", " + (int)levelSelector.level[currentLevel].spikes[i].getY() + ", " + (int)levelSelector.level[currentLevel].spikes[i].getWidth() + ", " + (int)levelSelector.level[currentLevel].spikes[i].getHeight() + ", true);");

                            }
                            // Four empty lines separate one dump from the next.
                            outputFile.WriteLine("");
                            outputFile.WriteLine("");
                            outputFile.WriteLine("");
                            outputFile.WriteLine("");
                        }
                        finally
                        {

                            // Closing in finally flushes and releases the file, even if a write
                            // throws.
                            outputFile.Close();
                        }

                    }




                    // Escape, or a new press of pad Back or B, leaves the level for the level
                    // select. The cue is stopped so that the menu screens start "Main" again.
                    if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                    {
                        backsound.Play(sfxVol / 50f, 0, 0);

                        cue.Stop(AudioStopOptions.Immediate);

                        if (currentLevel < 100)
                        {
                            player1.wallJumped = -1;


                            // The death count is cleared only when leaving during the completion
                            // sequence or replay. Leaving mid-attempt keeps it, so a later finish
                            // is rated on all its deaths.
                            if (deathCam.isViewing() || ending > -1 || (levelComplete && deathCam.isViewing()))
                                levelSelector.level[currentLevel].deathCount = 0;
                            levelSelector.level[currentLevel].minutes = 0;
                            levelSelector.level[currentLevel].seconds = 0;
                            deathCam.ex.Clear();
                            player1.par.Clear();

                            levelSelector.level[currentLevel].platforms.Clear();
                            levelSelector.level[currentLevel].spikes.Clear();
                            levelSelector.level[currentLevel].discCreator.Clear();
                            levelSelector.level[currentLevel].scenery.Clear();
                            // Unlike the level-advance path, birds are removed here rather than
                            // reset.
                            levelSelector.level[currentLevel].animals.Clear();
                            levelSelector.level[currentLevel].spinDeaths.Clear();
                            levelSelector.level[currentLevel].saws.Clear();
                            levelSelector.level[currentLevel].Vspikes.Clear();
                            levelSelector.level[currentLevel].fallPlatforms.Clear();
                            player1.spawn = true;
                            deathCam.clearPositions();
                            deathCam.setViewing(false);
                            gameState = GameState.LevelSelector;
                            // The cursor is placed on the highest unlocked level, levelMax - 1,
                            // because slots are zero-based.
                            levelSelect.setSelected(levelMax-1);

                            ending = -1;//no ending for you
                            title = -1;
                            paused = false;

                            if (device != null && device.IsConnected && !Guide.IsTrialMode)
                                SaveToDevice();
                        }
                    }

                    // The banner slides in and out over title's countdown. For 25 frames (title
                    // 150 to 126) it moves down 12 px, from -350 to -50. It holds until title
                    // falls below 25, then spends 25 frames moving back up to -350.
                    if (title > -1)
                    {
                        if (title > 125)
                        {
                            titleRect.Y += 12;
                        }
                        else if (title < 25)
                        {
                            titleRect.Y -= 12;
                        }
                        title--;
                    }
                    else
                    {
                        titleRect.Y = -350;
                    }
                    // Stores this frame's input so the next frame can tell a new press from a held
                    // one.
                    oldkeys = keys;
                    oldpad = pad;
            }

            // Menu

            if (gameState == GameState.Menu)
            {
                // Every menu screen restarts "Main" at musicVol/10 whenever no cue is playing.
                if (cue.IsPlaying == false)
                {
                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                // An empty button list means this is the first frame on the screen. The input is
                // copied into the old state first, so the click or press that opened the menu does
                // not select an item.
                if (menu.buttons.Count == 0)
                {
                    oldkeys = keys;
                    oldpad = pad;
                    menu.createButtons();
                }
                // In keyboard play, checkClick returns the index of the clicked button: 0 for save
                // select, 1 for options, 2 for the quit confirmation.
                if (menu.checkClick() == 0 && KeysOnly)
                {
                    gameState = GameState.SaveSelect;

                }
                if (menu.checkClick() == 1 && KeysOnly)
                {
                    gameState = GameState.Options;

                }
                if (menu.checkClick() == 2 && KeysOnly)
                {
                    gameState = GameState.quitComf;

                }
                if (!KeysOnly)
                {



                    // In pad play, highlight returns the selected index, and the action fires when
                    // A is released after being pressed, not when it goes down.
                    if (menu.highlight(KeysOnly, pad, levelMax, world) == 0 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        gameState = GameState.SaveSelect;
                        saveSelect.selected = 0;
                        choose.Play(sfxVol / 50f, 0, 0);
                    }

                    if (menu.highlight(KeysOnly, pad, levelMax, world) == 1 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {

                        gameState = GameState.Options;
                        options.selected = 0;
                        choose.Play(sfxVol / 50f, 0, 0);
                    }

                    if (menu.highlight(KeysOnly, pad, levelMax, world) == 2 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        gameState = GameState.quitComf;
                        backsound.Play(sfxVol / 50f, 0, 0);
                    }


                }

                // Back, B or Escape opens the quit confirmation rather than quitting.
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    gameState = GameState.quitComf;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }

                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                // Leaving the menu empties its buttons, so the next visit rebuilds them and copies
                // the input again.
                menu.buttons.Clear();
            }


            //Save Select


            if (gameState == GameState.SaveSelect)
            {
                if (cue.IsPlaying == false)
                {

                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                if (saveSelect.buttons.Count == 0)
                {
                    oldkeys = keys;
                    oldpad = pad;
                    // On entry, the save-select buttons are built, a load is started with
                    // InitiateLoad, and the choose sound plays.
                    saveSelect.createButtons2();

                    InitiateLoad();

                    choose.Play(sfxVol / 50f, 0, 0);
                }
                // Continue in keyboard play loads the save when a storage device is connected,
                // then goes through the loader with loadSwitch 1. Without a device, it only
                // changes newGame.selected from 0 to 1.
                if (saveSelect.checkClick() == 0 && KeysOnly)
                {
                    if (device != null && device.IsConnected)
                    {
                        InitiateLoad();
                        LoadFromDevice();
                        gameState = GameState.paused;
                        loadSwitch = 1;
                    }
                    else
                    {
                        if (newGame.selected == 0)
                            newGame.selected = 1;
                    }
                }
                // New game opens the new-game confirmation with its first option selected.
                if (saveSelect.checkClick() == 1 && KeysOnly)
                {
                    newGame.createButtons3();
                    gameState = GameState.NewGame;
                    newGame.selected = 0;
                    choose.Play(sfxVol / 50f, 0, 0);
                }
                if (saveSelect.checkClick() == 2 && KeysOnly)
                {
                    menu.createButtons();
                    gameState = GameState.Menu;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                if (!KeysOnly)
                {
                    // In pad play, while canSave is false the cursor is moved off Continue onto
                    // New Game.
                    if (canSave==false&&saveSelect.selected == 0)
                    {
                        saveSelect.selected = 1;
                        choose.Play(sfxVol / 50f, 0, 0);
                    }
                    // Continue with a pad loads from a connected device. Otherwise it calls
                    // InitiateLoad again and stays on this screen.
                    if (saveSelect.highlightSave(KeysOnly, pad, true) == 0 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        if (device != null && device.IsConnected)
                        {

                            LoadFromDevice();
                            gameState = GameState.paused;
                            loadSwitch = 1;
                            choose.Play(sfxVol / 50f, 0, 0);
                        }
                        else
                        {
                            InitiateLoad();
                        }
                    }

                    if (saveSelect.highlightSave(KeysOnly, pad, true) == 1 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {

                        newGame.createButtons3();
                        gameState = GameState.NewGame;
                        newGame.selected = 0;
                        choose.Play(sfxVol / 50f, 0, 0);
                    }

                    if (saveSelect.highlightSave(KeysOnly, pad, true) == 2 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        menu.createButtons();
                        gameState = GameState.Menu;
                        backsound.Play(sfxVol / 50f, 0, 0);
                    }
                }
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    // The input is copied before returning, so the menu built in this same frame
                    // does not read this press again.
                    oldkeys = keys;
                    oldpad = pad;
                    menu.createButtons();
                    gameState = GameState.Menu;
                    menu.updateClicks();
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                // Leaving save select empties its buttons, so the load and sound on entry run
                // again on the next visit.
                saveSelect.buttons.Clear();
            }




            //quit

            if (gameState == GameState.quitComf)
            {
                if (cue.IsPlaying == false)
                {
                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                if (quitComf.buttons.Count == 0)
                {
                    oldkeys = keys;
                    oldpad = pad;

                    // The quit confirmation has two buttons: 0 exits the game and 1 returns to the
                    // main menu.
                    quitComf.createButtons3();

                }
                if (quitComf.checkClick() == 0 && KeysOnly)
                {
                    this.Exit();
                }
                if (quitComf.checkClick() == 1 && KeysOnly)
                {
                    menu.createButtons();
                    gameState = GameState.Menu;
                    menu.selected = 0;
                    quitComf.selected = 0;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                if (!KeysOnly)
                {
                    if (quitComf.highlightYN(KeysOnly, pad, true) == 0 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        this.Exit();
                    }

                    if (quitComf.highlightYN(KeysOnly, pad, true) == 1 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        menu.createButtons();
                        gameState = GameState.Menu;
                        menu.selected = 0;
                        backsound.Play(sfxVol / 50f, 0, 0);
                    }
                }
                // Back, B or Escape cancels the quit and returns to the main menu with its first
                // item selected.
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    menu.createButtons();
                    gameState = GameState.Menu;
                    menu.selected = 0;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                quitComf.buttons.Clear();
            }

            //pause

            if (gameState == GameState.mainComf)
            {
                if (cue.IsPlaying == false)
                {
                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                // The confirm screen shown from the level select. Its button 0 goes to the loader
                // with loadSwitch 2, and button 1 returns to the level select.
                if (menuComf.buttons.Count == 0)
                {
                    oldkeys = keys;
                    oldpad = pad;
                    menuComf.createButtons3();
                }
                if (menuComf.checkClick() == 0 && KeysOnly)
                {
                    gameState = GameState.paused;
                    loadSwitch = 2;
                }
                if (menuComf.checkClick() == 1 && KeysOnly)
                {
                    gameState = GameState.LevelSelector;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                if (!KeysOnly)
                {
                    if (menuComf.highlightYN(KeysOnly, pad, true) == 0 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        // Confirming goes through the loader with loadSwitch 2.
                        gameState = GameState.paused;
                        loadSwitch = 2;
                    }

                    if (menuComf.highlightYN(KeysOnly, pad, true) == 1 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        gameState = GameState.LevelSelector;
                        backsound.Play(sfxVol / 50f, 0, 0);
                    }
                }
                // Cancelling also moves the level-select cursor back to the first slot.
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    levelSelect.selected = 0;
                    gameState = GameState.LevelSelector;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                menuComf.buttons.Clear();
            }

            //level select

            if (gameState == GameState.LevelSelector || gameState == GameState.mainComf)
            {
                if (cue.IsPlaying == false)
                {
                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                if (levelSelect.buttons.Count == 0)
                {
                    levelSelect.createLevels();
                }
                if(gameState == GameState.LevelSelector){
                // checkClickLevels returns the zero-based slot clicked, or -1 for none. Slots 0 to
                // 29 are levels and slots 30 and 31 switch worlds. Levels are numbered from
                // offsets of 1, 31 and 61 for worlds 1, 2 and 3.
                int clicked = levelSelect.checkClickLevels();
                // changeWorlds is set each frame and cleared after a world switch. The world
                // blocks run in the order 3, 2, 1, so a block reached later in the same frame does
                // not act on the click that just switched worlds.
                changeWorlds = true;

                if (world == 3)
                {
                    // In keyboard play a level slot must be unlocked: slot 4 in world 3 is level
                    // 65, allowed when 65 is at most levelMax. Slot 31 is always accepted. In pad
                    // play a new A press is accepted and the highlighted slot decides.
                    if (((clicked + 61 <= levelMax || clicked + 1 == 32) && clicked != -1 && KeysOnly) || (pad.Buttons.A == ButtonState.Pressed && oldpad.Buttons.A == ButtonState.Released && !KeysOnly))
                    {
                        if (clicked + 1 == 31 || clicked + 1 == 32 || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                        {
                            if (changeWorlds)
                            {
                                // From world 3 only slot 31, or pad slot 30, leads back to world
                                // 2. A click on slot 30 reaches this branch and changes nothing.
                                if (clicked + 1 == 32 || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                                {
                                    world = 2;
                                    levelSelect.selected = 0;
                                    changeWorlds = false;
                                    choose.Play(sfxVol / 50f, 0, 0);
                                }

                                
                            }
                        }
                        else
                        {
                            if (changeWorlds)
                            {
                                if (KeysOnly)
                                {
                                    // A mouse pick goes straight to gameplay. A pad pick goes
                                    // through the loader with loadSwitch 3 and plays the choose
                                    // sound.
                                    currentLevel = clicked + 61;
                                    gameState = GameState.Game;
                                }
                                else
                                {
                                    currentLevel = levelSelect.highlight(KeysOnly, pad, levelMax, world) + 61;
                                    choose.Play(sfxVol / 50f, 0, 0);
                                    gameState = GameState.paused;
                                    loadSwitch = 3;
                                }
                                // The chosen level is built, the player and camera are placed at
                                // its spawn point, and the banner is started. These are the same
                                // steps used when a finished level advances.
                                levelSelector.populateLevel(currentLevel);
                                player1.setSpawn(levelSelector.level[currentLevel].spawnLoc);
                                player1.setRectangle(levelSelector.level[currentLevel].spawnLoc.X, levelSelector.level[currentLevel].spawnLoc.Y, 32, 80, false);
                                levelComplete = false;

                                cam.setPos(levelSelector.level[currentLevel].spawnLoc);
                                cam.updatePosition(player1.getX(), player1.getY(), player1.getSpeed(), (player1.jump / 10.0f) * (player1.gravity / 100f), player1.gravity / 10f, deathCam.getCamPos(), deathCam.isViewing());
                                title = 150;
                            }
                        }

                    }
                }
                if (world == 2)
                {
                    // World 2 uses an offset of 31, so slot 0 is level 31 and needs levelMax of at
                    // least 31 in keyboard play.
                    if (((clicked + 31 <= levelMax || clicked + 1 == 32) && clicked != -1 && KeysOnly) || (pad.Buttons.A == ButtonState.Pressed && oldpad.Buttons.A == ButtonState.Released && !KeysOnly))
                    {
                        if (clicked + 1 == 31 || clicked + 1 == 32 || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30 || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 31)
                        {
                            if (changeWorlds)
                            {
                                // In world 2, slot 30 (clicked or highlighted) leads to world 3. A
                                // highlighted slot 31 leads back to world 1.
                                if (clicked + 1 == 31 || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                                {
                                    world = 3;
                                    levelSelect.selected = 0;
                                    choose.Play(sfxVol / 50f, 0, 0);
                                }
                                if ( levelSelect.highlight(KeysOnly, pad, levelMax, world) == 31)
                                {
                                    world = 1;
                                    levelSelect.selected = 0;
                                    gameState = GameState.LevelSelector;
                                    choose.Play(sfxVol / 50f, 0, 0);
                                }
                                // changeWorlds is cleared so that the world 1 block, which runs
                                // later in this frame, does not treat this same press as a new
                                // click.
                                changeWorlds = false;
                                
                                
                            }                            
                        }
                        else
                        {
                            if (changeWorlds)
                            {
                                if (KeysOnly)
                                {
                                    currentLevel = clicked + 31;
                                    gameState = GameState.Game;
                                }
                                else
                                {
                                    currentLevel = levelSelect.highlight(KeysOnly, pad, levelMax, world) + 31;
                                    choose.Play(sfxVol / 50f, 0, 0);
                                    gameState = GameState.paused;
                                    loadSwitch = 3;
                                }
                                levelSelector.populateLevel(currentLevel);
                                player1.setSpawn(levelSelector.level[currentLevel].spawnLoc);
                                player1.setRectangle(levelSelector.level[currentLevel].spawnLoc.X, levelSelector.level[currentLevel].spawnLoc.Y, 32, 80, false);
                                levelComplete = false;

                                cam.setPos(levelSelector.level[currentLevel].spawnLoc);
                                cam.updatePosition(player1.getX(), player1.getY(), player1.getSpeed(), (player1.jump / 10.0f) * (player1.gravity / 100f), player1.gravity / 10f, deathCam.getCamPos(), deathCam.isViewing());
                                title = 150;
                                
                            }
                        }

                    }
                }
                if (world == 1)
                {
                    // World 1 has no offset: slot 0 is level 1, and a click needs its level number
                    // to be at most levelMax.
                    if ((clicked + 1 <= levelMax && clicked != -1 && KeysOnly) || (pad.Buttons.A == ButtonState.Pressed && oldpad.Buttons.A == ButtonState.Released && !KeysOnly))
                    {
                        // Slot 30 in world 1 leads to world 2. A click on slot 31 reaches this
                        // branch and changes nothing.
                        if (clicked + 1 == 31 || clicked + 1 == 32  || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                        {
                            if(changeWorlds){
                            if (clicked + 1 == 31 || levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                            {
                                world = 2;
                                levelSelect.selected = 0;
                                gameState = GameState.LevelSelector;
                                choose.Play(sfxVol / 50f, 0, 0);
                            }
                            changeWorlds = false;
                            }
                        }
                        else
                        {
                            if (changeWorlds)
                            {
                                if (KeysOnly)
                                {
                                    currentLevel = clicked + 1;
                                    gameState = GameState.Game;
                                }
                                else
                                {
                                    currentLevel = levelSelect.highlight(KeysOnly, pad, levelMax, world) + 1;
                                    choose.Play(sfxVol / 50f, 0, 0);
                                    gameState = GameState.paused;
                                    loadSwitch = 3;
                                }
                                levelSelector.populateLevel(currentLevel);
                                player1.setSpawn(levelSelector.level[currentLevel].spawnLoc);
                                player1.setRectangle(levelSelector.level[currentLevel].spawnLoc.X, levelSelector.level[currentLevel].spawnLoc.Y, 32, 80, false);
                                levelComplete = false;

                                cam.setPos(levelSelector.level[currentLevel].spawnLoc);
                                cam.updatePosition(player1.getX(), player1.getY(), player1.getSpeed(), (player1.jump / 10.0f) * (player1.gravity / 100f), player1.gravity / 10f, deathCam.getCamPos(), deathCam.isViewing());
                                title = 150;
                                
                            }
                        }

                    }
                }



                // Back, B or Escape on the level select opens the confirm screen and builds its
                // buttons.
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    menuComf.createButtons3();
                    gameState = GameState.mainComf;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                //reset current saved game
                if (keys.IsKeyDown(Keys.V) && keys.IsKeyDown(Keys.B))
                {
                    // Holding V and B together sets levelMax back to 1, so only the first level
                    // stays unlocked.
                    levelMax = 1;
                    
                }
            }
                // The old input is stored for both the level select and the confirm screen,
                // because this block runs for both states.
                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                // Leaving both screens empties the level grid. Any later entry rebuilds it with
                // createLevels.
                levelSelect.buttons.Clear();
            }



            //options menu


            if (gameState == GameState.Options)
            {
                if (cue.IsPlaying == false)
                {
                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                if (options.buttons.Count == 0)
                {
                    oldkeys = keys;
                    oldpad = pad;
                    options.createButtons4();
                }




                if (KeysOnly)
                {
                    // In keyboard play the options buttons are 0 and 1 for sound down and up, 2
                    // and 3 for music down and up, and 4 for back. Clearing options.click lets one
                    // click change the value by one step.
                    if (options.checkClick() == 0 && KeysOnly)
                    {
                        options.click = false;
                        // Sound volume stays within 1 to 10. Each change is pushed to every menu
                        // through setSound. Only the sound-down path also updates player1.sfxVol
                        // directly.
                        if (sfxVol > 1)
                        {
                            sfxVol--;
                            menu.setSound(select, sfxVol);
                            saveSelect.setSound(select, sfxVol);
                            newGame.setSound(select, sfxVol);
                            options.setSound(select, sfxVol);
                            levelSelect.setSound(select, sfxVol);
                            menuComf.setSound(select, sfxVol);
                            quitComf.setSound(select, sfxVol);
                            player1.sfxVol = sfxVol;
                        }
                    }

                    if (options.checkClick() == 1 && KeysOnly)
                    {
                        options.click = false;
                        if (sfxVol < 10)
                        {
                            sfxVol++;
                            menu.setSound(select, sfxVol);
                            saveSelect.setSound(select, sfxVol);
                            newGame.setSound(select, sfxVol);
                            options.setSound(select, sfxVol);
                            levelSelect.setSound(select, sfxVol);
                            menuComf.setSound(select, sfxVol);
                            quitComf.setSound(select, sfxVol);
                        }
                    }

                    if (options.checkClick() == 3 && KeysOnly)
                    {
                        options.click = false;
                        if (musicVol < 10)
                        {
                            musicVol++;
                            menu.setSound(select, sfxVol);
                            saveSelect.setSound(select, sfxVol);
                            newGame.setSound(select, sfxVol);
                            options.setSound(select, sfxVol);
                            levelSelect.setSound(select, sfxVol);
                            menuComf.setSound(select, sfxVol);
                            quitComf.setSound(select, sfxVol);
                            // Music changes apply to the music category at once, at musicVol/10.
                            musicCategory.SetVolume(musicVol / 10f);
                        }
                    }

                    if (options.checkClick() == 2 && KeysOnly)
                    {
                        options.click = false;
                        if (musicVol > 1)
                        {
                            musicVol--;
                            menu.setSound(select, sfxVol);
                            saveSelect.setSound(select, sfxVol);
                            newGame.setSound(select, sfxVol);
                            options.setSound(select, sfxVol);
                            levelSelect.setSound(select, sfxVol);
                            menuComf.setSound(select, sfxVol);
                            quitComf.setSound(select, sfxVol);
                            musicCategory.SetVolume(musicVol / 10f);
                        }
                    }

                    if (options.checkClick() == 4 && KeysOnly)
                    {
                        // Leaving options gives the player the footstep sound at the new volume
                        // and rebuilds the main menu.
                        player1.getSounds(grassWalk, sfxVol);
                        menu.createButtons();
                        gameState = GameState.Menu;
                    }
                }
                else
                {
                    // In pad play, the highlighted option acts when A is released, using the same
                    // range checks as the keyboard path.
                    if (options.selected == 0 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        if (sfxVol > 1)
                        {
                            sfxVol--;
                            menu.setSound(select, sfxVol);
                            saveSelect.setSound(select, sfxVol);
                            newGame.setSound(select, sfxVol);
                            options.setSound(select, sfxVol);
                            levelSelect.setSound(select, sfxVol);
                            menuComf.setSound(select, sfxVol);
                            quitComf.setSound(select, sfxVol);
                            choose.Play(sfxVol / 50f, 0, 0);
                        }
                    }

                    if (options.selected == 1 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        if (sfxVol < 10)
                        {
                            sfxVol++;
                            menu.setSound(select, sfxVol);
                            saveSelect.setSound(select, sfxVol);
                            newGame.setSound(select, sfxVol);
                            options.setSound(select, sfxVol);
                            levelSelect.setSound(select, sfxVol);
                            menuComf.setSound(select, sfxVol);
                            quitComf.setSound(select, sfxVol);
                            choose.Play(sfxVol / 50f, 0, 0);
                        }
                    }

                    // On the pad path the music buttons play the choose sound and do not call
                    // setSound on the menus.
                    if (options.selected == 3 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        if (musicVol < 10)
                        {
                            musicVol++;
                            choose.Play(sfxVol / 50f, 0, 0);
                            musicCategory.SetVolume(musicVol / 10f);
                        }
                    }

                    if (options.selected == 2 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        if (musicVol > 1)
                        {
                            musicVol--;
                            choose.Play(sfxVol / 50f, 0, 0);
                            musicCategory.SetVolume(musicVol / 10f);
                        }
                    }

                    if (options.selected == 4 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        player1.getSounds(grassWalk, sfxVol);
                        menu.createButtons();
                        gameState = GameState.Menu;
                        backsound.Play(sfxVol / 50f, 0, 0);
                    }
                }
                
                // Back, B or Escape leaves options the same way as the back button, handing the
                // player the footstep sound at the current volume.
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    player1.getSounds(grassWalk, sfxVol);
                    menu.createButtons();
                    gameState = GameState.Menu;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                options.buttons.Clear();
            }

            //new game




            if (gameState == GameState.NewGame)
            {
                if (cue.IsPlaying == false)
                {
                    cue = soundbank.GetCue("Main");
                    musicCategory.SetVolume(musicVol / 10f);
                    cue.Play();
                }
                if (newGame.buttons.Count == 0)
                {
                    oldkeys = keys;
                    oldpad = pad;
                    newGame.createButtons3();
                }
                if (newGame.checkClick() == 0 && KeysOnly)
                {
                    // Starting a new game needs a connected storage device. Without one, the
                    // keyboard path calls InitiateLoad and goes to the level select, while the pad
                    // path only calls InitiateLoad.
                    if (device != null && device.IsConnected)
                    {
                        choose.Play(sfxVol / 50f, 0, 0);
                        // The keyboard path goes to the loader with loadSwitch 1, while the pad
                        // path plays the first cutscene.
                        gameState = GameState.paused;
                        loadSwitch = 1;
                        // All level data is replaced with 100 fresh Level objects, indices 0 to
                        // 99, so stars, parts and death counts from the old game are gone.
                        levelSelector.level.Clear();
                        for (int i = 0; i < 100; i++)
                        {

                            levelSelector.level.Add(new Level());

                            // Levels 1 to 4 and 6 get a tutorial image named "Tut" plus the level
                            // number, covering 1920x1080 at (0, -560). Level 4 is then moved to
                            // (50, -250) and level 6 to (0, -775).
                            if ((i <7&& i!=5)&&i>0)
                            {
                                levelSelector.level[i].tutorial.Add(new Platform());
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -560, 1920, 1080, true);
                                if(i==4)
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(50, -250, 1920, 1080, true);
                                if(i==6)
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -775, 1920, 1080, true);
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("Tut" + i);
                            }
                            // Levels 8, 14 and 32 get their own tutorial images with their own
                            // positions. Level 32 is offset 25 px to the left.
                            if(i==8){
                            
                                levelSelector.level[i].tutorial.Add(new Platform());
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -350, 1920, 1080, true);
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("tut8");
                            }
                            if (i == 14)
                            {

                                levelSelector.level[i].tutorial.Add(new Platform());
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -350, 1920, 1080, true);
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("tut14");
                            }
                            if (i == 32)
                            {

                                levelSelector.level[i].tutorial.Add(new Platform());
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(-25, -350, 1920, 1080, true);
                                levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("tut32");
                            }
                        }
                        // Progress starts again at level 1 of world 1 with no deaths. It is saved
                        // at once unless the game runs in trial mode.
                        levelMax = 1;
                        currentLevel = 1;
                        levelSelect.selected = 0;
                        totalDeaths = 0;
                        world = 1;

                        if (!Guide.IsTrialMode)
                        SaveToDevice();
                    }
                    else
                    {
                        InitiateLoad();
                        gameState = GameState.LevelSelector;
                    }
                }
                if (newGame.checkClick() == 1 && KeysOnly)
                {
                    menu.createButtons();
                    gameState = GameState.Menu;
                    menu.selected = 0;
                }
                if (!KeysOnly)
                {
                    // The pad path of a new game does the same reset as the keyboard path, then
                    // goes to the first cutscene. That cutscene later goes to the loader with
                    // loadSwitch 1.
                    if (newGame.highlightYN(KeysOnly, pad, true) == 0 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {

                        if (device != null && device.IsConnected)
                        {
                            choose.Play(sfxVol / 50f, 0, 0);
                            levelSelector.level.Clear();
                            for (int i = 0; i < 100; i++)
                            {

                                levelSelector.level.Add(new Level());

                                if ((i < 7 && i != 5) && i > 0)
                                {
                                    levelSelector.level[i].tutorial.Add(new Platform());
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -560, 1920, 1080, true);
                                    if (i == 4)
                                        levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(50, -250, 1920, 1080, true);
                                    if (i == 6)
                                        levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -775, 1920, 1080, true);
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("Tut" + i);
                                }
                                if (i == 8)
                                {

                                    levelSelector.level[i].tutorial.Add(new Platform());
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -350, 1920, 1080, true);
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("tut8");
                                }
                                if (i == 14)
                                {

                                    levelSelector.level[i].tutorial.Add(new Platform());
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(0, -350, 1920, 1080, true);
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("tut14");
                                }
                                if (i == 32)
                                {

                                    levelSelector.level[i].tutorial.Add(new Platform());
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setRectangle(-25, -350, 1920, 1080, true);
                                    levelSelector.level[i].tutorial[levelSelector.level[i].tutorial.Count() - 1].setSprite("tut32");
                                }
                            }
                            levelMax = 1;
                            currentLevel = 1;
                            levelSelect.selected = 0;
                            totalDeaths = 0;
                            world = 1;

                            if (!Guide.IsTrialMode)
                            SaveToDevice();
                            gameState = GameState.cut1;
                        }
                        else
                        {
                            InitiateLoad();
                        }
                    }

                    // No, or Back, B or Escape, returns to the main menu with its first item
                    // selected.
                    if (newGame.highlightYN(KeysOnly, pad, true) == 1 && pad.Buttons.A == ButtonState.Released && oldpad.Buttons.A == ButtonState.Pressed)
                    {
                        menu.createButtons();
                        gameState = GameState.Menu;
                        menu.selected = 0;
                        backsound.Play(sfxVol / 50f, 0, 0);
                    }
                }
                if ((keys.IsKeyDown(Keys.Escape) && oldkeys.IsKeyUp(Keys.Escape)) || (pad.Buttons.Back == ButtonState.Pressed && oldpad.Buttons.Back == ButtonState.Released && !KeysOnly) || (pad.Buttons.B == ButtonState.Pressed && oldpad.Buttons.B == ButtonState.Released && !KeysOnly))
                {
                    menu.createButtons();
                    gameState = GameState.Menu;
                    menu.selected = 0;
                    backsound.Play(sfxVol / 50f, 0, 0);
                }
                oldkeys = keys;
                oldpad = pad;
            }
            else
            {
                newGame.buttons.Clear();
            }
            // The keyboard is sampled here, after all screens have run, so the next frame's tests
            // use this state.
            keys = Keyboard.GetState();
            
            //current level can't be negative
            if (currentLevel < 0)
            {
                // Keeps currentLevel from going below 0 before it is used as an index.
                currentLevel = 0;
            }

            //cutscenes
            if (gameState == GameState.cut1)
            {
                // Each cutscene starts once: the game cue is stopped and the video plays at
                // musicVol/10. The played flag is not cleared here, so a later visit to the same
                // cutscene state finds it stopped and leaves on the first frame.
                if (player.State == MediaState.Stopped && !played1)
                {
                    cue.Stop(AudioStopOptions.Immediate);
                    player.Play(cutscene1);
                    player.Volume = musicVol / 10f;
                    played1 = true;
                }
                // The cutscene ends when playback stops, or on a new press of pad X. canSkip is
                // only set once the player reports Playing, so a press before playback begins
                // cannot skip it.
                if ((player.State == MediaState.Stopped && played1) || (pad.Buttons.X == ButtonState.Pressed && oldpad.Buttons.X == ButtonState.Released && canSkip))
                {
                    player.Stop();
                    gameState = GameState.paused;
                    // After the first cutscene the game goes through the loader with loadSwitch 1.
                    loadSwitch = 1;
                    canSkip = false;

                }
                if (player.State == MediaState.Playing)
                {
                    canSkip = true;
                }
                oldkeys = keys;
                oldpad = pad;
            }
            if (gameState == GameState.cut2)
            {
                if (player.State == MediaState.Stopped && !played2)
                {
                    cue.Stop(AudioStopOptions.Immediate);
                    player.Play(cutscene2);
                    player.Volume = musicVol / 10f;
                    played2 = true;
                }
                if ((player.State == MediaState.Stopped && played2) || (pad.Buttons.X == ButtonState.Pressed && oldpad.Buttons.X == ButtonState.Released && canSkip))
                {
                    // After the second cutscene the level grid is rebuilt and the level select
                    // opens on world 2, with its first slot selected.
                    player.Stop();
                    levelSelect.createLevels();
                    levelSelect.selected = 0;
                    gameState = GameState.LevelSelector;
                    world = 2;
                    levelSelect.selected = 0;
                    canSkip = false;
                }
                if (player.State == MediaState.Playing)
                {
                    canSkip = true;
                }
                oldkeys = keys;
                oldpad = pad;
            }

            if (gameState == GameState.cut3)
            {
                if (player.State == MediaState.Stopped && !played3)
                {
                    cue.Stop(AudioStopOptions.Immediate);
                    player.Play(cutscene3);
                    player.Volume = musicVol / 10f;
                    played3 = true;
                }
                if ((player.State == MediaState.Stopped && played3) || (pad.Buttons.X == ButtonState.Pressed && oldpad.Buttons.X == ButtonState.Released && canSkip))
                {
                    // After the third cutscene the level select opens on world 3.
                    player.Stop();
                    levelSelect.createLevels();
                    levelSelect.selected = 0;
                    gameState = GameState.LevelSelector;
                    world = 3;
                    levelSelect.selected = 0;
                    canSkip = false;
                }
                if (player.State == MediaState.Playing)
                {
                    canSkip = true;
                }
                oldkeys = keys;
                oldpad = pad;
            }
            if (gameState == GameState.cut4)
            {
                if (player.State == MediaState.Stopped && !played4)
                {
                    cue.Stop(AudioStopOptions.Immediate);
                    player.Play(cutscene4);
                    player.Volume = musicVol / 10f;
                    played4 = true;
                }
                if ((player.State == MediaState.Stopped && played4) || (pad.Buttons.X == ButtonState.Pressed && oldpad.Buttons.X == ButtonState.Released && canSkip))
                {
                    // The last cutscene, reached by finishing level 90, returns to the main menu.
                    player.Stop();
                    menu.createButtons();
                    gameState = GameState.Menu;
                    menu.selected = 0;
                    canSkip = false;
                }
                if (player.State == MediaState.Playing)
                {
                    canSkip = true;
                }
                oldkeys = keys;
                oldpad = pad;
            }
            // Lets the base Game class update its registered game components.
            base.Update(gameTime);
        }
    }
}
