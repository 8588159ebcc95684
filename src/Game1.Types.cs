/*
 * Adds to Game1 a private enum naming the states the game can be in. It also adds a public
 * SaveGame struct that bundles the progress lists, death and star counts, times split into
 * minutes, seconds and mili, and the sound and music volumes.
 */
using System.Collections.Generic;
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
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    /// 
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        //keeps track of the current window we are working on
        private enum GameState { Menu, Game, Options, LevelSelector, SaveSelect, NewGame, quitComf, mainComf, paused, cut1, cut2, cut3, cut4, Start }
        /// <summary>
        /// Its list fields are null in a new or default SaveGame, so each must be created before
        /// anything is added to it.
        /// </summary>
        public struct SaveGame
        {
            public List<bool> PartGet;
            public List<int> deathCount;
            public List<int> stars;
            public List<int> seconds;
            public List<int> minutes;
            public List<int> mili;
            public int max;
            public int totalDeaths;
            public int sfxVol;
            public int musicVol;
        }
    }
}
