/*
 * Abstract base for reference-file accessors. It supplies two parameter checks that subclasses can
 * call before answering wertKombinationGueltig or gibSaetzeGefiltert, plus a default
 * getAktuelleVersion. It leaves abstract the four members that a concrete accessor must provide,
 * including liefertDenZugriffAuf, which ReferenzDateiVerwalter uses to choose an accessor for a
 * descriptor. Both checks either return true or throw NoSuchFieldException, so callers need only
 * handle the exception.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.runtime.refdat
{
	using System.Runtime.CompilerServices;

	using IKVM.Attributes;

	using global::System;

	[Implements(new string[] {"de.melsavan.pleditor.generator.runtime.refdat.ReferenzDateiZugriffInterface"})]
	[Modifiers(Modifiers.Abstract | Modifiers.Super)]
	internal abstract class AbstractReferenzDateiZugriff : global::java.lang.Object, ReferenzDateiZugriffInterface, global::de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface
	{
		[LineNumberTable(new byte[] { 159, 187, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbstractReferenzDateiZugriff() : base()
		{
		}

		[LineNumberTable(new byte[]
			{
				10, 130, 144, 134, 132, 98, 162, 240, 69, 240,
				69, 176
			})]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool prüfeParameterWertKombinationGueltig(global::de.melsavan.pleditor.generator.runtime.Value[] werte, global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder, global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter, global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor)
		{
			bool flag;
			// Both arrays must be non-null and hold at least one element; a null and an empty
			// array give the same message.
			if (werte != null && felder != null && werte.Length > 0 && felder.Length > 0)
			{
				// Values and fields are paired by position, so their counts must match exactly.
				if (werte.Length == felder.Length)
				{
					if (deskriptor != null)
					{
						flag = true;
					}
					else
					{
						throw new global::java.lang.NoSuchFieldException("Materialdeskriptor leer.");
					}
				}
				else
				{
					throw new global::java.lang.NoSuchFieldException("Liste der Werte und Felder nicht gleich lang.");
				}
			}
			else
			{
				throw new global::java.lang.NoSuchFieldException("Keine Werte oder Felder vorgegeben.");
			}

			return flag;
		}

		[LineNumberTable(new byte[]
			{
				48, 130, 131, 98, 162, 176
			})]
		[Throws(new string[] { "java.lang.NoSuchFieldException" })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool prüfeParameterGibSaetzeGefiltert(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder, global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter, global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor)
		{
			bool flag;
			if (deskriptor != null)
			{
				flag = true;
			}
			else
			{
				throw new global::java.lang.NoSuchFieldException("Materialdeskriptor leer.");
			}

			return flag;
		}

		// Returns null for any name unless a subclass overrides it.
		public virtual string getAktuelleVersion(string referenzMaterialName)
		{
			return null;
		}

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract bool wertKombinationGueltig(Value[] werte, global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder, global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter, global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor);

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface[] gibSaetzeGefiltert(global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] felder, global::de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter, global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor);

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract string[] getReferenzdateien();

		// ReferenzDateiVerwalter asks each registered accessor this in registration order and
		// takes the first that answers true.
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract bool liefertDenZugriffAuf(global::de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface deskriptor);
	}
}
#pragma warning restore 1591
