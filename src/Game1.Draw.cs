/*
 * Renders one frame for whichever GameState is active, and each screen draws inside its own
 * SpriteBatch Begin/End pairs. In the Game state it first picks a background and the shared
 * darkness field from world and currentLevel. It draws that background in screen space, then draws
 * all level content through cam.viewMatrix in a fixed back-to-front order, then the HUD and the
 * title or results overlays in screen space. Every level tint is derived from darkness, so
 * darkness must be set before any level drawing. Draw also changes state: it moves animals,
 * advances tauntTime and, on the menu, advances spinNum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;

namespace RedRobotRevenge
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Draws one frame for the current game state. Each screen is an independent if-block, so
        /// only the block matching gameState draws anything. Content.Load is called every frame,
        /// but the ContentManager caches by asset name, so repeated loads return the same texture
        /// instance.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // A new Random is seeded from the clock each frame. The random.Next(360) rotations
            // below therefore change every frame, which makes debris jitter instead of spinning
            // smoothly.
            Random random = new Random();
            // Clears to black for every non-game screen. The game screen clears again with its sky
            // colour.
            GraphicsDevice.Clear(new Color(0, 0, 0));

            //make sure drawn at correct time
            if (gameState == GameState.Game)
            {
                // Every branch below assigns background, so it is always set before it is drawn.
                Texture2D background;

                // This second clear replaces the black from the shared clear above. The sky colour
                // stays visible only where the background drawn next has transparent pixels,
                // because that texture is stretched over the whole back buffer.
                GraphicsDevice.Clear(new Color(220, 240, 255));

                // set darkness level based on day/night change across worlds.
                if (world == 1)
                {
                    // World 1 uses three backgrounds by level range: below 16, 16 to 19, and 20 or
                    // above. darkness is subtracted from each tint channel later, so a larger
                    // value draws a darker scene.
                    if (currentLevel < 16)
                    {
                        // Levels 0 to 15 of world 1 use the daytime background. With darkness 0
                        // every tint below keeps its base value: scenery and player 255, discs and
                        // saws 211, platforms 200, spikes 169 and backing 110.
                        background = Content.Load<Texture2D>("Back");
                        // darkness is a class field, not a local, and every branch of this chain
                        // assigns it. No value from an earlier level can therefore leak into this
                        // frame's tints.
                        darkness = 0;
                    }
                    else if (currentLevel < 20)
                    {
                        // Levels 16 to 19 use the sunrise background. The background test below
                        // darkens only above level 30 or for the night texture, so this background
                        // is drawn at full brightness while the scenery in front of it is tinted
                        // much darker.
                        background = Content.Load<Texture2D>("BackSunrise");
                        // The sunrise range is the darkest one (150), darker than night (75). A
                        // scenery tint of 255 - 150 gives 105.
                        darkness = 150;
                    }
                    else
                    {
                        // From level 20 upward, world 1 uses the night background. The background
                        // test below then draws it at the (100,100,100) tint, because it is the
                        // same cached instance as the "BackNight" lookup in that test.
                        background = Content.Load<Texture2D>("BackNight");
                        // With darkness 75 the derived tints are: scenery, animals and player 180,
                        // discs and saws 136, platforms 125, spikes 94 and backing 85 (110 - 75 /
                        // 3).
                        darkness = 75;
                    }
                }
                else if (world == 2)
                {
                    // World 2 levels 41 to 50 use the second cave background. Those same bounds
                    // (41..50) select Cave2Platform for platforms and debris, so keep the three
                    // ranges in step.
                    if (currentLevel < 41)
                    {
                        // World 2 levels below 41 use the cave background without gems. Levels 51
                        // and above reuse the same texture in the last branch, so world 2 shows
                        // gemless, then gem, then gemless backgrounds.
                        background = Content.Load<Texture2D>("caveBackNoGems");
                        // Every world 2 branch sets darkness to 0, so cave tints never change with
                        // the level. Only the background test below can still dim the cave
                        // background itself, and it does so for levels above 30.
                        darkness = 0;
                    }
                    else if (currentLevel < 51)
                    {
                        // Levels 41 to 50 load "caveBack2V2". The platform, backing and particle
                        // choices below switch to Cave2Platform for the same level range.
                        background = Content.Load<Texture2D>("caveBack2V2");
                        darkness = 0;
                    }
                    else
                    {
                        background = Content.Load<Texture2D>("caveBackNoGems");
                        darkness = 0;
                    }
                }
                else // world 3
                {
                    // World 3 is split into zones: below 71, 71 to 80, and 81 or above.
                    if (currentLevel < 71)
                    {
                        // World 3 levels below 71 use zone A. World 3 level-select buttons map to
                        // levels 61 to 90. For those levels currentLevel is above 30, so the
                        // background test below draws every factory zone at the (100,100,100)
                        // tint.
                        background = Content.Load<Texture2D>("FactoryZoneA");
                        darkness = 0;
                    }
                    else if (currentLevel < 81)
                    {
                        // Zone B covers levels 71 to 80. As in the other zones, darkness stays 0,
                        // so only the background is dimmed and the level objects keep their base
                        // tints.
                        background = Content.Load<Texture2D>("FactoryZoneB");
                        darkness = 0;
                    }
                    else
                    {
                        // Zone C covers level 81 and above, including boss level 90, whose
                        // full-screen title overlay is drawn later in the transition batch.
                        background = Content.Load<Texture2D>("FactoryZoneC");
                        darkness = 0;
                    }
                }

                // The player texture is reloaded from its current sprite name every frame, so
                // animation frames come straight from player1.getSprite().
                player1Tex = Content.Load<Texture2D>(player1.getSprite());


                //draw the background
                //darken it past level 30 and at night, but not the second cave background
                spriteBatch.Begin();
                // This compares texture references. It works because the ContentManager returns
                // the cached instance for the same name. The second operand asks for
                // "CaveBack2V2", while the background above was loaded as "caveBack2V2". The loads
                // and comparisons rely on that caching.
                if ((currentLevel > 30 || background == Content.Load<Texture2D>("BackNight")) && background != Content.Load<Texture2D>("CaveBack2V2"))
                {
                    // A tint of (100,100,100) darkens the background to about 39% brightness.
                    spriteBatch.Draw(background, new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), new Color(100, 100, 100));
                }
                else
                {
                    // The full-brightness branch is taken in two cases. The first is a level of 30
                    // or below whose background is not the night texture. The second is a
                    // background that is the same instance the content cache returns for
                    // "CaveBack2V2". Color.White leaves the texture's colours unchanged.
                    spriteBatch.Draw(background, new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                }
                // The background is drawn in screen space before the camera batch begins, so it
                // does not scroll.
                spriteBatch.End();

                //camera matrix
                spriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, cam.viewMatrix);

                //draw stuff
                for (int i = 0; i < levelSelector.level[currentLevel].backing.Count; i++)
                {
                    // The backing tile texture is chosen per world inside the loop. If world is
                    // outside 1..3, platformTex keeps whatever value it had from an earlier frame.
                    if (world == 1)
                        platformTex = Content.Load<Texture2D>("Dirt");
                    else if (world == 2)
                    {
                        // The 41 to 50 test matches the cave background range above. Backing tiles
                        // therefore switch to Cave2Platform exactly while the gem background is
                        // shown.
                        if (currentLevel > 40 && currentLevel < 51)
                        {
                            // Cave2Platform is shared by backing tiles, solid platforms and
                            // particles in this range. Backing and foreground differ only by tint
                            // there: 110 against 200 at darkness 0.
                            platformTex = Content.Load<Texture2D>("Cave2Platform");
                        }
                        else
                            platformTex = Content.Load<Texture2D>("CavePlatformBack");
                    }
                    else if (world == 3)
                    {
                        // World 3 backing uses the factory platform texture in every zone. Zones
                        // change only the background, so backing and solid platforms look alike
                        // apart from the dimmer backing tint.
                        platformTex = Content.Load<Texture2D>("FactoryPlatform");
                    }

                    // Backing is dimmed by only a third of darkness. With darkness 150 the tint is
                    // 110 - 50 = 60.
                    spriteBatch.Draw(platformTex, levelSelector.level[currentLevel].backing[i].getRectangle(), new Color(110-darkness/3, 110 - darkness/3, 110 - darkness/3));
                }
                // Each scenery item gives its own asset name through getSprite(). Its texture is
                // looked up by name once per item per frame, and after the first load the
                // ContentManager returns the cached instance.
                for (int i = 0; i < levelSelector.level[currentLevel].scenery.Count; i++)
                {
                    // Scenery uses the full darkness: with darkness 75 the tint is 180.
                    spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].scenery[i].getSprite()), levelSelector.level[currentLevel].scenery[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                }
                //Scenery drawing
                if (currentLevel < 7 && currentLevel != 5)
                    spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].tutorial[0].getSprite()), levelSelector.level[currentLevel].tutorial[0].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));

                // Levels 0 to 6 except 5, plus levels 8, 14 and 32, each draw their first tutorial
                // entry. Those levels must have at least one tutorial item, or indexing [0]
                // throws.
                if (currentLevel == 8)
                {
                    // This is the same draw as the levels 0 to 6 test above; only the level check
                    // differs. It runs after the scenery loop, so a tutorial sign appears in front
                    // of any scenery it overlaps.
                    spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].tutorial[0].getSprite()), levelSelector.level[currentLevel].tutorial[0].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                }
                // Level 14 draws its first tutorial entry with the world 1 darkness that applies
                // to it. Levels 14 and 15 still use the daytime background, so the tint is the
                // full 255.
                if (currentLevel == 14)
                {
                    spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].tutorial[0].getSprite()), levelSelector.level[currentLevel].tutorial[0].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                }
                // Level 32 falls in the world 2 range that world 2 buttons map to (31 to 60). Its
                // sign is tinted with darkness 0, so it appears at full brightness.
                if (currentLevel == 32)
                {
                    spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].tutorial[0].getSprite()), levelSelector.level[currentLevel].tutorial[0].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                }

                //draw animals
                levelSelector.level[currentLevel].moveAnimals(new Vector2(player1.getX(), player1.getY()));
                // moveAnimals runs just above with the player's current position. Animals
                // therefore advance once per Draw call and are drawn at their updated rectangles,
                // which ties their movement to how often Draw runs.
                for (int i = 0; i < levelSelector.level[currentLevel].animals.Count; i++)
                {
                    // Animals flip horizontally when dir is 0 and flipped is set, or when dir is
                    // -45. Every other case draws unflipped.
                    if (levelSelector.level[currentLevel].animals[i].dir == 0 && levelSelector.level[currentLevel].animals[i].flipped)
                        spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].animals[i].getSprite()), levelSelector.level[currentLevel].animals[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                    else if (levelSelector.level[currentLevel].animals[i].dir == -45)
                        spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].animals[i].getSprite()), levelSelector.level[currentLevel].animals[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].animals[i].getSprite()), levelSelector.level[currentLevel].animals[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                }

                //draw the player, check if they're dead and drawing the death cam
                if (deathCam.isViewing())
                {
                    // During death-cam playback, the recorded bodies are drawn instead of the live
                    // player.
                    for (int j = 0; j < deathCam.getBodyCount(); j++)
                    {
                        // A recorded sprite name containing "left" ends with a 4-character suffix.
                        // That suffix is removed to get the asset name, and the sprite is
                        // mirrored. For example, a name of n characters loads its first n - 4
                        // characters.
                        if (deathCam.getPastSprites(j).Contains("left"))
                        {
                            // The shortened name must name a real asset, because it is loaded on
                            // every draw of this body. The full recorded name, suffix included, is
                            // still used for the "Run" test on the next line.
                            bodyTex = Content.Load<Texture2D>(deathCam.getPastSprites(j).Remove(deathCam.getPastSprites(j).Length - 4));
                            // The "Run" test reads the full recorded name. A run frame recorded
                            // facing left is therefore both shortened for loading and resized to
                            // the 50x80 run box.
                            if (deathCam.getPastSprites(j).Contains("Run"))
                            {
                                // Run frames are drawn at 50x80, shifted 9 px left, to match the
                                // live running sprite. Bodies with zero width are skipped; they
                                // are presumably placeholder slots.
                                if (deathCam.getBody(j).Width > 0)
                                    spriteBatch.Draw(bodyTex, new Rectangle(deathCam.getBody(j).X - 9, deathCam.getBody(j).Y, 50, 80), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                            }
                            else
                            {
                                // Left-facing bodies that are not run frames keep their recorded
                                // rectangle and are mirrored with rotation 0 and origin (0,0), so
                                // the flip stays inside that rectangle. This path has no
                                // zero-width check.
                                spriteBatch.Draw(bodyTex, deathCam.getBody(j), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                            }
                        }
                        else
                        {
                            // Right-facing recorded names are loaded unchanged as asset names,
                            // with no suffix removed.
                            bodyTex = Content.Load<Texture2D>(deathCam.getPastSprites(j));
                            if (deathCam.getPastSprites(j).Contains("Run"))
                            {
                                // As on the left-facing path, a run body with zero width draws
                                // nothing. Its name is still loaded on the line above.
                                if (deathCam.getBody(j).Width > 0)
                                spriteBatch.Draw(bodyTex, new Rectangle(deathCam.getBody(j).X - 9, deathCam.getBody(j).Y, 50, 80), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else
                            {
                                // Other right-facing bodies are drawn at their recorded rectangle
                                // with no flip, tinted like the live player.
                                spriteBatch.Draw(bodyTex, deathCam.getBody(j), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                        }
                    }
                }
                else
                {
                    // The live player uses the same 50x80 box shifted 9 px left while running or
                    // jumping. Otherwise it uses its own rectangle.
                    if (!player1.facingLeft)
                    {
                        // When facing right, rectX and rectY are cast to int, which drops any
                        // fraction. A player at rectX 120.7 draws its running box from x 111 (120
                        // - 9).
                        if (player1.running || player1.jumping)
                            spriteBatch.Draw(player1Tex, new Rectangle((int)player1.rectX - 9, (int)player1.rectY, 50, 80), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        else
                            spriteBatch.Draw(player1Tex, player1.getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                    }
                    else
                    {
                        // Facing left uses the same boxes mirrored. The 9 px shift is not reversed
                        // for the flip, so the box covers the same screen area in both directions
                        // and only the image is mirrored.
                        if (player1.running || player1.jumping)
                            spriteBatch.Draw(player1Tex, new Rectangle((int)player1.rectX - 9, (int)player1.rectY, 50, 80), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                        else
                            spriteBatch.Draw(player1Tex, player1.getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                    }
                }






                    // Lethal discs are drawn rotated about their origin. getRectangle(true)
                    // supplies the rectangle used for rotated drawing.
                    for (int j = 0; j < levelSelector.level[currentLevel].discCreator.Count(); j++)
                        for (int k = 0; k < levelSelector.level[currentLevel].discCreator[j].disc.Count; k++)
                            if (levelSelector.level[currentLevel].discCreator[j].disc[k].lethal)
                                spriteBatch.Draw(Content.Load<Texture2D>("Star"), levelSelector.level[currentLevel].discCreator[j].disc[k].getRectangle(true), null, new Color(211 - darkness, 211 - darkness, 211 - darkness), levelSelector.level[currentLevel].discCreator[j].disc[k].getRotation(), levelSelector.level[currentLevel].discCreator[j].disc[k].getOrigin(), SpriteEffects.None, 0);

                    // Debris from exploded discs is drawn only while a disc's ex is non-null.
                    for (int j = 0; j < levelSelector.level[currentLevel].discCreator.Count(); j++)
                        for (int k = 0; k < levelSelector.level[currentLevel].discCreator[j].disc.Count; k++)
                            if (levelSelector.level[currentLevel].discCreator[j].disc[k].ex != null)
                                for (int i = 0; i < levelSelector.level[currentLevel].discCreator[j].disc[k].ex.junk.Count; i++)
                                    spriteBatch.Draw(Content.Load<Texture2D>(levelSelector.level[currentLevel].discCreator[j].disc[k].ex.junk[i].type), levelSelector.level[currentLevel].discCreator[j].disc[k].ex.junk[i].getRectangle(), levelSelector.level[currentLevel].discCreator[j].disc[k].ex.junk[i].getSourceRec(), new Color(211 - darkness, 211 - darkness, 211 - darkness), random.Next(360), levelSelector.level[currentLevel].discCreator[j].disc[k].ex.junk[i].getOrigin(), SpriteEffects.None, 0);


                    //draw saws
                    for (int i = 0; i < levelSelector.level[currentLevel].saws.Count(); i++)
                    {
                        // Rail tracks are drawn only for saws with speed of at least 5. Slower
                        // saws show no track.
                        if (levelSelector.level[currentLevel].saws[i].speed >= 5) {
                            // The direction test is an exact, case-sensitive string match, so a
                            // saw of speed 5 or more with any other dir string gets no track. For
                            // a Down saw with rectX 100 and rectW 40, the outer strip starts at x
                            // 100 + (20 - 8) = 112 and the inner strip at 115, leaving a 3 px dark
                            // border on each side. The y offsets are also computed from rectW.
                            if (levelSelector.level[currentLevel].saws[i].dir == "Down")
                            {
                                // Each track is two strips: a dark 16-px-wide outer strip and a
                                // lighter 10-px inner strip. Both are centred on the saw's centre
                                // (rectW / 2 minus half the strip width). The outer strip is 6 px
                                // longer than moveDis.
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8), (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8), 16, levelSelector.level[currentLevel].saws[i].moveDis + 6), new Color(40,40,40));
                                // The inner strip is moveDis long and starts 3 px after the outer
                                // one. With moveDis 200 the outer strip is 206 px long and extends
                                // 3 px past the inner strip at each end.
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5), (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5), 10, levelSelector.level[currentLevel].saws[i].moveDis), new Color(80,80,80));
                            }
                            // Up tracks use the same sizes as Down but start moveDis higher. With
                            // rectY 300, rectW 40 and moveDis 200, the outer strip starts at y 300
                            // + 12 - 200 = 112 and ends at 318.
                            if (levelSelector.level[currentLevel].saws[i].dir == "Up")
                            {
                                // For Up and Left, the track starts moveDis before the saw, so it
                                // extends back over the travel path.
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8), (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8) - levelSelector.level[currentLevel].saws[i].moveDis, 16, levelSelector.level[currentLevel].saws[i].moveDis + 6), new Color(40,40,40));
                                // With the same numbers, the inner Up strip starts at y 300 + 15 -
                                // 200 = 115 and is 200 px tall, ending at 315, inside the outer
                                // strip.
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5), (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5) - levelSelector.level[currentLevel].saws[i].moveDis, 10, levelSelector.level[currentLevel].saws[i].moveDis), new Color(80,80,80));
                            }
                            // Right tracks swap width and height. The strip length runs along x
                            // and the 16 or 10 px thickness along y, centred the same way as the
                            // vertical tracks.
                            if (levelSelector.level[currentLevel].saws[i].dir == "Right")
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8), (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8), levelSelector.level[currentLevel].saws[i].moveDis + 6, 16), new Color(40,40,40));
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5), (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5), levelSelector.level[currentLevel].saws[i].moveDis, 10), new Color(80,80,80));
                            }
                            // Left tracks mirror Right by moving the start x back by moveDis, so
                            // the strip lies to the left of the saw's centre.
                            if (levelSelector.level[currentLevel].saws[i].dir == "Left")
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8) - levelSelector.level[currentLevel].saws[i].moveDis, (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 8), levelSelector.level[currentLevel].saws[i].moveDis + 6, 16), new Color(40,40,40));
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle((int)levelSelector.level[currentLevel].saws[i].rectX + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5) - levelSelector.level[currentLevel].saws[i].moveDis, (int)levelSelector.level[currentLevel].saws[i].rectY + ((int)levelSelector.level[currentLevel].saws[i].rectW / 2 - 5), levelSelector.level[currentLevel].saws[i].moveDis, 10), new Color(80,80,80));
                            }
                        }
                        // The saw is drawn at its rectangle centre with origin (50,50). This
                        // centres it correctly only if the Saw texture is 100x100.
                        spriteBatch.Draw(Content.Load<Texture2D>("Saw"), new Rectangle(levelSelector.level[currentLevel].saws[i].getRectangle().X + levelSelector.level[currentLevel].saws[i].getRectangle().Width / 2, levelSelector.level[currentLevel].saws[i].getRectangle().Y + levelSelector.level[currentLevel].saws[i].getRectangle().Height / 2, levelSelector.level[currentLevel].saws[i].getRectangle().Width, levelSelector.level[currentLevel].saws[i].getRectangle().Height), null, new Color(211 - darkness, 211 - darkness, 211 - darkness), levelSelector.level[currentLevel].saws[i].getRotation(), new Vector2(50, 50), SpriteEffects.None, 0);
                    }

                    //Spin Deaths
                    for (int i = 0; i < levelSelector.level[currentLevel].spinDeaths.Count(); i++)
                    {
                        // The frame number is rotation / 10.5 + 1. Below rotation 95 it is a
                        // single digit and takes the "000" prefix; from 95 up it is a two-digit
                        // number and takes "00". For example, rotation 94 gives frame 9
                        // ("SpinDeath0009") and rotation 100 gives frame 10 ("SpinDeath0010").
                        if (levelSelector.level[currentLevel].spinDeaths[i].getRotation() < 95)
                            levelSelector.level[currentLevel].spinDeaths[i].setSprite(Content.Load<Texture2D>("SpinDeath/SpinDeath000" + (int)(levelSelector.level[currentLevel].spinDeaths[i].getRotation() / 10.5 + 1)));
                        else
                            levelSelector.level[currentLevel].spinDeaths[i].setSprite(Content.Load<Texture2D>("SpinDeath/SpinDeath00" + (int)(levelSelector.level[currentLevel].spinDeaths[i].getRotation() / 10.5 + 1)));
                        // The sprite set just above is drawn at once, so each frame is loaded and
                        // shown in the same Draw call.
                        spriteBatch.Draw(levelSelector.level[currentLevel].spinDeaths[i].getSprite(), levelSelector.level[currentLevel].spinDeaths[i].getRectangle(), null, new Color(211 - darkness , 211 - darkness , 211 - darkness));
                    }

                    // Solid platforms are tiled in 20-px cells.
                    for (int i = 0; i < levelSelector.level[currentLevel].platforms.Count; i++)
                    {
                        // Solid platforms choose their texture again because the backing loop left
                        // platformTex set to the backing texture. In world 1 this starting Grass
                        // is replaced per cell by the Grass and Dirt swaps below.
                        if (world == 1)
                            platformTex = Content.Load<Texture2D>("Grass");
                        else if (world == 2)
                        {
                            // This uses the same 41 to 50 range as the background and backing
                            // choices. Outside it, world 2 solid platforms use CavePlatformD, the
                            // texture the particle code below also uses there.
                            if (currentLevel > 40 && currentLevel < 51)
                            {
                                platformTex = Content.Load<Texture2D>("Cave2Platform");
                            }
                            else
                                platformTex = Content.Load<Texture2D>("CavePlatformD");
                        }
                        else if (world == 3)
                        {
                            // In world 3 one texture serves backing, solid platforms and
                            // particles, so only the tint separates them: 110 for backing and 200
                            // for platforms at darkness 0.
                            platformTex = Content.Load<Texture2D>("FactoryPlatform");
                        }
                        // Only whole 20-px columns and rows are iterated: j < rectW/20 and k <
                        // rectH/20. The j == rectW/20 and k == rectH/20 branches handle the
                        // partial remainder cells, so they run only if the loop bounds reach those
                        // indices.
                        for (int j = 0; j < levelSelector.level[currentLevel].platforms[i].rectW / 20; j++)
                            for (int k = 0; k < levelSelector.level[currentLevel].platforms[i].rectH / 20; k++)
                            {
                                // The top row (k == 0) is grass in world 1. The texture then
                                // switches to Dirt, which leaves Dirt as the fill for the rows
                                // below in that world.
                                if (k == 0)
                                    if (j == (int)levelSelector.level[currentLevel].platforms[i].rectW / 20)
                                    {
                                        //draw grass
                                        if (world == 1)
                                            platformTex = Content.Load<Texture2D>("Grass");
                                        // A partial right-edge cell is rectW % 20 wide and cropped
                                        // from the texture's left edge. For example, rectW 65
                                        // gives a 5-px slice.
                                        spriteBatch.Draw(platformTex, new Rectangle((int)levelSelector.level[currentLevel].platforms[i].rectX + 20 * j, (int)levelSelector.level[currentLevel].platforms[i].rectY + 20 * k, (int)levelSelector.level[currentLevel].platforms[i].rectW % 20, 20), new Rectangle(0,0,(int)levelSelector.level[currentLevel].platforms[i].rectW % 20, 20), new Color(200 - darkness, 200 - darkness, 200 - darkness));
                                        // k runs inside j, so the rows below this top cell are
                                        // drawn next in the same column. Switching to Dirt here
                                        // makes them Dirt, and the next column's top cell switches
                                        // back to Grass.
                                        if (world == 1)
                                            platformTex = Content.Load<Texture2D>("Dirt");
                                    }
                                    else
                                    {
                                        //draw grass
                                        if (world == 1)
                                            platformTex = Content.Load<Texture2D>("Grass");
                                        // This draws a whole top cell. A platform at (40, 100)
                                        // with rectW 60 gets top cells at x 40, 60 and 80, all at
                                        // y 100.
                                        spriteBatch.Draw(platformTex, new Rectangle((int)levelSelector.level[currentLevel].platforms[i].rectX + 20 * j, (int)levelSelector.level[currentLevel].platforms[i].rectY + 20 * k, 20, 20), new Color(200 - darkness, 200 - darkness, 200 - darkness));
                                        if (world == 1)
                                            platformTex = Content.Load<Texture2D>("Dirt");
                                    }
                                else
                                {
                                    // For rows below the top, platformTex holds Dirt in world 1 or
                                    // the world's platform texture in other worlds. The test j !=
                                    // rectW / 20 picks the full-width branches; its else side
                                    // handles the right-edge column.
                                    if (j != (int)levelSelector.level[currentLevel].platforms[i].rectW / 20)
                                        if (k == (int)levelSelector.level[currentLevel].platforms[i].rectH / 20)
                                        {
                                            // A partial bottom cell is placed at rectY + rectH -
                                            // rectH % 20 and is rectH % 20 tall.
                                            spriteBatch.Draw(platformTex, new Rectangle((int)levelSelector.level[currentLevel].platforms[i].rectX + 20 * j, (int)(levelSelector.level[currentLevel].platforms[i].rectY + levelSelector.level[currentLevel].platforms[i].rectH - levelSelector.level[currentLevel].platforms[i].rectH % 20), 20, (int)levelSelector.level[currentLevel].platforms[i].rectH % 20), new Rectangle(0, 0, 20, (int)levelSelector.level[currentLevel].platforms[i].rectH % 20), new Color(200 - darkness, 200 - darkness, 200 - darkness));
                                        }
                                        else
                                        {
                                            // An interior cell sits at rectY + 20k. A platform 60
                                            // tall has rows k 0 to 2, so rows 1 and 2 land at
                                            // rectY + 20 and rectY + 40.
                                            spriteBatch.Draw(platformTex, new Rectangle((int)levelSelector.level[currentLevel].platforms[i].rectX + 20 * j, (int)levelSelector.level[currentLevel].platforms[i].rectY + 20 * k, 20, 20), new Color(200 - darkness, 200 - darkness, 200 - darkness));
                                        }
                                    else
                                    {
                                        // In the right-edge column, the bottom row takes both
                                        // remainders. Every other row there takes only the width
                                        // remainder.
                                        if (k == (int)levelSelector.level[currentLevel].platforms[i].rectH / 20)
                                        {
                                            // The bottom-right corner cell takes both remainders
                                            // in width and height.
                                            spriteBatch.Draw(platformTex, new Rectangle((int)(levelSelector.level[currentLevel].platforms[i].rectX + levelSelector.level[currentLevel].platforms[i].rectW - levelSelector.level[currentLevel].platforms[i].rectW % 20), (int)(levelSelector.level[currentLevel].platforms[i].rectY + levelSelector.level[currentLevel].platforms[i].rectH - levelSelector.level[currentLevel].platforms[i].rectH % 20), (int)levelSelector.level[currentLevel].platforms[i].rectW % 20, (int)levelSelector.level[currentLevel].platforms[i].rectH % 20), new Rectangle(0, 0, (int)levelSelector.level[currentLevel].platforms[i].rectW % 20, (int)levelSelector.level[currentLevel].platforms[i].rectH % 20), new Color(200 - darkness, 200 - darkness, 200 - darkness));
                                        }
                                        else
                                        {
                                            // A right-edge cell in a full row is rectW % 20 wide
                                            // and placed at rectX + 20j. Its source rectangle
                                            // crops the same width from the texture's left edge,
                                            // so the texture is cut, not squeezed.
                                            spriteBatch.Draw(platformTex, new Rectangle((int)levelSelector.level[currentLevel].platforms[i].rectX + 20 * j, (int)levelSelector.level[currentLevel].platforms[i].rectY + 20 * k, (int)levelSelector.level[currentLevel].platforms[i].rectW % 20, 20), new Rectangle(0, 0, (int)levelSelector.level[currentLevel].platforms[i].rectW % 20, 20), new Color(200 - darkness, 200 - darkness, 200 - darkness));
                                        }
                                    }
                                }
                            }
                    }


                    //draw fallPlatforms

                    for (int i = 0; i < levelSelector.level[currentLevel].fallPlatforms.Count; i++)
                    {
                        // Fall-platform status: -1 means intact. Values above 10 pick a crumble
                        // frame, 11 - status / 5; for example, status 30 gives frame 5
                        // ("FallingPlat0005"). Values from 1 to 10 hold the last frame. Status 0
                        // draws nothing.
                        if (levelSelector.level[currentLevel].fallPlatforms[i].status == -1)
                            spriteBatch.Draw(Content.Load<Texture2D>("FallPlat"), levelSelector.level[currentLevel].fallPlatforms[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        else if (levelSelector.level[currentLevel].fallPlatforms[i].status > 10)
                            spriteBatch.Draw(Content.Load<Texture2D>("FallingPlat000" + (11-(int)(levelSelector.level[currentLevel].fallPlatforms[i].status / 5))), levelSelector.level[currentLevel].fallPlatforms[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        else if (levelSelector.level[currentLevel].fallPlatforms[i].status <= 10 && levelSelector.level[currentLevel].fallPlatforms[i].status != 0)
                            spriteBatch.Draw(Content.Load<Texture2D>("FallingPlat0010"), levelSelector.level[currentLevel].fallPlatforms[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));


                        // Fall-platform fragments reuse the FallPlat texture, each cropped by its
                        // own source rectangle.
                        if (levelSelector.level[currentLevel].fallPlatforms[i].ex != null)
                            for (int ii = 0; ii < levelSelector.level[currentLevel].fallPlatforms[i].ex.junk.Count(); ii++)
                                spriteBatch.Draw(Content.Load<Texture2D>("FallPlat"), levelSelector.level[currentLevel].fallPlatforms[i].ex.junk[ii].getRectangle(), levelSelector.level[currentLevel].fallPlatforms[i].ex.junk[ii].getSourceRec(), new Color(255 - darkness, 255 - darkness, 255 - darkness));

                    }

                    //drawing player 1 death animation
                    for (int i = 0; i < player1.ex.Count; i++)
                    {
                        // Player death debris uses a random rotation every frame.
                        for (int j = 0; j < player1.ex[i].junk.Count(); j++)
                            spriteBatch.Draw(Content.Load<Texture2D>(player1.ex[i].junk[j].type), player1.ex[i].junk[j].getRectangle(), null, new Color(255 - darkness , 255 - darkness , 255 - darkness), random.Next(360), player1.ex[i].junk[j].getOrigin(), SpriteEffects.None, 0);
                    }

                    // Particles are drawn with the fall-platform texture or the current world's
                    // platform texture. In world 1 the particle's own type names the texture.
                    for (int ii= 0; ii< player1.par.Count();ii++)
                        if (player1.par[ii].isFallPlat)
                            spriteBatch.Draw(Content.Load<Texture2D>("FallPlat"), player1.par[ii].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), random.Next(360), player1.par[ii].getOrigin(), SpriteEffects.None, 0);
                        else
                            if(world == 1)
                                spriteBatch.Draw(Content.Load<Texture2D>(player1.par[ii].type), player1.par[ii].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), random.Next(360), player1.par[ii].getOrigin(), SpriteEffects.None, 0);
                            else if (world == 2)
                            {
                                // In world 2, particles follow the same 41 to 50 texture choice as
                                // the solid platforms, so in each level they use the platform
                                // texture of that level.
                                if (currentLevel > 40 && currentLevel < 51)
                                {
                                    spriteBatch.Draw(Content.Load<Texture2D>("Cave2Platform"), player1.par[ii].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), random.Next(360), player1.par[ii].getOrigin(), SpriteEffects.None, 0);
                                }
                                else
                                    spriteBatch.Draw(Content.Load<Texture2D>("CavePlatformD"), player1.par[ii].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), random.Next(360), player1.par[ii].getOrigin(), SpriteEffects.None, 0);
                            }
                            else if (world == 3)
                            {
                                // World 3 particles use FactoryPlatform. If world is outside 1 to
                                // 3, a particle is drawn only when isFallPlat is set.
                                spriteBatch.Draw(Content.Load<Texture2D>("FactoryPlatform"), player1.par[ii].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), random.Next(360), player1.par[ii].getOrigin(), SpriteEffects.None, 0);
                            }



                    // Death-cam debris uses source rectangles, so each piece shows part of its
                    // texture.
                    for (int ii = 0; ii < deathCam.ex.Count(); ii++)
                        for (int j = 0; j < deathCam.ex[ii].junk.Count(); j++)
                            spriteBatch.Draw(Content.Load<Texture2D>(deathCam.ex[ii].junk[j].type), deathCam.ex[ii].junk[j].getRectangle(), deathCam.ex[ii].junk[j].getSourceRec(), new Color(255 - darkness, 255 - darkness, 255 - darkness), random.Next(360), deathCam.ex[ii].junk[j].getOrigin(), SpriteEffects.None, 0);









                    // Spikes are tiled one getSpikeLength() unit at a time along their length. The
                    // integer division drops any leftover partial spike.
                    for (int i = 0; i < levelSelector.level[currentLevel].spikes.Count; i++)
                    {
                        // Up and Down spikes repeat along the width; Left and Right spikes repeat
                        // along the height. Spike j starts at getX() + j × getSpikeLength(), so
                        // with a spike length of 20 the third spike (j = 2) starts 40 px right of
                        // the strip's left edge.
                        if (levelSelector.level[currentLevel].spikes[i].dir == "Up" || levelSelector.level[currentLevel].spikes[i].dir == "Down")
                            for (int j = 0; j < levelSelector.level[currentLevel].spikes[i].rectW / levelSelector.level[currentLevel].spikes[i].getSpikeLength(); j++)
                            {
                                // The spike whose index equals levelDesigner.getToggled() is
                                // drawn with a selection texture instead. Up/Down uses
                                // "SelectedBlank" offset by 2 px; Left/Right uses "BlankSelected".
                                if (levelDesigner.getToggled() == i)
                                {
                                    // The selected spike is drawn 2 px right of its usual slot but
                                    // keeps the full spike length, so it overlaps the next slot by
                                    // 2 px. Only this list is compared with getToggled(); timed
                                    // spikes below have no selected look.
                                    spriteBatch.Draw(Content.Load<Texture2D>("SelectedBlank"), new Rectangle((int)levelSelector.level[currentLevel].spikes[i].getX() + j*levelSelector.level[currentLevel].spikes[i].getSpikeLength()+2, (int)levelSelector.level[currentLevel].spikes[i].getY(), levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getHeight()), new Color(169 - darkness, 169 - darkness, 169 - darkness));
                                }
                                else if (levelSelector.level[currentLevel].spikes[i].dir == "Up")
                                {
                                    // The "Spike" texture is flipped vertically for Up and drawn
                                    // unflipped for Down. For side spikes, "SpikeRight" is drawn
                                    // as-is for Left and mirrored for the other direction.
                                    spriteBatch.Draw(Content.Load<Texture2D>("Spike"), new Rectangle((int)levelSelector.level[currentLevel].spikes[i].getX() + j * levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getY(), levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getHeight()), null, new Color(169 - darkness, 169 - darkness, 169 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                }
                                else
                                    spriteBatch.Draw(Content.Load<Texture2D>("Spike"), new Rectangle((int)levelSelector.level[currentLevel].spikes[i].getX() + j * levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getY(), levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getHeight()), new Color(169 - darkness, 169 - darkness, 169 - darkness));

                            }
                        else
                            for (int j = 0; j < levelSelector.level[currentLevel].spikes[i].rectH / levelSelector.level[currentLevel].spikes[i].getSpikeLength(); j++)
                            {
                                // Side spikes repeat downward from getY(). Each one is
                                // getSpikeLength() tall and the full getWidth() wide.
                                if (levelDesigner.getToggled() == i)
                                {
                                    // The selected side spike uses "BlankSelected" without the 2
                                    // px shift that the Up and Down selection uses.
                                    spriteBatch.Draw(Content.Load<Texture2D>("BlankSelected"), new Rectangle((int)levelSelector.level[currentLevel].spikes[i].getX(), (int)levelSelector.level[currentLevel].spikes[i].getY() + j * levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getWidth(), levelSelector.level[currentLevel].spikes[i].getSpikeLength()), new Color(169 - darkness, 169 - darkness, 169 - darkness));
                                }
                                else if (levelSelector.level[currentLevel].spikes[i].dir=="Left")
                                {
                                    // Left spikes draw "SpikeRight" unflipped. Every other side
                                    // direction, Right included, takes the mirrored draw below.
                                    spriteBatch.Draw(Content.Load<Texture2D>("SpikeRight"), new Rectangle((int)levelSelector.level[currentLevel].spikes[i].getX(), (int)levelSelector.level[currentLevel].spikes[i].getY() + j * levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getWidth(), levelSelector.level[currentLevel].spikes[i].getSpikeLength()), null, new Color(169 - darkness, 169 - darkness, 169 - darkness), 0, new Vector2(0, 0), SpriteEffects.None, 0);
                                }
                                else
                                    spriteBatch.Draw(Content.Load<Texture2D>("SpikeRight"), new Rectangle((int)levelSelector.level[currentLevel].spikes[i].getX(), (int)levelSelector.level[currentLevel].spikes[i].getY() + j * levelSelector.level[currentLevel].spikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].spikes[i].getWidth(), levelSelector.level[currentLevel].spikes[i].getSpikeLength()), null, new Color(169 - darkness, 169 - darkness, 169 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);

                            }
                    }
                    // A timed spike's look depends only on deadly, sTimeCount and sTime. This loop
                    // runs after the plain spikes, so timed spikes appear in front of them where
                    // they overlap.
                    for (int i = 0; i < levelSelector.level[currentLevel].Vspikes.Count; i++)
                    {
                        // Tiling matches the plain spikes: along the width for Up and Down, along
                        // the height for the other directions.
                        if (levelSelector.level[currentLevel].Vspikes[i].dir == "Up" || levelSelector.level[currentLevel].Vspikes[i].dir == "Down")
                            for (int j = 0; j < levelSelector.level[currentLevel].Vspikes[i].rectW / levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(); j++)
                            {
                                // A timed spike cycles over sTime ticks. While deadly, the first
                                // 20 ticks play the rising frames: 5 - sTimeCount / 5, for example
                                // count 0 gives frame 5 and count 20 gives frame 1. The last 20
                                // ticks count down the same way, and the middle shows the full
                                // spike.
                                if (levelSelector.level[currentLevel].Vspikes[i].dir == "Up")
                                {
                                    // The full spike shows only for counts strictly between 20 and
                                    // sTime - 20. With sTime 100 that means counts 21 to 79. With
                                    // sTime 40 or less the range is empty and only animation
                                    // frames are drawn.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > 20 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpike"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), null, new Color(169 - darkness, 169 - darkness, 169 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                    // While not deadly, the retracted spike brightens by +150
                                    // during three windows before sTime: counts sTime-9..-6,
                                    // sTime-19..-16 and sTime-29..-26. This gives a three-pulse
                                    // warning before the spike rises. Channel values above 255 are
                                    // clamped by Color.
                                    if (!levelSelector.level[currentLevel].Vspikes[i].deadly)
                                        if (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 5 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 10 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 15 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 20 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 25 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 30)))
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDown"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), null, new Color(169 - darkness + 150 , 169 - darkness + 150 , 169 - darkness + 150 ), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                        else
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDown"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);

                                    // When sTime is 40 or less, a count of 20 meets both this test
                                    // and the falling test below, so two frames are drawn on the
                                    // same cell in that tick.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount <= 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpike000" + (5 - levelSelector.level[currentLevel].Vspikes[i].sTimeCount / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                    // The falling half uses sTime - sTimeCount. As the count
                                    // climbs from sTime - 20 to sTime, the frame number rises from
                                    // 1 to 5, so the rising animation plays in reverse.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount >= levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpike000" + (5 - (levelSelector.level[currentLevel].Vspikes[i].sTime-levelSelector.level[currentLevel].Vspikes[i].sTimeCount) / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                                }
                                else
                                {
                                    // Down timed spikes use the same windows as Up but draw
                                    // without a flip; Up draws the same textures flipped
                                    // vertically.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > 20 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpike"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));
                                    // A retracted spike is drawn whenever deadly is false. The
                                    // warning test only chooses between the bright +150 tint and
                                    // the normal one. With sTime 100 the bright counts are 91 to
                                    // 94, 81 to 84 and 71 to 74.
                                    if (!levelSelector.level[currentLevel].Vspikes[i].deadly)
                                        if (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 5 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 10 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 15 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 20 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 25 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 30)))
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDown"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), new Color(169 - darkness + 150 , 169 - darkness + 150 , 169 - darkness + 150 ));
                                        else
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDown"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));

                                    // These are the same rising frames as for Up, drawn unflipped.
                                    // The falling test below can overlap with this one in the same
                                    // way.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount <= 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpike000" + (5 - levelSelector.level[currentLevel].Vspikes[i].sTimeCount / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount >= levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpike000" + (5 - (levelSelector.level[currentLevel].Vspikes[i].sTime - levelSelector.level[currentLevel].Vspikes[i].sTimeCount) / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getY(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getHeight()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));
                                }

                            }
                        else
                            for (int j = 0; j < levelSelector.level[currentLevel].Vspikes[i].rectH / levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(); j++)
                            {
                                // Right side spikes are mirrored horizontally. Left and any other
                                // side direction fall to the unflipped else branch.
                                if (levelSelector.level[currentLevel].Vspikes[i].dir == "Right")
                                {

                                    // Side spikes use their own texture set: VSpikeRight,
                                    // VSpikeDownRight and the VSpikeMove/VSpikeRight frames. That
                                    // set needs the same frame numbers as the vertical set.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > 20 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeRight"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                    // These are the same three warning windows as for vertical
                                    // spikes, drawn with VSpikeDownRight and flipped for Right.
                                    if (!levelSelector.level[currentLevel].Vspikes[i].deadly)
                                        if (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 5 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 10 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 15 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 20 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 25 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 30)))
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDownRight"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), null, new Color(169 - darkness + 150, 169 - darkness + 150, 169 - darkness + 150), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                        else
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDownRight"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);

                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount <= 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpikeRight000" + (5 - levelSelector.level[currentLevel].Vspikes[i].sTimeCount / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                    // The falling frames use the same sTime - sTimeCount numbering
                                    // as vertical spikes, ending on frame 5 when the count reaches
                                    // sTime.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount >= levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpikeRight000" + (5 - (levelSelector.level[currentLevel].Vspikes[i].sTime - levelSelector.level[currentLevel].Vspikes[i].sTimeCount) / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), null, new Color(169 - darkness , 169 - darkness , 169 - darkness ), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                                }
                                else
                                {
                                    // This else branch draws without a flip, so Left spikes, and
                                    // any side dir other than Right, show the textures as stored.
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > 20 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeRight"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));
                                    if (!levelSelector.level[currentLevel].Vspikes[i].deadly)
                                        if (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 5 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 10 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 15 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 20 || (levelSelector.level[currentLevel].Vspikes[i].sTimeCount < levelSelector.level[currentLevel].Vspikes[i].sTime - 25 && levelSelector.level[currentLevel].Vspikes[i].sTimeCount > levelSelector.level[currentLevel].Vspikes[i].sTime - 30)))
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDownRight"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), new Color(169 - darkness + 150, 169 - darkness + 150, 169 - darkness + 150) );
                                        else
                                            spriteBatch.Draw(Content.Load<Texture2D>("VSpikeDownRight"), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));

                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount <= 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpikeRight000" + (5 - levelSelector.level[currentLevel].Vspikes[i].sTimeCount / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));
                                    if (levelSelector.level[currentLevel].Vspikes[i].deadly && levelSelector.level[currentLevel].Vspikes[i].sTimeCount >= levelSelector.level[currentLevel].Vspikes[i].sTime - 20)
                                        spriteBatch.Draw(Content.Load<Texture2D>("VSpikeMove/VSpikeRight000" + (5 - (levelSelector.level[currentLevel].Vspikes[i].sTime - levelSelector.level[currentLevel].Vspikes[i].sTimeCount) / 5) + ""), new Rectangle((int)levelSelector.level[currentLevel].Vspikes[i].getX(), (int)levelSelector.level[currentLevel].Vspikes[i].getY() + j * levelSelector.level[currentLevel].Vspikes[i].getSpikeLength(), (int)levelSelector.level[currentLevel].Vspikes[i].getWidth(), levelSelector.level[currentLevel].Vspikes[i].getSpikeLength()), new Color(169 - darkness , 169 - darkness , 169 - darkness ));
                                }

                            }
                    }


                    // A shooter's sprite comes from its shoot counter against shootMax. At or
                    // above half it draws as loaded, at or below a quarter as just shot, and in
                    // between as empty. For example, shootMax 100 gives loaded at 50 or more, shot
                    // at 25 or less.
                    for (int i = 0; i < levelSelector.level[currentLevel].discCreator.Count(); i++)
                    {
                        // Up shooters flip the shooter textures vertically, while Down shooters
                        // draw them unflipped. The same three thresholds apply to every direction.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Up")
                        {
                            // The loaded test comes first. When shootMax is 0, both thresholds are
                            // 0 and any shoot of 0 or more counts as loaded.
                            if (levelSelector.level[currentLevel].discCreator[i].shoot >= levelSelector.level[currentLevel].discCreator[i].shootMax / 2)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterLoaded"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                            }
                            else
                                if (levelSelector.level[currentLevel].discCreator[i].shoot <= levelSelector.level[currentLevel].discCreator[i].shootMax / 4)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterShot"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                            }
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterEmpty"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipVertically, 0);
                        }
                        // Down uses the same order of tests with unflipped textures and the
                        // shorter Draw overload.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Down")
                        {
                            if (levelSelector.level[currentLevel].discCreator[i].shoot >= levelSelector.level[currentLevel].discCreator[i].shootMax / 2)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterLoaded"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else
                                if (levelSelector.level[currentLevel].discCreator[i].shoot <= levelSelector.level[currentLevel].discCreator[i].shootMax / 4)
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterShot"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterEmpty"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        }
                        // Left shooters reuse the Right textures mirrored horizontally. No
                        // separate left-facing shooter textures are loaded.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Left")
                        {
                            if (levelSelector.level[currentLevel].discCreator[i].shoot >= levelSelector.level[currentLevel].discCreator[i].shootMax / 2)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterLoadedRight"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                            }
                            else
                                if (levelSelector.level[currentLevel].discCreator[i].shoot <= levelSelector.level[currentLevel].discCreator[i].shootMax / 4)
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterShotRight"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterEmptyRight"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness), 0, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0);
                        }
                        // "Boss1Right" shooters draw as ordinary right-facing shooters. Only
                        // "Boss1Left" draws the boss body.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Right" || levelSelector.level[currentLevel].discCreator[i].dir == "Boss1Right")
                        {
                            // "Boss1Right" goes through this unflipped right-facing draw, so its
                            // shooter looks like an ordinary Right shooter.
                            if (levelSelector.level[currentLevel].discCreator[i].shoot >= levelSelector.level[currentLevel].discCreator[i].shootMax / 2)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterLoadedRight"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), new Color(255 - darkness , 255 - darkness , 255 - darkness ));
                            }
                            else
                                if (levelSelector.level[currentLevel].discCreator[i].shoot <= levelSelector.level[currentLevel].discCreator[i].shootMax / 4)
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterShotRight"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("DiscShooterEmptyRight"), levelSelector.level[currentLevel].discCreator[i].getRectangle(), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        }
                        // Boss1Left draws only the boss body, never a shooter sprite. Above half
                        // of shootMax the body alternates every 5 ticks: shoot 50 gives 50 / 5 =
                        // 10, which is even, so Boss2 shows; shoot 55 gives 11, which is odd, so
                        // Boss shows.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Boss1Left")
                        {
                            // The boss-1 body is drawn 30 px above the shooter, at 50x100. Below
                            // half of shootMax it shows Boss3; otherwise it alternates Boss and
                            // Boss2 every 5 ticks of shoot.
                            if (levelSelector.level[currentLevel].discCreator[i].shoot < levelSelector.level[currentLevel].discCreator[i].shootMax / 2)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("Boss3"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 30,50,100), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else
                                if ((levelSelector.level[currentLevel].discCreator[i].shoot / 5) % 2 != 0)
                                spriteBatch.Draw(Content.Load<Texture2D>("Boss"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 30, 50, 100), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("Boss2"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y-30, 50, 100), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        }
                        // The boss-2 body is drawn only for index 0. It reads shooters at i+1
                        // through i+4, so this level needs at least five shooters, with the boss
                        // first. The damage frame comes from the first of those five whose shoot
                        // is below 20.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Boss2" && i == 0)
                        {
                            // The damage frame comes from the first shooter among indices 0 to 4
                            // whose shoot is below 20, so lower indices win. If shooters 0 and 2
                            // are both below 20, CaveBossD1 shows.
                            if (levelSelector.level[currentLevel].discCreator[i].shoot < 20)
                            {
                                // The cave boss body is 250x150, placed 60 px left of and 75 px
                                // above the first shooter's rectangle. A shooter at (400, 400)
                                // puts the body at (340, 325).
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBossD1"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X-60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if (levelSelector.level[currentLevel].discCreator[i+1].shoot < 20)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBossD2"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X - 60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if (levelSelector.level[currentLevel].discCreator[i+2].shoot < 20)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBossD3"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X - 60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if (levelSelector.level[currentLevel].discCreator[i+3].shoot < 20)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBossD4"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X - 60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if (levelSelector.level[currentLevel].discCreator[i+4].shoot < 20)
                            {
                                // When no shooter is below 20, the body alternates on the first
                                // shooter's shoot. Shoot 25 gives 5, which is odd, so CaveBoss
                                // shows; shoot 30 gives 6, which is even, so CaveBoss2 shows.
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBossD5"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X - 60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if ((levelSelector.level[currentLevel].discCreator[i].shoot / 5) % 2 != 0)
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBoss"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X - 60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255-darkness, 255 - darkness, 255 - darkness));
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("CaveBoss2"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X - 60, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 150), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        }
                        // Boss 3 likewise needs shooters at indices 0 to 2. Both idle branches
                        // draw the same FinalBoss texture.
                        if (levelSelector.level[currentLevel].discCreator[i].dir == "Boss3l" && i == 0)
                        {
                            // Only shooters 0 to 2 are checked, and the frame numbers count down:
                            // index 0 gives FinalBoss4, index 1 FinalBoss3 and index 2 FinalBoss2.
                            if (levelSelector.level[currentLevel].discCreator[i].shoot < 20)
                            {
                                // The final boss body is 250x300 at the shooter's X and 75 px
                                // above its Y. Unlike the cave boss, it has no horizontal offset.
                                spriteBatch.Draw(Content.Load<Texture2D>("FinalBoss4"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 300), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if (levelSelector.level[currentLevel].discCreator[i + 1].shoot < 20)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("FinalBoss3"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 300), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                            else if (levelSelector.level[currentLevel].discCreator[i + 2].shoot < 20)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("FinalBoss2"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 300), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            }
                           else if ((levelSelector.level[currentLevel].discCreator[i].shoot / 5) % 2 == 0)
                                spriteBatch.Draw(Content.Load<Texture2D>("FinalBoss"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 300), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("FinalBoss"), new Rectangle(levelSelector.level[currentLevel].discCreator[i].getRectangle().X, levelSelector.level[currentLevel].discCreator[i].getRectangle().Y - 75, 250, 300), new Color(255 - darkness, 255 - darkness, 255 - darkness));
                        }
                    }
                    // The goal is tinted gold. 0 - darkness goes negative and is clamped to 0 by
                    // Color.
                    spriteBatch.Draw(Content.Load<Texture2D>("gear"), levelSelector.level[currentLevel].goal.getRectangle(), null, new Color(255 - darkness, 215 - darkness, 0 - darkness));
                    // This method draws the machine part on every Game frame without checking
                    // PartGet, tinted like scenery. Because it comes after the shooters, it
                    // appears in front of them.
                    spriteBatch.Draw(Content.Load<Texture2D>("MachinePart"), levelSelector.level[currentLevel].MachinePart.getRectangle(), null, new Color(255 - darkness, 255 - darkness, 255 - darkness));

                    // Tutorial text is drawn in world coordinates inside the camera batch, so it
                    // scrolls with the level. The A-button icon is placed by hand in the gap left
                    // in the string.
                    if (currentLevel == 1)
                    {
                        // Tutorial text uses world coordinates. A negative y such as -175 puts the
                        // line above the world origin, and the camera matrix moves it with the
                        // level.
                        spriteBatch.DrawString(font5, "Use the D-Pad to move", new Vector2(100, -175), Color.DarkRed);
                    }
                    if (currentLevel == 2)
                    {
                        // The spaces in "Press   to jump" leave the gap where the button icon on
                        // the next line is drawn.
                        spriteBatch.DrawString(font5, "Press   to jump", new Vector2(325, -175), Color.DarkRed);
                        // The icon sits at x 490, 3 px above the text position (-178 against
                        // -175). It is drawn with Color.White, so darkness does not affect it.
                        spriteBatch.Draw(Content.Load<Texture2D>("A-Button"), new Rectangle(490, -178, 50, 50), Color.White);
                    }
                    if (currentLevel == 3)
                    {
                        // The "\n" splits the message onto two lines. The icon fills the gap in
                        // the first line at x 770.
                        spriteBatch.DrawString(font5, "Press   when on wall \nto wall jump", new Vector2(605, -175), Color.DarkRed);
                        spriteBatch.Draw(Content.Load<Texture2D>("A-Button"), new Rectangle(770, -178, 50, 50), Color.White);
                    }
                    if (currentLevel == 4)
                    {
                        spriteBatch.DrawString(font5, "Don't touch the spikes!", new Vector2(200, -65), Color.DarkRed);
                    }
                    if (currentLevel == 6)
                    {
                        // This two-line hint is placed at (425, 60) in world space, below the
                        // height of the earlier tutorial lines, and is drawn in the same dark red.
                        spriteBatch.DrawString(font5, "Collect the Machine parts\n(Optional extra challenge)", new Vector2(425, 60), Color.DarkRed);
                    }


                // The camera batch ends before the HUD, which is drawn in screen space.
                spriteBatch.End();





                // A plain Begin applies no transform, so the HUD stays fixed on screen while the
                // camera moves.
                spriteBatch.Begin();

                // The head icon marks the death counter. It is drawn untinted at (10, 10), 24x44.
                spriteBatch.Draw(Content.Load<Texture2D>("HeadBig"), new Rectangle(10, 10, 24, 44), Color.White);
                // Joining with "" turns deathCount into text. The number starts 5 px right of the
                // icon, which ends at x 34.
                spriteBatch.DrawString(font, "" + levelSelector.level[currentLevel].deathCount, new Vector2(39, 24), Color.Gray);

                // The timer icon is placed 150 px from the right edge and its text 100 px from it,
                // so both keep their place when the back-buffer width changes.
                spriteBatch.Draw(Content.Load<Texture2D>("Timer"), new Rectangle(graphics.PreferredBackBufferWidth -150, 15, 34, 42), Color.White);
                // Time is shown as seconds.(mili / 3.75). For example, mili 30 shows ".8".
                spriteBatch.DrawString(font, "" + levelSelector.level[currentLevel].seconds + "." + ((int)(levelSelector.level[currentLevel].mili / 3.75)), new Vector2((graphics.PreferredBackBufferWidth - 100), 24), Color.Gray);

                //taunting message
                if (tauntTime < 45)
                {
                    // A new message is picked only when tauntTime is 0. tauntTime then rises by
                    // one per Draw, so the message shows while tauntTime runs from 0 to 44 and
                    // stops once it reaches 45.
                    if (tauntTime == 0)
                    {
                        // random.Next(50) returns 0..49. Case 16 is missing, so a roll of 16
                        // leaves taunt unchanged from the last one.
                        switch (random.Next(50))
                        {
                            // Each case assigns a fixed string to the taunt field. The field keeps
                            // its value after the box disappears and is reused if no case matches
                            // on a later pick.
                            case 0:
                                taunt = "...";
                                break;
                            case 1:
                                taunt = "Taking one for the team!";
                                break;
                            case 2:
                                taunt = "Ouch!";
                                break;
                            case 3:
                                taunt = "So Close!";
                                break;
                            case 4:
                                taunt = "Denied.";
                                break;
                            case 5:
                                taunt = "Casualty of war.";
                                break;
                            case 6:
                                taunt = "Get the girl!";
                                break;
                            case 7:
                                taunt = "Is this a joke?";
                                break;
                            case 8:
                                taunt = "What are you doing?";
                                break;
                            case 9:
                                taunt = "Spikes don't love you back.";
                                break;
                            case 10:
                                taunt = "Get the the finish!";
                                break;
                            case 11:
                                taunt = "Try once more!";
                                break;
                            case 12:
                                taunt = "Nope.";
                                break;
                            case 13:
                                taunt = "No.";
                                break;
                            case 14:
                                taunt = "Nice try.";
                                break;
                            case 15:
                                taunt = "Failure.";
                                break;
                            case 17:
                                taunt = "Are you trying?";
                                break;
                            case 18:
                                taunt = "This is sad.";
                                break;
                            case 19:
                                taunt = "Robots do not contain candy.";
                                break;
                            case 20:
                                taunt = "*Sigh*";
                                break;
                            case 21:
                                taunt = "Too fast to read.";
                                break;
                            case 22:
                                taunt = "Rest in peace.";
                                break;
                            case 23:
                                taunt = "In was inevitable.";
                                break;
                            case 24:
                                taunt = "Love at first sight.";
                                break;
                            case 25:
                                taunt = "Pink & Red.";
                                break;
                            case 26:
                                taunt = "Temporary death!";
                                break;
                            case 27:
                                taunt = "Take the lemons back!";
                                break;
                            case 28:
                                taunt = "These are annoying";
                                break;
                            case 29:
                                taunt = "Sarcastic comments";
                                break;
                            case 30:
                                taunt = "Persistance!";
                                break;
                            case 31:
                                taunt = "Vive la revolution!";
                                break;
                            case 32:
                                taunt = "Whats wrong?";
                                break;
                            case 33:
                                taunt = "Problem?";
                                break;
                            case 34:
                                taunt = "Kittens!";
                                break;
                            case 35:
                                taunt = "She fell!";
                                break;
                            case 36:
                                taunt = "Epic moves!";
                                break;
                            case 37:
                                taunt = "Well done.";
                                break;
                            case 38:
                                taunt = "Terrific.";
                                break;
                            case 39:
                                taunt = "How graceful.";
                                break;
                            case 40:
                                taunt = "Creepers!";
                                break;
                            case 41:
                                taunt = "Perfectly executed.";
                                break;
                            case 42:
                                taunt = "Flawless.";
                                break;
                            case 43:
                                taunt = "That one was just practice.";
                                break;
                            case 44:
                                taunt = "Hand cramp!";
                                break;
                            case 45:
                                taunt = "Infinite lives!";
                                break;
                            case 46:
                                taunt = "True love";
                                break;
                            case 47:
                                taunt = "A double-edged sword!";
                                break;
                            case 48:
                                taunt = "Sweet, sweet revenge.";
                                break;
                            case 49:
                                taunt = "Avenge her!";
                                break;




                        }



                    }
                    // tauntTime is advanced from Draw, so the taunt's duration depends on frame
                    // rate.
                    tauntTime++;
                    // A backing box 30 px wider than the measured text, at 80% black, is centred
                    // 200 px above screen centre.
                    spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle(graphics.PreferredBackBufferWidth / 2 - (int)font5.MeasureString(taunt).X / 2 -15, graphics.PreferredBackBufferHeight/2 -200, (int)font5.MeasureString(taunt).X + 30, 40), new Color(0f, 0f, 0f, .8f));
                    // The Color(float, float, float, float) overload expects components from 0 to
                    // 1. The 255f components are clamped to 1, so this draws white at 0.8 alpha.
                    spriteBatch.DrawString(font5, "" + taunt, new Vector2(graphics.PreferredBackBufferWidth / 2 - (int)font5.MeasureString(taunt).X / 2, graphics.PreferredBackBufferHeight/2 - 200), new Color(255f, 255f, 255f, .8f));
                }

                // Ending the HUD batch here lets the transition batch below draw its overlays on
                // top of the counters and the taunt box.
                spriteBatch.End();

                // transition
                spriteBatch.Begin();

                // The level title card shows only when no end-of-level screen is active. Boss
                // levels 30, 60 and 90 add a full-screen overlay.
                if (title > -1 && ending == -1)
                {
                    // titleRect sets where the card is drawn. The level name is drawn at x 20 and
                    // 70 px below titleRect's top, so its vertical position follows the card.
                    spriteBatch.Draw(Content.Load<Texture2D>("LevelName"), titleRect, new Color(255f, 255f, 255f, .8f));
                    // The caption joins "Lvl ", the level number, " - " and levelName. Level 12
                    // shows "Lvl 12 - " followed by that level's name.
                    spriteBatch.DrawString(font, "Lvl " + currentLevel + " - " + levelSelector.level[currentLevel].levelName, new Vector2(20, titleRect.Y + 70), Color.White);

                    // The boss overlays are drawn after the card in the same batch, so they cover
                    // it. The integer Color overload gives alpha 150 out of 255.
                    if (currentLevel == 30)
                    {
                        spriteBatch.Draw(Content.Load<Texture2D>("Boss1title"), new Rectangle(0,0,graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), new Color(255,255,255,150));
                    }
                    if (currentLevel == 60)
                    {
                        spriteBatch.Draw(Content.Load<Texture2D>("Boss2title"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), new Color(255, 255, 255, 150));
                    }
                    if (currentLevel == 90)
                    {
                        spriteBatch.Draw(Content.Load<Texture2D>("Boss3title"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), new Color(255, 255, 255, 150));
                    }
                }

                //end of level screen
                if (ending > -1)
                {
                    // Once ending reaches 100 or more, only the overlay is drawn. Below 100, the
                    // results appear: time, deaths, stars, and the machine part for levels above
                    // 5.
                    if (ending >= 100)
                    {
                        // When ending is 100 or more, the results are hidden and only the Trans
                        // overlay at .8 alpha is drawn. The Skip prompt after this if/else still
                        // appears.
                        spriteBatch.Draw(Trans, new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), new Color(255f, 255f, 255f, .8f));
                    }
                    else
                    {
                        // Below 100, Trans is drawn slightly more opaque (.85). The results use
                        // fixed pixel positions that do not scale with the back buffer.
                        spriteBatch.Draw(Trans, new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), new Color(255f, 255f, 255f, .85f));
                        spriteBatch.DrawString(font2, "Time:", new Vector2(400, 250), Color.Black);
                        // The value starts 270 px right of its "Time:" label and uses the same
                        // seconds and mili / 3.75 formula as the HUD timer, so both show the same
                        // figure.
                        spriteBatch.DrawString(font3, ": " + levelSelector.level[currentLevel].seconds + "." + (int)(levelSelector.level[currentLevel].mili / 3.75), new Vector2(670, 230), Color.Black);
                        spriteBatch.DrawString(font2, "Deaths", new Vector2(400, 350), Color.Black);
                        // The death count is placed at x 850, farther right than the time value,
                        // because the "Deaths" label is drawn in the larger font2.
                        spriteBatch.DrawString(font3, ": " + levelSelector.level[currentLevel].deathCount, new Vector2(850, 335), Color.Black);
                        // A star count outside 1 to 3, such as 0, draws no star image on the
                        // results screen.
                        if (levelSelector.level[currentLevel].stars == 1)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("1StarB"), new Rectangle(400, 450, 300, 100), Color.White);
                        }
                        if (levelSelector.level[currentLevel].stars == 2)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("2StarsB"), new Rectangle(400, 450, 300, 100), Color.White);
                        }
                        if (levelSelector.level[currentLevel].stars == 3)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("3StarsB"), new Rectangle(400, 450, 300, 100), Color.White);
                        }
                        // Levels 1 to 5 have no machine-part slot on the results screen, matching
                        // the level-select grid, which also hides the part icon up to level 5.
                        if (currentLevel > 5)
                        {
                            // MachinePartB is drawn when PartGet is true and MachinePartBE
                            // otherwise. Both are 100x100 at (800, 450), to the right of the star
                            // strip.
                            if (levelSelector.level[currentLevel].PartGet)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("MachinePartB"), new Rectangle(800, 450, 100, 100), Color.White);
                            }
                            else
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("MachinePartBE"), new Rectangle(800, 450, 100, 100), Color.White);
                            }
                        }
                    }
                    // Screen positions are fractions of a 1920x1080 layout. For example,
                    // .05208333333 x 1920 = 100 px and .83333333333 x 1080 = 900 px.
                    spriteBatch.Draw(Content.Load<Texture2D>("X-button"), new Rectangle((int)(.05208333333 * graphics.PreferredBackBufferWidth), (int)(.83333333333 * graphics.PreferredBackBufferHeight), 50, 50), Color.White);
                    // At 1920x1080 the casts round down: .08333333333 × 1920 is just under 160, so
                    // the text x is 159 + 15 = 174, and .84537037037 × 1080 gives 912 + 15 = 927.
                    spriteBatch.DrawString(font4, "Skip", new Vector2((int)(.08333333333 * graphics.PreferredBackBufferWidth) + 15, (int)(.84537037037 * graphics.PreferredBackBufferHeight) + 15), Color.Gray);
                }
                spriteBatch.End();

            }
            //pause screen
            if (gameState == GameState.paused)
            {

                // Pause uses the same spinNum / 5 index as the menu. In this method spinNum
                // changes only in the Menu block, so while paused the screen keeps showing one
                // loadScreen image.
                spriteBatch.Begin();
                // loadScreen is indexed by spinNum / 5. The menu block below advances spinNum.
                spriteBatch.Draw(loadScreen[spinNum / 5], new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                spriteBatch.End();
            }
            //start screen
            if (gameState == GameState.Start)
            {

                spriteBatch.Begin();
                // The start screen is a single static image with no highlight or input call in
                // this method.
                spriteBatch.Draw(Content.Load<Texture2D>("StartScreen"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                spriteBatch.End();
            }
            //menue
            if (gameState == GameState.Menu)
            {

                spriteBatch.Begin();
                // titleSpin is indexed before spinNum is advanced, so this frame shows the image
                // for the current value.
                spriteBatch.Draw(titleSpin[spinNum / 5], new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                // spinNum runs 1..54 and resets at 55, so spinNum / 5 spans 0..10. titleSpin needs
                // 11 frames.
                spinNum++;
                // The reset sets spinNum to 1, not 0. After the first cycle, image 0 therefore
                // shows for values 1 to 4 (four frames), while every other image shows for five.
                if (spinNum == 55)
                {
                    spinNum = 1;
                }

                // highlight is called again for every button in the same frame. Any input handling
                // or side effects inside it therefore repeat.
                if (menu.highlight(KeysOnly, pad, levelMax, world) == 0)
                    spriteBatch.Draw(Content.Load<Texture2D>("PlayBtn"), menu.buttons[0].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("PlayBtnLight"), menu.buttons[0].getRectangle(), Color.White);

                    // On this menu the highlighted button draws the plain texture and the others
                    // draw the "Light" variant.
                    if (menu.highlight(KeysOnly, pad, levelMax, world) == 1)
                        spriteBatch.Draw(Content.Load<Texture2D>("OptionsBtn"), menu.buttons[1].getRectangle(), Color.White);
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>("OptionsBtnLight"), menu.buttons[1].getRectangle(), Color.White);

                    // Exit follows the same pattern for index 2, the third menu button.
                    if (menu.highlight(KeysOnly, pad, levelMax, world) == 2)
                        spriteBatch.Draw(Content.Load<Texture2D>("ExitBtn"), menu.buttons[2].getRectangle(), Color.White);
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>("ExitBtnLight"), menu.buttons[2].getRectangle(), Color.White);

                spriteBatch.End();
            }
            //save game screen
            if (gameState == GameState.SaveSelect)
            {

                spriteBatch.Begin();
                // The save-select screen draws the same background image as the Options screen.
                spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenNewG"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);

                // When canSave is false, Continue is drawn grey using the dark texture, whatever
                // the highlight.
                if (saveSelect.highlight(KeysOnly, pad, levelMax, world) == 0 || !canSave)
                    if (!canSave)
                        spriteBatch.Draw(Content.Load<Texture2D>("ContinueBtnDark"), saveSelect.buttons[0].getRectangle(), Color.Gray);
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>("ContinueBtnDark"), saveSelect.buttons[0].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("ContinueBtn"), saveSelect.buttons[0].getRectangle(), Color.White);

                // Here the highlighted button uses the "Dark" texture, the reverse of the main
                // menu, where the plain texture marks the highlight.
                if (saveSelect.highlight(KeysOnly, pad, levelMax, world) == 1)
                    spriteBatch.Draw(Content.Load<Texture2D>("NewGbtnDark"), saveSelect.buttons[1].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NewGbtn"), saveSelect.buttons[1].getRectangle(), Color.White);

                if (saveSelect.highlight(KeysOnly, pad, levelMax, world) == 2)
                    spriteBatch.Draw(Content.Load<Texture2D>("BackBtnDark"), saveSelect.buttons[2].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("BackBtn"), saveSelect.buttons[2].getRectangle(), Color.White);

                spriteBatch.End();
            }
            //Cutscenes
            if (gameState == GameState.cut1)
            { // For swapping media
                // The last video frame is kept in videoTexture1. Once the player stops, the
                // previous texture keeps being drawn instead of being replaced.
                if (player.State != MediaState.Stopped)
                    videoTexture1 = player.GetTexture();

                // The video is stretched to the viewport rectangle, while other screens size their
                // images from the preferred back-buffer dimensions.
                Rectangle screen = new Rectangle(GraphicsDevice.Viewport.X, GraphicsDevice.Viewport.Y, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);

                // Until the first texture is fetched, videoTexture1 is null and nothing is drawn,
                // leaving the black clear from the top of Draw.
                if (videoTexture1 != null)
                {
                    spriteBatch.Begin();
                    spriteBatch.Draw(videoTexture1, screen, Color.White);
                    // The Skip prompt uses the same fractions as the results screen. After the int
                    // casts it lands at (99, 899) on a 1920x1080 buffer.
                    spriteBatch.Draw(Content.Load<Texture2D>("X-button"), new Rectangle((int)(.05208333333 * graphics.PreferredBackBufferWidth), (int)(.83333333333 * graphics.PreferredBackBufferHeight), 50, 50), Color.White);
                    spriteBatch.DrawString(font4, "Skip", new Vector2((int)(.08333333333 * graphics.PreferredBackBufferWidth) + 15, (int)(.84537037037 * graphics.PreferredBackBufferHeight) + 15), Color.Gray);
                    spriteBatch.End();
                }

            }
            else if (gameState == GameState.cut2)
            { // For swapping media
                // Each cutscene keeps its own texture field, so cut2 never shows a frame left in
                // videoTexture1. The cut2 to cut4 blocks chain as else-if from the cut1 test.
                if (player.State != MediaState.Stopped)
                    videoTexture2 = player.GetTexture();

                Rectangle screen = new Rectangle(GraphicsDevice.Viewport.X, GraphicsDevice.Viewport.Y, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);

                if (videoTexture2 != null)
                {
                    spriteBatch.Begin();
                    spriteBatch.Draw(videoTexture2, screen, Color.White);
                    spriteBatch.Draw(Content.Load<Texture2D>("X-button"), new Rectangle((int)(.05208333333 * graphics.PreferredBackBufferWidth), (int)(.83333333333 * graphics.PreferredBackBufferHeight), 50, 50), Color.White);
                    spriteBatch.DrawString(font4, "Skip", new Vector2((int)(.08333333333 * graphics.PreferredBackBufferWidth) + 15, (int)(.84537037037 * graphics.PreferredBackBufferHeight) + 15), Color.Gray);
                    spriteBatch.End();
                }

            }
            else if (gameState == GameState.cut3)
            { // For swapping media
                // cut3 repeats the same pattern with videoTexture3. Only one of the four cutscene
                // blocks runs in a frame.
                if (player.State != MediaState.Stopped)
                    videoTexture3 = player.GetTexture();

                Rectangle screen = new Rectangle(GraphicsDevice.Viewport.X, GraphicsDevice.Viewport.Y, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);

                if (videoTexture3 != null)
                {
                    spriteBatch.Begin();
                    spriteBatch.Draw(videoTexture3, screen, Color.White);
                    spriteBatch.Draw(Content.Load<Texture2D>("X-button"), new Rectangle((int)(.05208333333 * graphics.PreferredBackBufferWidth), (int)(.83333333333 * graphics.PreferredBackBufferHeight), 50, 50), Color.White);
                    spriteBatch.DrawString(font4, "Skip", new Vector2((int)(.08333333333 * graphics.PreferredBackBufferWidth) + 15, (int)(.84537037037 * graphics.PreferredBackBufferHeight) + 15), Color.Gray);
                    spriteBatch.End();
                }

            }
            else if (gameState == GameState.cut4)
            { // For swapping media
                // cut4 repeats the pattern with videoTexture4, and its Skip prompt uses the same
                // placement.
                if (player.State != MediaState.Stopped)
                    videoTexture4 = player.GetTexture();

                Rectangle screen = new Rectangle(GraphicsDevice.Viewport.X, GraphicsDevice.Viewport.Y, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height);

                if (videoTexture4 != null)
                {
                    spriteBatch.Begin();
                    spriteBatch.Draw(videoTexture4, screen, Color.White);

                    spriteBatch.Draw(Content.Load<Texture2D>("X-button"), new Rectangle((int)(.05208333333 * graphics.PreferredBackBufferWidth), (int)(.83333333333 * graphics.PreferredBackBufferHeight), 50, 50), Color.White);
                    spriteBatch.DrawString(font4, "Skip", new Vector2((int)(.08333333333 * graphics.PreferredBackBufferWidth) + 15, (int)(.84537037037 * graphics.PreferredBackBufferHeight) + 15), Color.Gray);
                    spriteBatch.End();
                }

            }
            //Quit confirmation screen
            if (gameState == GameState.quitComf)
            {

                // highlightYN is called once per button with the same arguments, so it runs twice
                // per frame on this screen.
                spriteBatch.Begin();
                spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenQuitSure"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                // On the quit prompt the highlighted button uses the "Dark" texture.
                if (quitComf.highlightYN(KeysOnly, pad, true) == 0)
                    spriteBatch.Draw(Content.Load<Texture2D>("YesButtonDark"), quitComf.buttons[0].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("YesButton"), quitComf.buttons[0].getRectangle(), Color.White);

                if (quitComf.highlightYN(KeysOnly, pad, true) == 1)
                    spriteBatch.Draw(Content.Load<Texture2D>("NoButtonDark"), quitComf.buttons[1].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NoButton"), quitComf.buttons[1].getRectangle(), Color.White);



                spriteBatch.End();
            }
            //start new game confirm
            if (gameState == GameState.NewGame)
            {
                // The new-game prompt has no button sprites. Index 0 adds the full-screen SureY
                // overlay over the base SureM image and index 1 adds SureN; any other value leaves
                // only SureM.
                spriteBatch.Begin();
                spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenSureM"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                if (newGame.highlightYN(KeysOnly, pad, true) == 0)
                    spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenSureY"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                if (newGame.highlightYN(KeysOnly, pad, true) == 1)
                    spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenSureN"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);

                spriteBatch.End();
            }
            //Options
            if (gameState == GameState.Options)
            {
                // Options highlighting is updated here before the buttons are drawn. Indices 0..4
                // map to SFX left/right (0,1), music left/right (2,3) and Back (4).
                options.highlightOptions(KeysOnly, pad, 4);

                spriteBatch.Begin();
                spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenNewG"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                // Buttons 0 and 2 are left arrows and buttons 1 and 3 are right arrows. The
                // selected one uses the "Sel" texture.
                if (options.selected == 0)
                    spriteBatch.Draw(Content.Load<Texture2D>("NextLeftSel"), options.buttons[0].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NextLeft"), options.buttons[0].getRectangle(), Color.White);
                if (options.selected == 1)
                    spriteBatch.Draw(Content.Load<Texture2D>("NextRightSel"), options.buttons[1].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NextRight"), options.buttons[1].getRectangle(), Color.White);
                if (options.selected == 3)
                    spriteBatch.Draw(Content.Load<Texture2D>("NextRightSel"), options.buttons[3].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NextRight"), options.buttons[3].getRectangle(), Color.White);
                if (options.selected == 2)
                    spriteBatch.Draw(Content.Load<Texture2D>("NextLeftSel"), options.buttons[2].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NextLeft"), options.buttons[2].getRectangle(), Color.White);
                // Back is button 4. It uses the same "BackBtnDark" for selection as the
                // save-select screen.
                if (options.selected == 4)
                    spriteBatch.Draw(Content.Load<Texture2D>("BackBtnDark"), options.buttons[4].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("BackBtn"), options.buttons[4].getRectangle(), Color.White);

                // The labels and values are placed as fractions of the back buffer. For example,
                // .3645833333 x 1920 = 700 px.
                spriteBatch.DrawString(font7, "SFX Volume: ", new Vector2((int)(.3645833333 * graphics.PreferredBackBufferWidth), (int)(.4027777777 * graphics.PreferredBackBufferHeight)), Color.Gray);
                // At 1080 px high the casts put the rows at y 434 and 534, 100 px apart. The
                // volume values below use the same y fractions, so each value lines up with its
                // label.
                spriteBatch.DrawString(font7, "Music Volume: ", new Vector2((int)(.3645833333 * graphics.PreferredBackBufferWidth), (int)(.49537037037 * graphics.PreferredBackBufferHeight)), Color.Gray);

                // Volumes are printed with ToString() beside the labels, at x .5677083333 × width,
                // which gives 1089 at 1920.
                spriteBatch.DrawString(font, sfxVol.ToString(), new Vector2((int)(.5677083333 * graphics.PreferredBackBufferWidth), (int)(.4027777777 * graphics.PreferredBackBufferHeight)), Color.Gray);
                spriteBatch.DrawString(font, musicVol.ToString(), new Vector2((int)(.5677083333 * graphics.PreferredBackBufferWidth), (int)(.49537037037 * graphics.PreferredBackBufferHeight)), Color.Gray);

                spriteBatch.End();
            }
            //select level
            if (gameState == GameState.LevelSelector || gameState == GameState.mainComf)
            {
                // This block serves both LevelSelector and mainComf, so the grid stays visible
                // under the confirmation that the later mainComf block draws.
                spriteBatch.Begin();

                // The "Next" arrow (highlight 30) shows only after the world's last level, 30 or
                // 60, is cleared. It is hidden under the main-menu confirmation. Index 31 is the
                // "Prev" arrow.
                if (world == 1)
                {
                    // World 1 shows its unlocked-Next backgrounds only once levelMax exceeds 30
                    // and no confirmation is open. Otherwise it draws the "NU" background.
                    if (levelMax > 30 && gameState != GameState.mainComf)
                    {
                        // Highlight 30 picks the Next variant of the whole background image. No
                        // separate arrow sprite is drawn.
                        if (levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                            spriteBatch.Draw(Content.Load<Texture2D>("WorldOneLevelSelectNext"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                        else
                            spriteBatch.Draw(Content.Load<Texture2D>("WorldOneLevelSelect"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                    }
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>("WorldOneLevelSelectNU"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                }
                if (world == 2)
                {
                    // World 2 needs levelMax above 60 for its Next variants. In that branch, 31
                    // picks the Prev variant.
                    if (levelMax > 60 && gameState != GameState.mainComf)
                    {
                        if (levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("WorldTwoLevelSelectNext"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                        }
                        else
                            if (levelSelect.highlight(KeysOnly, pad, levelMax, world) == 31)
                            {
                                spriteBatch.Draw(Content.Load<Texture2D>("WorldTwoLevelSelectPrev"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                            }
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("WorldTwoLevelSelect"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                    }
                    else
                        if (levelSelect.highlight(KeysOnly, pad, levelMax, world) == 31 && gameState != GameState.mainComf)
                    {
                        // When Next is still locked, highlight 31 shows the "NUPrev" variant,
                        // except while the confirmation is open.
                        spriteBatch.Draw(Content.Load<Texture2D>("WorldTwoLevelSelectNUPrev"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                    }
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>("WorldTwoLevelSelectNU"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                }
                // World 3 uses highlight 30 for its Prev image, where world 2 uses 31. It has no
                // levelMax test, since world 3 shows no Next image.
                if (world == 3)
                {
                    if (levelSelect.highlight(KeysOnly, pad, levelMax, world) == 30 && gameState != GameState.mainComf)
                        spriteBatch.Draw(Content.Load<Texture2D>("WorldThreeLevelSelectPrev"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                    else
                        spriteBatch.Draw(Content.Load<Texture2D>("WorldThreeLevelSelect"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                }

                // The Stats box height is scaled from width (.165625 x width). For example, 1920
                // gives 318 px.
                spriteBatch.Draw(Content.Load<Texture2D>("Stats"), new Rectangle((int)(.5598958333 * graphics.PreferredBackBufferWidth), -50, (int)(.27447916666 * graphics.PreferredBackBufferWidth), (int)(.165625 * graphics.PreferredBackBufferWidth)), Color.White);
                // Back buffers narrower than 1920 use the smaller font and tighter line spacing.
                if (graphics.PreferredBackBufferWidth < 1920)
                {
                    // Below 1920 px wide the rows sit at y 30, 70 and 110 in font7. The
                    // machine-part total is printed against a fixed 85.
                    spriteBatch.DrawString(font7, "Total Deaths: " + totalDeaths, new Vector2((int)(.59895833333 * graphics.PreferredBackBufferWidth), 30), Color.Gray);
                    spriteBatch.DrawString(font7, "Machine Parts: " + totalMachine + "/85", new Vector2((int)(.59895833333 * graphics.PreferredBackBufferWidth), 70), Color.Gray);
                    spriteBatch.DrawString(font7, "Total Progress: " + totalProgress + "%", new Vector2((int)(.59895833333 * graphics.PreferredBackBufferWidth), 110), Color.Gray);
                }
                else
                {
                    // At 1920 px or wider, the rows sit at y 60, 125 and 185 in font6, inside the
                    // larger Stats box.
                    spriteBatch.DrawString(font6, "Total Deaths: " + totalDeaths, new Vector2((int)(.59895833333 * graphics.PreferredBackBufferWidth), 60), Color.Gray);
                    spriteBatch.DrawString(font6, "Machine Parts: " + totalMachine + "/85", new Vector2((int)(.59895833333 * graphics.PreferredBackBufferWidth), 125), Color.Gray);
                    spriteBatch.DrawString(font6, "Total Progress: " + totalProgress + "%", new Vector2((int)(.59895833333 * graphics.PreferredBackBufferWidth), 185), Color.Gray);
                }

                // Buttons 30 and 31 are the page arrows. The rest map to level i + 1 + 30 x (world
                // - 1). For example, button 0 in world 2 is level 31.
                for (int i = 0; i < levelSelect.buttons.Count; i++)
                {
                    // Indices 30 and 31 are skipped here because they stand for the page arrows
                    // drawn as part of the background images.
                    if (i != 30 && i != 31)
                    {
                        // Levels below levelMax are unlocked. The comparison uses i + 30 x (world
                        // - 1), which is the level number minus one.
                        if (i + (30 * (world - 1)) < levelMax)
                        {
                            // highlight runs once for each unlocked button, on top of the calls
                            // made for the background. It can therefore run about thirty times per
                            // frame with the same arguments.
                            if (levelSelect.highlight(KeysOnly, pad, levelMax, world) == i)
                            {
                                if (gameState == GameState.mainComf) //no highlight while the confirmation is open
                                    spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), levelSelect.buttons[i].getRectangle(), new Color(150, 150, 150));
                                else
                                    spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), levelSelect.buttons[i].getRectangle(), Color.Goldenrod);
                            }
                            else
                                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), levelSelect.buttons[i].getRectangle(), new Color(150, 150, 150));
                        }
                        else
                            spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), levelSelect.buttons[i].getRectangle(), new Color(60, 60, 60));

                        // Star-strip sizes are fractions of a 1920x1080 layout: 75x25 px, with a
                        // 80-px vertical offset.
                        double butW = .0390625 * graphics.PreferredBackBufferWidth;
                        double butH = .023148148148148148 * graphics.PreferredBackBufferHeight;
                        double starOff = .07407407407407407 * graphics.PreferredBackBufferHeight;

                        //if level is boss level, draw boss picture
                        if ((i + 1 + (30 * (world - 1))) % 30 == 0)
                        {
                            // Boss levels are every 30th level: 30, 60 and 90. The boss picture is
                            // square, .0390625 × width on both sides, so 75x75 at 1920 wide,
                            // placed 5 px right of the button's left edge.
                            spriteBatch.Draw(Content.Load<Texture2D>("BossPic"), new Rectangle((int)(levelSelect.buttons[i].rectX + 5), (int)(levelSelect.buttons[i].rectY), (int)(.0390625 * graphics.PreferredBackBufferWidth), (int)(.0390625 * graphics.PreferredBackBufferWidth)), Color.White);
                        }

                        // offset stays 0 for tutorial levels. Their stars line up with the
                        // button's left edge, while later levels' stars start 10 px further left.
                        int offset = 0;
                        // Levels above 5 shift their stars 10 px left to make room for the
                        // machine-part icon. The tutorial levels 1 to 5 have no part.
                        if (i + 1 + (30 * (world - 1)) > 5)
                        {
                            offset = 10;
                        }
                        else
                        {
                            offset = 0;
                        }

                        // The level list is indexed by level number, so world 3 button 29 reads
                        // level 90 and the list needs entries up to index 90.
                        if (levelSelector.level[i + 1 + (30 * (world - 1))].stars == 0)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("ZeroStars"), new Rectangle((int)(levelSelect.buttons[i].rectX) - offset, (int)(levelSelect.buttons[i].rectY) + (int)starOff, (int)butW, (int)butH), Color.White);
                        }
                        if (levelSelector.level[i + 1 + (30 * (world - 1))].stars == 1)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("1Star"), new Rectangle((int)(levelSelect.buttons[i].rectX) - offset, (int)(levelSelect.buttons[i].rectY) + (int)starOff, (int)butW, (int)butH), Color.White);
                        }
                        if (levelSelector.level[i + 1 + (30 * (world - 1))].stars == 2)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("2Stars"), new Rectangle((int)(levelSelect.buttons[i].rectX) - offset, (int)(levelSelect.buttons[i].rectY) + (int)starOff, (int)butW, (int)butH), Color.White);
                        }
                        if (levelSelector.level[i + 1 + (30 * (world - 1))].stars == 3)
                        {
                            spriteBatch.Draw(Content.Load<Texture2D>("3Stars"), new Rectangle((int)(levelSelect.buttons[i].rectX) - offset, (int)(levelSelect.buttons[i].rectY) + (int)starOff, (int)butW, (int)butH), Color.White);
                        }


                        // The number text starts a third of the way across the button and a
                        // quarter of the way down. It is black, so it stays readable on the grey,
                        // gold and dark button fills.
                        if (graphics.PreferredBackBufferWidth < 1920)
                            spriteBatch.DrawString(font7, "" + (i + 1 + (30 * (world - 1))), new Vector2(levelSelect.buttons[i].getX() + levelSelect.buttons[i].rectW / 3, levelSelect.buttons[i].getY() + levelSelect.buttons[i].getHeight() / 4), Color.Black);
                        else
                            spriteBatch.DrawString(font, "" + (i + 1 + (30 * (world - 1))), new Vector2(levelSelect.buttons[i].getX() + levelSelect.buttons[i].rectW / 3, levelSelect.buttons[i].getY() + levelSelect.buttons[i].getHeight() / 4), Color.Black);

                        if (i + 1 + (30 * (world - 1)) > 5)
                        {
                            if (levelSelector.level[i + 1 + (30 * (world - 1))].PartGet)
                            {
                                // The icon is 15x15 at rectX + starOff - 10, rectY + starOff. With
                                // starOff about 80 at 1080 px high, that is about 70 px right of
                                // and 80 px below the button's corner.
                                spriteBatch.Draw(Content.Load<Texture2D>("MachinePart"), new Rectangle((int)(levelSelect.buttons[i].rectX + starOff - 10), (int)(levelSelect.buttons[i].rectY + starOff), 15, 15), Color.White);
                            }
                            else
                            {
                                // MachinePartGray is drawn in the same spot when PartGet is false,
                                // so every level above 5 shows one of the two icons.
                                spriteBatch.Draw(Content.Load<Texture2D>("MachinePartGray"), new Rectangle((int)(levelSelect.buttons[i].rectX + starOff - 10), (int)(levelSelect.buttons[i].rectY + starOff), 15, 15), Color.White);
                            }
                        }
                    }
                }
                spriteBatch.End();
            }

            //are you sure you want to return to menu?
            if (gameState == GameState.mainComf)
            {
                // mainComf runs after the level-select block in the same Draw, so the dim layer,
                // prompt and buttons land on top of the grid.
                spriteBatch.Begin();
                // This dim layer is fixed at 1920x1080 instead of the back-buffer size, so it
                // covers a larger buffer only partly. It is drawn after the level-select block,
                // which also runs for mainComf, so the grid shows dimmed beneath the prompt.
                spriteBatch.Draw(Content.Load<Texture2D>("BlankTexture"), new Rectangle(0, 0, 1920, 1080), new Color(0, 0, 0, 100));
                // The prompt image is stretched over the whole back buffer, unlike the fixed
                // 1920x1080 dim layer under it.
                spriteBatch.Draw(Content.Load<Texture2D>("TitleScreenMainMenuSure"), new Rectangle(0, 0, graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight), Color.White);
                // On the main-menu prompt, as on the quit prompt, the highlighted button uses the
                // "Dark" texture.
                if (menuComf.highlightYN(KeysOnly, pad, true) == 0)
                    spriteBatch.Draw(Content.Load<Texture2D>("YesButtonDark"), menuComf.buttons[0].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("YesButton"), menuComf.buttons[0].getRectangle(), Color.White);

                if (menuComf.highlightYN(KeysOnly, pad, true) == 1)
                    spriteBatch.Draw(Content.Load<Texture2D>("NoButtonDark"), menuComf.buttons[1].getRectangle(), Color.White);
                else
                    spriteBatch.Draw(Content.Load<Texture2D>("NoButton"), menuComf.buttons[1].getRectangle(), Color.White);
                spriteBatch.End();
            }
            //draw parent class
            base.Draw(gameTime);
        }
    }
}
