/*
 * Describes one code-assist entry: an int type code, the text shown in a list, the text to insert,
 * where the caret and selection land after insertion, and an optional SymbolDescriptor. A static
 * constructor builds the type-name table used by toString and ten scope lists that getRelatedTypes
 * returns by scope number. Elements order themselves by their toString text, so sorting groups
 * equal display texts and then orders them by type name. setReplaceText has to come before any
 * caret or selection change, because it resets all three.
 */
using System;
using System.Text;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using ikvm.runtime;

using de.melsavan.pleditor.generator.codeassist;
using de.melsavan.pleditor.generator.codegen.support;

namespace de.melsavan.pleditor.generator.codeassist {
	[Implements(new string[] { "java.lang.Comparable" }), Modifiers(Modifiers.Super, true)]
	internal class SyntaxElement : java.lang.Object, java.lang.Comparable, System.IComparable {

		// Type codes run from 1 to 23 and double as indexes into TYPE_TEXTES, whose slot 0 holds
		// the text for a code that matches none of these constants.
		public const int TYPE_LOCAL_VAR = 1;
		public const int TYPE_ABLAUF = 2;
		public const int TYPE_AUSPRAEGUNG = 3;
		public const int TYPE_AUSPR_GRUPPE = 4;
		public const int TYPE_EIGENSCHAFT = 5;
		public const int TYPE_FELD = 6;
		public const int TYPE_FUNKTION = 7;
		public const int TYPE_FUNKTION_INTERN = 8;
		public const int TYPE_MATERIALREFERENZ = 9;
		public const int TYPE_PL_INITWERT = 10;
		public const int TYPE_PL_PARAMETER = 11;
		public const int TYPE_PL_VARIABLE = 12;
		public const int TYPE_PRUEFUNG = 13;
		public const int TYPE_TB = 14;
		public const int TYPE_KEYWORD = 15;
		public const int TYPE_TEMPLATE = 16;
		public const int TYPE_DSB_FELD = 17;
		public const int TYPE_DSB_STRUKTUR = 18;
		public const int TYPE_DSB_SATZART = 19;
		public const int TYPE_SDF_FELD = 20;
		public const int TYPE_SDF_STRUKTUR = 21;
		public const int TYPE_SDF_KONTEXTDATEN_FELD = 22;
		public const int TYPE_SDF_KONTEXTDATEN_STRUKTUR = 23;

		// Type names indexed by type code, filled once by the static constructor with 24 entries,
		// so codes 0 to 23 are the only valid ones for getTypeAsText.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static System.String[] TYPE_TEXTES;

		// Each SCOPE_ array lists the type codes that belong to one scope. getRelatedTypes returns
		// the shared array itself, so a caller that writes into it changes it for every later
		// caller.
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_FUNKTION;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_ABLAUF;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_PRUEFUNG;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_MASCH_KORREKTUR;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_EIGENSCHAFT;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_WERTEBEREICH;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_MAPPING_ANWEISUNG;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_MAPPING_BEDINGUNG;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_STRUKTURMODELL_BEDINGUNG;

		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static int[] SCOPE_STRUKTURMODELL_FUNKTION;

		// caretPosition, selectionStart and selectionLength are offsets into replaceText and are
		// derived from it by setReplaceText unless they are set afterwards.
		private int type;
		private System.String displayText;
		private System.String replaceText;
		private int caretPosition;
		private int selectionStart;
		private int selectionLength;

		// Stays null until setSymbolDescriptor is called; the constructor sets it explicitly.
		private SymbolDescriptor symbolDescriptor;

		[LineNumberTable(new byte[]
		{
			161, 26, 136, 103,
			103, 103, 103
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public SyntaxElement(int type, System.String displayText, System.String replaceText) {
			setType(type);
			setDisplayText(displayText);
			// Runs after the other setters so that the caret and selection it derives are the
			// state a new element starts with.
			setReplaceText(replaceText);
			symbolDescriptor = null;
		}

		public virtual void setType(int type)
		{
			this.type = type;
		}
		
		public virtual void setDisplayText(System.String displayText)
		{
			this.displayText = displayText;
		}

		[LineNumberTable(new byte[]
		{
			161, 93, 103, 115
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setReplaceText(System.String replaceText)
		{
			this.replaceText = replaceText;
			// Puts the caret at the end of the inserted text and, through setCaretPosition, clears
			// any selection: for "WENN" the caret and selectionStart become 4 and selectionLength
			// 0. Any caret or selection set before this call is lost.
			setCaretPosition(java.lang.String.instancehelper_length(this.replaceText));
		}

		[LineNumberTable(new byte[]
		{
			161, 122, 103, 103,
			105
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setCaretPosition(int caretPosition)
		{
			this.caretPosition = caretPosition;
			// Moving the caret collapses the selection onto it, so to select text call
			// setSelectionStart and setSelectionLength after this method, not before.
			setSelectionStart(caretPosition);
			setSelectionLength(0);
		}
		
		public virtual void setSelectionStart(int selectionStart)
		{
			this.selectionStart = selectionStart;
		}
		
		public virtual void setSelectionLength(int selectionLength)
		{
			this.selectionLength = selectionLength;
		}

		public virtual int getType()
		{
			return type;
		}
		
		public virtual System.String getDisplayText()
		{
			return displayText;
		}
		
		public virtual System.String getReplaceText()
		{
			return replaceText;
		}

		public virtual int getCaretPosition()
		{
			return caretPosition;
		}
		
		public virtual int getSelectionStart()
		{
			return selectionStart;
		}
		
		public virtual int getSelectionLength()
		{
			return selectionLength;
		}

		[LineNumberTable(567), MethodImpl(MethodImplOptions.NoInlining)]
		private System.String getTypeAsText()
		{
			// A code outside 0 to 23 throws IndexOutOfRangeException here, which also makes
			// toString and compareTo throw for such an element.
			return TYPE_TEXTES[getType()];
		}

		[LineNumberTable(578), MethodImpl(MethodImplOptions.NoInlining)]
		public override System.String toString()
		{
			StringBuilder buf = new StringBuilder();
			// Produces the display text, " - " and the type name, for example "x - Funktion" for a
			// TYPE_FUNKTION element; compareTo sorts on this string.
			buf.Append(getDisplayText())
				.Append(" - ")
				.Append(getTypeAsText());
			return buf.ToString();
		}

		[LineNumberTable(new byte[]
		{
			42, 105, 104, 104,
			104, 104, 104, 104,
			104, 104, 105, 105,
			105, 105, 105, 105,
			105, 105, 105, 105,
			105, 105, 105, 105,
			105, 230, 39, 229,
			94, 105, 132, 100,
			100, 100, 100, 100,
			100, 101, 102, 102,
			134, 102, 102, 227,
			46, 229, 87, 105,
			100, 100, 100, 100,
			100, 100, 100, 100,
			102, 102, 102, 102,
			102, 102, 102, 227,
			46, 229, 87, 105,
			132, 100, 100, 100,
			100, 100, 100, 101,
			102, 102, 134, 102,
			102, 227, 46, 229,
			87, 105, 132, 100,
			100, 100, 100, 100,
			100, 101, 102, 102,
			134, 102, 102, 227,
			46, 229, 87, 105,
			132, 100, 100, 100,
			100, 100, 100, 101,
			102, 102, 134, 102,
			102, 227, 46, 229,
			87, 232, 72, 228,
			71, 101, 227, 46,
			229, 87, 105, 196,
			100, 100, 100, 228,
			70, 101, 101, 101,
			102, 102, 102, 102,
			102, 102, 227, 39,
			229, 94, 105, 196,
			100, 100, 100, 228,
			70, 101, 101, 101,
			102, 102, 102, 102,
			102, 102, 227, 39,
			229, 94, 232, 70,
			132, 228, 70, 101,
			101, 227, 46, 229,
			87, 104, 228, 69,
			132, 228, 70, 101,
			101, 227, 46, 229,
			90
		}), MethodImpl(MethodImplOptions.NoInlining)]
		static SyntaxElement()
		{
			// Each slot index equals the value of the matching TYPE_ constant, so TYPE_FUNKTION
			// (7) reads slot 7 and TYPE_SDF_KONTEXTDATEN_STRUKTUR (23) reads the last slot.
			string[] tExtes = new string[24];
			tExtes[ 0] = "unbekannter Typ";
			tExtes[ 1] = "lokale Variable";
			tExtes[ 2] = "Ablauf";
			tExtes[ 3] = "Ausprägung";
			tExtes[ 4] = "Ausprägungsgruppe";
			tExtes[ 5] = "Eigenschaft";
			tExtes[ 6] = "Feld";
			tExtes[ 7] = "Funktion";
			tExtes[ 8] = "Funktion (intern)";
			tExtes[ 9] = "Materialreferenz";
			tExtes[10] = "Initwert";
			tExtes[11] = "Parameter";
			tExtes[12] = "PL Variable";
			tExtes[13] = "Prüfung";
			tExtes[14] = "Strukturfeld";
			tExtes[15] = "Schlüsselwort";
			tExtes[16] = "Vorlage";
			tExtes[17] = "Feld (DSB)";
			tExtes[18] = "Strukturfeld (DSB)";
			tExtes[19] = "Strukturfeld (DSB-Satzart)";
			tExtes[20] = "Feld (SDF)";
			tExtes[21] = "Strukturfeld (SDF)";
			tExtes[22] = "Feld (SDF-Kontextdaten)";
			tExtes[23] = "Strukturfeld (SDF-Kontextdaten)";
			TYPE_TEXTES = tExtes;
		
			// Each array size must equal the number of codes listed after it, otherwise the
			// initializer does not compile.
			SCOPE_FUNKTION = new int[14] {
				TYPE_LOCAL_VAR, TYPE_AUSPRAEGUNG, TYPE_AUSPR_GRUPPE, TYPE_EIGENSCHAFT, TYPE_FELD, TYPE_FUNKTION,
				TYPE_FUNKTION_INTERN, TYPE_MATERIALREFERENZ, TYPE_PL_INITWERT, TYPE_PL_PARAMETER, 
				TYPE_PL_VARIABLE, TYPE_TB, TYPE_KEYWORD, TYPE_TEMPLATE };
		
			// Holds the SCOPE_FUNKTION codes plus TYPE_ABLAUF and TYPE_PRUEFUNG, 16 codes in all.
			SCOPE_ABLAUF = new int[16] {
				TYPE_LOCAL_VAR, TYPE_ABLAUF, TYPE_AUSPRAEGUNG, 
				TYPE_AUSPR_GRUPPE, TYPE_EIGENSCHAFT, TYPE_FELD, TYPE_FUNKTION, TYPE_FUNKTION_INTERN, 
				TYPE_MATERIALREFERENZ, TYPE_PL_INITWERT, TYPE_PL_PARAMETER, TYPE_PL_VARIABLE, 
				TYPE_PRUEFUNG, TYPE_TB, TYPE_KEYWORD, TYPE_TEMPLATE };
		
			// SCOPE_PRUEFUNG, SCOPE_MASCH_KORREKTUR and SCOPE_EIGENSCHAFT hold the same 14 codes
			// as SCOPE_FUNKTION, each in its own array.
			SCOPE_PRUEFUNG = new int[14] {
				TYPE_LOCAL_VAR, TYPE_AUSPRAEGUNG, 
				TYPE_AUSPR_GRUPPE, TYPE_EIGENSCHAFT, TYPE_FELD,TYPE_FUNKTION, TYPE_FUNKTION_INTERN, 
				TYPE_MATERIALREFERENZ,TYPE_PL_INITWERT, TYPE_PL_PARAMETER, TYPE_PL_VARIABLE, TYPE_TB, 
				TYPE_KEYWORD, TYPE_TEMPLATE };
		
			SCOPE_MASCH_KORREKTUR = new int[14] {
				TYPE_LOCAL_VAR, TYPE_AUSPRAEGUNG, 
				TYPE_AUSPR_GRUPPE, TYPE_EIGENSCHAFT, TYPE_FELD,TYPE_FUNKTION, TYPE_FUNKTION_INTERN, 
				TYPE_MATERIALREFERENZ,TYPE_PL_INITWERT, TYPE_PL_PARAMETER, TYPE_PL_VARIABLE, TYPE_TB, 
				TYPE_KEYWORD, TYPE_TEMPLATE };
		
			SCOPE_EIGENSCHAFT = new int[14] {
				TYPE_LOCAL_VAR, TYPE_AUSPRAEGUNG, TYPE_AUSPR_GRUPPE, 
				TYPE_EIGENSCHAFT, TYPE_FELD,TYPE_FUNKTION, TYPE_FUNKTION_INTERN, 
				TYPE_MATERIALREFERENZ,TYPE_PL_INITWERT, TYPE_PL_PARAMETER, TYPE_PL_VARIABLE, TYPE_TB, 
				TYPE_KEYWORD, TYPE_TEMPLATE };
		
			// Every scope contains TYPE_FUNKTION_INTERN, TYPE_KEYWORD and TYPE_TEMPLATE; this one
			// contains nothing else.
			SCOPE_WERTEBEREICH = new int[3] { 	
				TYPE_FUNKTION_INTERN, TYPE_KEYWORD, TYPE_TEMPLATE };
		
			// The two mapping scopes are the only ones that take the DSB and SDF codes 17 to 23,
			// and they leave out TYPE_AUSPRAEGUNG, TYPE_AUSPR_GRUPPE, TYPE_MATERIALREFERENZ and
			// the TYPE_PL_ codes.
			SCOPE_MAPPING_ANWEISUNG = new int[15] { 	
				TYPE_LOCAL_VAR, TYPE_EIGENSCHAFT, TYPE_FELD,
				TYPE_FUNKTION, TYPE_FUNKTION_INTERN, TYPE_TB, 
				TYPE_KEYWORD, TYPE_TEMPLATE, 
				TYPE_DSB_FELD, TYPE_DSB_STRUKTUR, TYPE_DSB_SATZART,
				TYPE_SDF_FELD, TYPE_SDF_STRUKTUR,
				TYPE_SDF_KONTEXTDATEN_FELD, TYPE_SDF_KONTEXTDATEN_STRUKTUR };
		
			SCOPE_MAPPING_BEDINGUNG = new int[15] { 	
				TYPE_LOCAL_VAR, TYPE_EIGENSCHAFT, TYPE_FELD,
				TYPE_FUNKTION, TYPE_FUNKTION_INTERN, TYPE_TB, 
				TYPE_KEYWORD, TYPE_TEMPLATE, 
				TYPE_DSB_FELD, TYPE_DSB_STRUKTUR, TYPE_DSB_SATZART,
				TYPE_SDF_FELD, TYPE_SDF_STRUKTUR,
				TYPE_SDF_KONTEXTDATEN_FELD, TYPE_SDF_KONTEXTDATEN_STRUKTUR };

			SCOPE_STRUKTURMODELL_BEDINGUNG = new int[5] { 
				TYPE_FELD, TYPE_FUNKTION_INTERN,
				TYPE_TB, TYPE_KEYWORD, TYPE_TEMPLATE };
		
			// Holds the SCOPE_STRUKTURMODELL_BEDINGUNG codes plus TYPE_LOCAL_VAR.
			SCOPE_STRUKTURMODELL_FUNKTION = new int[6] {
				TYPE_LOCAL_VAR, TYPE_FELD, TYPE_FUNKTION_INTERN,
				TYPE_TB, TYPE_KEYWORD, TYPE_TEMPLATE };
			
		}
		
		// The switch maps scope numbers 1 to 10 to the SCOPE_ arrays by its own numbering: 1 gives
		// SCOPE_FUNKTION, 4 gives SCOPE_ABLAUF and 9 gives SCOPE_STRUKTURMODELL_BEDINGUNG. Any
		// other number returns null, so callers must check the result before iterating over it.
		public static int[] getRelatedTypes(int type)
		{
			switch (type)
			{
				case 4: {
					return SCOPE_ABLAUF;
				}
				case 3: {
					return SCOPE_PRUEFUNG;
				}
				case 8: {
					return SCOPE_MASCH_KORREKTUR;
				}
				case 2: {
					return SCOPE_EIGENSCHAFT;
				}
				case 1: {
					return SCOPE_FUNKTION;
				}
				case 5: {
					return SCOPE_WERTEBEREICH;
				}
				case 7: {
					return SCOPE_MAPPING_ANWEISUNG;
				}
				case 6: {
					return SCOPE_MAPPING_BEDINGUNG;
				}
				case 9: {
					return SCOPE_STRUKTURMODELL_BEDINGUNG;
				}
				case 10: {
					return SCOPE_STRUKTURMODELL_FUNKTION;
				}
				default: {
					return null;
				}
			}
		}

		public virtual SymbolDescriptor getSymbolDescriptor() {
			return symbolDescriptor;
		}
		
		public virtual void setSymbolDescriptor(SymbolDescriptor symbolDescriptor)
		{
			this.symbolDescriptor = symbolDescriptor;
		}

		[LineNumberTable(589), MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int compareTo(System.Object other)
		{
			// Orders by the whole toString text, display text first and type name second, compared
			// by UTF-16 code units: "a - Feld" comes before "a - Funktion" because 'e' precedes
			// 'u'. Elements with the same display text and type compare as 0 even when their
			// replace texts differ, and a null argument throws from other.ToString().
			return java.lang.String.instancehelper_compareTo(toString(), other.ToString());
		}
		[IKVM.Attributes.HideFromJava]
		int System.IComparable.CompareTo(object other)
		{
			// Lets .NET sorting such as Array.Sort use the same order as compareTo.
			return compareTo(other);
		}
	} // SyntaxElement
} // package de.melsavan.pleditor.generator.codeassist
