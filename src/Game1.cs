/*
 * Holds the game-wide state of an XNA platformer and sets it up: fonts, sounds, menus, cameras,
 * the level list and the progress counters. Initialize creates 100 levels, gives a few of them
 * tutorial overlays, and picks a 1920x1080 or 1280x720 back buffer. It passes that size to the
 * player, camera, designer and menus, then starts the XACT audio objects, and base.Initialize goes
 * on to call LoadContent. Saving and loading show a storage device selector whose callback opens
 * the "RRRstorage" container and writes or reads a SaveGame object as XML; the parameterless
 * variants reuse the device chosen earlier. After every save or load the star, part and progress
 * totals are recounted from the level list. loadGame unloads and reloads all content, and
 * LoadContent then uses loadSwitch to leave the paused state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;

namespace RedRobotRevenge
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        GraphicsDevice gdevice;
        SpriteBatch spriteBatch;
        SpriteFont font;
        SpriteFont font2;
        SpriteFont font3;
        SpriteFont font4;
        SpriteFont font5;
        SpriteFont font6;
        SpriteFont font7;
        Texture2D player1Tex;
        Texture2D platformTex;
        Texture2D bodyTex;
        /// <summary>
        /// Holds the level list. Initialize fills it with 100 Level objects at indices 0 to 99, and
        /// the save and load methods read and write indices 0 to 90.
        /// </summary>
        LevelSelector levelSelector = new LevelSelector();
        SoundEffect bolts;
        SoundEffect bolts2;
        SoundEffect grassWalk;
        SoundEffect blip;
        SoundEffect select;
        SoundEffect choose;
        SoundEffect levelcomplete;
        SoundEffect backsound;
        /// <summary>
        /// Each screen is a separate Menu. All of them get the same resolution in Initialize and
        /// the same select sound and sfxVol in LoadContent.
        /// </summary>
        Menu menu = new Menu();
        Menu levelSelect = new Menu();
        Menu saveSelect = new Menu();
        Menu newGame = new Menu();
        Menu options = new Menu();
        Menu quitComf = new Menu();
        Menu menuComf = new Menu();
        DeathCam deathCam = new DeathCam();

        int fade = 100;

        bool reset = false;

        KeyboardState keys;
        KeyboardState oldkeys;
        GamePadState pad;
        GamePadState oldpad;

        int playerIndex;

        Camera cam = new Camera();
        Camera back = new Camera();

        Player player1;

        LevelDesigner levelDesigner;

        int currentLevel = 1;
        /// <summary>
        /// Highest level reached. It is written to the save file as data.max and read back from it.
        /// </summary>
        int levelMax = 1;
        bool levelComplete = false;
        /// <summary>
        /// Stored in the save file next to the per-level death counts.
        /// </summary>
        int totalDeaths = 0;

        /// <summary>
        /// Whole-number percentage set by every save and load: stars plus collected parts, divided
        /// by 355, times 100, truncated.
        /// </summary>
        int totalProgress = 0;

        /// <summary>
        /// Sum of the stars in levels 1 to 90, recounted from zero on each save and load.
        /// </summary>
        int totalStars = 0;
        /// <summary>
        /// Number of levels from 6 to 90 whose PartGet is true, recounted from zero on each save
        /// and load.
        /// </summary>
        int totalMachine = 0;

        int world = 1;

        int darkness = 0;

        /// <summary>
        /// Volumes on a 0 to 10 scale. musicVol is divided by 10 for the music category, so the
        /// default 5 becomes 0.5, and sfxVol is passed to the menus and the player along with their
        /// sounds.
        /// </summary>
        int musicVol = 5;
        int sfxVol = 5;

        bool canSkip = false;

        /// <summary>
        /// Each entry packs the decimal digits of a width followed by those of a height, so
        /// 19201080 means 1920 by 1080. Initialize splits the string form with Substring.
        /// </summary>
        List<int> resolutions = new List<int>();
        /// <summary>
        /// Index into resolutions. Initialize sets it to -1, which means the size comes from the
        /// device's current back buffer width instead of the list.
        /// </summary>
        int currres = 0;

        GameState gameState = GameState.Start;

        private enum Cutscenes { Cutscene1, Cutscene2, Cutscene3, Cutscene4 }//enum creator

        Texture2D Trans;
        
        bool paused = false;

        int ending = -1;
        int title = -1;
        int tauntTime = 60;
        string taunt = "Ouch!";

        /// <summary>
        /// Set to true only when a load finds an existing save file. While it is false, the
        /// selector-driven SaveToDevice writes nothing.
        /// </summary>
        bool canSave = false;

        AudioEngine audioengine;
        SoundBank soundbank;
        WaveBank wavebank;
        AudioCategory musicCategory;

        /// <summary>
        /// Starts at (-300, -350), above and to the left of the screen origin.
        /// </summary>
        Rectangle titleRect = new Rectangle(-300, -350, 1100, 300);

        private enum SaveState { Save, Load } ;// save or load

        Video cutscene1;
        Video cutscene2;
        Video cutscene3;
        Video cutscene4;

        Texture2D loader;


        /// <summary>
        /// LoadContent replaces both lists and fills each one with 11 frames, numbered 1 to 11.
        /// </summary>
        List<Texture2D> loadScreen = new List<Texture2D>();
        List<Texture2D> titleSpin = new List<Texture2D>();

        VideoPlayer player;
        Texture2D videoTexture1;
        Texture2D videoTexture2;
        Texture2D videoTexture3;
        Texture2D videoTexture4;

        bool changeWorlds = false;
        bool played1 = false;
        bool played2 = false;
        bool played3 = false;
        bool played4 = false;
        bool KeysOnly = false;

        /// <summary>
        /// Chooses where LoadContent sends the game when it runs while gameState is paused: 1 goes
        /// to the level selector, 2 to the main menu, 3 back into the game.
        /// </summary>
        int loadSwitch = 1;

        Cue cue;
        int spinNum = 1;

        /// <summary>
        /// Set by the selector callbacks. The parameterless SaveToDevice and LoadFromDevice use
        /// whatever device is stored here, so a callback must have set it before they run.
        /// </summary>
        StorageDevice device;
        /// <summary>
        /// The save is one file with this name inside containerName, and each save deletes it and
        /// creates it again.
        /// </summary>
        string containerName = "RRRstorage";
        string filename = "RRRsave.sav";

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            // The Guide and StorageDevice selector calls in the save, load and delete methods need
            // gamer services, which this component provides.
            Components.Add(new GamerServicesComponent(this));
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Kept so the current back buffer width can be checked below, before the preferred
            // size is chosen.
            gdevice = graphics.GraphicsDevice;

            IsMouseVisible = true;

            player1 = new Player(50, 0);
            player1.setStats("RightRobotStand", 32, 80);

            levelDesigner = new LevelDesigner();

            int cou;
            // Adds one Level per index from 0 to 99. Indices 1, 2, 3, 4 and 6 get a tutorial
            // Platform with the sprite "Tut" plus the index; for example index 3 uses "Tut3"
            // placed at (0, -560). Indices 8, 14 and 32 get lowercase sprite names of their own.
            for (cou = 0; cou < 100; cou++)//design all the tutorials here 
            {
                levelSelector.level.Add(new Level());
                // True for 1 to 6 except 5, so indices 0 and 5 get no tutorial from this branch.
                if ((cou < 7 && cou != 5) && cou > 0)
                {
                    levelSelector.level[cou].tutorial.Add(new Platform());
                    // Each call here goes to the last Platform in the list, which is the one just
                    // added. Every tutorial is 1920 by 1080.
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setRectangle(0, -560, 1920, 1080, true);
                    // Indices 4 and 6 call setRectangle a second time, moving the overlay to (50,
                    // -250) and (0, -775).
                    if (cou == 4)
                        levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setRectangle(50, -250, 1920, 1080, true);
                    if (cou == 6)
                        levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setRectangle(0, -775, 1920, 1080, true);
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setSprite("Tut" + cou);
                }
                if (cou == 8)
                {
                    levelSelector.level[cou].tutorial.Add(new Platform());
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setRectangle(0, -350, 1920, 1080, true);
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setSprite("tut8");
                }

                if (cou == 14)
                {
                    levelSelector.level[cou].tutorial.Add(new Platform());
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setRectangle(0, -350, 1920, 1080, true);
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setSprite("tut14");
                }
                if (cou == 32)
                {
                    levelSelector.level[cou].tutorial.Add(new Platform());
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setRectangle(-25, -350, 1920, 1080, true);
                    levelSelector.level[cou].tutorial[levelSelector.level[cou].tutorial.Count - 1].setSprite("tut32");
                }

            }

            resolutions.Add(19201080);
            resolutions.Add(12800720);
            // With -1, none of the index branches below run, and the size depends only on the
            // device's current width.
            currres = -1;
            
            if (currres == 0)
            {
                // For index 0 the string "19201080" splits into "1920" from Substring(0, 4) and
                // "1080" from Substring(4, 4).
                graphics.PreferredBackBufferWidth = Convert.ToInt32(resolutions[currres].ToString().Substring(0, 4));
                graphics.PreferredBackBufferHeight = Convert.ToInt32(resolutions[currres].ToString().Substring(4, 4));
            }
            if (currres == 1)
            {
                graphics.PreferredBackBufferWidth = Convert.ToInt32(resolutions[currres].ToString().Substring(0, 4));
                graphics.PreferredBackBufferHeight = Convert.ToInt32(resolutions[currres].ToString().Substring(4, 3));
            }
            if (currres == 2)
            {
                graphics.PreferredBackBufferWidth = Convert.ToInt32(resolutions[currres].ToString().Substring(0, 3));
                graphics.PreferredBackBufferHeight = Convert.ToInt32(resolutions[currres].ToString().Substring(3, 3));
            }
            if (currres == -1)
            {
                // A current back buffer narrower than 1920 selects 1280 by 720. A width of 1920 or
                // more selects 1920 by 1080.
                if (gdevice.PresentationParameters.BackBufferWidth < 1920)
                {
                    graphics.PreferredBackBufferWidth = 1280;
                    graphics.PreferredBackBufferHeight = 720;
                }
                else
                {
                    graphics.PreferredBackBufferWidth = 1920;
                    graphics.PreferredBackBufferHeight = 1080;
                }
            }
            // Makes the chosen preferred size take effect. Each object below receives that same
            // preferred width and height.
            graphics.ApplyChanges();

            player1.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            cam.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            levelDesigner.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            menu.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            saveSelect.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            newGame.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            options.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            levelSelect.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            menuComf.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
            quitComf.setRes(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);

            // Runs after the menu has received its resolution from setRes.
            menu.createButtons();
            newGame.selected = 1;

            //sounds
            audioengine = new AudioEngine(@"Content\Audio\RRR.xgs");
            soundbank = new SoundBank(audioengine, @"Content\Audio\Sound Bank.xsb");
            wavebank = new WaveBank(audioengine, @"Content\Audio\Wave Bank.xwb");

            // The Music category is kept so that its volume can follow musicVol.
            musicCategory = audioengine.GetCategory("Music");

            //the actual background music
            cue = soundbank.GetCue("Main");

            // With the default musicVol of 5 this sets 5 / 10.0f = 0.5.
            musicCategory.SetVolume(musicVol/10.0f);

            spriteBatch = new SpriteBatch(GraphicsDevice);

            player = new VideoPlayer();

            // base.Initialize calls LoadContent, which replaces the SpriteBatch created above with
            // a new one.
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);


            // New lists are created so that a reload through loadGame does not append a second set
            // of frames.
            titleSpin = new List<Texture2D>();
            loadScreen = new List<Texture2D>();
            int all;
            // Frame numbers are padded to four digits. While all is below 9 the name is "000" plus
            // all+1, so all 0 gives "Loading0001". For all 9 and 10 the prefix is "00", giving
            // "Loading0010" and "Loading0011".
            for (all = 0; all < 11; all++)
            {
                if (all < 9)
                {
                    loadScreen.Add(Content.Load<Texture2D>("Load/Loading000" + (all + 1)));
                    titleSpin.Add(Content.Load<Texture2D>("TitleScreen/TitleScreen000" + (all + 1)));
                }
                else
                {
                    loadScreen.Add(Content.Load<Texture2D>("Load/Loading00" + (all + 1)));
                    titleSpin.Add(Content.Load<Texture2D>("TitleScreen/TitleScreen00" + (all + 1)));
                }
            }

            //font's used in the game
            font = Content.Load<SpriteFont>("Font1");
            font2 = Content.Load<SpriteFont>("Font2");
            font3 = Content.Load<SpriteFont>("Font3");
            font4 = Content.Load<SpriteFont>("Font4");
            font5 = Content.Load<SpriteFont>("Font5");
            font6 = Content.Load<SpriteFont>("Font6");
            font7 = Content.Load<SpriteFont>("Font7");
            //sounds being loaded into the game
            bolts = Content.Load<SoundEffect>("Crushed1");
            bolts2 = Content.Load<SoundEffect>("Crushed2");
            grassWalk = Content.Load<SoundEffect>("GrassWalk");
            blip = Content.Load<SoundEffect>("Blip");
            select = Content.Load<SoundEffect>("Select");
            levelcomplete = Content.Load<SoundEffect>("LevelComplete");
            choose = Content.Load<SoundEffect>("Choose");
            backsound = Content.Load<SoundEffect>("backsound");

            //gets the sound the screens
            menu.setSound(select, sfxVol);
            // Every menu shares the one select sound, together with the sfxVol value at load time.
            saveSelect.setSound(select, sfxVol);
            newGame.setSound(select, sfxVol);
            options.setSound(select, sfxVol);
            levelSelect.setSound(select, sfxVol);
            menuComf.setSound(select, sfxVol);
            quitComf.setSound(select, sfxVol);
            //gets the walking sound
            player1.getSounds(grassWalk, sfxVol);

            cutscene1 = Content.Load<Video>("Cutscene1");//load all cutscenes into the game
            cutscene2 = Content.Load<Video>("Cutscene2");
            cutscene3 = Content.Load<Video>("Cutscene3");
            cutscene4 = Content.Load<Video>("Cutscene4");

            // Each of these loops leaves only its last texture in loader. The loads still go
            // through the ContentManager, which caches assets by name, so later loads of the same
            // names get the loaded textures back. SpinDeath covers frames 1 to 8 and 10 to 34.
            for (all = 1; all < 9; all++)
                loader = Content.Load<Texture2D>("SpinDeath/SpinDeath000" + all);
            for (all = 10; all < 35; all++)
                loader = Content.Load<Texture2D>("SpinDeath/SpinDeath00" + all);
            for (all = 1; all < 5; all++)
                loader = Content.Load<Texture2D>("VSpikeMove/VSpike000" + all);
            for (all = 1; all < 5; all++)
                loader = Content.Load<Texture2D>("VSpikeMove/VSpikeRight000" + all);
            for (all = 1; all < 6; all++)
                loader = Content.Load<Texture2D>("BirdFly/BirdFly000" + all);
            // These checks act only when LoadContent runs while gameState is paused, as after
            // loadGame. The first call, from base.Initialize, happens while gameState is still
            // Start and leaves the state unchanged.
            if(gameState == GameState.paused && loadSwitch == 1)
            {
                levelSelect.createLevels();
                levelSelect.selected = 0;
                // createLevels and the reset of selected run before the state switch, so the level
                // selector opens with its entries rebuilt and the first one chosen.
                gameState = GameState.LevelSelector;
            }
            if (gameState == GameState.paused && loadSwitch == 2)
            {
                menu.createButtons();
                menu.selected = 0;
                gameState = GameState.Menu;
            }
            if (gameState == GameState.paused && loadSwitch == 3)
            {
                gameState = GameState.Game;
            }

        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Shows the device selector and hands the deletion to DeleteDevice, which runs as its
        /// callback once a device is picked.
        /// </summary>
        private void DeleteSave()// delete save
        {
            // The selector is opened only while the Guide is not already on screen.
            if (!Guide.IsVisible)
            {
                device = null;
                StorageDevice.BeginShowSelector(DeleteDevice, null);
            }
        }
        private void DeleteDevice(IAsyncResult result)//ask what device the player want to use
        {
            // If the selector returns null, device stays null from DeleteSave, and nothing below
            // runs.
            if (StorageDevice.EndShowSelector(result) != null)
            {
                device = StorageDevice.EndShowSelector(result);
            }
            if (device != null && device.IsConnected)
            {
                // Opens the save container. EndOpenContainer below waits for the open to finish
                // before returning the container.
                IAsyncResult r = device.BeginOpenContainer(containerName, null, null);

                result.AsyncWaitHandle.WaitOne();

                StorageContainer container = device.EndOpenContainer(r);

                // When no save file exists, the container is only opened and disposed.
                if (container.FileExists(filename))
                    container.DeleteFile(filename);

                container.Dispose();

                result.AsyncWaitHandle.Close();
            }
        }
        private void InitiateSave()//start the saving process
        {
            // No selector is shown, so nothing is saved, while the Guide is visible or the game
            // runs in trial mode.
            if (!Guide.IsVisible)
            {
                device = null;
                if(!Guide.IsTrialMode)
                StorageDevice.BeginShowSelector(SaveToDevice, null);
            }
        }
        private void SaveToDevice(IAsyncResult result)//fill all the data that will be saved
        {
            // Runs as the selector callback. It writes only when a connected device was chosen and
            // canSave is true.
            device = StorageDevice.EndShowSelector(result);

            if(device != null && device.IsConnected && canSave)
            {
                SaveGame data = new SaveGame();
                data.PartGet = new List<bool>();
                data.deathCount = new List<int>();
                data.stars = new List<int>();
                data.seconds = new List<int>();
                data.minutes = new List<int>();
                data.mili = new List<int>();
                data.max = levelMax;
                data.totalDeaths = totalDeaths;

                // Stores levels 0 through 90, which is 91 entries in each of six parallel lists
                // indexed by level number. Each entry is first added as a placeholder and then
                // overwritten with that level's value.
                for (int increment = 0; increment < 91; increment++)
                {
                    data.PartGet.Add(false);
                    data.PartGet[increment] = levelSelector.level[increment].PartGet;

                    data.deathCount.Add(0);
                    data.deathCount[increment] = levelSelector.level[increment].deathCount;

                    data.stars.Add(0);
                    data.stars[increment] = levelSelector.level[increment].stars;

                    data.seconds.Add(0);
                    data.seconds[increment] = levelSelector.level[increment].seconds;

                    data.minutes.Add(0);
                    data.minutes[increment] = levelSelector.level[increment].minutes;

                    data.mili.Add(0);
                    data.mili[increment] = levelSelector.level[increment].mili;
                }

                // holders counts every star in levels 1 to 90, plus one for each level from 6 to
                // 90 whose PartGet is set. The same two loops also refill totalStars and
                // totalMachine.
                int holders = 0;
                totalStars = 0;
                totalMachine = 0;
                for(int p = 0; p < 90; p++)
                {
                    holders += levelSelector.level[p+1].stars;
                    totalStars += levelSelector.level[p + 1].stars;
                }
                for (int p = 5; p < 90; p++)
                {
                    if (levelSelector.level[p + 1].PartGet == true)
                    {
                        holders += 1;
                        totalMachine++;
                    }
                }

                // Example: 200 stars and 40 parts give holders 240, and 240 / 355 * 100 = 67.6,
                // which is truncated to 67.
                totalProgress = (int)(((double)holders / 355) * 100);

                IAsyncResult r = device.BeginOpenContainer(containerName, null, null);

                result.AsyncWaitHandle.WaitOne();

                StorageContainer container = device.EndOpenContainer(r);

                // The old file is deleted first so that CreateFile starts a new one.
                if (container.FileExists(filename))
                    container.DeleteFile(filename);

                Stream outputStream = container.CreateFile(filename);

                // The whole SaveGame object is written as XML: the six lists, max and totalDeaths.
                XmlSerializer serializer = new XmlSerializer(typeof(SaveGame));
                serializer.Serialize(outputStream, data);
                outputStream.Close();
                container.Dispose();
                result.AsyncWaitHandle.Close();
            }
        }

        /// <summary>
        /// Saves the Game to the connected device.
        /// </summary>
        private void SaveToDevice()
        {
            // Does the same work as the callback version, but without a selector and without
            // checking canSave. It writes to the device stored earlier by a selector callback.
            SaveGame data = new SaveGame();
            data.PartGet = new List<bool>();
            data.deathCount = new List<int>();
            data.stars = new List<int>();
            data.seconds = new List<int>();
            data.minutes = new List<int>();
            data.mili = new List<int>();
            data.max = levelMax;
            data.totalDeaths = totalDeaths;

            for (int increment = 0; increment < 91; increment++)
            {
                data.PartGet.Add(false);
                data.PartGet[increment] = levelSelector.level[increment].PartGet;

                data.deathCount.Add(0);
                data.deathCount[increment] = levelSelector.level[increment].deathCount;

                data.stars.Add(0);
                data.stars[increment] = levelSelector.level[increment].stars;

                data.seconds.Add(0);
                data.seconds[increment] = levelSelector.level[increment].seconds;

                data.minutes.Add(0);
                data.minutes[increment] = levelSelector.level[increment].minutes;

                data.mili.Add(0);
                data.mili[increment] = levelSelector.level[increment].mili;
            }

            int holders = 0;
            totalStars = 0;
            totalMachine = 0;
            for (int p = 0; p < 90; p++)
            {
                holders += levelSelector.level[p+1].stars;
                totalStars += levelSelector.level[p + 1].stars;
            }
            for (int p = 5; p < 90; p++)
            {
                if (levelSelector.level[p + 1].PartGet == true)
                {
                    holders += 1;
                    totalMachine++;
                }
            }

            totalProgress = (int)(((double)holders / 355) * 100);

            // No selector runs here, so the device field must already be set.
            IAsyncResult r = device.BeginOpenContainer(containerName, null, null);
            StorageContainer container = device.EndOpenContainer(r);
            if (container.FileExists(filename))
                container.DeleteFile(filename);

            Stream outputStream = container.CreateFile(filename);

            XmlSerializer serializer = new XmlSerializer(typeof(SaveGame));
            serializer.Serialize(outputStream, data);
            outputStream.Close();
            container.Dispose();      
        }
        private void InitiateLoad()
        {
            // Shows the device selector. LoadFromDevice runs as its callback and reads the save.
            if (!Guide.IsVisible)
            {
                device = null;
                StorageDevice.BeginShowSelector(LoadFromDevice, null);
            }
        }
        private void LoadFromDevice(IAsyncResult result)
        {
            // A null result leaves everything as it was, including saveSelect.
            device = StorageDevice.EndShowSelector(result);
            if(device != null)
            {
                // The save-selection menu goes back to its first entry once a device is chosen,
                // whether or not a save file exists.
                saveSelect.selected = 0;
                IAsyncResult r = device.BeginOpenContainer(containerName, null, null);

                result.AsyncWaitHandle.WaitOne();

                StorageContainer container = device.EndOpenContainer(r);

                result.AsyncWaitHandle.Close();
                if (container.FileExists(filename))
                {
                    // Finding a save enables the callback save from InitiateSave.
                    canSave = true;
                    Stream inputStream = container.OpenFile(filename, FileMode.Open);

                    XmlSerializer serializer = new XmlSerializer(typeof(SaveGame));
                    SaveGame data = (SaveGame)serializer.Deserialize(inputStream);
                    inputStream.Close();

                    container.Dispose();
                    // Per-level values are copied only when the saved PartGet list has more than
                    // one entry. The copy then reads indices 0 to 90 of all six lists.
                    if (data.PartGet.Count > 1)
                    {
                        for (int i = 0; i < 91; i++)
                        {
                            levelSelector.level[i].PartGet = data.PartGet[i];

                            levelSelector.level[i].deathCount = data.deathCount[i];

                            levelSelector.level[i].stars = data.stars[i];

                            levelSelector.level[i].seconds = data.seconds[i];

                            levelSelector.level[i].minutes = data.minutes[i];

                            levelSelector.level[i].mili = data.mili[i];
                        }
                    }
                    // levelMax and totalDeaths come from the file even when the per-level copy was
                    // skipped.
                    levelMax = data.max;
                    totalDeaths = data.totalDeaths;
                    // The totals are recounted from the level list after the copy, with the same
                    // ranges and divisor as in the save methods.
                    int holders = 0;
                    totalStars = 0;
                    totalMachine = 0;
                    for (int p = 0; p < 90; p++)
                    {
                        holders += levelSelector.level[p + 1].stars;
                        totalStars += levelSelector.level[p + 1].stars;
                    }
                    for (int p = 5; p < 90; p++)
                    {
                        if (levelSelector.level[p + 1].PartGet == true)
                        {
                            holders += 1;
                            totalMachine++;
                        }
                    }

                    totalProgress = (int)(((double)holders / 355) * 100);
                }
                else container.Dispose();
            }
        }

        private void LoadFromDevice()
        {
            // Reads from the stored device without a selector, so device must already be set.
            // Unlike the callback version, it does not reset saveSelect.
            IAsyncResult r = device.BeginOpenContainer(containerName, null, null);

            StorageContainer container = device.EndOpenContainer(r);

            if (container.FileExists(filename))
            {
                canSave = true;
                Stream inputStream = container.OpenFile(filename, FileMode.Open);

                XmlSerializer serializer = new XmlSerializer(typeof(SaveGame));
                SaveGame data = (SaveGame)serializer.Deserialize(inputStream);
                inputStream.Close();

                container.Dispose();
                if (data.PartGet.Count > 1)
                {
                    for (int i = 0; i < 91; i++)
                    {
                        levelSelector.level[i].PartGet = data.PartGet[i];

                        levelSelector.level[i].deathCount = data.deathCount[i];

                        levelSelector.level[i].stars = data.stars[i];

                        levelSelector.level[i].seconds = data.seconds[i];

                        levelSelector.level[i].minutes = data.minutes[i];

                        levelSelector.level[i].mili = data.mili[i];
                    }
                }
                levelMax = data.max;
                totalDeaths = data.totalDeaths;
                int holders = 0;
                totalStars = 0;
                totalMachine = 0;
                for (int p = 0; p < 90; p++)
                {
                    holders += levelSelector.level[p + 1].stars;
                    totalStars += levelSelector.level[p + 1].stars;
                }
                for (int p = 5; p < 90; p++)
                {
                    if (levelSelector.level[p + 1].PartGet == true)
                    {
                        holders += 1;
                        totalMachine++;
                    }
                }

                totalProgress = (int)(((double)holders / 355) * 100);
            }
            else container.Dispose();
        }
        public void loadGame()
        {
            // Unload drops every asset from this ContentManager. LoadContent must reload them
            // before anything is drawn with the old references. It also makes a new sprite batch,
            // so the old one is released first.
            Content.Unload();
            spriteBatch.Dispose();
            // When gameState is paused, the reloaded LoadContent then switches to the screen
            // chosen by loadSwitch.
            LoadContent();
        }
        /// <summary>
        /// Returns 1 to 4 for the first controller, checked in order One to Four, whose Start
        /// button is down, or 0 if none is. When several are pressed, the lower number wins. The
        /// pad field is left holding the last state read.
        /// </summary>
        public int checkGamePad()
        {
            pad = GamePad.GetState(PlayerIndex.One);

            if (pad.Buttons.Start == ButtonState.Pressed)
            {
                return 1;
            }

            pad = GamePad.GetState(PlayerIndex.Two);

            if (pad.Buttons.Start == ButtonState.Pressed)
            {
                return 2;
            }

            pad = GamePad.GetState(PlayerIndex.Three);

            if (pad.Buttons.Start == ButtonState.Pressed)
            {
                return 3;
            }

            pad = GamePad.GetState(PlayerIndex.Four);

            if (pad.Buttons.Start == ButtonState.Pressed)
            {
                return 4;
            }


            return 0;
        }
    }
}
