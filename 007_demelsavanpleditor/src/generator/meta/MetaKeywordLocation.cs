/*
 * Holds a source range of start line, start column, end line and end column. The constructor
 * shifts all four values up by one when the input is zero based, so the getters report one-based
 * positions, and the four-argument constructor treats its input as zero based.
 */
namespace de.melsavan.pleditor.generator.meta
{
	
	
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class MetaKeywordLocation:java.lang.Object
	{
		/// <summary>
		/// The fields named left, right, endleft and endright hold start line, start column, end
		/// line and end column; the getters map them, not the field names.
		/// </summary>
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private int endright;
		
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private int endleft;
		
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private int left;
		
		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private int right;
		
		public virtual int getStartColumn()
		{
			return right;
		}
		
		public virtual int getEndLine()
		{
			return endleft;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 138, 67, 136, 104, 105, 105, 105, 106})]
		public MetaKeywordLocation(int startLine, int startColumn, int endLine, int endColumn, bool zeroBased):base()
		{
			// Example: zero-based input 0, 4, 2, 9 is stored as 1, 5, 3, 10; with zeroBased false
			// the values are stored unchanged.
			int offset = zeroBased ? 1 : 0;
			left = startLine + offset;
			right = startColumn + offset;
			endleft = endLine + offset;
			endright = endColumn + offset;
		}
		
		public virtual int getStartLine()
		{
			return left;
		}
		
		public virtual int getEndColumn()
		{
			return endright;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]{159, 155, 110})]
		public MetaKeywordLocation(int startLine, int startColumn, int endLine, int endColumn):this(startLine, startColumn, endLine, endColumn, true)
		{
		}
	}
}
