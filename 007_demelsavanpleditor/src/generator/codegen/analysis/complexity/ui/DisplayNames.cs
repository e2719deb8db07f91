/*
 * Maps a meta-model element to a fixed German label. getDisplayName creates a fresh Resolver, lets
 * the element dispatch itself through accept to the matching visit method, and returns the label
 * that method stored in name. A null element gives an empty string, and an element whose accept
 * leaves name null raises IllegalArgumentException.
 */
using System;
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	internal class DisplayNames : global::java.lang.Object
	{
		public DisplayNames()
		{
		}

		/// <summary>
		/// Example: getDisplayName(null) returns "" without any visitor; for a conditional
		/// statement whose else block holds two statements it returns "Wenn-Dann-Sonst-Anweisung".
		/// </summary>
		public virtual string getDisplayName(global::de.melsavan.pleditor.generator.meta.MetaElement meta_El)
		{
			object obj;
			if (meta_El != null)
			{
				// A new Resolver per call carries no label over from an earlier element, so a null
				// name means this element set none.
				DisplayNames.Resolver resolver = new DisplayNames.Resolver(this);
				meta_El.accept(resolver);
				obj = resolver.name;
			}
			else
			{
				obj = "";
			}
			if (obj == null)
			{
				// Reached only with a non-null element, because the null case already set obj to
				// "", so the toString call here has an object to work on.
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer("Kein Namen für ").append(meta_El.toString()).append(" definiert.").toString());
			}
			return (string)obj;
		}

		/// <summary>
		/// Visitor with one method per meta element type; each writes a label into name, and only
		/// visitFieldAccess and visitConditionalStatement read the element. Labels are not unique:
		/// "Ausprägungsreferenz", "Ausprägung" and "Anzahl-Von-Operator" each come from two
		/// methods, so a label cannot be mapped back to a single type.
		/// </summary>
		internal class Resolver : global::java.lang.Object, global::de.melsavan.pleditor.generator.meta.MetaElementVisitor, global::de.melsavan.pleditor.generator.meta.generated.MetaTechnicalElementVisitor
		{
			/// <summary>
			/// Chooses by the referenced element's type: a MetaTBFeld target gives "Feldzugriff";
			/// any other target, including null because the is test fails on null, gives
			/// "Variablenzugriff".
			/// </summary>
			public virtual void visitFieldAccess(global::de.melsavan.pleditor.generator.meta.MetaFieldAccess meta_FeldZugriff)
			{
				if (meta_FeldZugriff.referredElement() is global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)
				{
					this.name = "Feldzugriff";
					return;
				}
				this.name = "Variablenzugriff";
			}

			/// <summary>
			/// Literal access gets one label whatever the literal is.
			/// </summary>
			public virtual void visitLiteralAccess(global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess meta_LiteralZugriff)
			{
				this.name = "Konstantenzugriff";
			}

			/// <summary>
			/// Same label as visitRefAuspraegung.
			/// </summary>
			public virtual void visitClassificationReference(global::de.melsavan.pleditor.generator.meta.MetaClassificationReference meta_Auspraegungsreferenz)
			{
				this.name = "Ausprägungsreferenz";
			}

			public virtual void visitAuspraegungsgruppe(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe meta_Auspraegungsgruppe)
			{
				this.name = "Ausprägungsgruppe";
			}

			/// <summary>
			/// Same label as visitAuspraegung, so both types read alike in the tree.
			/// </summary>
			public virtual void visitPLAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung meta_PLAuspraegung)
			{
				this.name = "Ausprägung";
			}

			/// <summary>
			/// The range types (series, single value, sequence, interval) each map to their own
			/// label without looking at their contents.
			/// </summary>
			public virtual void visitRangeSeries(global::de.melsavan.pleditor.generator.meta.MetaRangeSeries meta_Wertebereichsreihe)
			{
				this.name = "Reihe";
			}

			public virtual void visitSingleValueRange(global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange meta_Einzelwertwertebereich)
			{
				this.name = "Einzelwert-Wertebereich";
			}

			public virtual void visitSequence(global::de.melsavan.pleditor.generator.meta.MetaSequence meta_Sequenz)
			{
				this.name = "Sequenz";
			}

			public virtual void visitInterval(global::de.melsavan.pleditor.generator.meta.MetaInterval meta_Intervall)
			{
				this.name = "Intervall";
			}

			/// <summary>
			/// Array, structure and material access follow the literal-access pattern: one constant
			/// each, with no check of the referenced element as visitFieldAccess does.
			/// </summary>
			public virtual void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess meta_ListenZugriff)
			{
				this.name = "Listenzugriff";
			}

			public virtual void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess meta_StrukturZugriff)
			{
				this.name = "Strukturzugriff";
			}

			public virtual void visitMaterialAccess(global::de.melsavan.pleditor.generator.meta.MetaMaterialAccess meta_MaterialZugriff)
			{
				this.name = "Materialzugriff";
			}

			/// <summary>
			/// Statement types begin here; among them only visitConditionalStatement looks inside
			/// its element.
			/// </summary>
			public virtual void visitStatementSequence(global::de.melsavan.pleditor.generator.meta.MetaStatementSequence meta_AnweisungsBlock)
			{
				this.name = "Anweisungsblock";
			}

			public virtual void visitSingleAssignment(global::de.melsavan.pleditor.generator.meta.MetaSingleAssignment meta_Zuweisung)
			{
				this.name = "Zuweisung";
			}

			public virtual void visitMultiAssignment(global::de.melsavan.pleditor.generator.meta.MetaMultiAssignment meta_MehrfachZuweisung)
			{
				this.name = "Mehrfachzuweisung";
			}

			/// <summary>
			/// The else branch decides: an ifFalse block with one or more statements gives
			/// "Wenn-Dann-Sonst-Anweisung"; an empty one (0 statements) gives
			/// "Wenn-Dann-Anweisung".
			/// </summary>
			public virtual void visitConditionalStatement(global::de.melsavan.pleditor.generator.meta.MetaConditionalStatement meta_WennDannAnweisung)
			{
				if (meta_WennDannAnweisung.ifFalse().numberOfStatements() > 0)
				{
					this.name = "Wenn-Dann-Sonst-Anweisung";
					return;
				}
				this.name = "Wenn-Dann-Anweisung";
			}

			/// <summary>
			/// Each loop type maps to a distinct label; the hierarchical for-each loop near the end
			/// has its own as well.
			/// </summary>
			public virtual void visitForNextLoop(global::de.melsavan.pleditor.generator.meta.MetaForNextLoop meta_WiederholeSchleife)
			{
				this.name = "Wiederhole-Für-Schleife";
			}

			public virtual void visitForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaForEachLoop meta_FuerJedesSchleife)
			{
				this.name = "Für-Jedes-Schleife";
			}

			public virtual void visitForEachCheck(global::de.melsavan.pleditor.generator.meta.MetaForEachCheck meta_FuerJedesGiltAnweisung)
			{
				this.name = "Für-Jedes-Gilt-Anweisung";
			}

			public virtual void visitWhileLoop(global::de.melsavan.pleditor.generator.meta.MetaWhileLoop meta_WiederholeAnweisung)
			{
				this.name = "Wiederhole-Solange-Schleife";
			}

			public virtual void visitPrintStatement(global::de.melsavan.pleditor.generator.meta.MetaPrintStatement meta_Ausgabe)
			{
				this.name = "Ausgabe";
			}

			/// <summary>
			/// Its label differs from visitPLPruefung's "Prüfung", so the two element types stay
			/// distinguishable in the tree.
			/// </summary>
			public virtual void visitPruefeStatement(global::de.melsavan.pleditor.generator.meta.MetaPruefeStatement meta_PruefeAnweisung)
			{
				this.name = "Prüfungsaufruf";
			}

			public virtual void visitAblaufStatement(global::de.melsavan.pleditor.generator.meta.MetaAblaufStatement meta_AblaufAnweisung)
			{
				this.name = "Ablaufaufruf";
			}

			public virtual void visitCheckFeldStatement(global::de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement meta_FeldPrueferAnweisung)
			{
				this.name = "Feldprüfung";
			}

			public virtual void visitReturnStatement(global::de.melsavan.pleditor.generator.meta.MetaReturnStatement meta_Rueckgabe)
			{
				this.name = "Rückgabe";
			}

			public virtual void visitFunctionCall(global::de.melsavan.pleditor.generator.meta.MetaFunctionCall meta_Funktionsaufruf)
			{
				this.name = "Funktionsaufruf";
			}

			public virtual void visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram meta_Programm)
			{
				this.name = "Programme";
			}

			public virtual void visitVarDeclaration(global::de.melsavan.pleditor.generator.meta.MetaVarDeclaration meta_Variablendeklaration)
			{
				this.name = "Variablendeklaration";
			}

			/// <summary>
			/// Operators from here through visitTypeCheck get one fixed label each, regardless of
			/// the operands or operator the element holds.
			/// </summary>
			public virtual void visitMathOperator(global::de.melsavan.pleditor.generator.meta.MetaMathOperator meta_MathematischerOperator)
			{
				this.name = "Mathematischer Operator";
			}

			public virtual void visitSignOperator(global::de.melsavan.pleditor.generator.meta.MetaSignOperator meta_Vorzeichen)
			{
				this.name = "Vorzeichen";
			}

			public virtual void visitUnaryBoolOperator(global::de.melsavan.pleditor.generator.meta.MetaUnaryBoolOperator meta_Negation)
			{
				this.name = "Negation";
			}

			public virtual void visitBooleanOperator(global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator meta_LogischerOperator)
			{
				this.name = "Logischer Operator";
			}

			public virtual void visitTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaTestingOperator meta_VergleichsOperator)
			{
				this.name = "Vergleichsoperator";
			}

			/// <summary>
			/// Shares its label with visitSizeTestingOperator.
			/// </summary>
			public virtual void visitSizeOfOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeOfOperator meta_AnzahlVonOperator)
			{
				this.name = "Anzahl-Von-Operator";
			}

			public virtual void visitIndexOfOperator(global::de.melsavan.pleditor.generator.meta.MetaIndexOfOperator meta_IndexVonOperator)
			{
				this.name = "Index-Von-Operator";
			}

			public virtual void visitTypeCheck(global::de.melsavan.pleditor.generator.meta.MetaTypeCheck meta_Typprueferoperator)
			{
				this.name = "Typprüfung";
			}

			public virtual void visitSetStatement(global::de.melsavan.pleditor.generator.meta.MetaSetStatement meta_SatzAnweisung)
			{
				this.name = "Satzanweisung";
			}

			/// <summary>
			/// Every method from here to visitThemenbereich takes a type from the generated meta
			/// namespace and maps it to a constant label without reading the element.
			/// </summary>
			public virtual void visitPLPruefung(global::de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung meta_Pruefung)
			{
				this.name = "Prüfung";
			}

			/// <summary>
			/// Of the Dsb types, only this one has no "DSB" in its label; the field, comment,
			/// comment-line, multi-line comment and field-list labels all contain it.
			/// </summary>
			public virtual void visitDsbObjekt(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbObjekt meta_Datensatzbeschreibung)
			{
				this.name = "Datensatzbeschreibung";
			}

			public virtual void visitEinzelfeld(global::de.melsavan.pleditor.generator.meta.generated.MetaEinzelfeld meta_Einzelfeld)
			{
				this.name = "Einzelfeld";
			}

			/// <summary>
			/// The Raw types (field, set, data set, field group) all carry an "SDF-" prefix in
			/// their labels.
			/// </summary>
			public virtual void visitRawField(global::de.melsavan.pleditor.generator.meta.generated.MetaRawField meta_SDFFeld)
			{
				this.name = "SDF-Feld";
			}

			public virtual void visitAuspraegungsgruppeComps(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppeComps meta_Auspraegungsliste)
			{
				this.name = "Ausprägungsliste";
			}

			public virtual void visitPLAblauf(global::de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf meta_Ablauf)
			{
				this.name = "Ablauf";
			}

			/// <summary>
			/// Same label as visitPLAuspraegung.
			/// </summary>
			public virtual void visitAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaAuspraegung meta_Auspraegung)
			{
				this.name = "Ausprägung";
			}

			public virtual void visitDsbFeld(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbFeld meta_DsbFeld)
			{
				this.name = "DSB-Feld";
			}

			public virtual void visitMelsavanKomponente(global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanKomponente meta_Melsavankomponente)
			{
				this.name = "Melsavankomponente";
			}

			public virtual void visitDsbMultiKommentar(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbMultiKommentar meta_DsbMehrzeiligerKommentar)
			{
				this.name = "Mehrzeiliger DSB-Kommentar";
			}

			public virtual void visitPlausibilisierung(global::de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung meta_Plausibilisierung)
			{
				this.name = "Plausibilisierung";
			}

			public virtual void visitPLInitwert(global::de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert meta_Initparameter)
			{
				this.name = "Initparameter";
			}

			public virtual void visitMelsavanObjekt(global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt meta_Melsavanobjekt)
			{
				this.name = "Melsavanobjekt";
			}

			public virtual void visitPLEigenschaft(global::de.melsavan.pleditor.generator.meta.generated.MetaPLEigenschaft meta_Eigenschaft)
			{
				this.name = "Eigenschaft";
			}

			public virtual void visitDsbKommentar(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbKommentar meta_Datensatzbeschreibungskommentar)
			{
				this.name = "DSB-Kommentar";
			}

			/// <summary>
			/// This type is also what makes visitFieldAccess answer "Feldzugriff" when a field
			/// access refers to it.
			/// </summary>
			public virtual void visitTBFeld(global::de.melsavan.pleditor.generator.meta.generated.MetaTBFeld meta_TBFeld)
			{
				this.name = "Themenbereichsfeld";
			}

			public virtual void visitRawSet(global::de.melsavan.pleditor.generator.meta.generated.MetaRawSet meta_SDFAusgabegruppe)
			{
				this.name = "SDF-Ausgabegruppe";
			}

			public virtual void visitRawDataSet(global::de.melsavan.pleditor.generator.meta.generated.MetaRawDataSet meta_SDFAusgabesatz)
			{
				this.name = "SDF-Ausgabesatz";
			}

			public virtual void visitPLVariable(global::de.melsavan.pleditor.generator.meta.generated.MetaPLVariable meta_Variable)
			{
				this.name = "Variable";
			}

			public virtual void visitDsbZeilenKommentar(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbZeilenKommentar meta_DSBKommentarzeile)
			{
				this.name = "DSB-Kommentarzeile";
			}

			public virtual void visitRawFieldGroup(global::de.melsavan.pleditor.generator.meta.generated.MetaRawFieldGroup meta_SDFMerkmalsgruppe)
			{
				this.name = "SDF-Merkmalsgruppe";
			}

			public virtual void visitPLFunktion(global::de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion meta_Funktion)
			{
				this.name = "Funktion";
			}

			public virtual void visitPLMaterial(global::de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial meta_Materialbeschreibung)
			{
				this.name = "Materialbeschreibung";
			}

			public virtual void visitMerkmal(global::de.melsavan.pleditor.generator.meta.generated.MetaMerkmal meta_Merkmal)
			{
				this.name = "Merkmal";
			}

			public virtual void visitSatzart(global::de.melsavan.pleditor.generator.meta.generated.MetaSatzart meta_Satzart)
			{
				this.name = "Satzart";
			}

			public virtual void visitPLParameter(global::de.melsavan.pleditor.generator.meta.generated.MetaPLParameter meta_Parameter)
			{
				this.name = "Parameter";
			}

			public virtual void visitMapping(global::de.melsavan.pleditor.generator.meta.generated.MetaMapping meta_Mapping)
			{
				this.name = "Mapping";
			}

			public virtual void visitMappingElement(global::de.melsavan.pleditor.generator.meta.generated.MetaMappingElement meta_Mappingelement)
			{
				this.name = "Mappingelement";
			}

			public virtual void visitDsbComps(global::de.melsavan.pleditor.generator.meta.generated.MetaDsbComps meta_DsbFeldliste)
			{
				this.name = "DSB-Feldliste";
			}

			/// <summary>
			/// Same label as visitClassificationReference.
			/// </summary>
			public virtual void visitRefAuspraegung(global::de.melsavan.pleditor.generator.meta.generated.MetaRefAuspraegung meta_Auspraegungsreferenz)
			{
				this.name = "Ausprägungsreferenz";
			}

			public virtual void visitTBMaterialReferenz(global::de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz meta_Materialreferenz)
			{
				this.name = "Materialreferenz";
			}

			public virtual void visitThemenbereich(global::de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich meta_Themenbereich)
			{
				this.name = "Themenbereich";
			}

			/// <summary>
			/// Plain values (number, boolean, string, date, no value) follow; the label names the
			/// kind of value, never the value itself.
			/// </summary>
			public virtual void visitNumber(global::de.melsavan.pleditor.generator.meta.MetaNumber meta_Zahl)
			{
				this.name = "Zahl";
			}

			public virtual void visitBoolean(global::de.melsavan.pleditor.generator.meta.MetaBoolean meta_Wahrheitswert)
			{
				this.name = "Wahrheitswert";
			}

			public virtual void visitString(global::de.melsavan.pleditor.generator.meta.MetaString meta_Zeichenkette)
			{
				this.name = "Zeichenkette";
			}

			public virtual void visitDate(global::de.melsavan.pleditor.generator.meta.MetaDate meta_Datumswert)
			{
				this.name = "Datumswert";
			}

			public virtual void visitNoValue(global::de.melsavan.pleditor.generator.meta.MetaNoValue meta_KeinWert)
			{
				this.name = "Leerwert";
			}

			public virtual void visitIdentifier(global::de.melsavan.pleditor.generator.meta.MetaIdentifier meta_Bezeichnungsausgabe)
			{
				this.name = "Identifikator";
			}

			public virtual void visitSelfAccess(global::de.melsavan.pleditor.generator.meta.MetaSelfAccess meta_Wertausgabe)
			{
				this.name = "Wertausgabe";
			}

			/// <summary>
			/// The remaining expression and statement types each get a constant label.
			/// </summary>
			public virtual void visitForEachIndexOperand(global::de.melsavan.pleditor.generator.meta.MetaForEachIndexOperator meta_IndexOperator)
			{
				this.name = "Index-Operator";
			}

			public virtual void visitBreakStatement(global::de.melsavan.pleditor.generator.meta.MetaBreakStatement meta_Abbruchausdruck)
			{
				this.name = "Abbruch";
			}

			public virtual void visitErrorStatement(global::de.melsavan.pleditor.generator.meta.MetaErrorStatement meta_Fehlerausdruck)
			{
				this.name = "Fehler";
			}

			public virtual void visitProgramParameter(global::de.melsavan.pleditor.generator.meta.MetaProgramParameter meta_Programmparameter)
			{
				this.name = "Programmparameter";
			}

			public virtual void visitMapStatement(global::de.melsavan.pleditor.generator.meta.MetaMapStatement meta_MappenAnweisung)
			{
				this.name = "Mappen-Anweisung";
			}

			public virtual void visitWithOperator(global::de.melsavan.pleditor.generator.meta.MetaWithOperator meta_MitOperator)
			{
				this.name = "Mit-Operator";
			}

			public virtual void visitSizeTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeTestingOperator meta_AnzahlVonOperator)
			{
				// Same label as visitSizeOfOperator, so both counting operators read alike.
				this.name = "Anzahl-Von-Operator";
			}

			public virtual void visitHierarchicalOperator(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalOperator meta_HierarchischerOperator)
			{
				this.name = "Hierarchischer Operator";
			}

			public virtual void visitContextOperator(global::de.melsavan.pleditor.generator.meta.MetaContextOperator meta_GlobalOperator)
			{
				this.name = "Global-Operator";
			}

			public virtual void visitHierarchicalForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop meta_HierarchischeFuerJedesSchleife)
			{
				this.name = "Hierarchische Für-Jedes-Schleife";
			}

			/// <summary>
			/// owner is the DisplayNames instance whose getDisplayName created this resolver.
			/// </summary>
			internal Resolver(DisplayNames displayNames)
			{
				this.owner = displayNames;
			}

			/// <summary>
			/// Null until a visit method runs; if accept calls more than one, the last label
			/// written wins.
			/// </summary>
			internal string name;

			internal readonly DisplayNames owner;
		}
	}
}
