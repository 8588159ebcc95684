/*
 * Stores a box as float position and size, keeps a truncated integer Rectangle copy of it, and
 * holds an integer horizontal speed. Position and speed can each also be saved as start values, so
 * they are left unchanged on later updates.
 */
using Microsoft.Xna.Framework;

public class Actor
{
public Rectangle rect;
    public float rectX;
    public float rectY;
    public float rectW;
    public float rectH;
    public int platSpeed;

    public float startX;
    public float startY;
    public float startSpeed;

    public void setRectangle(float x, float y, float width, float height, bool start = true)
    {
        rectX = x; rectY = y; rectW = width; rectH = height;

        // Each float is cast to int, which truncates toward zero: x = 3.7 gives 3 and -0.5 gives
        // 0. The float fields keep the fractional position between moves.
        rect = new Rectangle((int)x, (int)y, (int)width, (int)height);
        // Only the position is saved as a start value here; width and height are not.
        if(start)
        {
            startX = x; startY = y;
        }
    }
    public Rectangle getRectangle()
    {
        return rect;
    }
    public float getX()
    {
        return rectX;
    }
    public float getY()
    {
        return rectY;
    }
    public float getWidth()
    {
        return rectW;
    }
    public float getHeight()
    {
        return rectH;
    }
    public int getSpeed()
    {
        return platSpeed;
    }
    /// <summary>
    /// Passing false changes only the current speed and keeps startSpeed.
    /// </summary>
    public void setSpeed(int speed, bool Start)
    {
        platSpeed = speed;
        if(Start)
        {
            startSpeed = speed;
        }
    }
}
