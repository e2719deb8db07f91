/*
 * Holds a factor and an integer kind for a set statement, both fixed at construction, and
 * dispatches to visitSetStatement when visited.
 */
using System;

namespace de.melsavan.pleditor.generator.meta
{
	
	/// <summary> T-Block Codierungs-Statement.
	/// 
	/// </summary>
	internal class MetaSetStatement:MetaStatement
	{
		
		override public void  accept(MetaElementVisitor visitor)
		{
			visitor.visitSetStatement(this);
		}
		
		public override System.String toString()
		{
			return "set-statement";
		}
		
		private readonly MetaFactor factor;
		
		private readonly int type;
		/// <summary>
		/// The constructor does not check the kind, so getType returns whatever was passed, even a
		/// value that is neither APPEND nor DELETE.
		/// </summary>
		public static int APPEND = 20;
		public static int DELETE = 30;
		
		public MetaSetStatement(MetaFactor setFactor, int setType)
		{
			factor = setFactor;
			type = setType;
		}
		public virtual MetaFactor getFactor()
		{
			return factor;
		}
		public virtual int getType()
		{
			return type;
		}
	}
}
