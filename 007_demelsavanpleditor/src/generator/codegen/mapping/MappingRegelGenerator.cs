using System;
using System.Runtime.CompilerServices;
using java.lang;
using java.util;
using PLEditorGenerator = de.melsavan.pleditor.generator;
using CodeGenPL = de.melsavan.pleditor.generator.codegen.pl;
using Meta = de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.mapping
{	
	/// <summary>
	/// Generiert den PL-Code für Mapping-Regeln aus einem Meta-Programm.
	/// Der Code vor und nach dem MAP-Statement wird getrennt gesammelt.
	/// </summary>
	internal class MappingRegelGenerator : CodeGenPL.PrettyPrinter
	{
		// Einrueckung je Code-Block
		private const string INDENT = "   ";
		// Generator für Array-Laufindex-Variablen
		private IndexVariableSupplier indexVariableSupplier;
		// Code VOR dem Mappen
		private StringBuffer preMappingCode;
		// Code NACH dem Mappen
		private StringBuffer postMappingCode;
		// Aktuelle Einrueckung des Codes
		private string einrueckung;
		// Wurde schon ein MAP-Statement gefunden?
		private bool isMappenFound = false;

		/// <summary>
 		/// Generiert den PL-Code des aktuellen Meta-Programmes.
		/// </summary>
		/// <param name="metaProgram">Das Meta-Programm.</param>
		/// <param name="indexSupplier">Generator für Array-Laufindex-Variablen.</param>
		/// <param name="einrueckung">Aktuelle Grundeinrueckung der zu generierenden Code-Zeilen.</param>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void generieren(Meta.MetaProgram metaProgram, IndexVariableSupplier indexSupplier, string einrueckung)
		{
			// All state is reset on each run. This is needed because the instance is reused, and a
			// leftover map flag would send the whole next program into the post buffer.
			isMappenFound = false;
			preMappingCode = new StringBuffer();
			postMappingCode = new StringBuffer();
			// The indentation is per run and is changed by blockBeginn and blockEnde. Their calls
			// must stay balanced, or the next statement starts at the wrong depth.
			this.einrueckung = einrueckung;
			this.indexVariableSupplier = indexSupplier;

			// Den Code der Statements des MetaProgrammes generieren
			metaProgram.statements().accept(this);
		}


		/// <summary>
		/// Liefert den Code, welcher VOR dem Mappen steht.
		/// </summary>
		/// <returns>Liefert den Pre-Mapping-Code</returns>
		public virtual string getPreMappingCode()
		{
			return preMappingCode.toString();
		}

		
		/// <summary>
		/// Liefert den Code, welcher NACH dem Mappen steht.
		/// </summary>
		/// <returns>Liefert den Post-Mapping-Code</returns>
		public virtual string getPostMappingCode()
		{
			return postMappingCode.toString();
		}


		/// <summary>
		/// Fuegt einen String dem generierten Code hinzu, wahlweise in den VOR- oder NACH-Mapping-Code.
		/// </summary>
		/// <param name="s">Der hinzuzufuegende String.</param>
		private void schreiben(string s)
		{
			// The map flag decides which buffer gets the text. It only ever moves from pre to post
			// within one generieren run, so output is never split back.
			if(!isMappenFound)
				preMappingCode.append(s);
			else
				postMappingCode.append(s);
		}


		/// <summary>
		/// Fuegt einen Zeilenumbruch dem generierten Code hinzu.
		/// </summary>
		private void umbruch()
		{
			schreiben("\n");
		}


		/// <summary>
		/// Fuegt die Code-Einrueckung dem generierten Code hinzu.
		/// </summary>
		private void einruecken()
		{
			schreiben(einrueckung);
		}


		/// <summary>
		/// Fuegt einen Block-Beginn dem generierten Code hinzu. Dazu gehoert der Umbruch plus
		/// eine Vergroesserung der Code-Einrueckung.
		/// </summary>
		private void blockBeginn()
		{
			umbruch();
			// Grow the indentation only after the newline, so the line being closed keeps its old
			// indentation.
			einrueckung += INDENT;
		}


		/// <summary>
		/// Fuegt ein Blockende dem generierten Code hinzu. Dazu gehoert eine Reduzierung
		/// der Code-Einrueckung.
		/// </summary>
		private void blockEnde()
		{
			// This removes exactly one INDENT from the front, which is only correct while each
			// blockEnde pairs with an earlier blockBeginn. If the string is shorter than INDENT,
			// Substring throws.
			einrueckung = einrueckung.Substring(INDENT.Length);
		}


		/// <summary>
		/// Wandelt einen Stack in einen String um, dessen Elemente durch Punkte getrennt sind.
		/// </summary>
		/// <param name="vector">Der Stack.</param>
		/// <returns>Der zerlegte Stack als String.</returns>
		private string strukturAlsString(Stack vector)
		{
			StringBuffer buffer = new StringBuffer();
			for(Iterator it = vector.iterator(); it.hasNext(); )
			{
				buffer.append((string)it.next());
				buffer.append(".");
			}
			// Every element is followed by a dot, so the last character is cut off: pushing "A"
			// and "B" gives "A.B." and returns "A.B". An empty stack leaves an empty buffer, and
			// the end index of -1 then makes substring throw.
			return buffer.substring(0, buffer.length() - 1);
		}


		/// <summary>
		/// Fuegt einen String dem generierten Code hinzu.
		/// </summary>
		/// <param name="s">Der hinzuzufuegende String.</param>
		public override void print(string s)
		{
			schreiben(s);
		}


		/// <summary>
		/// Verarbeitet eine Liste von Statements.
		/// </summary>
		/// <param name="sequence">Die Liste von Statements.</param>
		public override void visitStatementSequence(Meta.MetaStatementSequence sequence)
		{
			for(Iterator it = sequence.statements(); it.hasNext(); )
			{
				Meta.MetaElement element = (Meta.MetaElement)it.next();
				element.accept(this);
			}
		}


		/// <summary>
		/// Verarbeitet einen einfachen Wenn-Dann-Sonst-Ausdruck.
		/// </summary>
		/// <param name="conditionalStatement">Der Wenn-Dann-Sonst-Ausdruck.</param>
		public override void visitConditionalStatement(Meta.MetaConditionalStatement conditionalStatement)
		{
			einruecken();
			schreiben("WENN");
			// The condition is placed on its own indented line between WENN and DANN.
			blockBeginn();
			einruecken();
			conditionalStatement.condition().accept(this);
			umbruch();
			blockEnde();
			einruecken();
			schreiben("DANN");
			blockBeginn();
			conditionalStatement.ifTrue().accept(this);
			blockEnde();
			// SONST is only written when the false branch actually has statements, so an empty
			// else branch leaves no trace.
			if(conditionalStatement.ifFalse().numberOfStatements() > 0)
			{
				einruecken();
				schreiben("SONST");
				blockBeginn();
				conditionalStatement.ifFalse().accept(this);
				blockEnde();
			}
			// The ENDE keyword always follows an extra newline, so after a nested statement that
			// already ended its line, an empty line comes before ENDE.
			umbruch();
			einruecken();
			schreiben("ENDE");
			umbruch();
		}


		/// <summary>
		/// Verarbeitet eine Wiederholung FUER-BIS-SCHRITTWEITE.
		/// </summary>
		/// <param name="forNextLoop">Die For-Next-Loop-Repraesentation.</param>
		public override void visitForNextLoop(Meta.MetaForNextLoop forNextLoop)
		{
			einruecken();
			schreiben("WIEDERHOLE FUER ");
			forNextLoop.startAssignment().accept(this);
			schreiben(" BIS ");
			forNextLoop.endCondition().accept(this);
			// The step part is optional; when it is null the loop is written without SCHRITTWEITE.
			if(forNextLoop.stepExpression() != null)
			{
				schreiben(" SCHRITTWEITE ");
				forNextLoop.stepExpression().accept(this);
			}
			blockBeginn();
			forNextLoop.loopBody().accept(this);
			blockEnde();
			einruecken();
			schreiben("ENDE");
			umbruch();
		}


		/// <summary>
		/// Verarbeitet einen ANZAHL-VON-Operator.
		/// </summary>
		/// <param name="sizeOfOperator">Der ANZAHL-VON-Operator.</param>
		public override void visitSizeOfOperator(Meta.MetaSizeOfOperator sizeOfOperator)
		{
			schreiben("ANZAHL VON ");
			sizeOfOperator.operand().accept(this);
		}


		/// <summary>
		/// Verarbeitet ein Set-Statements.
		/// </summary>
		/// <param name="setStatement">Das Set-Statement</param>
		public override void visitSetStatement(Meta.MetaSetStatement setStatement)
		{
			if(setStatement.getType() == Meta.MetaSetStatement.APPEND)
				schreiben("SATZ ANLEGEN");
			else if(setStatement.getType() == Meta.MetaSetStatement.DELETE)
				schreiben("SATZ LOESCHEN");
			setStatement.getFactor().accept(this);
		}

		
		/// <summary>
		/// Verarbeitet ein Map-Statement. INFO: Hinter dieser Regel steht eine 
		/// Auf- bzw. Abbaulogik: Vor diesem Statement bauen wir auf, dahinter ab.
		/// </summary>
		/// <param name="mapStatement">Das Map-Statement.</param>
		public override void visitMapStatement(Meta.MetaMapStatement mapStatement)
		{
			// From here on, schreiben sends all text to the post-mapping buffer. Statements before
			// the map statement build up, and statements after it tear down. The map statement
			// itself produces no text.
			isMappenFound = true;
		}

		
		/// <summary>
		/// Verarbeitet ein Return-Statements.
		/// </summary>
		/// <param name="returnStatement">Das Return-Statement.</param>
		public override void visitReturnStatement(Meta.MetaReturnStatement returnStatement)
		{
		}


		/// <summary>
		/// Verarbeitet einen Funktionsaufruf.
		/// </summary>
		/// <param name="functionCall">Der Funktionsaufruf.</param>
		public override void visitFunctionCall(Meta.MetaFunctionCall functionCall)
		{
			// Only standalone calls start a new, indented line. A call used inside an expression
			// is written inline, although it still ends with a newline.
			if(functionCall.isStandalone())
				einruecken();
			schreiben("FUNKTION ");
			functionCall.function().accept(this);
			schreiben("(");
			for(int i = 0; i < functionCall.numberOfParameters(); i++)
			{
				functionCall.parameterAt(i).accept(this);
				// A comma is written only between parameters, not after the last one, so a call
				// with no parameters gives "()".
				if(i < (functionCall.numberOfParameters() - 1))
					schreiben(", ");
			}
			schreiben(")");
			umbruch();
		}


		/// <summary>
		/// Verarbeitet einen Booleschen Operator (UND, ODER).
		/// </summary>
		/// <param name="booleanOperator">Der Boolesche Operator.</param>
		public override void visitBooleanOperator(Meta.MetaBooleanOperator booleanOperator)
		{
			// Each binary operator is written fully in parentheses, so the nesting in the meta
			// tree shows in the text without needing precedence rules.
			schreiben("(");
			booleanOperator.firstOperand().accept(this);
			schreiben(" ");
			// A type not listed here writes nothing between the operands, leaving only the two
			// surrounding spaces.
			switch(booleanOperator.type())
			{
				case Meta.MetaBooleanOperator.OPERATOR_AND:
					schreiben("UND");
					break;
				case Meta.MetaBooleanOperator.OPERATOR_OR:
					schreiben("ODER");
					break;
			}
			schreiben(" ");
			booleanOperator.secondOperand().accept(this);
			schreiben(")");
		}


		/// <summary>
		/// Verarbeitet einen Booleschen Operator, der nur einen Unterausdruck hat (NICHT).
		/// </summary>
		/// <param name="unaryBoolOperator">Der unäre Boolesche Operator.</param>
		public override void visitUnaryBoolOperator(Meta.MetaUnaryBoolOperator unaryBoolOperator)
		{
			schreiben("NICHT (");
			unaryBoolOperator.operand().accept(this);
			schreiben(")");
		}


		/// <summary>
		/// Verarbeitet einen Vergleichsoperator.
		/// </summary>
		/// <param name="testingOperator">Der Vergleichsoperator.</param>
		public override void visitTestingOperator(Meta.MetaTestingOperator testingOperator)
		{
			schreiben("(");
			testingOperator.firstOperand().accept(this);
			schreiben(" ");
			switch(testingOperator.type())
			{
				case Meta.MetaTestingOperator.OPERATOR_EQUAL:
					schreiben("=");
					break;
				case Meta.MetaTestingOperator.OPERATOR_NOT_EQUAL:
					schreiben("/=");
					break;
				case Meta.MetaTestingOperator.OPERATOR_GT:
					schreiben(">");
					break;
				case Meta.MetaTestingOperator.OPERATOR_GE:
					schreiben(">=");
					break;
				case Meta.MetaTestingOperator.OPERATOR_LT:
					schreiben("<");
					break;
				case Meta.MetaTestingOperator.OPERATOR_LE:
					schreiben("<=");
					break;
				case Meta.MetaTestingOperator.OPERATOR_IN:
					schreiben("IN");
					break;
			}
			schreiben(" ");
			testingOperator.secondOperand().accept(this);
			schreiben(")");
		}




		/// <summary>
		/// Diese Methode wird aus der Basisklasse PrettyPrinter eventuell auch hier im MappingRegelGenerator
		/// aufgerufen, obwohl der MappingRegelGenerator zum generieren von MAPPING Regeln (zwischen Meta-Elementen)
		/// verwendet wird. Sie darf nicht abstrakt sein, muss aber leer sein, da ein IndexOf-Operator moeglich ist.
		/// </summary>
		public override void visitIndexOfOperator(Meta.MetaIndexOfOperator metaIndexOf)
		{
		}


		/// <summary>
		/// Verarbeitet eine Zuweisung (VAR := ...)
		/// </summary>
		/// <param name="singleAssignment">Die Zuweisung.</param>
		public override void visitSingleAssignment(Meta.MetaSingleAssignment singleAssignment)
		{
			einruecken();
			// The left side goes through a set generator, so its array indices and field indices
			// use target index variables. The right side below is read through this visitor, which
			// uses source variables.
			singleAssignment.leftValue().accept(new SetValueGenerator(this));
			schreiben(" := ");
			singleAssignment.rightValue().accept(this);
			umbruch();
		}


		/// <summary>
		/// Verarbeitet einen Mathematischen Operator.
		/// </summary>
		/// <param name="mathOperator">Der Mathematische Operator.</param>
		public override void visitMathOperator(Meta.MetaMathOperator mathOperator)
		{
			schreiben("(");
			mathOperator.firstOperand().accept(this);
			schreiben(" ");
			switch(mathOperator.type())
			{
				case Meta.MetaMathOperator.OPERATOR_PLUS:
					schreiben("+");
					break;
				case Meta.MetaMathOperator.OPERATOR_MINUS:
					schreiben("-");
					break;
				case Meta.MetaMathOperator.OPERATOR_MULT:
					schreiben("*");
					break;
				case Meta.MetaMathOperator.OPERATOR_DIV:
					schreiben("/");
					break;
			}
			schreiben(" ");
			mathOperator.secondOperand().accept(this);
			schreiben(")");
		}


		/// <summary>
		/// Verarbeitet einen Strukturzugriff.
		/// </summary>
		/// <param name="structureAccess">Der Strukturzugriff.</param>
		public override void visitStructureAccess(Meta.MetaStructureAccess structureAccess)
		{
			// Each access gets a new generator with an empty path stack, so the paths of separate
			// accesses never mix.
			structureAccess.accept(new GetValueGenerator(this));
		}


		/// <summary>
		/// Verarbeitet einen Arrayzugriff.
		/// </summary>
		/// <param name="arrayAccess">Der Arrayzugriff.</param>
		public override void visitArrayAccess(Meta.MetaArrayAccess arrayAccess)
		{
			arrayAccess.accept(new GetValueGenerator(this));
		}


		/// <summary>
		/// Verarbeitet einen Feldzugriff.
		/// </summary>
		/// <param name="fieldAccess">Der Feldzugriff.</param>
		public override void visitFieldAccess(Meta.MetaFieldAccess fieldAccess)
		{
			fieldAccess.accept(new GetValueGenerator(this));
		}


		/// <summary>
		/// Verarbeitet einen Bezeichner.
		/// </summary>
		/// <param name="identifier">Der Bezeichner.</param>
		public override void visitIdentifier(Meta.MetaIdentifier identifier)
		{
			schreiben(identifier.value());
		}


		/// <summary>
		/// Verarbeitet einen Literalzugriff.
		/// </summary>
		/// <param name="literalAccess">Der Literalzugriff.</param>
		public override void visitLiteralAccess(Meta.MetaLiteralAccess literalAccess)
		{
			literalAccess.accept(new GetValueGenerator(this));
		}


		/// <summary>
		/// Verarbeitet die Deklaration von Variablen (VAR ...).
		/// </summary>
		/// <param name="varDeclaration">Die Variablendeklaration.</param>
		public override void visitVarDeclaration(Meta.MetaVarDeclaration varDeclaration)
		{
			einruecken();
			schreiben("VAR ");
			// A null iterator is treated as no identifiers, which still writes "VAR " and a
			// newline.
			for(Iterator it = varDeclaration.identifiers(); it != null && it.hasNext(); )
			{
				Meta.MetaIdentifier identifier = (Meta.MetaIdentifier)it.next();
				schreiben(identifier.value());
				// The separator is written only when another identifier follows.
				if(it.hasNext())
					schreiben(", ");
			}
			umbruch();
		}


		// --------------------------------------------------------------------------------------------

		/// <summary>
		/// Inner-Klasse. Gemeinsame Basis fuer Getter- und Set-Ausdruecke; merkt sich die Struktur der Zugriffe.
		/// </summary>
		internal abstract class AbstractValueGenerator : Meta.AbstractElementVisitor
		{
			// Aktuelle Struktur der Zugriffe
			internal Stack struktur;
			// Umschliessende
			internal MappingRegelGenerator umschliessende;

			/// <summary>
			/// Konstruktor.
			/// </summary>
			/// <param name="aussen">Referenz auf die umschliessende Klasse.</param>
			internal AbstractValueGenerator(MappingRegelGenerator aussen)
			{
				this.umschliessende = aussen;
				this.struktur = new Stack();
			}


			/// <summary>
			/// Verarbeitet einen Strukturzugriff.
			/// </summary>
			/// <param name="structureAccess">Der Strukturzugriff.</param>
			public override void visitStructureAccess(Meta.MetaStructureAccess structureAccess)
			{
				// Visiting the outer part first pushes its names onto the stack before the
				// selected element, so the stack order matches the written dotted order.
				structureAccess.structureAccess().accept(this);
				umschliessende.schreiben(".");
				structureAccess.selectedElement().accept(this);
			}


			/// <summary>
			/// Merkt sich den Namen des Arrays in der Struktur.
			/// </summary>
			/// <param name="arrayAccess">Der Arrayzugriff.</param>
			public override void visitArrayAccess(Meta.MetaArrayAccess arrayAccess)
			{
				// Only the array name is recorded here. The subclasses write the name and its
				// indices themselves.
				struktur.push(arrayAccess.accessedArray().value());
			}


			/// <summary>
			/// Merkt sich den Namen des Feldes in der Struktur und schreibt ihn.
			/// </summary>
			/// <param name="fieldAccess">Der Feldzugriff.</param>
			public override void visitFieldAccess(Meta.MetaFieldAccess fieldAccess)
			{
				struktur.push(fieldAccess.accessedField().value());
				umschliessende.schreiben(fieldAccess.accessedField().value());
			}
		}

		// --------------------------------------------------------------------------------------------

		/// <summary>
		/// Inner-Klasse. Umsetzung von Meta-Elementen fuer Getter-Ausdruecke.
		/// </summary>
		internal class GetValueGenerator : AbstractValueGenerator
		{
			// Umschliessende
			internal MappingRegelGenerator einSameSame;

			/// <summary>
   		/// Konstruktor.
   		/// </summary>
			/// <param name="aussen">Referenz auf die umschliessende Klasse.</param>
			internal GetValueGenerator(MappingRegelGenerator aussen) : base(aussen)
			{
				this.einSameSame = aussen;
			}
		

			//-----------------------------------------------------------------

			/// <summary>
			/// Verarbeitet einen Arrayzugriff fuer Bedingungsoperatoren.
			/// </summary>
			/// <param name="metaArrayAccess">Der Arrayzugriff.</param>
			public override void visitArrayAccess(Meta.MetaArrayAccess metaArrayAccess)
			{
				// The array name must be pushed before the indices are visited, because the index
				// generator reads this same stack to build the lookup key.
				base.visitArrayAccess(metaArrayAccess);
				einSameSame.schreiben(metaArrayAccess.accessedArray().value());
				for(Iterator it = metaArrayAccess.indices(); it != null && it.hasNext(); )
				{
					einSameSame.schreiben("[");
					Meta.MetaElement metaElement = (Meta.MetaElement) it.next();
					// The shared stack is passed rather than copied, so an index variable lookup
					// sees the path up to and including this array.
					metaElement.accept(new ArrayIndexGenerator(einSameSame, struktur, false));
					einSameSame.schreiben("]");
				}
			}


			/// <summary>
			/// Verarbeitet einen Feldzugriff als Lese-Operation. Ist fuer die Struktur eine
			/// Quell-Indexvariable vorhanden, wird sie als Index angehaengt.
			/// </summary>
			/// <param name="fieldAccess">Der Feldzugriff.</param>
			public override void visitFieldAccess(Meta.MetaFieldAccess fieldAccess)
			{
				// The base call pushes and writes the field name before any index is appended.
				// This order is needed so the key includes this field.
				base.visitFieldAccess(fieldAccess);

				// The stack holds every array and field name seen so far on this access path, so
				// the lookup key is the dotted path up to and including this field. An example is
				// "A.B" after visiting array A and field B.
				string index = einSameSame.indexVariableSupplier.getSourceIndexVariable(einSameSame.strukturAlsString(struktur));
				// Both null and an empty string from the supplier mean the field is written
				// without an index.
				if(index != null && index.Length > 0)
				{
					einSameSame.schreiben("[");
					einSameSame.schreiben(index);
					einSameSame.schreiben("]");
				}
			}


			/// <summary>
			/// Verarbeitet einen Literalzugriff, indem das Literal selbst verarbeitet wird.
			/// </summary>
			public override void visitLiteralAccess(Meta.MetaLiteralAccess metaLiteralAccess)
			{
				metaLiteralAccess.accessedLiteral().accept(this);
			}
			

			/// <summary>
			/// Verarbeitet eine Zeichenkette fuer Bedingungsoperatoren.
			/// </summary>
			/// <param name="metaString">Die Zeichenkette.</param>
			public override void visitString(Meta.MetaString metaString)
			{
				// The string value is placed between single quotes exactly as given.
				einSameSame.schreiben("'");
				einSameSame.schreiben(metaString.value());
				einSameSame.schreiben("'");
			}


			/// <summary>
			/// Verarbeitet einen numerischen Wert fuer Bedingungsoperatoren.
			/// </summary>
			/// <param name="metaNumber">Der numerische Wert.</param>
			public override void visitNumber(Meta.MetaNumber metaNumber)
			{
				einSameSame.schreiben(metaNumber.getMyStringValue());
			}


			/// <summary>
			/// Verarbeitet einen Wahrheitswert fuer Bedingungsoperatoren.
			/// </summary>
			/// <param name="metaBoolean">Der Wahrheitswert.</param>
			public override void visitBoolean(Meta.MetaBoolean metaBoolean)
			{
				// Boolean values are written as the words WAHR and FALSCH rather than as program
				// literals.
				if(metaBoolean.value().booleanValue())
					einSameSame.schreiben("WAHR");
				else
					einSameSame.schreiben("FALSCH");
			}


			/// <summary>
			/// Verarbeitet keinen Wert fuer Bedingungsoperatoren.
			/// </summary>
			/// <param name="metaNoValue">Der leere Wert.</param>
			public override void visitNoValue(Meta.MetaNoValue metaNoValue)
			{
				einSameSame.schreiben("LEER");
			}
		}

		// --------------------------------------------------------------------------------------------

		/// <summary>
		/// Inner-Klasse. Umsetzung von Meta-Elementen fuer Array-Indizes.
		/// </summary>
		internal class ArrayIndexGenerator : Meta.AbstractElementVisitor
		{
			// Aktuelle array-deskriptor-relevante Struktur einer Verarbeitung
			internal Stack aktuelleStruktur;
			// Bearbeitung einer Schreibstruktur?
			internal bool isSetValue = false;
			// Umschliessende
			internal MappingRegelGenerator einSameSame;

			/// <summary>
			/// Konstruktor.
			/// </summary>
			/// <param name="aussen">Referenz auf die umschliessende Klasse.</param>
			/// <param name="momStruktur">Moment aktuelle Struktur fuer Deskriptoren.</param>
			/// <param name="setValue">Handelt es sich um eine Zuweisung? (Schreibzugriff)</param>
			public ArrayIndexGenerator(MappingRegelGenerator aussen, Stack momStruktur, bool setValue)
			{
				this.einSameSame = aussen;
				this.aktuelleStruktur = momStruktur;
				this.isSetValue = setValue;
			}


			/// <summary>
			/// Verarbeitet einen Feldzugriff innerhalb eines Array-Index.
			/// </summary>
			/// <param name="fieldAccess">Der Feldzugriff.</param>
			public override void visitFieldAccess(Meta.MetaFieldAccess fieldAccess)
			{
				// Sonderbehandlung, da N in Meta nur zur Navigation in Arrays verwendet wird
				if("N".Equals(fieldAccess.accessedField().value()))
				{
					// Which variable is used depends on whether the enclosing access is being
					// written (target) or read (source). The caller sets this through the third
					// constructor argument.
					if(isSetValue)
						einSameSame.schreiben(einSameSame.indexVariableSupplier.getTargetIndexVariable(einSameSame.strukturAlsString(aktuelleStruktur)));
					else
						einSameSame.schreiben(einSameSame.indexVariableSupplier.getSourceIndexVariable(einSameSame.strukturAlsString(aktuelleStruktur)));
				}
				else
				{
					if(fieldAccess.accessedField().value() != null)
						einSameSame.schreiben(fieldAccess.accessedField().value());
				}
			}


			/// <summary>
			/// Verarbeitet einen Literalzugriff.
			/// </summary>
			/// <param name="literalAccess">Der Literalzugriff.</param>
			public override void visitLiteralAccess(Meta.MetaLiteralAccess literalAccess)
			{
				literalAccess.accessedLiteral().accept(this);
			}


			/// <summary>
			/// Verarbeitet einen numerischen Wert.
			/// </summary>
			/// <param name="metaNumber">Der numerische Wert.</param>
			public override void visitNumber(Meta.MetaNumber metaNumber)
			{
				einSameSame.schreiben(metaNumber.getMyStringValue());
			}


			/// <summary>
			/// Verarbeitet einen IndexOf-Operator.
			/// </summary>
			/// <param name="indexOfOperator">Der IndexOf-Operator.</param>
			public override void visitIndexOfOperator(Meta.MetaIndexOfOperator indexOfOperator)
			{
				// An index-of with no array on the path yet writes nothing, so the brackets around
				// it stay empty. This check also keeps strukturAlsString from being called on an
				// empty stack.
				if(aktuelleStruktur != null && !aktuelleStruktur.isEmpty())
				{
					if(isSetValue)
						einSameSame.schreiben(einSameSame.indexVariableSupplier.getTargetIndexVariable(einSameSame.strukturAlsString(aktuelleStruktur)));
					else
						einSameSame.schreiben(einSameSame.indexVariableSupplier.getSourceIndexVariable(einSameSame.strukturAlsString(aktuelleStruktur)));
				}
			}
		}

		// --------------------------------------------------------------------------------------------

		/// <summary>
		/// Inner-Klasse. Umsetzung von Meta-Elementen für Set-Ausdruecke.
		/// </summary>
		internal class SetValueGenerator : AbstractValueGenerator
		{
			// Umschliessende
			internal MappingRegelGenerator einSameSame;

			/// <summary>
   		/// Konstruktor.
   		/// </summary>
			/// <param name="aussen">Referenz auf die umschliessende Klasse.</param>
			internal SetValueGenerator(MappingRegelGenerator aussen) : base(aussen)
			{
				this.einSameSame = aussen;
			}
		

			//-----------------------------------------------------------------

			/// <summary>
			/// Verarbeitet einen Arrayzugriff fuer Set-Operatoren.
			/// </summary>
			/// <param name="metaArrayAccess">Der Arrayzugriff.</param>
			public override void visitArrayAccess(Meta.MetaArrayAccess metaArrayAccess)
			{
				// The array name is pushed before the indices for the same reason as on the read
				// side. Passing true makes "N" and index-of use target variables.
				base.visitArrayAccess(metaArrayAccess);
				einSameSame.schreiben(metaArrayAccess.accessedArray().value());
				for(Iterator it = metaArrayAccess.indices(); it != null && it.hasNext(); )
				{
					einSameSame.schreiben("[");
					Meta.MetaElement metaElement = (Meta.MetaElement) it.next();
					metaElement.accept(new ArrayIndexGenerator(einSameSame, struktur, true));
					einSameSame.schreiben("]");
				}
			}


			/// <summary>
			/// Verarbeitet einen Feldzugriff als Schreib-Operation.
			/// </summary>
			/// <param name="fieldAccess">Der Feldzugriff.</param>
			public override void visitFieldAccess(Meta.MetaFieldAccess fieldAccess)
			{
				base.visitFieldAccess(fieldAccess);
				// Same dotted-path key as on the read side, but looked up as a target index
				// variable, because this access is the left side of an assignment.
				string index = einSameSame.indexVariableSupplier.getTargetIndexVariable(einSameSame.strukturAlsString(struktur));
				// Both null and an empty string from the supplier mean the field is written
				// without an index.
				if(index != null && index.Length > 0)
				{
					einSameSame.schreiben("[");
					einSameSame.schreiben(index);
					einSameSame.schreiben("]");
				}
			}
		}
	}
}
