/*
 * Wraps the code-assist candidates found for one request, a list of SyntaxElement objects,
 * together with an int offset supplied by the caller. The count queries treat a null list as
 * empty, so callers can branch on hasOneChoice or hasManyChoices before reading entries with
 * getChoice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using ikvm.runtime;

using de.melsavan.pleditor.generator.codeassist;
using de.melsavan.pleditor.generator.codegen.support;

namespace  de.melsavan.pleditor.generator.codeassist {
	
	[Modifiers(Modifiers.Super, true)]
	internal class CodeAssistantResult : java.lang.Object {


		
		private java.util.List choices;
		
		private int offset;

		[LineNumberTable(49), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getChoicesCount() {
			// A null list counts as zero choices, which makes hasOneChoice and hasManyChoices both
			// false.
			return (choices == null ? 0 : choices.size());
		}
		
		[LineNumberTable(new byte[]
		{
			159, 183, 136, 103,
			103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public CodeAssistantResult(java.util.List choices, int offset) {
			this.choices = choices;
			this.offset = offset;
		}

		[LineNumberTable(54), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasManyChoices()
		{
			if (getChoicesCount() > 1)
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(59), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool hasOneChoice()
		{
			if (getChoicesCount() == 1)
			{
				return true;
			}
			return false;
		}

		[LineNumberTable(64), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual SyntaxElement getChoice(int index)
		{
			// Call only with an index below getChoicesCount(). A null list or an out-of-range
			// index throws, and each stored entry must be a SyntaxElement for the cast to succeed.
			return (SyntaxElement)choices.get(index);
		}

		public virtual int getOffset()
		{
			return offset;
		}
	} // CodeAssistantResult
} // package de.melsavan.pleditor.generator.codeassist
