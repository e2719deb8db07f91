/*
 * Extends the generated Ablauf node with a compiled MetaProgram and a MetaThemenbereich, both null
 * until their setters run, and checks whether its specification text can be built into a meta
 * structure.
 */
using System;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Baut eine Meta-Structure fuer den Ablauf
	/// 
	/// </summary>
	internal class MetaCustomAblauf:MetaPLAblauf, ISpezifikationsValidator
	{
		public virtual MetaProgram getMetaSpezifikation()
		{
			return specification;
		}
		public virtual MetaThemenbereich getThemenbereich()
		{
			return myTb;
		}
		
		public virtual bool istKompilierbar()
		{
			// The meta structure is built from the base class's specification and then discarded.
			// Any java.lang.Exception turns into false, so the cause is not passed on.
			try
			{
				Helper.metaStructureFor(getSpezifikation());
				
				return true;
			}
			catch (java.lang.Exception)
			{
				
				return false;
			}
		}
		
		public virtual void  setMetaSpezifikation(MetaProgram program)
		{
			specification = program;
		}
		
		public virtual void  setThemenbereich(MetaThemenbereich themenbereich)
		{
			myTb = themenbereich;
		}
		
		public MetaCustomAblauf():base()
		{
			specification = null;
			myTb = null;
		}
		public override System.String toString()
		{
			return new java.lang.StringBuffer("ABLAUF ").append(getName()).toString();
		}
		
		private MetaProgram specification;
		
		private MetaThemenbereich myTb;
	}
}
