/*
 * A platform that also stores a direction string and a fixed spike length of 19.
 */
namespace RedRobotRevenge
{
    class Spike : Platform
    {
        public string dir;
        private int spikeLength = 19;

        public Spike(string dir)
        {
            this.dir = dir;
        }
        public int getSpikeLength()
        {
            return spikeLength;
        }
    }
}
