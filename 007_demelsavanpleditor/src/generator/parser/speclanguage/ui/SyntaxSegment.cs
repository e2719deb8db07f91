/*
 * Holds one scanned span of the document: a type code, its start and inclusive end offsets, and a
 * link to the span that follows it, which the owning list sets as spans are appended.
 */
using System;

using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.parser.speclanguage.ui
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class SyntaxSegment : global::java.lang.Object
	{
		
		public const int TYPE_COMMENT = 1;
		
		public const int TYPE_NUMBER = 2;
		
		public const int TYPE_STRING = 3;
		
		public const int TYPE_MISC_SYMBOL = 4;
		
		public const int TYPE_OPERATOR_SYMBOL = 5;
		
		public const int TYPE_OPERATOR_KEYWORD = 6;
		
		public const int TYPE_KEYWORD = 7;
		
		
		/// <summary>
		/// Has no colour of its own, so the drawing code paints it in the default colour.
		/// </summary>
		public const int TYPE_IDENTIFIER = 8;
		
		private int type;
		
		private int offsetStart;
		
		/// <summary>
		/// Inclusive, so a span covering offsets 5 to 8 holds 4 characters.
		/// </summary>
		private int offsetEnd;
		
		private SyntaxSegment next;
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]{159, 181, 136, 103, 103, 103, 103})]
		public SyntaxSegment(int type, int offsetStart, int offsetEnd)
		{
			this.type = type;
			this.offsetStart = offsetStart;
			this.offsetEnd = offsetEnd;
			this.next = null;
		}
		
		
		public virtual int getType()
		{
			return this.type;
		}
		
		public virtual int getOffsetStart()
		{
			return this.offsetStart;
		}
		
		
		public virtual int getOffsetEnd()
		{
			return this.offsetEnd;
		}
		
		public virtual void  setNext(SyntaxSegment next)
		{
			this.next = next;
		}
		
		public virtual SyntaxSegment getNext()
		{
			return this.next;
		}
	}
}
