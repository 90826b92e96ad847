/*
 * Round-trips a string through GZip in memory: CreateStringFromHero compresses the ASCII bytes of
 * a fixed text into a byte array, then decompresses that array and decodes it back into a string.
 */
using System;
using System.IO.Compression;
using System.IO;


namespace PrilaTro
{
	static class HeroParty_StringCrafter
	{

		internal static void CreateHeroFromString()
		{
		}

		internal static void CreateStringFromHero(Hero hero)
		{
			string stringToCompress = "hello world";
			byte[] compressedString;

			//Compress from string to bytearray 
			using(var outFile = new MemoryStream())    
			{
				using (var Compress = new GZipStream(outFile, CompressionMode.Compress))
				{
					var inFileBytes = System.Text.Encoding.ASCII.GetBytes(stringToCompress);
					Compress.Write(inFileBytes, 0, inFileBytes.Length);
					Compress.Flush();
				}
				// Read only after the GZipStream is disposed, because disposal writes the final
				// compressed block; ToArray still works even though disposal also closed outFile.
				compressedString = outFile.ToArray();
			}

			//Decompress into string 
			using(MemoryStream outFile = new MemoryStream(compressedString, false))    
			using(MemoryStream decompressed = new MemoryStream())
			{
				using(var Decompress = new GZipStream(outFile, CompressionMode.Decompress))
				{
					Decompress.CopyTo(decompressed);
				}
				string mystring =  System.Text.Encoding.ASCII.GetString(decompressed.ToArray());
			}

		}



		private struct my_character
		{
			public string name;
			int number;

			public override string ToString()
			{
				// Prefixes the name with the StringCrafter_MyName text.
				return AllGameText.StringCrafter_MyName + name;
			}
		}
	}
}
