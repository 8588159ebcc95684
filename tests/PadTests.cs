/*
 * Drives the game through virtual gamepads. Each test is an iterator handed to DrivenGame.Play,
 * and every int it yields is a wait between steps. PlugIn, Tap, Press and Release are iterators
 * too, so their waits are passed on with foreach, and asserts read the game's state between those
 * waits. Some tests force a state or a field with SetState or Set so they can skip ahead without
 * walking the menus.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    /// <summary>The pad's own paths: Start, the menus' highlight, the opening cutscene and its skip.</summary>
    public class PadTests
    {
        [Fact]
        public void StartOnTheSecondPadMakesItThePlayers() { DrivenGame.Play(SecondPad); }

        static IEnumerable<int> SecondPad(DrivenGame g)
        {
            VirtualPad[] pads = new VirtualPad[2];
            foreach (int w in g.PlugIn(pads)) yield return w;
            VirtualPad one = pads[0], two = pads[1];
            // Start and Enter held on the Start screen in the same frame: the pad wins
            g.Get<Menu>("menu").createButtons();
            g.SetState("Menu");
            foreach (int w in g.Press(Keys.Enter)) yield return w;
            two.Set(VirtualPad.Start, true);
            yield return 3;
            g.SetState("Start");
            // Pad two's Start is tapped while Enter is still down, and Enter is released only
            // afterwards.
            foreach (int w in g.Tap(two, VirtualPad.Start)) yield return w;
            foreach (int w in g.Release(Keys.Enter)) yield return w;
            Assert.Equal("Menu", g.State);
            // The second pad plugged in is recorded as playerIndex 2, and KeysOnly false marks pad
            // play.
            Assert.Equal(2, g.Get<int>("playerIndex"));
            Assert.False(g.Get<bool>("KeysOnly"));
            // the other pad is not the player's
            foreach (int w in g.Tap(one, VirtualPad.B)) yield return w;
            Assert.Equal("Menu", g.State);
            foreach (int w in g.Tap(two, VirtualPad.B)) yield return w;
            Assert.Equal("quitComf", g.State);
        }

        [Fact]
        public void ThePadPicksMenuEntriesAndANewGameOpensWithTheFirstCutscene() { DrivenGame.Play(Menus); }

        static IEnumerable<int> Menus(DrivenGame g)
        {
            VirtualPad[] pads = new VirtualPad[1];
            foreach (int w in g.PlugIn(pads)) yield return w;
            VirtualPad pad = pads[0];
            // Start on the pad leaves the Start screen for the Menu.
            foreach (int w in g.Tap(pad, VirtualPad.Start)) yield return w;
            foreach (int w in g.Tap(pad, VirtualPad.Down)) yield return w;
            // Down moves the highlight from entry 0 to entry 1, which A then opens as Options.
            Assert.Equal(1, g.Get<Menu>("menu").selected);
            foreach (int w in g.Tap(pad, VirtualPad.A)) yield return w;
            Assert.Equal("Options", g.State);
            foreach (int w in g.Tap(pad, VirtualPad.A)) yield return w;
            Assert.Equal(4, g.Get<int>("sfxVol"));
            foreach (int w in g.Tap(pad, VirtualPad.Back)) yield return w;
            Assert.Equal("Menu", g.State);
            // Up returns the highlight to entry 0, which opens SaveSelect.
            foreach (int w in g.Tap(pad, VirtualPad.Up)) yield return w;
            foreach (int w in g.Tap(pad, VirtualPad.A)) yield return w;
            Assert.Equal("SaveSelect", g.State);
            // with no save found, the highlight leaves Continue for New Game
            yield return 2;
            Assert.Equal(1, g.Get<Menu>("saveSelect").selected);
            foreach (int w in g.Tap(pad, VirtualPad.A)) yield return w;
            Assert.Equal("NewGame", g.State);
            foreach (int w in g.Tap(pad, VirtualPad.A)) yield return w;
            // After 90 waits with no input, the cutscene must have ended on its own in
            // LevelSelector.
            Assert.Equal("cut1", g.State);
            yield return 90;
            Assert.Equal("LevelSelector", g.State);
        }

        [Fact]
        public void XSkipsACutsceneOnceItPlays() { DrivenGame.Play(Skip); }

        static IEnumerable<int> Skip(DrivenGame g)
        {
            VirtualPad[] pads = new VirtualPad[1];
            foreach (int w in g.PlugIn(pads)) yield return w;
            VirtualPad pad = pads[0];
            foreach (int w in g.Tap(pad, VirtualPad.Start)) yield return w;
            g.SetState("cut3");
            yield return 5;
            // The skip uses Tap's third argument, 1. Afterwards the game sits in LevelSelector
            // with world set to 3.
            foreach (int w in g.Tap(pad, VirtualPad.X, 1)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            Assert.Equal(3, g.Get<int>("world"));
        }

        [Fact]
        public void ThePadWalksOnlyUnlockedLevelsAndPlaysThePickedOne() { DrivenGame.Play(Levels); }

        static IEnumerable<int> Levels(DrivenGame g)
        {
            VirtualPad[] pads = new VirtualPad[1];
            foreach (int w in g.PlugIn(pads)) yield return w;
            VirtualPad pad = pads[0];
            foreach (int w in g.Tap(pad, VirtualPad.Start)) yield return w;
            // levelMax 3 unlocks only three entries. Five Right taps therefore move the highlight
            // 0, 1, 2, and the last three taps change nothing.
            g.Set("levelMax", 3);
            g.SetState("LevelSelector");
            yield return 2;
            for (int i = 0; i < 5; i++)
                foreach (int w in g.Tap(pad, VirtualPad.Right)) yield return w;
            Assert.Equal(2, g.Get<Menu>("levelSelect").selected);
            foreach (int w in g.Tap(pad, VirtualPad.A)) yield return w;
            Assert.Equal("Game", g.State);
            // Entry 2 opens level 3, because currentLevel counts from 1 while the highlight counts
            // from 0.
            Assert.Equal(3, g.Get<int>("currentLevel"));
            Assert.NotEmpty(g.Current.platforms);
            float x = g.Robot.getX();
            yield return 40;
            foreach (int w in g.Tap(pad, VirtualPad.Right, 20)) yield return w;
            // Holding Right for 20 must carry the robot more than 50 past where it stood after
            // landing.
            Assert.True(g.Robot.getX() > x + 50);
            foreach (int w in g.Tap(pad, VirtualPad.B)) yield return w;
            Assert.Equal("LevelSelector", g.State);
        }
    }
}
