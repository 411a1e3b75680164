/*
 * Serializable server status values, numbered 0 to 3.
 */
using System;

namespace cyraVel.Common
{
    [Serializable]
    public enum ServerState
    {
        Initialising = 0,
        DatabaseDown = 1,
        Up = 2,
        Stopped = 3
    }
}
