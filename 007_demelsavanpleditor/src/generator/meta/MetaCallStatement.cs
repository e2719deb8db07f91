/*
 * Abstract base for statements that call a named function; it keeps only the function identifier,
 * which is set once in the constructor.
 */
using System.Collections;
using System.Collections.Generic;
using List = System.Collections.Generic.List<object>;
using ArrayList = System.Collections.ArrayList;

namespace de.melsavan.pleditor.generator.meta
{
	internal abstract class MetaCallStatement : MetaStatement
	{
		private MetaFunctionIdentifier theFunction = null;
		
		public virtual MetaFunctionIdentifier function()
		{
			return this.theFunction;
		}
		
		/// <summary>
		/// The identifier is stored as given; null is not rejected.
		/// </summary>
		public MetaCallStatement(MetaFunctionIdentifier functionName)
		{
			this.theFunction = functionName;
		}
	}
}
