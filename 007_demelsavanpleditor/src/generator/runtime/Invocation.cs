/*
 * Command-line entry point that loads a generated plausibility check by name, runs one of its
 * flows against a fresh PlausiKontext and prints the outcome. main needs at least the check name
 * and a mode word. In "ablauf" mode the third argument names the flow and the init values follow
 * it. In "standard" mode the descriptor's standard flow is used and the init values start at the
 * third argument. Both modes go through executeAblauf, which converts the string arguments to the
 * flow's declared parameter types and runs the check only if that succeeds; results are printed
 * only when the chosen path returns 0.
 */
using System;
using IKVM.Attributes;
using ikvm.@internal;
using ikvm.runtime;
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class Invocation : java.lang.Object
	{
		/// <summary>
		/// Class objects for String, Double and Boolean. convertInputParameters loads each on first
		/// use, then compares every flow parameter type against them by identity.
		/// </summary>
		internal static java.lang.Class stringClass;
		internal static java.lang.Class doubleClass;
		internal static java.lang.Class booleanClass;
        
        /// <summary>
        /// Shared caller identity passed to each Class.forName and newInstance call in this class;
        /// getCallerID creates it on first request.
        /// </summary>
        private static CallerID callerID;
		/// <summary>
		/// Loads the class built from aPlausi and creates an instance through its no-argument
		/// constructor. Load, instantiation and cast failures are not caught here and propagate to
		/// the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"java.lang.Exception"})]
        
        private static de.melsavan.pleditor.generator.runtime.BasePlausi createPlausiInstance(string aPlausi)
		{
            string varPlausiClassName;
            // For example, the name "X" loads de.melsavan.plausi.generated.Plausi_X. If that class
            // is not a BasePlausi, the cast throws, and the handler in main prints the error.
            varPlausiClassName = new java.lang.StringBuffer("de.melsavan.plausi.generated.Plausi_").append(aPlausi).toString();
            return (de.melsavan.pleditor.generator.runtime.BasePlausi)java.lang.Class.forName(varPlausiClassName, getCallerID()).newInstance(getCallerID());
        }
		
		/// <summary>
		/// Ablauf mode: aArgs[2] names the flow, which is looked up in the check's descriptor, so
		/// init values start at index 3. For example, "X ablauf F a b" runs flow F with the init
		/// values "a" and "b". An unknown flow name returns 1 without converting or running
		/// anything.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static int mainForAblauf(string[] aArgs, de.melsavan.pleditor.generator.runtime.BasePlausi aPlausi, de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext aPlausiKontext)
		{
            de.melsavan.pleditor.generator.runtime.PlausiDescriptor.FlowInfo varFlowInfo;
            varFlowInfo = aPlausi.plausiDescriptor().flow(aArgs[2]);
            int varReturn;
            if (varFlowInfo == null)
			{
                java.lang.System.err.println(new java.lang.StringBuffer("Der Ablauf ").append(aArgs[2]).append(" ist fuer diese ").append("Plausibilisierung nicht definiert.").toString());
                varReturn = 1;
            }
			else
			{
                varReturn = executeAblauf(aArgs, 3, aPlausi, aPlausiKontext, varFlowInfo);
            }
            return varReturn;
        }
		
		/// <summary>
		/// Standard mode reads no flow name, so init values start at index 2. For example, "X
		/// standard a b" passes "a" and "b" to the descriptor's standard flow. Returns 1 if the
		/// descriptor defines no standard flow.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static int mainForStandard(string[] aArgs, de.melsavan.pleditor.generator.runtime.BasePlausi aPlausi, de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext aPlausiKontext)
		{
            de.melsavan.pleditor.generator.runtime.PlausiDescriptor.FlowInfo varFlowInfo;
            varFlowInfo = aPlausi.plausiDescriptor().standardFlow();
            int varReturn;
            if (varFlowInfo == null)
			{
                java.lang.System.err.println("Fuer diese Plausibilsierung ist kein Standard-Ablauf definiert.");
                varReturn = 1;
            }
			else
			{
                varReturn = executeAblauf(aArgs, 2, aPlausi, aPlausiKontext, varFlowInfo);
            }
            return varReturn;
        }
		
		/// <summary>
		/// Field mode writes its message to standard error and returns 1, so main prints no result
		/// for it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static int mainForFeld(string[] aArgs, de.melsavan.pleditor.generator.runtime.BasePlausi aPlausi, de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext aPlausiKontext)
		{
            java.lang.System.err.println("Feldpruefungen stehen noch nicht zur Verfuegung.");
            return 1;
        }
		
		/// <summary>
		/// Prints the highest error weight stored in the context. Per-error details follow only
		/// when that weight is nonzero, so a result of 0 prints a single line. The reference field
		/// and the involved fields are cast to FeldDeskriptorImpl so their hierarchy path can be
		/// printed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static void printPlausiResult(de.melsavan.pleditor.generator.runtime.BasePlausi aPlausi, de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext aPlausiKontext)
		{
            java.lang.System.@out.println(new java.lang.StringBuffer("Die Plausibilisierung ").append(aPlausi.getPlausiName()).append(" hat ").append(java.lang.Integer.toString(aPlausiKontext.getPlausiErgebnis())).append(" als hoechstes Fehlergewicht geliefert.").toString());
            if (aPlausiKontext.getPlausiErgebnis() != 0)
			{
                java.lang.System.@out.println("Folgende Fehler wurden eingetragen:");
                int varFehlerIndex;
                for (varFehlerIndex = 0; varFehlerIndex < aPlausiKontext.getAnzahlFehler(); ++varFehlerIndex)
				{
                    de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler varFehler;
                    varFehler = aPlausiKontext.getFehler(varFehlerIndex);
                    string varRefFeld;
                    // Printed in place of a hierarchy path when the error has no reference field.
                    varRefFeld = "n/a";
                    if (varFehler.getReferenzFeld() != null)
					{
                        varRefFeld = ((de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)(object)varFehler.getReferenzFeld()).hierarchyAsString();
                    }
                    java.lang.System.@out.println(new java.lang.StringBuffer("Fehler-Id: ").append(varFehler.getFehlerId()).toString());
                    java.lang.System.@out.println(new java.lang.StringBuffer("   Schluessel   : ").append(varFehler.getFehlerSchluessel()).toString());
                    java.lang.System.@out.println(new java.lang.StringBuffer("   Referenz-Feld: ").append(varRefFeld).toString());
                    java.lang.System.@out.println(new java.lang.StringBuffer("   Kurz         : ").append(varFehler.getFehlertextKurz()).toString());
                    java.lang.System.@out.println(new java.lang.StringBuffer("   Gewicht      : ").append(varFehler.getFehlerGewicht()).toString());
                    java.lang.System.@out.println("   Lang         :");
                    java.lang.System.@out.println(new java.lang.StringBuffer("      ").append(varFehler.getFehlertextLang()).toString());
                    java.lang.System.@out.println("   Korrektur    :");
                    java.lang.System.@out.println(new java.lang.StringBuffer("      ").append(varFehler.getFehlerKorrekturhinweis()).toString());
                    java.lang.System.@out.println("   Involvierte Felder :");
                    de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] varFelder;
                    varFelder = varFehler.getFelder();
                    int varIndex;
                    for (varIndex = 0; varIndex < varFelder.Length; ++varIndex)
					{
                        java.lang.System.@out.println(new java.lang.StringBuffer("      ").append(((de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)(object)varFelder[varIndex]).hierarchyAsString()).toString());
                    }
                    java.lang.System.@out.println("   Abschnitt, in dem der Fehler aufgetreten ist:");
                    string[] varAbschnitte;
                    varAbschnitte = varFehler.getAbschnittInfos();
                    int varAbschnittIndex;
                    for (varAbschnittIndex = 0; varAbschnittIndex < varAbschnitte.Length; ++varAbschnittIndex)
					{
                        java.lang.System.err.println(new java.lang.StringBuffer("      ").append(varAbschnitte[varAbschnittIndex]).toString());
                    }
                    java.lang.System.err.println("\n");
                }
            }
        }
		
		/// <summary>
		/// aOffset is the index of the first init value in aArgs: 3 for ablauf, 2 for standard. The
		/// init-value array is sized by the flow's parameter count, and the conversion checks that
		/// the remaining arguments match that count. Only when the conversion returns 0 does this
		/// set the flow name, the init values and a logger writing to standard output on the
		/// context, then run gesamtPlausi on a MockSatzInterface record. Otherwise the context
		/// stays untouched and the conversion's error code is returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static int executeAblauf(string[] aArgs, int aOffset, de.melsavan.pleditor.generator.runtime.BasePlausi aPlausi, de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext aPlausiKontext, de.melsavan.pleditor.generator.runtime.PlausiDescriptor.FlowInfo aFlowInfo)
		{
            object[] varInitValues;
            varInitValues = new object[aFlowInfo.paramTypes.Length];
            int varErrorCode;
            varErrorCode = convertInputParameters(aArgs, aFlowInfo.paramTypes, varInitValues, aOffset);
            if (varErrorCode == 0)
			{
                aPlausiKontext.setPlausiAblauf(aFlowInfo.name);
                aPlausiKontext.setInitWerte(varInitValues);
                aPlausiKontext.setLogger(new de.melsavan.pleditor.generator.runtime.DefaultLogger(java.lang.System.@out));
                // Called after the three setters, so the flow name, init values and logger are
                // already in the context it receives.
                aPlausi.gesamtPlausi(new de.melsavan.pleditor.generator.test.MockSatzInterface(), aPlausiKontext);
            }
            return varErrorCode;
        }
		
		/// <summary>
		/// Turns ClassNotFoundException into NoClassDefFoundError with the same message, so callers
		/// need not handle the checked exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static java.lang.Class loadClass(string aClassName)
		{
            try
			{
                return java.lang.Class.forName(aClassName, getCallerID());
            }
			catch (java.lang.ClassNotFoundException _ex)
			{
                java.lang.ClassNotFoundException varE;
                varE = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.ClassNotFoundException>(_ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
                string varMessage;
                varMessage = java.lang.Throwable.instancehelper_getMessage(varE);
                throw new java.lang.NoClassDefFoundError(varMessage);
            }
        }
		
		/// <summary>
		/// Fills aInitValues from aInputValues starting at aInputOffset, one entry per parameter
		/// type. The counts must match exactly: with 2 parameter types and offset 2, aInputValues
		/// must have length 4; otherwise nothing is converted and 1 is returned. Each failing value
		/// sets the code to 1, but the loop keeps going, so every bad value gets its own message.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        private static int convertInputParameters(string[] aInputValues, java.lang.Class[] aParamTypes, object[] aInitValues, int aInputOffset)
		{
            int varErrorCode;
            varErrorCode = 0;
            if (aInitValues.Length != (aInputValues.Length - aInputOffset))
			{
                java.lang.System.err.println(new java.lang.StringBuffer("Ungueltige Anzahl von Init-Werten (").append(aInitValues.Length).append(" erwartet).").toString());
                varErrorCode = 1;
            }
			else
			{
                int varIndex;
                for (varIndex = 0; varIndex < aInitValues.Length; ++varIndex)
				{
                    try
					{
                        java.lang.Class varInputClass;
                        varInputClass = aParamTypes[varIndex];
                        // Each type's class is loaded only when an earlier comparison did not
                        // match, so a flow made only of String parameters never loads Double or
                        // Boolean.
                        if (stringClass == null)
						{
                            stringClass = loadClass("java.lang.String");
                        }
                        if (varInputClass == stringClass)
						{
                            aInitValues[varIndex] = java.lang.String.newhelper(aInputValues[varIndex + aInputOffset]);
                        }
						else
						{
                            if (doubleClass == null)
							{
                                doubleClass = loadClass("java.lang.Double");
                            }
                            if (varInputClass == doubleClass)
							{
                                // The Double string constructor throws NumberFormatException for
                                // text such as "abc"; the catch below reports it as a failed
                                // conversion for this position.
                                aInitValues[varIndex] = new java.lang.Double(aInputValues[varIndex + aInputOffset]);
                            }
							else
							{
                                if (booleanClass == null)
								{
                                    booleanClass = loadClass("java.lang.Boolean");
                                }
                                if (varInputClass == booleanClass)
								{
                                    // The Boolean string constructor does not throw: "true" in any
                                    // letter case becomes true, and any other text, such as "yes",
                                    // becomes false.
                                    aInitValues[varIndex] = new java.lang.Boolean(aInputValues[varIndex + aInputOffset]);
                                }
								else
								{
                                    // Any parameter type other than String, Double or Boolean is
                                    // rejected, and the message gives the 1-based position of the
                                    // value.
                                    java.lang.System.err.println(new java.lang.StringBuffer("Erwarteter Typ '").append(aParamTypes[varIndex].getName()).append(" fuer Init-Wert ").append(java.lang.Integer.toString(varIndex + 1)).append(" wird nicht unterstuetzt.").toString());
                                    varErrorCode = 1;
                                }
                            }
                        }
                    }
					catch (global::System.Exception _ex)
					{
                        // Exceptions that map to java.lang.Exception are reported with their class
                        // name and message, and the loop continues with the next value. Anything
                        // else is rethrown and ends the conversion.
                        java.lang.Exception varE;
                        varE = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(_ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                        if (varE == null)
						{
                            throw;
                        }
                        java.lang.System.err.println(new java.lang.StringBuffer("Konverierung fuer Init-Wert ").append(java.lang.Integer.toString(varIndex + 1)).append(" fehlgeschlagen:\n").append(java.lang.Object.instancehelper_getClass(varE).getName()).append(":\n").append(java.lang.Throwable.instancehelper_getMessage(varE)).toString());
                        varErrorCode = 1;
                    }
                }
            }
            return varErrorCode;
        }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        public Invocation()
		{
        }
		
		/// <summary>
		/// With fewer than two arguments, main only prints a message. The mode is compared
		/// case-sensitively against "ablauf", "standard" and "feld". The error code only decides
		/// whether results are printed. Any java.lang.Exception, including a failed class load,
		/// ends in a printed stack trace instead of propagating.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        public static void main(string[] aArgs)
		{
            try
			{
                if (aArgs.Length >= 2)
				{
                    de.melsavan.pleditor.generator.runtime.BasePlausi varPlausi;
                    varPlausi = createPlausiInstance(aArgs[0]);
                    de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext varPlausiKontext;
                    varPlausiKontext = new de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext();
                    string varExecutionMode;
                    varExecutionMode = aArgs[1];
                    int varErrorCode;
                    if (java.lang.String.instancehelper_equals(varExecutionMode, "ablauf"))
					{
                        varErrorCode = mainForAblauf(aArgs, varPlausi, varPlausiKontext);
                    }
					else
					{
                        if (java.lang.String.instancehelper_equals(varExecutionMode, "standard"))
						{
                            varErrorCode = mainForStandard(aArgs, varPlausi, varPlausiKontext);
                        }
						else
						{
                            if (java.lang.String.instancehelper_equals(varExecutionMode, "feld"))
							{
                                varErrorCode = mainForFeld(aArgs, varPlausi, varPlausiKontext);
                            }
							else
							{
                                {
                                    java.lang.System.err.println(new java.lang.StringBuffer("Ungueltiger Parameter ").append(aArgs[1]).toString());
                                    varErrorCode = 1;
                                }
                            }
                        }
                    }
                    if (varErrorCode == 0)
					{
                        printPlausiResult(varPlausi, varPlausiKontext);
                    }
                }
				else
				{
                    java.lang.System.err.println("Ungueltige Anzahl von Parametern!");
                }
            }
			catch (global::System.Exception _ex)
			{
                java.lang.Exception varE;
                varE = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(_ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                // Exceptions that do not map to java.lang.Exception are rethrown unchanged.
                if (varE == null)
				{
                    throw;
                }
                java.lang.Exception varCause;
                varCause = varE;
                java.lang.Throwable.instancehelper_printStackTrace(varCause);
            }
        }
		
		/// <summary>
		/// Creates the shared instance on the first call; later calls return the same object.
		/// </summary>
		internal static CallerID getCallerID()
		{
            if (callerID == null)
			{
                callerID = new InvocationCallerID();
            }
            return callerID;
        }
		
		/// <summary>
		/// Subclass that only gives this class its own CallerID instance.
		/// </summary>
		private sealed class InvocationCallerID : CallerID
		{
			internal InvocationCallerID()
			{
			}
		}
	}
}
