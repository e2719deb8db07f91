/*
 * Runs a mapping between two records by wrapping both in one interpreter context and handing that
 * context to the subclass's prg_map.
 */
using de.melsavan.pleditor.generator.interpreter;
using de.melsavan.pleditor.generator.runtime.plausi;
namespace de.melsavan.pleditor.generator.runtime.mapping
{
	internal abstract class MappingBase : java.lang.Object, MappingInterface
	{
		public virtual void map(SatzInterface sA, SatzInterface sZ)
		{
			InterpreterContext context = new InterpreterContext();
			context.setCheckArrayIndices(false);
			context.setReadConstArrayLength(true);
			context.setAccessValueAsString(true);
			// The context sees both records through one combined record object built from sA and
			// sZ.
			context.setSatz(new SplittetSatzImpl(sA, sZ));
			this.prg_map(context);
		}
		
		protected internal abstract void prg_map(PlausiRuntimeContext context);
		
		public MappingBase()
		{
		}
	}
}
