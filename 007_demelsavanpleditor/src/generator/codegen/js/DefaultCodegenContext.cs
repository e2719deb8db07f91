/*
 * Holds the shared state for one code generation run over a single plausibility model and the
 * output stream it writes to. The constructor checks its inputs and builds the scopes once:
 * TbScopeBuilder.createScopes fills topicScopes and returns the scope of the model itself.
 * Generators read these through the getters. They can also pass their own values to each other
 * through the untyped key/value map in putContextInfo and getContextInfo. The text resource and
 * the message context start as default instances, and the setters can replace them at any time.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.js
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class DefaultCodegenContext : global::java.lang.Object, CodegenContext
	{
		/// <summary>
		/// The model being generated. It is never null, and its PL name is never null or empty
		/// after construction.
		/// </summary>
		private de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi;
		private global::java.io.OutputStream @out;
		private de.melsavan.pleditor.generator.codegen.support.TextResource textResource;
		private de.melsavan.pleditor.generator.common.MessageContextInterface messageContext;
		private de.melsavan.pleditor.generator.codegen.support.Scope plausiScope;
		/// <summary>
		/// Topic scopes, filled by createScopes in the constructor and handed out by
		/// getTopicScopes. ProgramCodeGenerator passes this table to its cross-reference builder.
		/// </summary>
		private global::java.util.Hashtable topicScopes;
		/// <summary>
		/// Free-form settings keyed by arbitrary objects. ProgramCodeGenerator reads program
		/// namespace and mode flags from here.
		/// </summary>
		private global::java.util.HashMap contextInfos;
		
		/// <summary>
		/// Rejects a null model, a model whose PL name is null or of length zero, and a null
		/// stream, each with an IllegalArgumentException. No field is assigned before all three
		/// checks pass.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {19, 136, 163, 37, 171, 181, 37, 171, 163, 37, 203, 103, 103, 107, 97, 63, 0, 133, 171, 47, 161, 147, 107})]
		public DefaultCodegenContext(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi, global::java.io.OutputStream outputStream)
		{
			if (plausi == null)
			{
				throw new global::java.lang.IllegalArgumentException("Keine Plausibilisierung angegeben.");
			}
			if (plausi.getPLName() == null || global::java.lang.String.instancehelper_length(plausi.getPLName()) == 0)
			{
				throw new global::java.lang.IllegalArgumentException("Kein Name der Plausibilisierung angegeben.");
			}
			if (outputStream == null)
			{
				throw new global::java.lang.IllegalArgumentException("Kein Ausgabe-Stream angegeben.");
			}
			this.plausi = plausi;
			@out = outputStream;
			textResource = new de.melsavan.pleditor.generator.codegen.support.DefaultTextResource();
			// The message context is labelled with the prefix string followed by plausi.getName().
			// The validated PL name is not used here.
			messageContext = new de.melsavan.pleditor.generator.common.DefaultMessageContext(new global::java.lang.StringBuffer("Plausibilsierung ").append(plausi.getName()).toString());
			topicScopes = new global::java.util.Hashtable();
			// Static setup of TbScopeBuilder runs before the builder is created.
			de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder.ensureInitialized();
			de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder scopeBuilder = new de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder(new de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory());
			// Fills topicScopes as a side effect and keeps the returned scope as the model scope.
			plausiScope = scopeBuilder.createScopes(plausi, topicScopes);
			contextInfos = new global::java.util.HashMap();
		}
		
		public virtual void setTextResource(de.melsavan.pleditor.generator.codegen.support.TextResource resource)
		{
			textResource = resource;
		}
		
		public virtual void setMessageContext(de.melsavan.pleditor.generator.common.MessageContextInterface context)
		{
			messageContext = context;
		}
		
		public virtual de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung getPlausi()
		{
			return this.plausi;
		}
		
		public virtual global::java.io.OutputStream getOutputStream()
		{
			return @out;
		}
		
		public virtual de.melsavan.pleditor.generator.codegen.support.TextResource getTextResource()
		{
			return textResource;
		}
		
		public virtual de.melsavan.pleditor.generator.common.MessageContextInterface getMessageContext()
		{
			return messageContext;
		}
		
		public virtual de.melsavan.pleditor.generator.codegen.support.Scope getPlausiScope()
		{
			return plausiScope;
		}
		
		public virtual global::java.util.Hashtable getTopicScopes()
		{
			return topicScopes;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {124, 110})]
		public virtual void putContextInfo(object key, object value)
		{
			contextInfos.put(key, value);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(182)]
		public virtual object getContextInfo(object key)
		{
			return contextInfos.@get(key);
		}
		
		/// <summary>
		/// Returns null for the root topic of the model and the topic name for any other topic.
		/// Generators use the result as the context part of a generated function name.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] {160, 78, 147, 103, 162, 162})]
		public virtual string getContextNameFor(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich topic)
		{
			string contextName;
			if (((de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)(object)this.plausi).rootThemenbereich() != topic)
			{
				contextName = topic.getName();
			}
			else
			{
				contextName = null;
			}
			return contextName;
		}
	}
}
