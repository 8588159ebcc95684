/*
 * Counts a platform's inherited status down by one per update. When it reaches 1, this creates a
 * PlatExplosion at rectX, rectY. A status of 0 stays at 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace RedRobotRevenge {
    class FallPlatform : Platform {

        public PlatExplosion ex;

        public void updateMovement() {
            if (status > 0) {
                status--;
            }
            if (status == 1) {
                ex = new PlatExplosion((int) rectX, (int) rectY);
            }
        }
    }
}
