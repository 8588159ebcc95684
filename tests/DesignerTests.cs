/*
 * Exercises the level designer inside a running game: each test leaves the title, enters level 1,
 * then drives keys and mouse clicks through DrivenGame and inspects the level's platforms and
 * spikes. One test checks that T writes the level out as C# level code in levels.txt inside a
 * fresh folder. The other checks that clicks place objects which later keys resize, move,
 * retexture, select and delete.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace RedRobotRevenge.Tests
{
    public class DesignerTests
    {
        [Fact]
        public void TAppendsTheLevelsPlatformsAndSpikesAsLevelCode()
        {
            string folder = DrivenGame.NewFolder();
            DrivenGame.Play(Dump, folder);
            string[] lines = File.ReadAllLines(Path.Combine(folder, "levels.txt"));
            // The folder is removed before the asserts run, so a failing comparison still leaves
            // no files behind.
            Directory.Delete(folder, true);
            // The spike placed at y 40.6 is written as 40, so coordinates lose their fraction in
            // the dump, and every setRectangle call gets true appended; four blank lines end the
            // output.
            Assert.Equal(new[] {
                "level[currentLevel].platforms.Add(new Platform());",
                "level[currentLevel].platforms[level[currentLevel].platforms.Count - 1].setRectangle(0, 150, 800, 20, true);",
                "level[currentLevel].spikes.Add(new Spike(\"Left\"));",
                "level[currentLevel].spikes[level[currentLevel].spikes.Count - 1].setRectangle(-300, 40, 30, 57, true);",
                "", "", "", "" }, lines);
        }

        static IEnumerable<int> Dump(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(1);
            Spike spike = new Spike("Left");
            spike.setRectangle(-300, 40.6f, 30, 57);
            g.Current.spikes.Add(spike);
            yield return 5;
            foreach (int w in g.Tap(Keys.T)) yield return w;
        }

        [Fact]
        public void ClicksAddPlatformsAndSpikesThatTheKeysEdit() { DrivenGame.Play(Design); }

        static IEnumerable<int> Design(DrivenGame g)
        {
            foreach (int w in g.Tap(Keys.Enter)) yield return w;
            g.EnterLevel(1);
            yield return 60;
            List<Platform> platforms = g.Current.platforms;
            Vector2 cam = g.Get<Camera>("cam").getPos();
            foreach (int w in g.Click(new Point(700, 400))) yield return w;
            Assert.Equal(2, platforms.Count);
            Platform added = platforms[1];
            // The new platform lands at the pointer, measured from the screen centre (640, 360)
            // and shifted by the camera: with the camera at x 100, x must fall between 158 and
            // 162.
            Assert.InRange(added.getX(), 700 - 640 + cam.X - 2, 700 - 640 + cam.X + 2);
            Assert.InRange(added.getY(), 400 - 360 + cam.Y - 2, 400 - 360 + cam.Y + 2);
            Assert.Equal(50, added.getWidth());
            Assert.Equal("SelectedBlank", added.getSprite());
            foreach (int w in g.Hold(10, Keys.Right)) yield return w;
            // Ten held updates of Right widen the 50-wide platform by 10 to 30.
            Assert.InRange(added.getWidth(), 60, 80);
            foreach (int w in g.Tap(Keys.O)) yield return w;
            float x = added.getX();
            foreach (int w in g.Tap(Keys.L)) yield return w;
            Assert.Equal(x + 8, added.getX());
            foreach (int w in g.Tap(Keys.Y)) yield return w;
            // The selected platform draws as SelectedBlank and an unselected one as Grass, so Y
            // moved the selection from the new platform to platform 0.
            Assert.Equal("SelectedBlank", platforms[0].getSprite());
            Assert.Equal("Grass", added.getSprite());
            foreach (int w in g.Tap(Keys.U)) yield return w;
            foreach (int w in g.Tap(Keys.Back)) yield return w;
            Assert.Single(platforms);

            foreach (int w in g.Click(new Point(900, 300), 3)) yield return w;
            Assert.Single(g.Current.spikes);
            foreach (int w in g.Tap(Keys.Space)) yield return w;
            foreach (int w in g.Tap(Keys.Right)) yield return w;
            // After Space, Right widens the spike to 38, twice 19.
            Assert.Equal(19 * 2, g.Current.spikes[0].getWidth());
            Assert.Equal(0, g.Get<LevelDesigner>("levelDesigner").getToggled());
            // Space right after the last platform is removed, and a selection left from a larger level
            foreach (Keys key in new[] { Keys.Space, Keys.Back, Keys.Space, Keys.Space })
                foreach (int w in g.Tap(key)) yield return w;
            g.EnterLevel(2);
            foreach (int w in g.Tap(Keys.Y)) yield return w;
            g.EnterLevel(1);
            foreach (int w in g.Tap(Keys.Right)) yield return w;
            // Level 1's ground starts 800 wide, as the dump test's expected output shows, so a
            // width above 800 means Right still resized it after the switch to level 2 and back.
            Assert.True(g.Current.platforms[0].getWidth() > 800);
        }
    }
}
