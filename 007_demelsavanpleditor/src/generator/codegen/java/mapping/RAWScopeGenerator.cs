/*
 * Builds a ScopeImpl of symbol descriptors for a raw data set by walking its top-level raw fields
 * and then its raw sets with the inherited visitElements. A stack of encoded names records the
 * nesting, and namespaceGenerator turns it into the namespace each symbol is defined in. Each
 * visit takes its namespace before pushing its own name, so an entry is defined under its parent's
 * namespace and its children under the extended one. While a set is visited, the inherited
 * structure prefix holds the set name plus an underscore.
 */
using de.melsavan.pleditor.generator.codegen.java.mapping.util;
using de.melsavan.pleditor.generator.codegen.mapping;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.lang;
using StringBuffer = java.lang.StringBuffer;
using Stack = java.util.Stack;
namespace de.melsavan.pleditor.generator.codegen.java.mapping
{

	internal class RAWScopeGenerator : ScopeGenerator
	{
		public RAWScopeGenerator()
		{
			this.scope = null;
			this.scope = new ScopeImpl();
			this.stack = new Stack();
		}

		/// <summary>
		/// The scope is created once in the constructor and never reset, so calling generate twice
		/// adds to the same scope.
		/// </summary>
		public virtual ScopeImpl generate(MetaRawDataSet metaRawDataSet)
		{
			this.visitElements(metaRawDataSet.getListOfRawField());
			this.visitElements(metaRawDataSet.getListOfRawSet());
			return this.scope;
		}

		public override void visitRawFieldGroup(MetaRawFieldGroup metaRawFieldGroup)
		{
			string text = MappingUtil.encodeName(metaRawFieldGroup.getName());
			// For a top-level group G, the group itself is defined in Kontext and its fields are
			// defined in Kontext.G.
			string declNamespace = this.namespaceGenerator(this.stack);
			this.stack.push(text);
			this.visitElements(metaRawFieldGroup.getListOfRawField());
			this.stack.pop();
			MetaIdentifier identifier = new MetaIdentifier(text);
			int[] dimensions = new int[]
			{
				-1
			};
			GenericSymbolDescriptor genericSymbolDescriptor = new GenericSymbolDescriptor();
			genericSymbolDescriptor.setDisplayName(text);
			genericSymbolDescriptor.setIsTbField(true);
			genericSymbolDescriptor.setFieldReferencesTb(true);
			genericSymbolDescriptor.setIsArray(true);
			genericSymbolDescriptor.setFieldReferencesTb(true);
			// Merkmal is the current structure prefix plus the name: inside set S a group G gives
			// S_G, and outside any set the prefix is empty, so it is just G.
			genericSymbolDescriptor.setMerkmal(new StringBuffer(String.valueOf(this.getStructurePrefix())).append(text).toString());
			genericSymbolDescriptor.setDimensions(dimensions);
			this.scope.define(identifier, declNamespace, genericSymbolDescriptor);
		}

		public override void visitRawSet(MetaRawSet metaRawSet)
		{
			string text = MappingUtil.encodeName(metaRawSet.getName());
			// The prefix stays set while the set's fields are visited and is set back to empty
			// after the set is defined.
			this.setStructurePrefix(new StringBuffer(String.valueOf(text)).append("_").toString());
			string declNamespace = this.namespaceGenerator(this.stack);
			MetaIdentifier identifier = new MetaIdentifier(text);
			int[] dimensions = new int[]
			{
				-1
			};
			GenericSymbolDescriptor genericSymbolDescriptor = new GenericSymbolDescriptor();
			genericSymbolDescriptor.setDisplayName(text);
			genericSymbolDescriptor.setIsTbField(true);
			genericSymbolDescriptor.setFieldReferencesTb(true);
			genericSymbolDescriptor.setDimensions(dimensions);
			// The set name is pushed in its encoded form, so child namespaces use
			// the same name as the set identifier.
			this.stack.push(text);
			this.visitElements(metaRawSet.getListOfRawField());
			this.stack.pop();
			// The set's merkmal is its bare encoded name, without the prefix.
			genericSymbolDescriptor.setIsArray(true);
			genericSymbolDescriptor.setFieldReferencesTb(true);
			genericSymbolDescriptor.setMerkmal(text);
			this.scope.define(identifier, declNamespace, genericSymbolDescriptor);
			this.setStructurePrefix("");
		}

		public override void visitRawField(MetaRawField metaRawField)
		{
			string text = MappingUtil.encodeName(metaRawField.getName());
			string declNamespace = this.namespaceGenerator(this.stack);
			MetaIdentifier identifier = new MetaIdentifier(text);
			int[] dimensions = new int[]
			{
				-1
			};
			GenericSymbolDescriptor genericSymbolDescriptor = new GenericSymbolDescriptor();
			genericSymbolDescriptor.setDimensions(dimensions);
			// A plain raw field is marked as a string and, unlike sets and groups, gets no array
			// flag and no merkmal.
			genericSymbolDescriptor.setIsString(true);
			genericSymbolDescriptor.setDisplayName(text);
			genericSymbolDescriptor.setIsTbField(true);
			this.scope.define(identifier, declNamespace, genericSymbolDescriptor);
		}

		private ScopeImpl scope;

		/// <summary>
		/// Holds the encoded names of the enclosing sets and groups, innermost on top. Every push
		/// in the visits is matched by a pop.
		/// </summary>
		private Stack stack;
	}
}
