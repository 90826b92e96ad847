/*
 * Turns an integer index into one of the XNA named colours and returns it as an RGB Vector3 with
 * components from 0 to 1. SetUpColourArray must run first, because the lookup array is null until
 * then. Index 0 is Black, 1 is White, and from 2 onward the named colours follow alphabetically
 * from AliceBlue.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
	static class ColourConverter
	{
		/// <summary>
		/// Indices map by position, so reordering or inserting an entry changes the colour every
		/// later index returns.
		/// </summary>
		static Color[] ColorConverterArray;

		/// <summary>
		/// Each call builds a new array and replaces the previous one.
		/// </summary>
		public static void SetUpColourArray()
		{
			ColorConverterArray = new Color[]{
					Color.Black,
					Color.White,

					Color.AliceBlue ,
					Color.AntiqueWhite ,
					Color.Aqua ,
					Color.Aquamarine ,
					Color.Azure ,
					Color.Beige ,
					Color.Bisque ,
					Color.BlanchedAlmond ,
					Color.Blue ,
					Color.BlueViolet ,
					Color.Brown ,
					Color.BurlyWood ,
					Color.CadetBlue ,
					Color.Chartreuse ,
					Color.Chocolate ,
					Color.Coral ,
					Color.CornflowerBlue ,
					Color.Cornsilk ,
					Color.Crimson ,
					Color.Cyan ,
					Color.DarkBlue ,
					Color.DarkCyan ,
					Color.DarkGoldenrod ,
					Color.DarkGray ,
					Color.DarkGreen ,
					Color.DarkKhaki ,
					Color.DarkMagenta,
					Color.DarkOliveGreen ,
					Color.DarkOrange ,
					Color.DarkOrchid ,
					Color.DarkRed ,
					Color.DarkSalmon ,
					Color.DarkSeaGreen ,
					Color.DarkSlateBlue ,
					Color.DarkSlateGray ,
					Color.DarkTurquoise,
					Color.DarkViolet ,
					Color.DeepPink ,
					Color.DeepSkyBlue,
					Color.DimGray ,
					Color.DodgerBlue ,
					Color.Firebrick ,
					Color.FloralWhite,
					Color.ForestGreen ,
					Color.Fuchsia ,
					Color.Gainsboro ,
					Color.GhostWhite ,
					Color.Gold ,
					Color.Goldenrod ,
					Color.Gray ,
					Color.Green ,
					Color.GreenYellow,
					Color.Honeydew ,
					Color.HotPink ,
					Color.IndianRed,
					Color.Indigo ,
					Color.Ivory ,
					Color.Khaki ,
					Color.Lavender ,
					Color.LavenderBlush,
					Color.LawnGreen ,
					Color.LemonChiffon ,
					Color.LightBlue,
					Color.LightCoral ,
					Color.LightCyan ,
					Color.LightGoldenrodYellow ,
					Color.LightGray ,
					Color.LightGreen ,
					Color.LightPink,
					Color.LightSalmon ,
					Color.LightSeaGreen ,
					Color.LightSkyBlue,
					Color.LightSlateGray ,
					Color.LightSteelBlue ,
					Color.LightYellow,
					Color.Lime ,
					Color.LimeGreen ,
					Color.Linen ,
					Color.Magenta,
					Color.Maroon ,
					Color.MediumAquamarine,
					Color.MediumBlue ,
					Color.MediumOrchid ,
					Color.MediumPurple,
					Color.MediumSeaGreen ,
					Color.MediumSlateBlue ,
					Color.MediumSpringGreen,
					Color.MediumTurquoise ,
					Color.MediumVioletRed ,
					Color.MidnightBlue,
					Color.MintCream ,
					Color.MistyRose ,
					Color.Moccasin ,
					Color.NavajoWhite ,
					Color.Navy ,
					Color.OldLace ,
					Color.Olive ,
					Color.OliveDrab ,
					Color.Orange ,
					Color.OrangeRed ,
					Color.Orchid ,
					Color.PaleGoldenrod,
					Color.PaleGreen ,
					Color.PaleTurquoise ,
					Color.PaleVioletRed ,
					Color.PapayaWhip ,
					Color.PeachPuff ,
					Color.Peru ,
					Color.Pink ,
					Color.Plum ,
					Color.PowderBlue ,
					Color.Purple ,
					Color.Red ,
					Color.RosyBrown ,
					Color.RoyalBlue ,
					Color.SaddleBrown ,
					Color.Salmon ,
					Color.SandyBrown ,
					Color.SeaGreen ,
					Color.SeaShell ,
					Color.Sienna ,
					Color.Silver ,
					Color.SkyBlue ,
					Color.SlateBlue ,
					Color.SlateGray ,
					Color.Snow ,
					Color.SpringGreen,
					Color.SteelBlue ,
					Color.Tan ,
					Color.Teal ,
					Color.Thistle ,
					Color.Tomato ,
					Color.Transparent,
					Color.Turquoise ,
					Color.Violet ,
					Color.Wheat ,
					Color.WhiteSmoke ,
					Color.Yellow ,
					Color.YellowGreen
				};
		}

		/// <summary>
		/// For example, index 10 is Blue, (0, 0, 255), which becomes (0, 0, 1). An index outside
		/// the array throws IndexOutOfRangeException, and calling this before setup throws
		/// NullReferenceException. Alpha is dropped, so Transparent returns only its RGB.
		/// </summary>
		public static void GetColourToVector3FromIndex (int ClrIndex, out Vector3 Vclr)
		{
			Color Cclr = ColorConverterArray [ClrIndex];

			// Dividing by 255f keeps the result fractional; integer division would turn every
			// channel below 255 into 0.
			Vclr = new Vector3 (Cclr.R / 255f, Cclr.G / 255f, Cclr.B / 255f);
		}
	}
}
