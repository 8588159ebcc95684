/*
 * Plays levels with keyboard and mouse and checks movement, walls, hazards, stars, unlocking, the
 * machine part and the music as the running game produces them. Each test is an iterator given to
 * DrivenGame.Play, whose yielded ints are waits, and the input iterators are forwarded with
 * foreach. Tests tap Enter to leave the Start screen, then mostly jump straight into a level with
 * EnterLevel. Finish is the shared last step: it puts the robot on the goal and expects the
 * completed level to pause the game.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    /// <summary>Levels as they are played, in keyboard-and-mouse play.</summary>
    public class PlayTests
    {
        [Fact]
        public void ALevelPickedInLevelSelectIsPlayedAndLeftWithEscape() { DrivenGame.Play(PlayLevel); }

        static IEnumerable<int> PlayLevel(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.SetState("LevelSelector");
            yield return 2;
            foreach (int w in g.Click(g.Get<Menu>("levelSelect"), 0)) yield return w;
            Assert.Equal("Game", g.State);
            Assert.Equal(1, g.Get<int>("currentLevel"));
            Assert.Equal("A Walk in the Park", g.Current.levelName);
            yield return 60;
            // After 60 waits the robot rests with y between 70 and 71, the landing height several
            // tests expect.
            Assert.InRange(g.Robot.getY(), 70, 71);
            float x = g.Robot.getX();
            foreach (int w in g.Hold(20, Keys.D)) yield return w;
            // Holding D for 20 must gain more than 50. The leftward check that follows asks for
            // only 20.
            Assert.True(g.Robot.getX() > x + 50);
            yield return 30;
            x = g.Robot.getX();
            foreach (int w in g.Hold(20, Keys.A)) yield return w;
            Assert.True(g.Robot.getX() < x - 20);
            foreach (int w in g.Press(Keys.W)) yield return w;
            yield return 10;
            // Y grows downward, so ten waits after W is pressed the robot must be above y 40.
            Assert.True(g.Robot.getY() < 40);
            foreach (int w in g.Release(Keys.W)) yield return w;
            yield return 60;
            Assert.InRange(g.Robot.getY(), 70, 71);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("LevelSelector", g.State);
            // Leaving unloads the level, so level 1's platform list is empty again.
            Assert.Empty(g.Levels.level[1].platforms);
        }

        [Fact]
        public void EveryLevelIsBuiltAndDrawnInTheRunningGame() { DrivenGame.Play(AllLevels); }

        static IEnumerable<int> AllLevels(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            // World comes from integer division: n = 30 gives 29 / 30 + 1 = 1, and n = 31 gives 30
            // / 30 + 1 = 2.
            for (int n = 1; n <= 90; n++)
            {
                g.Set("world", (n - 1) / 30 + 1);
                g.EnterLevel(n);
                yield return 4;
                Assert.Equal("Game", g.State);
            }
        }

        [Fact]
        public void ThePlayerLandsOnPlatformsStopsAtWallsAndJumpsOffThem() { DrivenGame.Play(Platforms); }

        static IEnumerable<int> Platforms(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(3);
            yield return 60;
            Assert.InRange(g.Robot.getY(), 70, 71);
            Assert.False(g.Robot.isJumping());
            // the wall at x 550 stops a run to the right
            foreach (int w in g.Press(Keys.D)) yield return w;
            yield return 90;
            // The robot is 32 wide, so an x of at most 518 keeps its right edge at the wall.
            Assert.InRange(g.Robot.getX(), 500, 550 - 32);
            // a jump, then a second press in the air against the wall throws the robot off it
            foreach (int w in g.Tap(Keys.W)) yield return w;
            // The first tap jumps. This press comes in the air while D still holds the robot to
            // the wall. D is then let go, and six waits later the robot must be left of x 480.
            foreach (int w in g.Press(Keys.W)) yield return w;
            foreach (int w in g.Release(Keys.D)) yield return w;
            yield return 6;
            foreach (int w in g.Release(Keys.W)) yield return w;
            Assert.True(g.Robot.getX() < 500 - 20, "x " + g.Robot.getX());
        }

        [Fact]
        public void EachHazardKillsOnceAndRespawnsAtTheSpawnPoint() { DrivenGame.Play(Hazards); }

        static IEnumerable<int> Hazards(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(1);
            yield return 60;
            Level level = g.Current;
            // Each hazard overlaps a 32 by 80 robot placed at (410, 60): the spike spans y 100 to
            // 150, the saw y 0 to 100, and the disc sits at (400, 80). The shooter is parked at
            // -3000, so only the disc it carries can reach the robot.
            Spike spike = new Spike("Up");
            spike.setRectangle(400, 100, 57, 50);
            Saw saw = new Saw("Down");
            saw.setRectangle(400, 0, 100, 100);
            SpinDeath spinner = new SpinDeath(true, 0, 90);
            spinner.setRectangle(200, -200, 400, 400, true);
            DiscCreator shooter = new DiscCreator("Right", 0, 100);
            shooter.setRectangle(-3000, -3000, 25, 25, true);
            Disc disc = new Disc();
            disc.setRectangle(400, 80, 25, 25, true);

            // Kinds 0 to 3 add one hazard each. Kind 4 adds none and instead drops the robot at y
            // 1200, below the level, so every pass must cost exactly one death.
            for (int kind = 0; kind < 5; kind++)
            {
                if (kind == 0) level.spikes.Add(spike);
                if (kind == 1) level.saws.Add(saw);
                if (kind == 2) level.spinDeaths.Add(spinner);
                if (kind == 3) { shooter.disc.Add(disc); level.discCreator.Add(shooter); }
                // One wait comes first so the game has updated the new hazard before the spinner's
                // col box is read.
                yield return 1;
                int deaths = level.deathCount;
                int total = g.Get<int>("totalDeaths");
                Rectangle at = kind == 2 ? spinner.col : new Rectangle(410, 60, 0, 0);
                g.Robot.setRectangle(at.X, kind == 4 ? 1200 : at.Y, 32, 80, false);
                yield return 3;
                Assert.NotEmpty(g.Robot.ex);
                yield return 7;
                Assert.Equal(deaths + 1, level.deathCount);
                Assert.Equal(total + 1, g.Get<int>("totalDeaths"));
                Assert.Equal(level.spawnLoc.X, g.Robot.getX());
                level.spikes.Clear();
                level.saws.Clear();
                level.spinDeaths.Clear();
                level.discCreator.Clear();
                // With all hazards cleared, 60 more waits must add no further death, and the
                // respawned robot lands at y 70 to 71.
                yield return 60;
                Assert.Equal(deaths + 1, level.deathCount);
                Assert.InRange(g.Robot.getY(), 70, 71);
            }
            // the spinner's lethal box goes round a circle: half a turn apart it mirrors about the centre
            spinner.rotation = 4;
            spinner.getRectangle();
            int y = spinner.col.Y;
            spinner.rotation = 184;
            spinner.getRectangle();
            // Rotations 4 and 184 are half a turn apart, so the two Y values must sum to 2 × (-200
            // + 160) = -80, within 2.
            Assert.InRange(y + spinner.col.Y - 2 * (-200 + 160), -2, 2);
            // a Boss3 shooter goes left, up, right and down, and is back where it began
            DiscCreator boss = new DiscCreator("Boss3l", 0, 120);
            boss.setRectangle(500, -300, 25, 25, true);
            // After 302 updateMovement calls, the Boss3l shooter must be back exactly at (500,
            // -300).
            for (int i = 0; i < 302; i++)
                boss.updateMovement();
            Assert.Equal(new Rectangle(500, -300, 25, 25), boss.getRectangle());
            // the finished level replays the five deaths
            foreach (int w in Finish(g, 5)) yield return w;
            yield return 100;
            DeathCam replay = g.Get<DeathCam>("deathCam");
            Assert.True(replay.isViewing());
            Assert.True(replay.getBodyCount() > 0);
        }

        static IEnumerable<int> Finish(DrivenGame g, int deaths)
        {
            // deathCount is overwritten first, so stars and the replay depend only on the deaths
            // passed in.
            g.Current.deathCount = deaths;
            Rectangle goal = g.Current.goal.getRectangle();
            // The robot is 80 tall, so this puts its feet on the goal's bottom edge.
            g.Robot.setRectangle(goal.X, goal.Bottom - 80, 32, 80, false);
            yield return 3;
            Assert.True(g.Get<bool>("paused"));
        }

        [Fact]
        public void AFinishedLevelEarnsStarsByItsNumberAndDeathsAndNeverLoses() { DrivenGame.Play(Stars); }

        static IEnumerable<int> Stars(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            // level 9: 3 stars up to 4 deaths, 2 up to 7, else 1
            int[] deaths = { 8, 7, 4, 8 };
            int[] stars = { 1, 2, 3, 3 };
            for (int i = 0; i < deaths.Length; i++)
            {
                g.EnterLevel(9);
                yield return 30;
                foreach (int w in Finish(g, deaths[i])) yield return w;
                Assert.Equal(stars[i], g.Current.stars);
                Assert.Equal(10, g.Get<int>("levelMax"));
                foreach (int w in g.Tap(Keys.Escape)) yield return w;
                // After Escape the selector's own level 9 holds deathCount 0, so each round counts
                // afresh.
                Assert.Equal(0, g.Levels.level[9].deathCount);
            }
        }

        [Fact]
        public void XMovesOnThroughTheLoaderEveryTenthLevelAndToTheCutsceneAfterAWorld() { DrivenGame.Play(MoveOn); }

        static IEnumerable<int> MoveOn(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(8);
            yield return 30;
            foreach (int w in Finish(g, 0)) yield return w;
            Assert.Equal(3, g.Current.stars);
            foreach (int w in g.Tap(Keys.X)) yield return w;
            // X after level 8 goes straight to level 9, built with its platforms, without leaving
            // the Game state.
            Assert.Equal("Game", g.State);
            Assert.Equal(9, g.Get<int>("currentLevel"));
            Assert.NotEmpty(g.Current.platforms);
            yield return 30;
            foreach (int w in Finish(g, 0)) yield return w;
            foreach (int w in g.Tap(Keys.X)) yield return w;
            Assert.Equal(10, g.Get<int>("currentLevel"));
            // Moving from 9 to 10 sets loadSwitch to 3 while the state stays Game.
            Assert.Equal(3, g.Get<int>("loadSwitch"));
            Assert.Equal("Game", g.State);
            g.EnterLevel(30);
            yield return 30;
            foreach (int w in Finish(g, 0)) yield return w;
            foreach (int w in g.Tap(Keys.X)) yield return w;
            Assert.Equal(31, g.Get<int>("levelMax"));
            // Finishing level 30 unlocks 31, and X opens a cut2 state instead of a level.
            Assert.StartsWith("cut2", g.State);
        }

        [Fact]
        public void TheMachinePartIsHeldUntilDeathAndKeptByFinishing() { DrivenGame.Play(MachinePart); }

        static IEnumerable<int> MachinePart(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            // A separate selector with 100 blank levels serves only as a lookup. populateLevel
            // runs from level 6 upward until a level's MachinePart.startX is not -500, and n ends
            // on the first such level.
            LevelSelector probe = new LevelSelector();
            for (int i = 0; i < 100; i++)
                probe.level.Add(new Level());
            int n = 6;
            for (probe.populateLevel(n); probe.level[n].MachinePart.startX == -500; probe.populateLevel(++n)) { }
            g.EnterLevel(n);
            yield return 30;
            Weight part = g.Current.MachinePart;
            Rectangle at = part.getRectangle();
            // Placing the robot 60 above the part's top overlaps it. Two waits later the part is
            // held and moved to x -500.
            g.Robot.setRectangle(at.X, at.Y - 60, 32, 80, false);
            yield return 2;
            Assert.True(g.Current.partHold);
            Assert.Equal(-500, part.getX());
            // Dropping the robot to y 1200 kills it, which must release the part back to its
            // starting x.
            g.Robot.setRectangle(0, 1200, 32, 80, false);
            yield return 2;
            Assert.False(g.Current.partHold);
            Assert.Equal(at.X, part.getX());
            g.Robot.setRectangle(at.X, at.Y - 60, 32, 80, false);
            yield return 2;
            // The part is picked up again and the level finished, which sets PartGet.
            foreach (int w in Finish(g, 0)) yield return w;
            Assert.True(g.Current.PartGet);
        }

        [Fact]
        public void EnteringALevelFadesTheMainCueOutForTheLevelsTrackAndLeavingBringsItBack() { DrivenGame.Play(Music); }

        static IEnumerable<int> Music(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            Assert.Equal("Main", g.Get<Cue>("cue").Name);
            g.EnterLevel(1);
            yield return 40;
            // Forty waits in, Main still plays mid-fade: fade is between 1 and 99 and the volume
            // is below 0.5.
            Cue main = g.Get<Cue>("cue");
            Assert.Equal("Main", main.Name);
            Assert.True(main.IsPlaying);
            Assert.InRange(g.Get<int>("fade"), 1, 99);
            Assert.True(MenuTests.MusicVolume(g) < 0.5f);
            yield return 70;
            // After 70 more waits Main has stopped, and the level's Cliff2 track plays at 0.25,
            // half the menu's 0.5.
            Assert.False(main.IsPlaying);
            Assert.Equal("Cliff2", g.Get<Cue>("cue").Name);
            Assert.True(g.Get<Cue>("cue").IsPlaying);
            Assert.Equal(0.25f, MenuTests.MusicVolume(g), 3);
            foreach (int w in g.Tap(Keys.Escape)) yield return w;
            Assert.Equal("Main", g.Get<Cue>("cue").Name);
            Assert.True(g.Get<Cue>("cue").IsPlaying);
            Assert.Equal(0.5f, MenuTests.MusicVolume(g), 3);
        }

        [Fact]
        public void ALevelsTrackFollowsItsWorldAndLevelBand() { DrivenGame.Play(Bands); }

        static IEnumerable<int> Bands(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(1);
            yield return 1;
            // The pairs sit on each side of a band edge, such as 15 and 16 or 40 and 41.
            int[] worlds = { 1, 1, 1, 1, 2, 2, 2, 3, 3, 3 };
            int[] levels = { 15, 16, 19, 20, 40, 41, 51, 70, 71, 81 };
            string[] cues = { "Cliff2", "Cliff3", "Cliff3", "World1", "World2", "CaveFire", "Cave3", "World3", "Factory2", "Factory3" };
            for (int i = 0; i < cues.Length; i++)
            {
                // The cue is stopped and world and currentLevel are set directly. After a zero
                // wait the game must already have started the track for the new pair by itself.
                g.Get<Cue>("cue").Stop(AudioStopOptions.Immediate);
                g.Set("world", worlds[i]);
                g.Set("currentLevel", levels[i]);
                yield return 0;
                Assert.Equal(cues[i], g.Get<Cue>("cue").Name);
                Assert.True(g.Get<Cue>("cue").IsPlaying);
            }
        }
    }
}
