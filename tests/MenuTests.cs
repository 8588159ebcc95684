/*
 * Plays the menu screens through DrivenGame with keyboard and mouse: each test taps Enter to leave
 * the title, then clicks buttons by index and checks which state the game lands in. Menu leads to
 * SaveSelect, Options and quitComf, and SaveSelect leads to NewGame or LevelSelector. The
 * confirmations and the loader decide between LevelSelector, Menu and Game. The save, new-game and
 * options tests also read the game's fields to check progress, volumes and the save file.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    /// <summary>The menu screens in keyboard-and-mouse play.</summary>
    public class MenuTests
    {
        [Fact]
        public void MainMenuOpensItsScreensWhileTheTitleSpinsToTheMainCue() { DrivenGame.Play(MainMenu); }

        static IEnumerable<int> MainMenu(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            Menu menu = g.Get<Menu>("menu");
            Cue cue = g.Get<Cue>("cue");
            // Once the title is left, the Main music cue is playing, and spinNum changing within
            // five updates shows the title still spins.
            Assert.Equal("Main", cue.Name);
            Assert.True(cue.IsPlaying);
            int spin = g.Get<int>("spinNum");
            yield return 5;
            Assert.NotEqual(spin, g.Get<int>("spinNum"));
            foreach (int w in g.Click(menu, 1)) yield return w;
            Assert.Equal("Options", g.State);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("Menu", g.State);
            foreach (int w in g.Click(menu, 2)) yield return w;
            Assert.Equal("quitComf", g.State);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("Menu", g.State);
            // Escape closes Options and the quit confirmation back to Menu, while on Menu itself
            // it opens the quit confirmation, so the last tap below closes it again before button
            // 0 is clicked.
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("quitComf", g.State);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            foreach (int w in g.Click(menu, 0)) yield return w;
            Assert.Equal("SaveSelect", g.State);
        }

        [Fact]
        public void SaveSelectContinuesASaveToLevelSelectAndOpensNewGameOrGoesBack() { DrivenGame.Play(SaveSelect); }

        static IEnumerable<int> SaveSelect(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("menu"), 0)) yield return w;
            Menu saves = g.Get<Menu>("saveSelect");
            // Nothing has been loaded on this first visit, so canSave is still false.
            Assert.False(g.Get<bool>("canSave"));
            foreach (int w in g.Click(saves, 1)) yield return w;
            Assert.Equal("NewGame", g.State);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("menu"), 0)) yield return w;
            foreach (int w in g.Click(saves, 2)) yield return w;
            Assert.Equal("Menu", g.State);
            foreach (int w in g.Click(g.Get<Menu>("menu"), 0)) yield return w;

            // Trial mode is switched off first because a trial writes no save. levelMax is then
            // dropped to 1 after saving, so reading 5 back proves that button 0 loaded the save.
            Guide.IsTrialMode = false;
            g.Set("levelMax", 5);
            g.Call("SaveToDevice");
            g.Set("levelMax", 1);
            foreach (int w in g.Click(saves, 0)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            Assert.Equal(5, g.Get<int>("levelMax"));
            Assert.True(g.Get<bool>("canSave"));
        }

        [Fact]
        public void NewGameRebuildsProgressAndGoesThroughTheLoaderToLevelSelect() { DrivenGame.Play(NewGame); }

        static IEnumerable<int> NewGame(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("menu"), 0)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("saveSelect"), 1)) yield return w;
            // Button 1 on the new-game screen returns to Menu.
            foreach (int w in g.Click(g.Get<Menu>("newGame"), 1)) yield return w;
            Assert.Equal("Menu", g.State);

            // Progress is altered here so the asserts below show that New Game button 0 rebuilds
            // all 100 levels, resets stars, parts, levelMax, deaths and world, and puts the first
            // tutorial back on level 1.
            g.Levels.level[3].stars = 3;
            g.Levels.level[7].PartGet = true;
            g.Set("levelMax", 9);
            g.Set("totalDeaths", 4);
            g.Set("world", 2);
            foreach (int w in g.Click(g.Get<Menu>("menu"), 0)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("saveSelect"), 1)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("newGame"), 0)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            Assert.Equal(100, g.Levels.level.Count);
            Assert.Equal(0, g.Levels.level[3].stars);
            Assert.False(g.Levels.level[7].PartGet);
            Assert.Equal("Tut1", g.Levels.level[1].tutorial[0].getSprite());
            Assert.Equal(1, g.Get<int>("levelMax"));
            Assert.Equal(0, g.Get<int>("totalDeaths"));
            Assert.Equal(1, g.Get<int>("world"));
            // a trial saves nothing
            Assert.False(File.Exists(SaveTests.SaveFile));
        }

        [Fact]
        public void OptionsStepBothVolumesWithinOneToTen() { DrivenGame.Play(Options); }

        static IEnumerable<int> Options(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("menu"), 1)) yield return w;
            Menu options = g.Get<Menu>("options");
            // one click steps once, with the pointer left on the button for a second
            foreach (int w in g.Click(options, 1, 60)) yield return w;
            // sfxVol starts at 5, so one step up gives 6, and the same value reaches the main
            // menu's own sfxVol field.
            Assert.Equal(6, g.Get<int>("sfxVol"));
            Assert.Equal(6, (int)DrivenGame.Of(g.Get<Menu>("menu"), "sfxVol"));
            foreach (int w in g.Click(options, 0, 60)) yield return w;
            Assert.Equal(5, g.Get<int>("sfxVol"));
            // Ten steps down from 5 would reach -5, but the value stops at 1; ten steps up from 1
            // stop at 10.
            for (int i = 0; i < 10; i++)
                foreach (int w in g.Click(options, 0)) yield return w;
            Assert.Equal(1, g.Get<int>("sfxVol"));
            for (int i = 0; i < 10; i++)
                foreach (int w in g.Click(options, 1)) yield return w;
            Assert.Equal(10, g.Get<int>("sfxVol"));

            foreach (int w in g.Click(options, 2, 60)) yield return w;
            Assert.Equal(4, g.Get<int>("musicVol"));
            // The music category's volume is musicVol divided by 10: 4 gives 0.4 and 10 gives 1.0,
            // compared to three decimal places.
            Assert.Equal(.4f, MusicVolume(g), 3);
            foreach (int w in g.Click(options, 3, 60)) yield return w;
            Assert.Equal(5, g.Get<int>("musicVol"));
            for (int i = 0; i < 10; i++)
                foreach (int w in g.Click(options, 2)) yield return w;
            Assert.Equal(1, g.Get<int>("musicVol"));
            for (int i = 0; i < 10; i++)
                foreach (int w in g.Click(options, 3)) yield return w;
            Assert.Equal(10, g.Get<int>("musicVol"));
            Assert.Equal(1f, MusicVolume(g), 3);

            foreach (int w in g.Click(options, 4)) yield return w;
            Assert.Equal("Menu", g.State);
            // Button 4 leaves Options, and the robot's soundVol then holds the last sfxVol, 10.
            Assert.Equal(10, (int)DrivenGame.Of(g.Robot, "soundVol"));
        }

        /// <summary>
        /// Reads the music AudioCategory's volume as the first element of its _volume array,
        /// fetched through DrivenGame.Of.
        /// </summary>
        internal static float MusicVolume(DrivenGame g)
        {
            return ((float[])DrivenGame.Of(g.Get<AudioCategory>("musicCategory"), "_volume"))[0];
        }

        [Fact]
        public void ReturnToMenuConfirmGoesThroughTheLoaderOrBackToLevelSelect() { DrivenGame.Play(MainConfirm); }

        static IEnumerable<int> MainConfirm(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.SetState("LevelSelector");
            yield return 2;
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("mainComf", g.State);
            // On the return-to-menu confirmation, button 1 goes back to LevelSelector and button 0
            // goes to Menu with loadSwitch 2, so two Escapes in a row open the confirmation and
            // close it again.
            foreach (int w in g.Click(g.Get<Menu>("menuComf"), 1)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("menuComf"), 0)) yield return w;
            Assert.Equal("Menu", g.State);
            Assert.Equal(2, g.Get<int>("loadSwitch"));
        }

        [Fact]
        public void QuitConfirmGoesBackOnNoAndExitsOnYes() { DrivenGame.Play(QuitConfirm); }

        static IEnumerable<int> QuitConfirm(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("menu"), 2)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("quitComf"), 1)) yield return w;
            Assert.Equal("Menu", g.State);
            foreach (int w in g.Click(g.Get<Menu>("menu"), 2)) yield return w;
            foreach (int w in g.Click(g.Get<Menu>("quitComf"), 0)) yield return w;
            // The test passes only if the game exits within these 30 updates; if the sequence
            // resumes here, the game is still running and the test fails.
            yield return 30;
            Assert.Fail("the game is still running after Yes");
        }

        [Fact]
        public void LoaderReloadsContentThenGoesWhereLoadSwitchSays() { DrivenGame.Play(Loader); }

        static IEnumerable<int> Loader(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            // destinations is indexed by loadSwitch, so entry 0 is never used; with loadSwitch 2,
            // for example, the paused state must have turned into Menu after one update.
            string[] destinations = { null, "LevelSelector", "Menu", "Game" };
            for (int to = 1; to <= 3; to++)
            {
                g.Set("loadSwitch", to);
                g.SetState("paused");
                yield return 1;
                Assert.Equal(destinations[to], g.State);
            }
        }
    }
}
