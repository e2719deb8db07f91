/*
 * Extends the generated Merkmal node with its specification both as PL source text and as a
 * MetaProgram. It also holds the programs set through setFehlerTextKurzProgram,
 * setFehlerTextLangProgram and setKorrekturhinweisProgram, a flag for being referenced by an
 * Erhebung, and a data structure complexity. All of these are plain fields set from outside, and
 * the constructor starts them as null or false. istKompilierbar is the only method that does work
 * of its own.
 */
using System;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using java.lang;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Repräsentiert ein PLMerkmal
	/// 
	/// </summary>
	internal class MetaCustomMerkmal:MetaMerkmal, ISpezifikationsValidator
	{
		public virtual MetaProgram getMetaSpezifikation()
		{
			return specification;
		}
		public virtual void  setReferencedByErhebung(bool referenced)
		{
			isReferencedByErhebung = referenced;
		}
		
		public virtual void  setDatastructureComplexity(java.lang.Double complexity)
		{
			datastructureComplexity = complexity;
		}
		
		public virtual java.lang.Double getDatastructureComplexity()
		{
			return datastructureComplexity;
		}
		
		public virtual System.String getPLSpezifikation()
		{
			return plSpezifikation;
		}
		
		public virtual bool referencedByErhebung()
		{
			return isReferencedByErhebung;
		}
		
		public virtual bool istKompilierbar()
		{
			// Unlike the stored MetaProgram, this parses the stored PL source text through
			// Helper.metaStructureFor and throws the result away. Any java.lang.Exception yields
			// false.
			try
			{
				Helper.metaStructureFor(plSpezifikation);
				
				return true;
			}
			catch (java.lang.Exception)
			{
				
				return false;
			}
		}
		
		private MetaProgram specification;
		
		private System.String plSpezifikation;
		
		private bool isReferencedByErhebung;
		
		/// <summary>
		/// Boxed so that it can stay null until setDatastructureComplexity is called.
		/// </summary>
		private java.lang.Double datastructureComplexity;
		public virtual MetaProgram getFehlerTextKurzProgram()
		{
			return fehlerTextKurzProgram;
		}
		public virtual MetaProgram getFehlerTextLangProgram()
		{
			return fehlerTextLangProgram;
		}
		public virtual MetaProgram getKorrekturhinweisProgram()
		{
			return korrekturhinweisProgram;
		}
		
		public MetaCustomMerkmal():base()
		{
			specification = null;
			plSpezifikation = null;
			isReferencedByErhebung = false;
			datastructureComplexity = null;
		}
		
		public virtual void  setFehlerTextKurzProgram(MetaProgram program)
		{
			fehlerTextKurzProgram = program;
		}

		public virtual void  setFehlerTextLangProgram(MetaProgram program)
		{
			fehlerTextLangProgram = program;
		}

		public virtual void  setKorrekturhinweisProgram(MetaProgram program)
		{
			korrekturhinweisProgram = program;
		}

		public virtual void  setMetaSpezifikation(MetaProgram program)
		{
			specification = program;
		}

		public virtual void  setPLSpezifikation(System.String spezifikation)
		{
			plSpezifikation = spezifikation;
		}
		
		private MetaProgram fehlerTextKurzProgram;
		
		private MetaProgram fehlerTextLangProgram;
		
		private MetaProgram korrekturhinweisProgram;
	}
}
