/*
 * Writes a string into a new in-memory stream with the default StreamWriter encoding, then rewinds
 * it so the caller reads from the first byte.
 */
using System.IO;

namespace LanmeRa
{
    public static class StringUtil
    {
        public static Stream GenerateStreamFromString(string s)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(s);
            writer.Flush();
            // The Flush above pushes the buffered text into the stream; without it the stream
            // could still be empty. Rewinding to 0 is needed because writing leaves the position
            // at the end.
            stream.Position = 0;
            return stream;
        }
    }
}
