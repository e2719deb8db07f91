/*
 * Drives JavaScript code generation from a plausibility model, either for the whole model or for
 * one program within a topic area. Each run first builds reference data over the model with the
 * analysis builders, and only then hands the context to the matching code generator. The overloads
 * that take a MetaPlausibilisierung and an OutputStream wrap them in a DefaultCodegenContext and
 * delegate.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using de.melsavan.pleditor.generator.codegen.analysis;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using java.io;
using java.lang;
using java.util;


namespace de.melsavan.pleditor.generator.codegen.js
{
	internal class CodegenFacade : global::java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			0, 102, 140, 102, 97, 102, 102, 230, 
			61, 229, 69, 102, 105
		})]
		public virtual void generate(CodegenContext context)
		{
			ErhebungsTBReferenceBuilder ebrb = new ErhebungsTBReferenceBuilder();
			ebrb.buildErhebungsTBReferences(context.getPlausi());
			CrossReferenceBuilder crb = new CrossReferenceBuilder();
			crb.buildCrossReference(context.getPlausi(), context.getPlausiScope(), context.getTopicScopes());
			PlausiCodeGenerator plausiGen = new PlausiCodeGenerator();
			plausiGen.generate(context);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			27, 102, 140, 97, 101, 7, 197, 142, 
			97, 101, 2, 229, 69, 102, 97, 97, 
			118, 230, 61, 229, 69, 158, 97, 101, 
			1, 197, 142, 97, 101, 1, 199
		})]
		public virtual void generate(CodegenContext context, MetaThemenbereich topicArea, MetaProgram program, string topicAreaNamespace)
		{
			ProgramCodeGenerator programGen = new ProgramCodeGenerator();
			programGen.setOutputStream(context.getOutputStream());
			// The context key and the optional namespace are set only for this call and reset to
			// null at the end, so a context reused for another program carries no stale values. An
			// exception from the generator skips that reset.
			context.putContextInfo("contextKey", context.getContextNameFor(topicArea));
			// A null or empty namespace leaves programNamespaceKey untouched, both here and at the
			// end.
			if (topicAreaNamespace != null && topicAreaNamespace.Length > 0)
			{
				context.putContextInfo("programNamespaceKey", topicAreaNamespace);
			}
			CrossReferenceBuilder crossReferenceBuilder = new CrossReferenceBuilder();
			// The program's scope is looked up in the topic scopes by the topic area's name, and
			// the same scope is used both for cross-referencing and for generation.
			crossReferenceBuilder.buildCrossReference(program, (Scope)context.getTopicScopes().@get(topicArea.getName()), context.getTopicScopes());
			programGen.generate(context, program, (Scope)context.getTopicScopes().@get(topicArea.getName()));
			context.putContextInfo("contextKey", null);
			if (topicAreaNamespace != null && topicAreaNamespace.Length > 0)
			{
				context.putContextInfo("programNamespaceKey", null);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(41)]
		public CodegenFacade()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 187, 111
		})]
		public virtual void generate(MetaPlausibilisierung metaPlausibilisierung, OutputStream os)
		{
			generate(new DefaultCodegenContext(metaPlausibilisierung, os));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			19, 116
		})]
		public virtual void generate(MetaPlausibilisierung metaPlausibilisierung, MetaThemenbereich topicArea, MetaProgram program, string topicAreaNamespace, OutputStream os)
		{
			generate(new DefaultCodegenContext(metaPlausibilisierung, os), topicArea, program, topicAreaNamespace);
		}
	}
}
