/*
 * Raises an EventHandler with EventArgs.Empty, doing nothing when it has no subscribers.
 */
using System;

namespace DRADEREX.Common
{
    public static class Utilities
    {
        public static void SafeInvoke(EventHandler del, Object source)
        {
            if (del != null)
                del(source, EventArgs.Empty);
        }
    }
}
