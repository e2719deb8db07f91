/*
 * Records that the two compared plausis differ. It passes them to DiffResult as first and second
 * element, with type DT_PLAUSI_DIFFERS and severity 0. getPlausi1 and getPlausi2 read them back by
 * casting the base class's elements. The plain-text description is built once from both PL names
 * and cached. The HTML part is rebuilt on each call and shows each name in bold in its own
 * paragraph.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	[Modifiers(Modifiers.Super | Modifiers.Final, true)]
	internal sealed class DiffResultPlausiDiffers : global::de.melsavan.pleditor.generator.codegen.diff.DiffResult
	{
		/// <summary>
		/// Cache filled on the first getDiffDescription call; the PL names are read only then, so
		/// later changes to them do not show up in the text.
		/// </summary>
		private string description;
		
		[LineNumberTable(new byte[]
		{
			159, 183, 237, 54, 231, 76, 99, 171, 99, 139
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal DiffResultPlausiDiffers(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung aMetaCustomPlausibilisierung1, global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung aMetaCustomPlausibilisierung2) : base(aMetaCustomPlausibilisierung1, aMetaCustomPlausibilisierung2, DiffElement.DT_PLAUSI_DIFFERS, 0)
		{  
			description = null;
			// Both plausis are required; either one being null throws NullPointerException after
			// the base constructor has run.
			if (aMetaCustomPlausibilisierung1 == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (aMetaCustomPlausibilisierung2 == null)
			{
				throw new global::java.lang.NullPointerException();
			}
		}
		
		[LineNumberTable(86)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getPlausi1()
		{
			return (global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)getMetaElement1();
		}
		
		[LineNumberTable(95)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getPlausi2()
		{
			return (global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)getMetaElement2();
		}
		
		[LineNumberTable(new byte[]
		{
			6, 104, 102, 108, 114, 108, 114, 140, 172
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getDiffDescription()
		{
			// Builds "Unterschiedliche Plausibilisierungen Plausi1 (name1) und Plausi2 (name2)."
			// once, from the two PL names.
			if (description == null)
			{
				global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
				stringBuffer.append("Unterschiedliche Plausibilisierungen Plausi1 (");
				stringBuffer.append(getPlausi1().getPLName());
				stringBuffer.append(") und Plausi2 (");
				stringBuffer.append(getPlausi2().getPLName());
				stringBuffer.append(").");
				description = stringBuffer.toString();
			}
			return description;
		}
		
		[LineNumberTable(new byte[]
		{
			25, 106, 122, 31, 5
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string getDiffDescriptionAsHtmlPart(int lastWidth, string columnName1, string columnName2)
		{
			// Width and column names are not used; the output is a heading paragraph followed by
			// one bold-named paragraph per plausi, each after a line break.
			return new global::java.lang.StringBuffer("<p>Unterschiedliche Plausibilisierungen</p><br><p>Plausi 1: <b>").append(getPlausi1().getPLName()).append("</b></p>").append("<br><p>Plausi 2: <b>").append(getPlausi2().getPLName()).append("</b></p>").toString();
		}
	}
}
