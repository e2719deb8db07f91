/*
 * Emits the Java source for the error-reporting methods of generated check classes.
 * createFehlerMethod writes a method that creates a PlausiFehler for a message id and copies
 * section info from the runtime context. It can also fill in short text, long text and a
 * correction hint through ErrorTextProgramCodeGenerator. It then sets the error id and reference
 * field, taken from a relative reference path or from the context's current field, and stores the
 * error. All output goes through the inherited print, indent and block helpers, so every opened
 * block must be closed again.
 */
using System;
using System.Text;

namespace de.melsavan.pleditor.generator.codegen.java
{
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.common;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;
	internal class PlausiElementCodeGenerator : JavaCodeGenerator
	{
		public PlausiElementCodeGenerator()
		{
		}
		
		// ============ Fehlermeldungs-Methoden ==================
	
		/// <summary> Erstellt eine neue Fehlermeldung-Methode.
		/// </summary>
		protected internal virtual void  createFehlerMethod(CodegenContext codeGenContext, Scope scope, LiteralManager literalManager, System.String methodName, System.String msgId, MetaProgram fehlertextKurz, MetaProgram fehlertextLang, MetaProgram korrekturhinweis, System.String primaryRefPath, System.String[] relativeRefPath, System.String[] mappings, int[][] arrayPath, short fehlerType)
		{
			// The generated method's name is the given name with the prefix fehler_, so methodName
			// Datum yields fehler_Datum.
			defineMethod("protected", "void", new System.Text.StringBuilder("fehler_").Append(methodName).ToString(), "PlausiRuntimeContext context, int errorNum, Throwable thr");
			
			// ===Zeile:  PlausiFehler fehler = createPlausiFehler(mgsId);
			indentNewLine();
			@out.print("PlausiFehler");
			@out.print(" fehler = createPlausiFehler(\"");
			@out.print(msgId);
			@out.print("\");");
			
			// ===Zeile:  fehler.setFehlerInfoTyp(errorNum);
			indentNewLine();
			@out.print("fehler.setFehlerInfoTyp(errorNum);");
			
			// ==Section-Infos in den Fehler uebernehmen
			indentNewLine();
			@out.print("context.writeSectionInfosToError(fehler);");
			
			// ===Zeilen: Fehlertext erstellen
			if (fehlertextKurz != null || fehlertextLang != null || korrekturhinweis != null)
			{
				@out.print("try");
				openBlock();
				
				// Fuer MetaPrograme instanzieren
				ErrorTextProgramCodeGenerator metaProgramGenerator = new ErrorTextProgramCodeGenerator();
				metaProgramGenerator.setOutput(@out);
				metaProgramGenerator.setIndentLevel(indentLevel());
				metaProgramGenerator.setLiteralManager(literalManager);
				metaProgramGenerator.preGenerate();
				
				if (fehlertextKurz != null)
				{
					indentNewLine();
					@out.print("fehler.setFehlertextKurz(");
					metaProgramGenerator.generate(codeGenContext, fehlertextKurz, scope, false);
					@out.print(");");
				}
				if (fehlertextLang != null)
				{
					indentNewLine();
					@out.print("fehler.setFehlertextLang(");
					metaProgramGenerator.generate(codeGenContext, fehlertextLang, scope, false);
					@out.print(");");
				}
				if (korrekturhinweis != null)
				{
					indentNewLine();
					@out.print("fehler.setFehlerKorrekturhinweis(");
					metaProgramGenerator.generate(codeGenContext, korrekturhinweis, scope, false);
					@out.print(");");
				}
				
				closeBlock();
				indentNewLine();
				@out.print("catch (Exception ex)");
				openBlock();
				closeBlock();
				indentNewLine();
			}
			
			// ===Zeilen: Referenzierten Feld bestimmen
			/* Entweder:   vorne-ursprungFeld::referenzPath;
			
			* Oder     :   zu-pruefender-Text-bzw-Bezugsfeld;
			*
			*/
			bool hasIndexRefs = false;
			
			// The reference-path branch runs only for a non-empty relativeRefPath. arrayPath is
			// read at the same positions, and so is mappings for indexed segments.
			if (relativeRefPath != null && relativeRefPath.Length > 0)
			{
				// Pruefe, ob bei einem der referenzierten Feld Indizierungen vorkommen
				for (int i = 0; i < arrayPath.Length; i++)
				{
					// One non-empty entry is enough to require the surrounding try/catch, and null
					// or empty entries mean there is no indexing.
					if (arrayPath[i] != null && arrayPath[i].Length > 0)
					{
						hasIndexRefs = true;
						break;
					}
				}
				
				// Falls ein Index vorkommt, muss der Ausdruck ueber ein
				// try - catch abgesichert werden, da eine Array-Index-Out-Of-Bound-
				// Exception auftreten kann.
				if (hasIndexRefs)
				{
					indentNewLine();
					@out.print("try");
					openBlock();
					indentNewLine();
				}
				
				// Erstelle nun das Statement
				// -> __refField = (((MetaElementSection)TB_Prozesseinheit.getElement(context,7)).getElement(context,new int[]{1})).getDirekterErfasser();
				@out.print("FeatureVariable __refField = ");
				// Casts are inserted at the front, so each cast wraps everything built so far. For
				// example, with plain names A and B, mappings M0 and M1, and arrayPath {{2},
				// null}, step i=0 gives ((M0) A.getElement(context, new int[]{1})) and step i=1
				// then appends .B.
				System.Text.StringBuilder statement = new System.Text.StringBuilder();
				
				for (int i = 0; i < relativeRefPath.Length; i++)
				{
					// Trenner
					if (i > 0)
					{
						statement.Append('.');
					}
					
					// Indizierung?
					bool hasIndex = (arrayPath[i] != null && arrayPath[i].Length > 0);
					
					if (hasIndex)
					{
						statement.Insert(0, "(" + mappings[i] + ") ");
						if (i != relativeRefPath.Length - 1)
						{
							// Only a segment that is not the last gets an extra opening
							// parenthesis, which is closed after its getElement call, so the next
							// member access applies to the cast result.
							statement.Insert(0, '(');
						}
					}
					statement.Append(StringHelper.getEscapedName(relativeRefPath[i]));
					
					if (hasIndex)
					{
						statement.Append(".getElement(context, new int[]{");
						for (int j = 0; j < arrayPath[i].Length; j++)
						{
							if (j > 0)
							{
								statement.Append(",");
							}
							
							// Positive Indizes werden auf 0-basierte Werte umgerechnet,
							// der Wert -1 bleibt unveraendert
							int index = arrayPath[i][j];
							// For example, 3 becomes 2 and 1 becomes 0, while -1 and 0 pass
							// through unchanged.
							if (index > 0)
							{
								index -= 1;
							}
						
							statement.Append(index);
						}
						statement.Append("})");
						if (i != relativeRefPath.Length - 1)
						{
							statement.Append(')');
						}
					}
				}
				statement.Append(";");
				@out.print(statement.ToString());
				
				indentNewLine();
				// The error id is the referenced field's hierarchy string, followed by # and
				// msgId.
				@out.print(new System.Text.StringBuilder("fehler.setFehlerId(__refField.hierarchyAsString() + \"#").Append(msgId).Append("\");").ToString());
				indentNewLine();
				@out.print("fehler.setReferenzFeld(__refField);");
				
				// Falls ein Index vorkommt, muss ein zusätzlicher catch-Block hinzugefügt werden
				// falls der Index ungültig ist
				if (hasIndexRefs)
				{
					closeBlock();
					indentNewLine();
					@out.print("catch (IndexOutOfBoundsException ex)");
					openBlock();
					indentNewLine();
					@out.print(new System.Text.StringBuilder("context.getLogger().error(\"Fehler beim Zugriff auf Indizes im Hauptbezugsfeld von ").Append(methodName).Append("\",ex);").ToString());
				}
			}
			
			// With index references, these lines fall inside the catch block, so an out-of-range
			// index falls back to the context's current field. Without a reference path, they are
			// emitted directly. If there is no current field, the id is just # plus msgId.
			if (hasIndexRefs || relativeRefPath == null || relativeRefPath.Length == 0)
			{
				indentNewLine();
				@out.print("fehler.setFehlerId(context.getCurrentField() != null ? ");
				@out.print("context.getCurrentField().hierarchyAsString()");
				@out.print(new System.Text.StringBuilder("+ \"#").Append(msgId).Append("\"").ToString());
				@out.print(new System.Text.StringBuilder(" : \"#").Append(msgId).Append("\"").ToString());
				@out.print(");");
				indentNewLine();
				@out.print("fehler.setReferenzFeld(context.getCurrentField());");
			}
			if (hasIndexRefs)
			{
				// Closes the catch block that was opened for IndexOutOfBoundsException.
				closeBlock();
				indentNewLine();
			}
			
			// Exception setzen
			indentNewLine();
			// thr is the throwable parameter of the generated method, and a non-null value marks
			// the error as a runtime failure.
			@out.print("fehler.setLaufzeitFehlerAufgetreten(thr != null);");
			indentNewLine();
			@out.print("fehler.setLaufzeitException(thr);");
			indentNewLine();
			@out.print("context.getLogger().trace(\"FehlerID angeschrieben: \" + fehler.getFehlerId());");
			indentNewLine();
			// Fehler im Context speichern
			@out.print("context.getPlausiKontext().setFehler(fehler);");
			// Closes the method body that defineMethod opened.
			endMethodDefinition();
		}
		
		// ==================== Utility-Methoden ====================
		
		/// <summary> 
		/// Return the name of the class-name for the TB
		/// </summary>
		protected internal virtual System.String getTbClass(MetaThemenbereich tb)
		{
			// For a topic area named Abc, this builds TB_Abc and then escapes it.
			return StringHelper.getEscapedName(new System.Text.StringBuilder("TB_").Append(tb.getName()).ToString());
		}
	}
}
