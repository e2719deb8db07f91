/*
 * Abstract base for generators that write Java field declarations to the PrintWriter passed to the
 * constructor, and that carry a structure prefix which starts empty.
 */
using de.melsavan.pleditor.generator.codegen.java.mapping.util;
using de.melsavan.pleditor.generator.codegen.mapping;
using java.io;
using java.lang;
using StringBuffer = java.lang.StringBuffer;
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{

	internal abstract class AttributesGenerator : JavaCodeGenerator
	{
		public AttributesGenerator(PrintWriter output)
		{
			this.structurePrefix = "";
			this.setOutput(output);
		}

		protected internal virtual void printAttribute(string type, string name)
		{
			// The name is encoded, then escaped. For type String and name x, the output is an
			// indented line reading public transient String x;
			name = StringHelper.getEscapedName(MappingUtil.encodeName(name));
			this.indent();
			this.@out.println(new StringBuffer("public transient ").append(type).append(" ").append(StringHelper.getEscapedName(name)).append(";").toString());
		}

		private string structurePrefix;

		public abstract void generate(object input);

		public virtual string getStructurePrefix()
		{
			return this.structurePrefix;
		}

		public virtual void setStructurePrefix(string structurePrefix)
		{
			this.structurePrefix = structurePrefix;
		}
	}
}
