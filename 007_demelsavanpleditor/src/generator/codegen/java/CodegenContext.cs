/*
 * Interface through which the Java code generators get their input model, settings and output
 * targets. Writers and output streams are created by file name and handed back under that name to
 * the matching destroy method. putContextInfo and getContextInfo let generators share arbitrary
 * values by key during one generation run.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;

	/// <summary>
	/// Einstellungen und Ausgabeziele fuer die Code-Erzeugung eines Plausibilisierungs-Modells
	/// (Paket, Klassennamen, Text-Ressource, Scopes, Segmentgroessen, Writer je Datei).
	/// </summary>
	internal interface CodegenContext
	{
		global::java.io.Writer createWriter(string p0);

		void destroyWriter(string p0, global::java.io.Writer p1);

		global::java.io.OutputStream createOutputStream(string p0);

		void destroyOutputStream(string p0, global::java.io.OutputStream p1);

		string getPlausiClassName();

		bool isGenerateRAWMapping();

		bool isGenerateDSBMapping();

		bool isIgnoreWarnings();

		bool isTestmode();

		de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung getPlausi();

		TextResource getTextResource();

		string getPlausiPackage();

		string getNextPlausiSegmentClassName();

		de.melsavan.pleditor.generator.common.MessageContextInterface getMessageContext();

		Scope getPlausiScope();

		global::java.util.Hashtable getTopicScopes();

		void putContextInfo(object b, object c);

		object getContextInfo(object b);

		int getMaxElementsInSegment(int b);
	}
}
