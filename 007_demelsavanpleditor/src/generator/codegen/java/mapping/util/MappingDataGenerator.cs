namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{
	/// <summary>
	/// Basis der Generatoren fuer die DSB- und RAW-Datenklassen eines Mappings: je Struktur eine
	/// Klasse (von TopicField abgeleitet) mit ihren Feldern als Attributen und einem Konstruktor,
	/// der sie anlegt; Attribute und Konstruktor schreiben die Generatoren der Unterklasse.
	/// </summary>
	internal abstract class MappingDataGenerator : JavaCodeGenerator
	{
		protected internal string structurePrefix;

		public static void ensureInitialized() { }

		public MappingDataGenerator()
		{
			structurePrefix = "";
		}

		public MappingDataGenerator(CodegenContext context)
			: this()
		{
		}

		protected internal abstract string getPrefix();

		protected internal abstract AttributesGenerator attributesGenerator(global::java.io.PrintWriter writer);

		protected internal abstract ConstructorGenerator constructorGenerator(global::java.io.PrintWriter writer);

		protected internal virtual void createImports(string package)
		{
			@out.print("package ");
			@out.print(package);
			@out.print(";");
			indentNewLine();
			indentNewLine();
			@out.print("import java.util.Hashtable;");
			indentNewLine();
			@out.print("import ");
			@out.print(Settings.RUNTIME_PACKAGE);
			@out.print("*;");
			indentNewLine();
			@out.print("import ");
			@out.print(Settings.PLAUSI_BASE_PACKAGE);
			@out.print("*;");
			indentNewLine();
		}

		/// <summary>
		/// Schreibt Kopf, Attribute, Konstruktor und getInstance der Klasse; die Klasse bleibt offen.
		/// </summary>
		protected internal virtual void createClassNotOpen(string className, string superClass, object element, bool innerClass)
		{
			indentNewLine();
			defineClass(className, innerClass ? "public static" : "public", superClass);
			newLine();
			AttributesGenerator attributes = attributesGenerator(@out);
			attributes.setIndentLevel(indentLevel());
			attributes.setStructurePrefix(structurePrefix);
			attributes.generate(element);
			ConstructorGenerator constructor = constructorGenerator(@out);
			constructor.prefix = getPrefix();
			constructor.setIndentLevel(indentLevel());
			constructor.setStructurePrefix(structurePrefix);
			constructor.generate(element, className);
			defineMethod("public", "TopicField", "getInstance", "int[] indizes");
			indentNewLine();
			@out.print("return new ");
			@out.print(className);
			@out.print("(getVorgaenger(), getFeldDeskriptor(), indizes);");
			endMethodDefinition();
		}

		protected internal virtual void createClass(object element, string className, string superClass)
		{
			createClassNotOpen(getPrefix() + className, superClass, element, true);
			endClassDefinition();
		}
	}
}
