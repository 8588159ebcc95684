using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Xna.Framework;

namespace RedRobotRevenge.Tests
{
    /// <summary>
    /// Runs Game1 in its own loop and plays a script against it: each step the script yields is
    /// the number of frames to wait. Input reaches the window through xdotool, as a user's does.
    /// </summary>
    class DrivenGame : Game1
    {
        readonly Func<DrivenGame, IEnumerable<int>> script;
        IEnumerator<int> steps;
        int wait;

        DrivenGame(Func<DrivenGame, IEnumerable<int>> script) { this.script = script; }

        public static void Play(Func<DrivenGame, IEnumerable<int>> script)
        {
            using (DrivenGame game = new DrivenGame(script))
                game.Run();
        }

        protected override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            if (wait-- > 0)
                return;
            if (steps == null)
            {
                Rectangle b = Window.ClientBounds;
                Xdo("mousemove " + (b.X + 5) + " " + (b.Y + 5));
                Xdo("search --pid " + Environment.ProcessId + " windowfocus");
                steps = script(this).GetEnumerator();
                wait = 3;
                return;
            }
            if (steps.MoveNext())
                wait = steps.Current;
            else
                Exit();
        }

        static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        }

        public T Get<T>(string name) { return (T)Field(typeof(Game1), name).GetValue(this); }
        public void Set(string name, object value) { Field(typeof(Game1), name).SetValue(this, value); }
        public static object Of(object owner, string name) { return Field(owner.GetType(), name).GetValue(owner); }

        public string State { get { return Get<object>("gameState").ToString(); } }
        public void SetState(string name) { FieldInfo f = Field(typeof(Game1), "gameState"); f.SetValue(this, Enum.Parse(f.FieldType, name)); }
        public LevelSelector Levels { get { return Get<LevelSelector>("levelSelector"); } }
        public Level Current { get { return Levels.level[Get<int>("currentLevel")]; } }
        public Player Robot { get { return Get<Player>("player1"); } }

        public static void Xdo(string args)
        {
            using (Process p = Process.Start("xdotool", args))
                p.WaitForExit();
        }

        /// <summary>Holds a key (an X keysym name) for a few frames.</summary>
        public IEnumerable<int> Tap(string key, int frames = 3)
        {
            Xdo("keydown " + key);
            yield return frames;
            Xdo("keyup " + key);
            yield return 3;
        }

        /// <summary>Clicks a button of the window at a point in its client area, then moves the pointer off.</summary>
        public IEnumerable<int> Click(Point at, int button = 1)
        {
            Rectangle b = Window.ClientBounds;
            Xdo("mousemove " + (b.X + at.X) + " " + (b.Y + at.Y));
            yield return 2;
            Xdo("mousedown " + button);
            yield return 3;
            Xdo("mouseup " + button);
            yield return 2;
            Xdo("mousemove " + (b.X + 5) + " " + (b.Y + 5));
            yield return 2;
        }

        public IEnumerable<int> Click(Menu menu, int index)
        {
            return Click(menu.buttons[index].getRectangle().Center);
        }
    }
}
