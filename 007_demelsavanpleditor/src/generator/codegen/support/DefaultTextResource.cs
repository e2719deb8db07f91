/*
 * Supplies the texts and MetaProgram objects for a MetaCustomMerkmal, MetaCustomTBFeld or
 * MetaCustomPruefung by reading them from that same object. It adds no fallback, caching or
 * formatting. Each lookup method is a single forwarding call, and the class holds no state. Any
 * order of calls and any number of repeated calls return whatever the meta object currently holds.
 */
using System;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.meta;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.net;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.support
{
	using java = global::java;
	[Modifiers(Modifiers.Super, true)]
	internal class DefaultTextResource : java.lang.Object, TextResource
	{
		[LineNumberTable(new byte[] { 159, 188, 168 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefaultTextResource()
		{
		}

		/// <summary>
		/// The returned value is not checked or substituted, so a null stored on the Merkmal comes
		/// back as null. A null argument fails at the dereference.
		/// </summary>
		[LineNumberTable(56)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFehlertextKurz(MetaCustomMerkmal merkmal)
		{
			return merkmal.getFehlertextKurz();
		}

		/// <summary>
		/// Each Program method returns the MetaProgram held by the same object whose plain string
		/// the matching getter above returns. Note that the target getter is spelled with a capital
		/// T.
		/// </summary>
		[LineNumberTable(61)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaProgram getFehlertextKurzProgram(MetaCustomMerkmal merkmal)
		{
			return merkmal.getFehlerTextKurzProgram();
		}

		[LineNumberTable(66)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFehlertextLang(MetaCustomMerkmal merkmal)
		{
			return merkmal.getFehlertextLang();
		}

		[LineNumberTable(71)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaProgram getFehlertextLangProgram(MetaCustomMerkmal merkmal)
		{
			return merkmal.getFehlerTextLangProgram();
		}
		
		[LineNumberTable(76)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getKorrekturhinweis(MetaCustomMerkmal merkmal)
		{
			return merkmal.getKorrekturhinweis();
		}
		
		[LineNumberTable(81)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaProgram getKorrekturhinweisProgram(MetaCustomMerkmal merkmal)
		{
			return merkmal.getKorrekturhinweisProgram();
		}

		[LineNumberTable(86)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getBezeichnung(MetaCustomMerkmal merkmal)
		{
			return merkmal.getBezeichnung();
		}

		/// <summary>
		/// Overloads by parameter type are chosen at compile time from the argument's static type.
		/// A MetaCustomTBFeld typed as a supertype would therefore not reach this method.
		/// </summary>
		[LineNumberTable(91)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getBezeichnung(MetaCustomTBFeld tbFeld)
		{
			return tbFeld.getBezeichnung();
		}

		/// <summary>
		/// The MetaCustomPruefung overloads mirror the Merkmal set one for one and forward in the
		/// same unchecked way.
		/// </summary>
		[LineNumberTable(96)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFehlertextKurz(MetaCustomPruefung custompruefung)
		{
			return custompruefung.getFehlertextKurz();
		}

		[LineNumberTable(101)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaProgram getFehlertextKurzProgram(MetaCustomPruefung custompruefung)
		{
			return custompruefung.getFehlerTextKurzProgram();
		}

		[LineNumberTable(106)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getFehlertextLang(MetaCustomPruefung custompruefung)
		{
			return custompruefung.getFehlertextLang();
		}

		[LineNumberTable(111)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaProgram getFehlertextLangProgram(MetaCustomPruefung custompruefung)
		{
			return custompruefung.getFehlerTextLangProgram();
		}

		[LineNumberTable(116)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getKorrekturhinweis(MetaCustomPruefung custompruefung)
		{
			return custompruefung.getKorrekturhinweis();
		}

		[LineNumberTable(121)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual MetaProgram getKorrekturhinweisProgram(MetaCustomPruefung custompruefung)
		{
			return custompruefung.getKorrekturhinweisProgram();
		}
	}
}
