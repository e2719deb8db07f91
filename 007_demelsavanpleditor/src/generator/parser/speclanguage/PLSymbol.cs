namespace de.melsavan.pleditor.generator.parser.speclanguage
{
	/// <summary>
	/// A token of the rule language: its id (Symbols), where it starts (left = line, right = column)
	/// and ends (endleft, endright), and its value (the text of names, numbers and strings).
	/// </summary>
	internal class PLSymbol : java.lang.Object
	{
		public int sym;
		public int left;
		public int right;
		public int endleft;
		public int endright;
		public object value;

		public PLSymbol(int id, int left, int right, int endLeft, int endRight, object value)
		{
			this.sym = id;
			this.left = left;
			this.right = right;
			this.endleft = endLeft;
			this.endright = endRight;
			this.value = value;
		}

		public PLSymbol(int id, int left, int right, object value)
			: this(id, left, right, left, right, value)
		{
		}

		public override string toString()
		{
			return SymbolHelper.getInstance().getSymbolDescriptor(sym) + (value == null ? "" : " '" + value + "'");
		}
	}
}
