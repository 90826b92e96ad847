/*
 * Holds small helpers: a conversion from byte colour channels to 0..1 floats, and
 * BinaryWriter/BinaryReader extension methods for saving to and loading from servers. Reads must
 * follow the same order as the matching writes, because nothing in the stream marks field
 * boundaries.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Storage;
using System.IO;

namespace PrilaTro
{
    static class BasicFunctions
    {
        /// <summary>
        /// does as it says really
        /// </summary>
        internal static Vector3 ConvertXNAColourToVector3(Color cl)
        {
            // Each byte channel is divided by 255 and alpha is dropped; for example (255,128,0)
            // gives about (1, 0.502, 0).
            Vector3 colouer = new Vector3((float)cl.R / 255f, (float)cl.G / 255f, (float)cl.B / 255f);

            return colouer;
        }
        /// <summary>
        /// the two below are for saving and loading on servers
        /// </summary>
        public static void Write(this BinaryWriter writer, Vector3 vector)
        {
            writer.Write(vector.X);
            writer.Write(vector.Y);
            writer.Write(vector.Z);
        }
        public static void Write(this BinaryWriter writer, int[] ints)
        {
            // The length prefix lets Read(ref int[]) size the array; for example {4,7} is written
            // as 2, 4, 7.
            writer.Write(ints.Length);
            for (int i = 0; i < ints.Length; i++)
            {
                writer.Write(ints[i]);
            }
        }
        /// <summary>
        /// The ref overloads let callers read straight into fields, as BattleData.LoadServer does.
        /// </summary>
        public static void Read(this BinaryReader reader, ref int Int)
        {  
            Int = reader.ReadInt32();
        }
        public static void Read(this BinaryReader reader, ref byte Int)
        {
            Int = (byte)reader.ReadByte();
        }
        public static void Read(this BinaryReader reader, ref String stringy)
        {
            stringy = (String)reader.ReadString();
        }
        public static void Read(this BinaryReader reader, ref Vector3 Vecy_Three_y)
        {
            Vecy_Three_y = Vector3.Zero;
            // Components are read in X, Y, Z order to match Write(Vector3).
            Vecy_Three_y.X = reader.ReadSingle();
            Vecy_Three_y.Y = reader.ReadSingle();
            Vecy_Three_y.Z = reader.ReadSingle();
        }
        public static void Read(this BinaryReader reader, ref int[] IntiArray)
        {
            // The array is replaced with a new one sized from the prefix, so a length of 0 gives
            // an empty array.
            IntiArray = new int[(int)reader.ReadInt32()];
            for (int i = 0; i < IntiArray.Length; i++)
            {
                IntiArray[i] = reader.ReadInt32();
            }
        }
    }
}
