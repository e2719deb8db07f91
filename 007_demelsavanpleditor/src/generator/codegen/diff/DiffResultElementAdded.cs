/*
 * Represents a difference where a meta element exists only on the added side. The element goes to
 * the base DiffResult as the second element, with null as the first, along with the given diff
 * type, severity and an optional element name. getDiffDescription builds a plain-text sentence
 * once and caches it. getDiffDescriptionAsHtmlPart builds a shorter HTML paragraph on each call.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	[Modifiers(Modifiers.Super | Modifiers.Final, true)]
	internal sealed class DiffResultElementAdded : global::de.melsavan.pleditor.generator.codegen.diff.DiffResult
	{
		/// <summary>
		/// Cache filled on the first getDiffDescription call and returned unchanged afterwards.
		/// </summary>
		private string description;

		/// <summary>
		/// Optional; when null the description has no name suffix.
		/// </summary>
		private string addedElementName;
		
		[LineNumberTable(new byte[]
		{
			159, 187, 237, 49, 167, 231, 78, 99, 171, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DiffResultElementAdded(global::de.melsavan.pleditor.generator.meta.MetaElement aMetaElement, string aElementName, int aConstDiffTyp, int aConstSeverity) : base(null, aMetaElement, aConstDiffTyp, aConstSeverity)
		{  
			description = null;
			addedElementName = null;
			// The check runs after the base constructor has already received the element; a null
			// element throws NullPointerException.
			if (aMetaElement == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			addedElementName = aElementName;
		}
		
		[LineNumberTable(60)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::de.melsavan.pleditor.generator.meta.MetaElement getAddedElement()
		{
			// The added element is stored as the base class's second element.
			return getMetaElement2();
		}
		
		[LineNumberTable(new byte[]
		{
			17, 104, 102, 119, 108, 104, 108, 109, 172, 172
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override string getDiffDescription()
		{
			if (description == null)
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
				stringBuffer.append(global::de.melsavan.pleditor.generator.codegen.diff.DiffElement.getDiffElement(getAddedElement()).getLongName());
				stringBuffer.append(" wurde hinzugefügt");
				// Without a name the text is the element type's long name plus " wurde
				// hinzugefügt"; with a name, " (Name: …)" follows.
				if (addedElementName != null)
				{
					stringBuffer.append(" (Name: ");
					stringBuffer.append(addedElementName);
					stringBuffer.append(")");
				}
				description = stringBuffer.toString();
			}
			return description;
		}
		
		[LineNumberTable(88)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getDiffDescriptionAsHtmlPart(int lastWidth, string columnName1, string columnName2)
		{
			// Ignores the width and column names, and always leaves out the element name.
			return new global::java.lang.StringBuffer("<p>").append(global::de.melsavan.pleditor.generator.codegen.diff.DiffElement.getDiffElement(getAddedElement()).getLongName()).append(" wurde hinzugefügt</p>").toString();
		}
	}
}
