/*
 * Emits the Java source of one factory method into the generator's output. generate opens the
 * method, walks the checks with PruefungIterator and a CustomPruefungCodeBlock bound to this
 * generator, adds a branch for every characteristic and closes with the throw. Each branch,
 * written by createFehlerErzeugung, is an if block that compares the key and returns a filled
 * PlausiFehler, so at run time the first matching branch wins. createCustomPruefung writes the
 * branch of one check and reads the text resource through the context field.
 */
namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.common;
	using de.melsavan.pleditor.generator.meta;

	/// <summary>
	/// Schreibt die Factory-Methode "PlausiFehler createPlausiFehler(String key)" der Plausi-Klasse:
	/// je Pruefschluessel einer Pruefung und je Merkmal ein Zweig, der den Fehler mit Schluessel,
	/// Art, Gewicht und Texten erzeugt; ein unbekannter Schluessel wirft eine Exception.
	/// </summary>
	internal class PlausiFehlerFactoryGenerator : JavaCodeGenerator
	{
		private CodegenContext context;

		public virtual void generate(CodegenContext context)
		{
			// Stored before any branch is written, since createCustomPruefung reads the text
			// resource through this field.
			this.context = context;
			defineMethod("protected", "PlausiFehler", "createPlausiFehler", "String key");
			new PruefungIterator(context.getPlausi()).eachPruefung(new CustomPruefungCodeBlock(this));
			global::java.util.Iterator merkmale = context.getPlausi().getMerkmale();
			while (merkmale.hasNext())
			{
				MetaCustomMerkmal merkmal = (MetaCustomMerkmal)merkmale.next();
				TextResource texts = context.getTextResource();
				// Characteristics use fixed type 1 and weight 9, and their names are not entered
				// into definedKeys; the generated chain returns from the first branch whose key
				// matches.
				createFehlerErzeugung(merkmal.getName(), 1, 9, texts.getFehlertextKurz(merkmal), texts.getFehlertextLang(merkmal), texts.getKorrekturhinweis(merkmal));
			}
			indentNewLine();
			// Reached in the generated code only when no branch matched; the unknown key is
			// appended to the message.
			@out.print("throw new IllegalArgumentException(\"Ungueltiger Pruefschluessel \" + key);");
			endMethodDefinition();
		}

		/// <summary>
		/// Ein doppelter Pruefschluessel wird gemeldet; sein Zweig wird nicht noch einmal geschrieben.
		/// </summary>
		internal virtual void createCustomPruefung(MetaCustomPruefung pruefung, MetaCustomThemenbereich parent, global::java.util.HashSet definedKeys)
		{
			// Set before the duplicate test, so the error is reported against the enclosing topic
			// area.
			setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_THEMENBEREICH, parent.getId(), parent.getName()));
			// HashSet.add returns false for a key already present: a second check with the same
			// key reports the error and writes nothing.
			if (!definedKeys.add(pruefung.getPruefschluessel()))
			{
				error(pruefung, new global::java.lang.StringBuffer("Der Pruefschluessel ").append(pruefung.getPruefschluessel()).append(" wird in dieser Plausibilisierung bereits verwendet").toString());
				return;
			}
			TextResource texts = context.getTextResource();
			createFehlerErzeugung(pruefung.getPruefschluessel(), pruefung.getPruefungsart(), pruefung.getFehlergewicht(), texts.getFehlertextKurz(pruefung), texts.getFehlertextLang(pruefung), texts.getKorrekturhinweis(pruefung));
		}

		private void createFehlerErzeugung(string key, int art, int gewicht, string kurz, string lang, string hinweis)
		{
			indentNewLine();
			@out.print("if (\"");
			// Key and texts pass through StringHelper.getEscapedStringValue before being placed
			// between quotes; the id is the key with a leading #, e.g. key A1 gives id #A1.
			@out.print(StringHelper.getEscapedStringValue(key));
			@out.print("\".equals(key))");
			openBlock();
			indentNewLine();
			@out.print("PlausiFehler fehler = new PlausiFehler();");
			indentNewLine();
			@out.print("fehler.setFehlerId(\"#" + StringHelper.getEscapedStringValue(key) + "\");");
			indentNewLine();
			@out.print("fehler.setFehlerSchluessel(\"" + StringHelper.getEscapedStringValue(key) + "\");");
			indentNewLine();
			// Type and weight are written as plain int literals.
			@out.print("fehler.setFehlerArt(" + art + ");");
			indentNewLine();
			@out.print("fehler.setFehlerGewicht(" + gewicht + ");");
			indentNewLine();
			@out.print("fehler.setFehlertextKurz(\"" + StringHelper.getEscapedStringValue(kurz) + "\");");
			indentNewLine();
			@out.print("fehler.setFehlertextLang(\"" + StringHelper.getEscapedStringValue(lang) + "\");");
			indentNewLine();
			@out.print("fehler.setFehlerKorrekturhinweis(\"" + StringHelper.getEscapedStringValue(hinweis) + "\");");
			indentNewLine();
			@out.print("return fehler;");
			closeBlock();
		}
	}
}
