/*
 * Holds a field name paired with an integer SQL type code. Both are set once in the constructor
 * and only read afterwards.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.datastructure
{
	using System;
	
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class DataField:global::java.lang.Object
	{
		private string name;
		
		/// <summary>
		/// Stored as given, with no check against a set of known type codes.
		/// </summary>
		private int sqlType;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[]{159, 157, 136, 103, 103})]
		public DataField(string name, int sqlType):base()
		{
			this.name = name;
			this.sqlType = sqlType;
		}
		
		public virtual string getName()
		{
			return this.name;
		}
		
		public virtual int getSqlType()
		{
			return this.sqlType;
		}
	}
}
