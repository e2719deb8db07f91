namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
	/// <summary>
	/// Builds fixed-width records: each value is cut or padded on the right to its width.
	/// </summary>
	public class StrBuilder : java.lang.Object
	{
		private readonly global::System.Text.StringBuilder puffer = new global::System.Text.StringBuilder();

		/// <summary>
		/// Appends the value's text cut to width, or padded on the right with padChar; null counts
		/// as the empty string.
		/// </summary>
		public virtual StrBuilder appendFixedWidthPadRight(object obj, int width, char padChar)
		{
			string text = obj == null ? "" : obj.ToString();
			puffer.Append(text.Length >= width ? text.Substring(0, width) : text.PadRight(width, padChar));
			return this;
		}

		public override string toString()
		{
			return puffer.ToString();
		}
	}
}
