/*
 * Declares an empty GameRunner class with no fields or methods.
 */
using Microsoft.Xna.Framework;

namespace RedRobotRevenge
{
    class GameRunner
    {
    }
}
