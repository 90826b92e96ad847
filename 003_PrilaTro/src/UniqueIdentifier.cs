/*
 * Returns a new random GUID as its standard hyphenated string.
 */
using System;

namespace PrilaTro
{
    public class UniqueIdentifier
    {
        public static string GenerateUniqueIdentifier()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
