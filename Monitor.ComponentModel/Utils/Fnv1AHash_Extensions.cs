/*
 * Lets a Type be added to an Fnv1AHash through its GetHashCode value.
 */
using System;

namespace Monitor.ComponentModel.Utils
{
    public static class Fnv1AHash_Extensions
    {
        public static void Process(this Fnv1AHash hash, Type type)
        {
            hash.Process(type.GetHashCode());
        }
    }
}
