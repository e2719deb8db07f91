/*
 * Serves as the entry point that checks and generates code for a MetaPlausibilisierung, and that
 * checks standalone MetaPrograms and Mappings. The generate overloads fill in default flags, wrap
 * them in a DefaultCodegenContext, and funnel into generate(CodegenContext). That method first
 * runs the plausi semantic check and then generateCodeOnly. The plausi check builds scopes and a
 * DSB mapping table, then hands both to a CodegenFacadeVisitor. generateCodeOnly builds references
 * and checks for duplicate names before the code, mapping and descriptor generators run in that
 * order against one shared context. Static state holds the Java Class for this type, its assertion
 * status and a lazily created CallerID.
 */
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator;
using de.melsavan.pleditor.generator.codegen.analysis;
using de.melsavan.pleditor.generator.codegen.java;
using de.melsavan.pleditor.generator.codegen.java.mapping;
using de.melsavan.pleditor.generator.codegen.mapping;
using de.melsavan.pleditor.generator.codegen.mapping.structure;
using de.melsavan.pleditor.generator.codegen.semantic;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.java
{
	internal class CodegenFacade : Object
	{
		/// <summary>
		/// True when Java assertions are not enabled for this class; it is computed once in the
		/// static constructor.
		/// </summary>
		internal static bool assertionsDisabled;

		/// <summary>
		/// Holds the Java Class object for this type, resolved by name on first static
		/// initialization.
		/// </summary>
		internal static Class facadeClass;

		/// <summary>
		/// Stays null until getCallerID first runs, then holds the single instance that call
		/// returns.
		/// </summary>
		private static CallerID callerId;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 88, 136 })]
		public CodegenFacade()
		{
		}

		[LineNumberTable(129)]
		static CodegenFacade()
		{
			Class cachedClass = facadeClass;
			if (cachedClass == null)
			{
				try
				{
					cachedClass = Class.forName("de.melsavan.pleditor.generator.codegen.java.CodegenFacade", getCallerID());
				}
				catch (ClassNotFoundException ex)
				{
					// A missing class turns into NoClassDefFoundError, so initializing this type
					// fails instead of leaving facadeClass null.
					throw new NoClassDefFoundError(ex.getMessage());
				}
				facadeClass = cachedClass;
			}
			assertionsDisabled = !cachedClass.desiredAssertionStatus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 90, 163, 102, 103, 108, 99, 33 })]
		[Throws(new string[] { "de.melsavan.pleditor.generator.codegen.support.CodegenException" })]
		public virtual SemanticCheckResult semanticCheck(MetaProgram aMetaProgram, Scope aScope, Scope aAttributeScope, bool mp)
		{
			// The bool goes through an int and back unchanged; the Mapping overload is the caller
			// in this file that passes true.
			int mappingContext = mp ? 1 : 0;
			SemanticCheck val = new SemanticCheck();
			val.setMappingContext(mappingContext != 0);
			// Takes the error context from the program's own context infos, so diagnostics relate
			// to that program.
			val.setErrorContext(aMetaProgram.contextInfos());
			return val.checkProgram(aMetaProgram, aScope, aAttributeScope);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 26, 100, 102, 105, 242, 160, 185 })]
		[Throws(new string[] { "de.melsavan.pleditor.generator.codegen.support.CodegenException" })]
		public virtual void semanticCheck(MetaPlausibilisierung aPlausi, bool mpdsb, bool mprawd)
		{
			// The same table is filled while the scopes are built and is then given to the
			// visitor, so scope creation must come first.
			Hashtable dsbMapping = new Hashtable();
			Scope scopes = createPlausiScopes(aPlausi, dsbMapping);
			aPlausi.accept(new CodegenFacadeVisitor(this, mpdsb, mprawd, dsbMapping, scopes));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 196, 47, 161 })]
		protected internal virtual Scope createPlausiScopes(MetaPlausibilisierung aPlausi, Hashtable aMapping)
		{
			// The builder's static setup must finish before an instance is made.
			TbScopeBuilder.ensureInitialized();
			TbScopeBuilder val = new TbScopeBuilder(new GenericSymbolDescriptorFactory());
			return val.createScopes(aPlausi, aMapping);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 158, 228, 165, 98, 98, 110 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generate(MetaPlausibilisierung aPlausi, string aFilename, bool mpdsb, bool mprawd)
		{
			int generateDSBMapping = mpdsb ? 1 : 0;
			int generateRAWMapping = mprawd ? 1 : 0;
			// This overload always exits on error and never ignores warnings. For example,
			// generate(p, "f", true, false) gives exitOnError true, DSB true, RAW false and
			// ignoreWarnings false.
			int num = 1;
			int ignoreWarnings = 0;
			generate(aPlausi, aFilename, num != 0, generateDSBMapping != 0, generateRAWMapping != 0, ignoreWarnings != 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 158, 216, 139, 106, 104, 104, 136, 106 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generate(MetaPlausibilisierung aPlausi, string aFilename, bool aExitOnError, bool mpdsb, bool mpraw, bool aIgnoreWarnings)
		{
			int generateDSBMapping = mpdsb ? 1 : 0;
			int generateRAWMapping = mpraw ? 1 : 0;
			int ignoreWarnings = aIgnoreWarnings ? 1 : 0;
			// The constructor takes the plausi, file name and exit flag; the other three flags are
			// set afterwards through setters.
			DefaultCodegenContext val = new DefaultCodegenContext(aPlausi, aFilename, aExitOnError);
			val.setGenerateDSBMapping(generateDSBMapping != 0);
			val.setGenerateRAWMapping(generateRAWMapping != 0);
			val.setIgnoreWarnings(ignoreWarnings != 0);
			generate(val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 122, 120, 105 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generate(CodegenContext ctx)
		{
			// The check runs first with the context's mapping flags, so an exception from it stops
			// the run before any file is generated.
			semanticCheck(ctx.getPlausi(), ctx.isGenerateDSBMapping(), ctx.isGenerateRAWMapping());
			generateCodeOnly(ctx);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 154, 102, 140, 102, 140, 102, 135, 134, 135, 103, 106 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generateCodeOnly(CodegenContext ctx)
		{
			MetaPlausibilisierung plausi = ctx.getPlausi();
			// Builds the survey-table references on the plausi before the generators read it.
			ErhebungsTBReferenceBuilder val = new ErhebungsTBReferenceBuilder();
			val.buildErhebungsTBReferences(plausi);
			MaterialNamenPruefer val2 = new MaterialNamenPruefer();
			// Checks for duplicate names before any output is written.
			val2.checkForDuplicates(plausi);
			PlausiCodeGenerator val3 = new PlausiCodeGenerator();
			// The three generators run in sequence against the same context: code, then mapping,
			// then descriptor.
			val3.generate(ctx);
			PlausiMappingGenerator val4 = new PlausiMappingGenerator();
			val4.generate(ctx);
			PlausiDescriptorGenerator val5 = new PlausiDescriptorGenerator();
			val5.generate(ctx);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 107, 102, 108 })]
		[Throws(new string[] { "de.melsavan.pleditor.generator.codegen.support.CodegenException" })]
		public virtual SemanticCheckResult semanticCheck(MetaProgram aMetaProgram, Scope aScope)
		{
			// Unlike the four-argument overload, this one passes no attribute scope and does not
			// set the mapping context.
			SemanticCheck val = new SemanticCheck();
			val.setErrorContext(aMetaProgram.contextInfos());
			return val.checkProgram(aMetaProgram, aScope);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 160, 69, 108, 103 })]
		[Throws(new string[] { "de.melsavan.pleditor.generator.codegen.support.CodegenException" })]
		public virtual SemanticCheckResult semanticCheck(Mapping aMapping, Scope aScope, Scope aAttributeScope)
		{
			// Renders the mapping as program text, parses that text back into a MetaProgram, and
			// checks it with the mapping context on.
			string text = new MappingProgramGenerator().createMappingProgram(aMapping);
			MetaProgram aMetaProgram = Helper.metaStructureFor(text);
			return semanticCheck(aMetaProgram, aScope, aAttributeScope, mp: true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 161, 77, 107 })]
		[Throws(new string[] { "de.melsavan.pleditor.generator.codegen.support.CodegenException" })]
		public virtual void semanticCheck(MetaPlausibilisierung aPlausi)
		{
			// Checks with both the DSB and RAW mapping flags off.
			semanticCheck(aPlausi, mpdsb: false, mprawd: false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 40, 108 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generate(MetaPlausibilisierung aPlausi, string aFilename)
		{
			// Goes through the four-argument overload, so exitOnError ends up true and both
			// mapping flags false.
			generate(aPlausi, aFilename, mpdsb: false, mprawd: false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 158, 223, 162, 98, 98, 98, 110 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generate(MetaPlausibilisierung aPlausi, string aFilename, bool aExitOnError)
		{
			// Keeps the caller's exitOnError while turning off both mappings and not ignoring
			// warnings.
			int generateDSBMapping = 0;
			int generateRAWMapping = 0;
			int ignoreWarnings = 0;
			generate(aPlausi, aFilename, aExitOnError, generateDSBMapping != 0, generateRAWMapping != 0, ignoreWarnings != 0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 162, 139, 111 })]
		[Throws(new string[] { "java.io.IOException" })]
		public virtual void generateCodeOnly(MetaPlausibilisierung aPlausi, string aFilename)
		{
			// Skips the semantic check and goes straight to generation with a two-argument
			// context.
			generateCodeOnly(new DefaultCodegenContext(aPlausi, aFilename));
		}

		/// <summary>
		/// Creates the CallerID on the first call and returns that same instance on later calls.
		/// </summary>
		internal static CallerID getCallerID()
		{
			if (callerId == null)
			{
				callerId = new FacadeCallerID();
			}
			return callerId;
		}

		/// <summary>
		/// Has no members of its own and only supplies this type's caller identity for
		/// Class.forName.
		/// </summary>
		private sealed class FacadeCallerID : CallerID
		{
			internal FacadeCallerID()
			{
			}
		}
	}
}
