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

		int type();

		void setIsLokaleVariable(bool b);

		void setHasGenericType(bool b);

		void setIsString(bool b);

		void setDisplayName(string b);

		void setIsTbField(bool b);

		void setIsArray(bool b);

		void setFieldReferencesTb(bool b);

		void setMerkmal(string b);

		void setDimensions(int[] b);

		void setType(int b);

		void setIsRange(bool b);

		void setIsBoolean(bool b);

		void setIsNumeric(bool b);

		void setIsPolymorphic(bool b);

		void setIsEmpty(bool b);

		bool isPolymorphic();

		bool isTypeCompatible(SymbolDescriptor symbolDescriptor);

		bool isEmpty();

		bool isNumeric();

		bool isString();

		bool isBoolean();

		bool isDate();

		bool isRange();

		bool isClassification();

		bool isCategory();

		bool hasGenericType();

		void setIsClassification(bool b);

		bool isClassificationGroup();

		void setIsClassificationGroup(bool b);

		void setIsCategory(bool b);

		bool isArray();

		bool isAblauf();

		void setIsAblauf(bool b);

		bool isFunction();

		void setIsFunction(bool b);

		bool isEigenschaft();

		void setIsEigenschaft(bool b);

		bool isPruefung();

		void setIsPruefung(bool b);

		bool isLokaleVariable();

		bool isHilfsvariable();

		void setIsHilfsvariable(bool b);

		bool isInitwert();

		void setIsInitwert(bool b);

		bool isParameter();

		void setIsParameter(bool b);

		bool isDsbKontext();

		void setIsDsbKontext(bool b);

		bool isDsbSatzart();

		void setIsDsbSatzart(bool b);

		bool isSdfKontext();

		void setIsSdfKontext(bool b);

		bool isSdfKontextdaten();

		void setIsSdfKontextdaten(bool b);

		void setFunctionParameters(SymbolDescriptor[] symbolDescriptors);

		int numberOfFunctionParameters();

		SymbolDescriptor functionParameterAt(int n);

		int dimensions();

		int dimension(int idx);

		bool isScalar();

		void setIsScalar(bool b);

		bool checkType(int mask);

		bool isAssignableFrom(SymbolDescriptor symbolDescriptor);

		void transferType(SymbolDescriptor symbolDescriptor);

		void setIsDate(bool b);

		bool isMaterial();

		void setIsMaterial(bool b);

		bool isReference();

		void setIsReference(bool b);

		bool isTbField();

		bool fieldReferencesTb();

		string getMerkmal();

		void setMerkmalMaske(string s);

		string getMerkmalMaske();

		string getDisplayName();

		void setContext(string s);

		string getContext();

		void setDescription(string s);

		string getDescription();

		void setSpecification(string s);

		string getSpecification();
	}
}
