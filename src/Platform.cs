/*
 * Moves a platform sideways by its speed on each update and flips the sign of the speed whenever
 * its tick counter reaches the length, so it goes back and forth. It also holds a sprite name and
 * a status.
 */
using System;
using Microsoft.Xna.Framework;

public class Platform : Actor
{
    private int length;

    public int miliSeconds;

    public int getL()
    {
        return length;
    }

    public void setL(int length)
    {
        this.length = length;
    }

    public void updateMovement()
    {
        // Passing false keeps the start position that was saved when the platform was placed.
        setRectangle(getX() + getSpeed(), getY(), (int)getWidth(), (int)getHeight(), false); //update rect with current speed

        // The test checks for an exact match. With a length of 3, the first leg takes 4 moves,
        // because the counter starts at 0. Every later leg takes 3 moves, because the counter
        // restarts at 0 and is then incremented.
        if (miliSeconds == getL())
        {
            // A speed of 0 takes this branch and stays 0.
            if (getSpeed() <= 0)
            {
                setSpeed(Math.Abs(getSpeed()), false);
            }
            else
            {
                setSpeed(-Math.Abs(getSpeed()), false);
            }
            miliSeconds = 0;
        }
        miliSeconds++;
    }

    public string getSprite()
    {
        return sprite;
    }
    public void setSprite(string s)
    {
        sprite = s;
    }
    public string getParticleType()
    {
        // Both branches return Dirt, so any sprite gives Dirt.
        if (sprite == "Grass")
            return "Dirt";
        else
            return "Dirt";
    }
    private string sprite = "Grass";
    public int status = -1;
}
