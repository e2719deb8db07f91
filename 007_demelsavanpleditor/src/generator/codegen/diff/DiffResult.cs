/*
 * Abstract base for one difference between two meta elements. It stores both elements, a diff type
 * and a context type, and leaves the plain-text and HTML renderings to subclasses.
 */
using java.lang;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	internal abstract class DiffResult : Object
	{
		/// <summary>
		/// Context types. CT_UNKNOWN (0) is also the value contextType holds before the constructor
		/// assigns it.
		/// </summary>
		public const int CT_GLOBAL = 1;

		public const int CT_STRUCTURE = 2;

		public const int CT_UNKNOWN = 0;

		private int contextType;

		private int diffType;

		private de.melsavan.pleditor.generator.meta.MetaElement metaElement1;

		private de.melsavan.pleditor.generator.meta.MetaElement metaElement2;

		public abstract string getDiffDescription();

		public abstract string getDiffDescriptionAsHtmlPart(int width, string s1, string s2);

		public int getDiffType()
		{
			return this.diffType;
		}

		/// <summary>
		/// Does no validation itself; DiffResultElementChanged checks its arguments only after this
		/// base constructor has run.
		/// </summary>
		internal DiffResult(de.melsavan.pleditor.generator.meta.MetaElement m1, de.melsavan.pleditor.generator.meta.MetaElement m2, int diffType, int contextType) : base()
		{
			this.contextType = 0;
			this.diffType = 0;
			this.metaElement1 = null;
			this.metaElement2 = null;
			this.metaElement1 = m1;
			this.metaElement2 = m2;
			this.diffType = diffType;
			this.contextType = contextType;
		}

		public int getContextType()
		{
			return this.contextType;
		}

		public de.melsavan.pleditor.generator.meta.MetaElement getMetaElement1()
		{
			return this.metaElement1;
		}

		public de.melsavan.pleditor.generator.meta.MetaElement getMetaElement2()
		{
			return this.metaElement2;
		}
	}
}
