using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

// One game at a time: they share the X display and its pointer.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
        int wait, focusTries;

        DrivenGame(Func<DrivenGame, IEnumerable<int>> script) { this.script = script; }

        /// <summary>
        /// Plays a script (a static method) in a game of its own, in a child process: one process
        /// can hold only one game. The child's save folder is a new one, and so is its working
        /// folder unless one is given.
        /// </summary>
        public static void Play(Func<DrivenGame, IEnumerable<int>> script, string workDir = null)
        {
            ProcessStartInfo start = new ProcessStartInfo("dotnet");
            start.ArgumentList.Add("exec");
            start.ArgumentList.Add(typeof(DrivenGame).Assembly.Location);
            start.ArgumentList.Add(script.Method.DeclaringType.FullName);
            start.ArgumentList.Add(script.Method.Name);
            string data = NewFolder(), work = workDir ?? NewFolder();
            start.WorkingDirectory = work;
            start.Environment["XDG_DATA_HOME"] = data;
            start.RedirectStandardError = true;
            try
            {
                using (Process child = Process.Start(start))
                {
                    string errors = child.StandardError.ReadToEndAsync().Result;
                    child.WaitForExit();
                    Xunit.Assert.True(child.ExitCode == 0, errors);
                }
            }
            finally
            {
                Directory.Delete(data, true);
                if (workDir == null)
                    Directory.Delete(work, true);
            }
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rrr-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        public static int Main(string[] args)
        {
            MethodInfo method = Type.GetType(args[0]).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                using (DrivenGame game = new DrivenGame(g => (IEnumerable<int>)method.Invoke(null, new object[] { g })))
                    game.Run();
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return 1;
            }
        }

        protected override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            if (wait-- > 0)
                return;
            if (steps == null)
            {
                // The script starts once the window has the keyboard focus.
                Rectangle b = Window.ClientBounds;
                Xdo("mousemove " + (b.X + 5) + " " + (b.Y + 5));
                string window = Xdo("search --onlyvisible --pid " + Environment.ProcessId).Split('\n')[0];
                if ((window.Length == 0 || Xdo("getwindowfocus") != window) && focusTries++ < 100)
                {
                    if (window.Length > 0)
                        Xdo("windowfocus " + window);
                    wait = 2;
                    return;
                }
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

        public object Call(string name, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            return typeof(Game1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, types, null).Invoke(this, args);
        }

        /// <summary>Puts the player in level n as a pick in level select does.</summary>
        public void EnterLevel(int n)
        {
            Set("currentLevel", n);
            Levels.populateLevel(n);
            Robot.setSpawn(Current.spawnLoc);
            Robot.setRectangle(Current.spawnLoc.X, Current.spawnLoc.Y, 32, 80, false);
            Get<Camera>("cam").setPos(Current.spawnLoc);
            SetState("Game");
        }

        static string XName(Keys key)
        {
            if (key == Keys.Enter) return "Return";
            if (key == Keys.Back) return "BackSpace";
            if (key == Keys.Space) return "space";
            return key >= Keys.A && key <= Keys.Z ? key.ToString().ToLowerInvariant() : key.ToString();
        }

        /// <summary>Presses keys and waits until the game sees them: X delivers them a few frames late at times.</summary>
        public IEnumerable<int> Press(params Keys[] keys)
        {
            foreach (Keys key in keys)
                Xdo("keydown " + XName(key));
            for (int i = 0; i < 60 && !Array.TrueForAll(keys, Keyboard.GetState().IsKeyDown); i++)
                yield return 0;
        }

        public IEnumerable<int> Release(params Keys[] keys)
        {
            foreach (Keys key in keys)
                Xdo("keyup " + XName(key));
            for (int i = 0; i < 60 && !Array.TrueForAll(keys, Keyboard.GetState().IsKeyUp); i++)
                yield return 0;
        }

        /// <summary>Holds keys down together for some frames after the game first sees them.</summary>
        public IEnumerable<int> Hold(int frames, params Keys[] keys)
        {
            foreach (int w in Press(keys)) yield return w;
            yield return frames;
            foreach (int w in Release(keys)) yield return w;
            yield return 2;
        }

        public static string Xdo(string args)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", args);
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        public IEnumerable<int> Tap(Keys key, int frames = 2)
        {
            return Hold(frames, key);
        }

        /// <summary>Plugs pads in and waits until the game has them all, as pads one, two and on.</summary>
        public IEnumerable<int> PlugIn(VirtualPad[] pads)
        {
            for (int i = 0; i < pads.Length; i++)
                pads[i] = new VirtualPad((PlayerIndex)i);
            for (int i = 0; i < 120 && !GamePad.GetState((PlayerIndex)(pads.Length - 1)).IsConnected; i++)
                yield return 0;
        }

        /// <summary>Holds a pad's button for a few frames after the game first sees it.</summary>
        public IEnumerable<int> Tap(VirtualPad pad, int button, int frames = 3)
        {
            foreach (bool down in new[] { true, false })
            {
                pad.Set(button, down);
                for (int i = 0; i < 60 && GamePad.GetState(pad.Index).IsButtonDown(VirtualPad.Names[button]) != down; i++)
                    yield return 0;
                yield return down ? frames : 3;
            }
        }

        /// <summary>Moves the pointer to a point of the window and waits until the game sees it there.</summary>
        public IEnumerable<int> Point(Point at)
        {
            Rectangle b = Window.ClientBounds;
            Xdo("mousemove " + (b.X + at.X) + " " + (b.Y + at.Y));
            for (int i = 0; i < 60 && Mouse.GetState().Position != at; i++)
                yield return 0;
        }

        /// <summary>Clicks a mouse button at a point of the window, each step seen by the game, then moves the pointer off after some frames.</summary>
        public IEnumerable<int> Click(Point at, int button = 1, int linger = 2)
        {
            foreach (int w in Point(at)) yield return w;
            foreach (bool down in new[] { true, false })
            {
                Xdo((down ? "mousedown " : "mouseup ") + button);
                for (int i = 0; i < 60 && ((button == 1 ? Mouse.GetState().LeftButton : Mouse.GetState().RightButton) == ButtonState.Pressed) != down; i++)
                    yield return 0;
                yield return down ? 2 : linger;
            }
            foreach (int w in Point(new Point(5, 5))) yield return w;
        }

        public IEnumerable<int> Click(Menu menu, int index, int linger = 2)
        {
            return Click(menu.buttons[index].getRectangle().Center, 1, linger);
        }
    }
}
