/*
 * Throws ArgumentNullException, carrying the given parameter name, when the value is null;
 * otherwise returns without effect.
 */
using System;

namespace Allabex.Core.Utils
{
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
        }
    }
}
