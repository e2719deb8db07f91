/*
 * Represents a user-defined PL function or test. It adds its parsed specification, its topic area
 * and a function-type flag to the generated base, and it can check whether its statement text
 * parses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal class MetaCustomFunktion : de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion, ISpezifikationsValidator
	{
		private MetaProgram specification = null;
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich myTb = null;
		/// <summary>
		/// Holds TYPE_FUNCTION or TYPE_TEST; the setter does not check the value.
		/// </summary>
		private int functionType;
		
		public const int TYPE_FUNCTION = 0;
		
		public const int TYPE_TEST = 1;
		
		public virtual MetaProgram getMetaSpezifikation()
		{
			return this.specification;
		}
		
		public virtual int getFunctionType()
		{
			return this.functionType;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich getThemenbereich()
		{
			return this.myTb;
		}
		
		public MetaCustomFunktion():base()
		{
			specification = null;
			myTb = null;
			functionType = TYPE_FUNCTION;
			specification = null;
		}

		public virtual void setMetaSpezifikation(MetaProgram val)
		{
			this.specification = val;
		}
		
		public virtual void setThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich tb)
		{
			this.myTb = tb;
		}
		
		public virtual void setFunctionType(int i)
		{
			this.functionType = i;
		}
		
		public override System.String toString()
		{
			return new System.Text.StringBuilder("FUNKTION ").Append(getName()).ToString();
		}
		
		/// <summary>
		/// Compiles the inherited statement text with Helper.metaStructureFor only to see whether
		/// it succeeds. Any failure that maps to java.lang.Exception gives false. Other throwables,
		/// such as Java errors, are rethrown.
		/// </summary>
		public virtual bool istKompilierbar()
		{
			try
			{
				de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(getAnweisungen());
				return true;
			}
			catch (System.Exception e)
			{
				java.lang.Exception ee = ikvm.runtime.Util.mapException(e) as java.lang.Exception;
				if (ee != null)
					return false;
				throw;
			}
		}
	}
}
