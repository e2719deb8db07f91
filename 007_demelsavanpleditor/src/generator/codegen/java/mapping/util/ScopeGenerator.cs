/*
 * Base for scope generators that holds a structure prefix, which starts empty, and turns a stack
 * of names into a dotted namespace.
 */
using de.melsavan.pleditor.generator.codegen.java.mapping.util;
using java.lang;
using java.util;
using StringBuffer = java.lang.StringBuffer;
using Stack = java.util.Stack;
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{

	internal abstract class ScopeGenerator : JavaCodeGenerator
	{
		protected internal virtual string namespaceGenerator(Stack stack)
		{
			// Recursively pops the top name, builds the namespace of the rest and pushes the name
			// back, so the stack ends unchanged. An empty stack gives Kontext; A at the bottom and
			// B on top give Kontext.A.B.
			if (stack.empty())
			{
				return "Kontext";
			}
			string text = (string)stack.pop();
			string text2 = this.namespaceGenerator(stack);
			stack.push(text);
			return new StringBuffer(String.valueOf(text2)).append(".").append(text).toString();
		}

		private string structurePrefix;

		public ScopeGenerator()
		{
			this.structurePrefix = "";
		}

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
