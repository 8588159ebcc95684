/*
 * Holds one level's contents: spawn point, platform and hazard lists, goal and part objects, run
 * counters and animals. Other code fills and reads these public fields directly. The only
 * behaviour is moveAnimals, which wakes nearby animals and then steps every animal once per call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace RedRobotRevenge
{
    class Level
    {
        public Vector2 spawnLoc;
        public List<Platform> platforms = new List<Platform>();
        public List<Platform> backing = new List<Platform>();
        public List<Spike> spikes = new List<Spike>();
        public List<VSpike> Vspikes = new List<VSpike>();
        public List<DiscCreator> discCreator = new List<DiscCreator>();
        public List<SpinDeath> spinDeaths = new List<SpinDeath>();
        public List<FallPlatform> fallPlatforms = new List<FallPlatform>();
        public List<Saw> saws = new List<Saw>();
        public Weight goal = new Weight();
        public Weight MachinePart = new Weight();
        public List<Platform> scenery = new List<Platform>();
        public List<Platform> tutorial = new List<Platform>();
        public bool PartGet = false;
        public bool partHold = false;
        public int deathCount = 0;
        public int stars = 0;
        public int seconds = 0;
        public int minutes = 0;
        public int mili = 0;
        public string levelName = "";
        public List<Animal> animals = new List<Animal>();
        /// <summary>
        /// Default goal, part and spawn spots, used until other code sets the fields.
        /// </summary>
        public Level()
        {
            goal.setRectangle(20, 500, 25, 25, true);
            MachinePart.setRectangle(-500, 0, 25, 25, true);
            spawnLoc = new Vector2(20, 0);
        }

        public void moveAnimals(Vector2 playerPos)
        {
            for (int i = 0; i < animals.Count; i++)
            {
                // A player within 300 in both X and Y starts an animal moving. Once set, moving is
                // never cleared here.
                if (Math.Abs(animals[i].getX() - playerPos.X) < 300 && Math.Abs(animals[i].getY() - playerPos.Y) < 300)
                {
                    animals[i].moving = true;
                }
                animals[i].move();
            }
        }

    }
}
