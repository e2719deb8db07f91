using System.Text;

namespace deralvaviksvcheck.Tests
{
	/// <summary>Builds fixed-width records from their fields (ISO-8859-1).</summary>
	internal static class Rec
	{
		public const string Date = "20240315120000";

		public static string F(string text, int width) => text.PadRight(width).Substring(0, width);

		public static string B(int width) => new string(' ', width);

		public static byte[] R(params string[] fields) => Encoding.Latin1.GetBytes(string.Concat(fields));

		public static string S(byte[] data) => Encoding.Latin1.GetString(data);

		/// <summary>A copy of the record with text written at pos.</summary>
		public static byte[] Put(byte[] data, int pos, string text)
		{
			byte[] copy = (byte[])data.Clone();
			Encoding.Latin1.GetBytes(text).CopyTo(copy, pos);
			return copy;
		}

		/// <summary>The 7-character codes of the error texts ("VOSZv20").</summary>
		public static string Codes(string[] texts) => texts == null ? "" : string.Join(",", System.Array.ConvertAll(texts, t => t.Substring(0, 7)));
	}
}
