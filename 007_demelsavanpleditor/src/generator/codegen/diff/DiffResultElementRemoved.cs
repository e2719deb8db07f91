/*
 * Builds the text shown for a diff entry whose meta element was removed. The constructor hands the
 * removed element to the base as the first element and passes null as the second.
 * getRemovedElement reads that element back through getMetaElement1. getDiffDescription builds the
 * plain-text message once and caches it. getDiffDescriptionAsHtmlPart rebuilds a shorter HTML
 * paragraph on every call.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using j = java;
using java.lang;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	[Modifiers(Modifiers.Final | Modifiers.Super, true)]
	internal sealed class DiffResultElementRemoved : DiffResult
	{
		/// <summary>
		/// Cached result of getDiffDescription. It stays null until the first call builds it.
		/// </summary>
		private string description;

		/// <summary>
		/// Optional name appended to the plain-text description. Null leaves the parenthesised part
		/// out.
		/// </summary>
		private string removedElementName;

		[LineNumberTable(new byte[]
		{
			159,
			186,
			237,
			50,
			167,
			231,
			77,
			99,
			171,
			103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DiffResultElementRemoved(MetaElement removedElement, string name, int index1, int index2)
			: base(removedElement, null, index1, index2)
		{
			this.description = null;
			this.removedElementName = null;
			// This check runs after the base constructor call, so a null element is rejected only
			// after the base has already received it.
			if (removedElement == null)
			{
				throw new NullPointerException();
			}

			this.removedElementName = name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(87)]
		public MetaElement getRemovedElement()
		{
			return this.getMetaElement1();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			7,
			104,
			102,
			119,
			108,
			104,
			108,
			109,
			172,
			172
		})]
		public sealed override string getDiffDescription()
		{
			// The message is built only on the first call. The fields it reads do not change
			// afterwards, so every later call returns the same string.
			if (this.description == null)
			{
				StringBuffer stringBuffer = new StringBuffer();
				stringBuffer.append(DiffElement.getDiffElement(this.getRemovedElement()).getLongName());
				stringBuffer.append(" wurde entfernt");
				// For example, a name of "X" gives "<long name> wurde entfernt (Name: X)".
				if (this.removedElementName != null)
				{
					stringBuffer.append(" (Name: ");
					stringBuffer.append(this.removedElementName);
					stringBuffer.append(")");
				}
				this.description = stringBuffer.toString();
			}
			return this.description;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(78)]
		public override string getDiffDescriptionAsHtmlPart(int number, string text1, string text2)
		{
			// Unlike getDiffDescription, this ignores number, text1, text2 and removedElementName,
			// and it does not use the cache.
			return new StringBuffer("<p>").append(DiffElement.getDiffElement(this.getRemovedElement()).getLongName()).append(" wurde entfernt</p>").toString();
		}
	}
}
