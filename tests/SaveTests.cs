/*
 * Saves progress to a file and loads it back by calling the game's own save methods by name
 * through Call. SaveFile builds the path under XDG_DATA_HOME, so the tests check the very file the
 * game writes. If that variable is unset, Path.Combine throws on the null. RoundTrip saves chosen
 * level fields, wipes them and loads them back, while Trial checks when a save is allowed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class SaveTests
    {
        internal static string SaveFile
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "RedRobotRevenge", "RRRstorage", "RRRsave.sav"); }
        }

        [Fact]
        public void WhatIsSavedIsLoadedBackWithTotalsRecomputed() { DrivenGame.Play(RoundTrip); }

        static IEnumerable<int> RoundTrip(DrivenGame g)
        {
            yield return 1;
            Guide.IsTrialMode = false;
            // InitiateLoad runs with trial mode off, before the level list is read and filled.
            g.Call("InitiateLoad");
            List<Level> levels = g.Levels.level;
            levels[3].stars = 3;
            levels[3].PartGet = true;
            levels[7].stars = 2;
            levels[7].PartGet = true;
            levels[12].deathCount = 6;
            levels[12].minutes = 1;
            levels[12].seconds = 42;
            levels[12].mili = 30;
            levels[90].stars = 1;
            g.Set("levelMax", 13);
            g.Set("totalDeaths", 21);
            g.Call("SaveToDevice");
            Assert.True(File.Exists(SaveFile));

            // Every level is replaced and the totals are zeroed, so anything seen after
            // LoadFromDevice came from the file.
            for (int i = 0; i < levels.Count; i++)
                levels[i] = new Level();
            g.Set("levelMax", 1);
            g.Set("totalDeaths", 0);
            g.Set("totalStars", 0);
            g.Call("LoadFromDevice");
            Assert.Equal(13, g.Get<int>("levelMax"));
            Assert.Equal(21, g.Get<int>("totalDeaths"));
            Assert.Equal(3, levels[3].stars);
            Assert.True(levels[3].PartGet);
            Assert.True(levels[7].PartGet);
            Assert.Equal(6, levels[12].deathCount);
            Assert.Equal(1, levels[12].minutes);
            Assert.Equal(42, levels[12].seconds);
            Assert.Equal(30, levels[12].mili);
            Assert.Equal(1, levels[90].stars);
            // Level 91 had nothing saved and must load without a part.
            Assert.False(levels[91].PartGet);
            // stars of levels 1-90, parts of levels 6-90 only
            Assert.Equal(6, g.Get<int>("totalStars"));
            Assert.Equal(1, g.Get<int>("totalMachine"));
            // Only level 7's part counts, so progress is (6 + 1) / 355 × 100 = 1.97, which the int
            // cast truncates to 1.
            Assert.Equal((int)(7 / 355.0 * 100), g.Get<int>("totalProgress"));
            Assert.True(g.Get<bool>("canSave"));
        }

        [Fact]
        public void SavesHappenOnlyOutsideTrialAndOnceASaveWasFound() { DrivenGame.Play(Trial); }

        static IEnumerable<int> Trial(DrivenGame g)
        {
            yield return 1;
            // No file appears while trial mode is as the game left it, nor after trial is turned
            // off while canSave is false.
            g.Call("InitiateSave");
            Assert.False(File.Exists(SaveFile));
            Guide.IsTrialMode = false;
            g.Call("InitiateSave");
            Assert.False(File.Exists(SaveFile));
            g.Set("canSave", true);
            g.Call("InitiateSave");
            Assert.True(File.Exists(SaveFile));
            // DeleteSave removes the file, so the last check sees only the save made by leaving a
            // level.
            g.Call("DeleteSave");
            Assert.False(File.Exists(SaveFile));
            // leaving a level saves too
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(1);
            yield return 5;
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.True(File.Exists(SaveFile));
        }
    }
}
