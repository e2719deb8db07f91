namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <summary>
	/// Beschreibt ein Symbol eines Geltungsbereichs: Typ-Bits, Rolle (Feld, Variable, Funktion,
	/// Pruefung ...), Dimensionen und Merkmal.
	/// </summary>
	internal interface SymbolDescriptor
	{
		/// <summary>
		/// Je Typ (numerisch, String, boolesch, Datum, -, Wertebereich, Klassifikation, Kategorie,
		/// generisch) die Typ-Bits, mit denen ein Wert dieses Typs vertraeglich ist.
		/// </summary>
		public static readonly int[] TYPE_TRANSFORMATIONS = new int[] { 2, 4, 8, 16, 32, 64, 64 | 128, 2 | 4 | 256, 1022 };

		void setType(int b);

		void setIsEmpty(bool b);

		bool isPolymorphic();

		bool isString();

		bool isDate();

		bool isRange();

		bool isClassification();

		bool isClassificationGroup();

		bool isArray();

		bool isAblauf();

		bool isFunction();

		bool isEigenschaft();

		bool isPruefung();

		bool isLokaleVariable();

		bool isHilfsvariable();

		bool isInitwert();

		bool isParameter();

		bool isDsbKontext();

		bool isDsbSatzart();

		bool isSdfKontext();

		bool isSdfKontextdaten();

		int numberOfFunctionParameters();

		SymbolDescriptor functionParameterAt(int n);

		int dimensions();

		int dimension(int idx);

		bool isScalar();

		bool checkType(int mask);

		bool isAssignableFrom(SymbolDescriptor symbolDescriptor);

		void transferType(SymbolDescriptor symbolDescriptor);

		bool isMaterial();

		bool isReference();

		bool isTbField();

		bool fieldReferencesTb();

		string getMerkmal();

		string getDisplayName();

		string getContext();

		string getDescription();

		string getSpecification();
	}
}
