/*
 * A Platform subtype storing a spike's direction, a fixed length of 19, and deadliness and timer
 * values with their starting copies.
 */
namespace RedRobotRevenge
{
    class VSpike : Platform
    {
        public string dir;
        public bool deadly = true;
        private int spikeLength = 19;
        public int sTimeCount = 0;
        public int sTime = 200;
        public int sTimeCountStart = 0;
        public bool deadlyStart = true;

        public VSpike(string dir)
        {
            this.dir = dir;
        }

        public int getSpikeLength()
        {
            return spikeLength;
        }

    }
}
