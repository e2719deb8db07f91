/*
 * Describes one parameter of an executable specification: its name, and whether it is passed by
 * reference or is a list with given dimensions. Each constructor first resets all three fields and
 * then sets them. No constructor takes both byRef and dimensions, so a list parameter is never by
 * reference.
 */
using System;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> Parameter für eine Ausführenbare Spezifikation.
	/// 
	/// </summary>
	internal class MetaProgramParameter:MetaElement
	{
		
		private MetaIdentifier parameterName;
		
		private int[] listDimensions;
		
		private bool passedByReference;
		
		public MetaProgramParameter(MetaIdentifier identifier)
		{
			parameterName = null;
			listDimensions = null;
			passedByReference = false;
			parameterName = identifier;
			listDimensions = null;
			passedByReference = false;
		}
		
		public MetaProgramParameter(MetaIdentifier identifier, bool byRef)
		{
			parameterName = null;
			listDimensions = null;
			passedByReference = false;
			parameterName = identifier;
			listDimensions = null;
			passedByReference = byRef;
		}
		
		public MetaProgramParameter(MetaIdentifier identifier, int[] dimensions)
		{
			parameterName = null;
			listDimensions = null;
			passedByReference = false;
			parameterName = identifier;
			listDimensions = dimensions;
			passedByReference = false;
		}
		
		public virtual MetaIdentifier name()
		{
			return parameterName;
		}
		
		/// <summary>
		/// Any non-null dimensions array counts as a list, even an empty one, and only the third
		/// constructor can set it.
		/// </summary>
		public virtual bool isList()
		{
			if (listDimensions != null)
				return true;
			return false;
		}
		
		public virtual bool byReference()
		{
			return passedByReference;
		}
		
		public virtual int[] dimensions()
		{
			return listDimensions;
		}
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitProgramParameter(this);
		}
		
		public override System.String toString()
		{
			return "prog_param";
		}
	}
}
