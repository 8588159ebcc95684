/*
 * Keeps a 2D camera position and a translation matrix that centres that position on screen. The
 * position is set by calls to updatePosition, which either jumps to a viewed target or follows the
 * player. On the X axis the view stops at a left edge, and on the Y axis it drifts toward the
 * player through dead-zone bands. setRes must be called before screen sizes count, because every
 * centring sum uses them; camShake nudges the position without rebuilding the matrix, so the
 * matrix only catches up on the next setPos.
 */
using System;


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;

namespace RedRobotRevenge
{
    class Camera
    {

        /// <summary>
        /// World-to-screen translation, rebuilt only by UpdateViewMatrix, so it lags vectorPosition
        /// after camShake until the next setPos.
        /// </summary>
        public Matrix viewMatrix;
        private Vector2 vectorPosition;
        private Vector2 playerVec;
       
        /// <summary>
        /// Copy of the camera position taken at the start of each follow update; playerVec offsets
        /// are measured from it.
        /// </summary>
        private Vector2 camVec;

        private int camShakeCount;
        private int screenWidth, screenHeight;

        /// <summary>
        /// Screen sizes are still zero here, so the matrix is a zero translation and the position
        /// starts at (0, 0) until setRes and setPos run.
        /// </summary>
        public Camera()
        {
            UpdateViewMatrix();
            vectorPosition = new Vector2(screenWidth / 2, 0);
            
        }

        public Vector2 getPos()
        {
            return vectorPosition;
        }

        /// <summary>
        /// Each call while the counter is positive shifts the position by -15 to 14 on each axis
        /// and uses up one of the shake steps set by startCamShake.
        /// </summary>
        public void camShake()
        {
            if (camShakeCount > 0)
            {
                Random rand = new Random();
                this.vectorPosition.X +=(rand.Next(30)-15);
                this.vectorPosition.Y += (rand.Next(30) - 15);
                camShakeCount--;
            }
        }

        public void setRes(int width, int height)
        {
            screenHeight = height;
            screenWidth = width;
            
        }

        public void startCamShake()
        {
            camShakeCount = 15;

        }

        public void setPos(Vector2 value)
        {
            vectorPosition = value;
            UpdateViewMatrix();
        }

        /// <summary>
        /// playerSpeed does not enter any of the sums below.
        /// </summary>
        public void updatePosition(float playerX, float playerY, int playerSpeed, float jumpSpeed, float gravity, Vector2 camPosViewing, bool isViewing)
        {

            if (isViewing) // when viewing, set the camera position to the viewed target
            {
                setPos(camPosViewing);
            }
            else if (!isViewing)
            {
                //last position
                camVec.X = getPos().X;
                camVec.Y = getPos().Y;

                //players position
                playerVec.X = playerX - camVec.X;
                playerVec.Y = playerY - camVec.Y;

                //x position
                float compVec = (screenWidth / 2) - playerX;
                // Both sides expand to vectorPosition.X + playerX > screenWidth, so the camera
                // centres on the player only when the view would not pass its left edge. With
                // width 800 and camera X 400, player X 500 gives 100 > 0 and the camera moves to
                // 500; player X 300 gives -100 and X is pinned to 400.
                if (getRealPos().X - compVec > 0)
                    setPos(new Vector2(playerX, getPos().Y));
                else
                    setPos(new Vector2(screenWidth / 2, getPos().Y));

                //y position
                if (playerVec.Y >= 150f)
                {
                    // Moving down is only allowed while the player is above world Y 400.
                    if (playerY < 400)
                        setPos(new Vector2(getPos().X, getPos().Y + gravity));
                }
                if (playerVec.Y < -250)
                {
                    setPos(new Vector2(getPos().X, getPos().Y - jumpSpeed));
                }
                // Inside this band the camera eases by a 35th of the offset, so an offset of 140
                // moves it 4. Offsets from -270 to -250 also met the jumpSpeed step above and move
                // twice.
                if (playerVec.Y < 150 && playerVec.Y >= -270)
                {
                    if (playerVec.Y > 100)
                    {
                        if (playerY < 400)
                            setPos(new Vector2(getPos().X, getPos().Y + playerVec.Y / 35));
                    }
                    if (playerVec.Y < -90)
                    {
                        setPos(new Vector2(getPos().X, getPos().Y + playerVec.Y / 35));
                    }
                }
            }
        }

        /// <summary>
        /// Top-left corner of the view in world coordinates: position minus half the screen size.
        /// </summary>
        public Vector2 getRealPos()
        {
            return new Vector2(vectorPosition.X - (screenWidth / 2), vectorPosition.Y - (screenHeight / 2));
        }

        /// <summary>
        /// Shifts the world so that vectorPosition lands at the screen centre.
        /// </summary>
        private void UpdateViewMatrix()
        {
            viewMatrix = Matrix.CreateTranslation(screenWidth / 2 - vectorPosition.X, screenHeight / 2 - vectorPosition.Y, 0);
        }

    }
}
