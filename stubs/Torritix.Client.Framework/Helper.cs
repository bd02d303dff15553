// Stand-in for the agent host framework's argument checks (Torritix.Client.Framework.Helper).
using System;

namespace Torritix.Client.Framework.Helper
{
    public static class ValidationUtils
    {
        public static void ThrowIfArgumentNull(object argument, string name)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        public static void ThrowIfNullOrEmptyString(string argument, string name)
        {
            if (string.IsNullOrEmpty(argument))
            {
                throw new ArgumentException($"{name} must not be null or empty.", name);
            }
        }
    }
}
