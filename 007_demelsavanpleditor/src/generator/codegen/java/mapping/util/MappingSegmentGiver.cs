/*
 * Produces segment prefixes for the literal manager by joining the class name, the counter's
 * segment suffix and a trailing dot, so class M with suffix s gives Ms. followed by the dot.
 */
using de.melsavan.pleditor.generator.codegen.java.mapping.util;
using de.melsavan.pleditor.generator.codegen.support;
using java.lang;
using StringBuffer = java.lang.StringBuffer;
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{

	internal class MappingSegmentGiver : global::java.lang.Object, LiteralManager.SegmentPrefixGiver
	{
		public MappingSegmentGiver(string className, SegmentCounterGiver counter)
		{
			this.className = className;
			this.counter = counter;
		}

		public virtual string getNextSegmentPrefix()
		{
			return new StringBuffer(String.valueOf(className)).append(this.counter.getSegmentSuffix()).append(".").toString();
		}

		private string className;

		private SegmentCounterGiver counter;
	}
}
