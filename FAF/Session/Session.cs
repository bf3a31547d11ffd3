using System;

namespace FAF.Session
{
    /// <summary>
    /// Base class of the program's session objects, which the session manager keeps by key.
    /// </summary>
    [Serializable]
    public class Session
    {
    }
}
