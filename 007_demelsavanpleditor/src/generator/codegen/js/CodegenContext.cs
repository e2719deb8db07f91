namespace de.melsavan.pleditor.generator.codegen.js
{
	/// <summary>
	/// What one JavaScript generation run hands to its generators: the rule set, the output
	/// stream, texts, messages, the scope tree and free-form context entries (DefaultCodegenContext).
	/// </summary>
	internal interface CodegenContext
	{
		void setTextResource(de.melsavan.pleditor.generator.codegen.support.TextResource resource);

		void setMessageContext(de.melsavan.pleditor.generator.common.MessageContextInterface context);

		de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung getPlausi();

		global::java.io.OutputStream getOutputStream();

		de.melsavan.pleditor.generator.codegen.support.TextResource getTextResource();

		de.melsavan.pleditor.generator.common.MessageContextInterface getMessageContext();

		de.melsavan.pleditor.generator.codegen.support.Scope getPlausiScope();

		global::java.util.Hashtable getTopicScopes();

		void putContextInfo(object key, object value);

		object getContextInfo(object key);

		string getContextNameFor(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich topic);
	}
}
