/*
 * Builds a GenericSymbolDescriptor for each kind of meta element by visiting it and recording
 * flags, name, description, context package, type and array data. createSymbolDescriptor clears
 * the shared currentDescriptor field, dispatches with accept, and returns whatever the matching
 * visit method left there. If nothing was left there, it throws. Prüfung, Ablauf and Funktion
 * elements first visit their MetaSpezifikation and then add to the descriptor that visit produced.
 * Ablauf and program visits call createSymbolDescriptor again for each parameter, so they save and
 * restore the outer descriptor around those calls. TBFeld visits that reference a Merkmal also
 * build a multi-line description text with generateDescriptionForMerkmalfield.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace de.melsavan.pleditor.generator.codegen.support
{
    /// <summary>
    /// Holds three string constants, IS_ARRAY, IS_FUNCTION and META_ELEMENT, and has no instance
    /// state or behavior.
    /// </summary>
    [Modifiers(Modifiers.Super)]
    internal class ScopeProperties : global::java.lang.Object
    {
        public const string IS_ARRAY = "IsArray";
        public const string IS_FUNCTION = "IsFunction";
        public const string META_ELEMENT = "MetaElement";
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public ScopeProperties()
        {
        }
    }

    /// <summary>
    /// Stateful visitor: one instance holds a single in-progress descriptor, so calls on the same
    /// instance must not overlap.
    /// </summary>
    [Implements(new string[] { "de.melsavan.pleditor.generator.codegen.support.SymbolDescriptorFactory" })]
    [Modifiers(Modifiers.Super)]
    internal class GenericSymbolDescriptorFactory : de.melsavan.pleditor.generator.meta.AbstractElementVisitor, SymbolDescriptorFactory
    {
        // Result slot shared by every visit method and by createSymbolDescriptor. A visit either
        // replaces it with a new descriptor or changes the one an earlier nested visit put there.
        // Nested createSymbolDescriptor calls overwrite it, which is why Ablauf and program visits
        // keep a local copy.
        private GenericSymbolDescriptor currentDescriptor;

        // Set once in the static constructor from desiredAssertionStatus. While true, every
        // assertion check in the visit methods is skipped.
        [Modifiers(Modifiers.Static | Modifiers.Final)]
        internal static bool assertionsDisabled;
        internal static global::java.lang.Class classLiteral;
        [SpecialName]
        private static CallerID callerId;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public static void InitializeStatics()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 89, 232, 55, 231, 75 })]
        public GenericSymbolDescriptorFactory()
        {
            // Starts empty; each createSymbolDescriptor call resets it again before dispatching.
            this.currentDescriptor = null;
        }

        // Clearing the field first lets the null check after accept detect an element type that no
        // visit method here handles. It also gives the assertions in the Prüfung, Ablauf and
        // Funktion visits the empty state they require. On failure, the IllegalArgumentException
        // message embeds the element's toString. Callers get back the same object the visit built,
        // not a copy.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 100, 135, 103, 168, 106, 107, 239, 61, 235, 70 })]
        public virtual SymbolDescriptor createSymbolDescriptor(de.melsavan.pleditor.generator.meta.MetaElement me)
        {
            this.currentDescriptor = null;
            me.accept(this);
            if (currentDescriptor == null)
            {
                global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer("Erzeugung eines Symbol-Deskriptors fuer ").append(me.toString()).append(" nicht moeglich.");
                throw new global::java.lang.IllegalArgumentException(buffer.toString());
            }
            return currentDescriptor;
        }

        // Maps an intermediate-language type code onto exactly one type flag. Codes 1 and 5 become
        // numeric, 2 string, 7 boolean, 3 and 4 date, and 6 category. Any other code, including 0
        // or a negative value, throws IllegalArgumentException with the code in the message, so
        // callers never get a descriptor without a type flag from this path.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 195, 223, 7, 103, 130, 103, 130, 103, 162, 103, 130, 103, 162, 138, 235, 61, 235, 69 })]
        private void setType(GenericSymbolDescriptor sd, int type)
        {
            switch (type)
            {
                case 1:
                case 5:
                    sd.setIsNumeric(true);
                    break;
                case 2:
                    sd.setIsString(true);
                    break;
                case 7:
                    sd.setIsBoolean(true);
                    break;
                case 3:
                case 4:
                    sd.setIsDate(true);
                    break;
                case 6:
                    sd.setIsCategory(true);
                    break;
                default:
                    global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer("Unbekannter Typ-Code der Zwischensprache: ").append(type);
                    throw new global::java.lang.IllegalArgumentException(buffer.toString());
            }
        }

        // Builds the tooltip-style text for a Merkmal field, with sections joined by the platform
        // line separator and no trailing separator. Example: text null, name "X", type "Ganzzahl",
        // length 10, leer false and the last two null gives four lines: "Merkmal: X", "Typ:
        // Ganzzahl", "Feldlänge: 10", "Leer nicht erlaubt".
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 18, 131, 139, 134, 145, 104, 104, 168, 108, 104, 136, 145, 108, 104, 168, 108, 104, 136, 131, 108, 162, 172, 147, 104, 108, 169, 147, 104, 108, 169 })]
        public static string generateDescriptionForMerkmalfield(string text, string name, string type, long length, bool leer, string klasseWertebereich, string maske)
        {
            int showleer = leer ? 1 : 0;
            string lineseparator = global::java.lang.System.getProperty("line.separator");
            global::java.lang.StringBuffer sb = new global::java.lang.StringBuffer();
            // Only text with something besides whitespace is shown. A blank line then separates it
            // from the Merkmal block.
            if (text != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(text)) > 0)
            {
                sb.append(text);
                sb.append(lineseparator);
                sb.append(lineseparator);
            }
            sb.append("Merkmal: ");
            sb.append(name);
            sb.append(lineseparator);
            if (type != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(type)) > 0)
            {
                sb.append("Typ: ");
                sb.append(type);
                sb.append(lineseparator);
            }
            sb.append("Feldlänge: ");
            sb.append(length);
            sb.append(lineseparator);
            // The Leer line is always present; only its wording depends on the flag.
            if (showleer != 0)
            {
                sb.append("Leer erlaubt");
            }
            else
            {
                sb.append("Leer nicht erlaubt");
            }
            // The optional trailing sections put their separator before the label, so the text
            // never ends with an empty line when they are absent.
            if (klasseWertebereich != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(klasseWertebereich)) > 0)
            {
                sb.append(lineseparator);
                sb.append("Ausprägungsgruppe: ");
                sb.append(klasseWertebereich);
            }
            if (maske != null && global::java.lang.String.instancehelper_length(global::java.lang.String.instancehelper_trim(maske)) > 0)
            {
                sb.append(lineseparator);
                sb.append("Maske: ");
                sb.append(maske);
            }
            return sb.toString();
        }

        // Initializes the base visitor first. It then resolves this class once and caches it in
        // classLiteral, turning a ClassNotFoundException into NoClassDefFoundError. Finally it
        // derives assertionsDisabled from the class's desired assertion status.
        [LineNumberTable(121)]
        static GenericSymbolDescriptorFactory()
        {
            de.melsavan.pleditor.generator.meta.AbstractElementVisitor.ensureInitialized();
            global::java.lang.Class factoryClass = classLiteral;
            if (factoryClass == null)
            {
                try
                {
                    factoryClass = global::java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory", getCallerId());
                }
                catch (global::java.lang.ClassNotFoundException ex)
                {
                    throw new global::java.lang.NoClassDefFoundError(ex.getMessage());
                }
                classLiteral = factoryClass;
            }
            assertionsDisabled = !factoryClass.desiredAssertionStatus();
        }

        // Casts to MetaCustomAuspraegung, so any other MetaPLAuspraegung subtype fails at the
        // cast. The result is a classification descriptor whose description comes from the custom
        // element's Langtext.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 120, 135, 139, 108, 113, 136, 150, 115 })]
        public override void visitPLAuspraegung(de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung me)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung metaCustomAuspraegung = (de.melsavan.pleditor.generator.meta.MetaCustomAuspraegung)me;
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsClassification(true);
            this.currentDescriptor.setDisplayName(me.getName());
            // Context is set only when a MetaObjectContext exists; otherwise the descriptor keeps
            // its default context. The other visit methods follow the same rule.
            if (metaCustomAuspraegung.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(metaCustomAuspraegung.getMetaObjectContext().getObjectPakage());
            }
            this.currentDescriptor.setDescription(metaCustomAuspraegung.getLangtext());
        }

        // Like the Ausprägung case, but also marks the descriptor as a classification group and
        // takes its description from getBeschreibung.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 75, 139, 108, 108, 113, 136, 150, 115 })]
        public override void visitAuspraegungsgruppe(de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe me)
        {
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsClassification(true);
            this.currentDescriptor.setIsClassificationGroup(true);
            this.currentDescriptor.setDisplayName(me.getName());
            if (me.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(me.getMetaObjectContext().getObjectPakage());
            }
            this.currentDescriptor.setDescription(me.getBeschreibung());
        }

        // Builds a TB field descriptor. Its type and description depend on what getKlasse returns:
        // a Merkmal, a Themenbereich, or neither. In the last case only name, description, array
        // data and context are set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 93, 135, 139, 108, 113, 145, 103, 139, 135, 108, 114, 113, 177, 159, 8, 104, 104, 136, 104, 104, 162, 136, 109, 162, 227, 69, 102, 102, 97, 102, 102, 98, 230, 57, 37, 226, 74, 109, 98, 136, 136, 108, 178, 136, 108, 145, 136, 152 })]
        public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld mthis1feld)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomTBFeld metaCustomTBFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)mthis1feld;
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsTbField(true);
            this.currentDescriptor.setDisplayName(mthis1feld.getName());
            this.currentDescriptor.setDescription(mthis1feld.getBeschreibung());
            de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt metaMelsavanObjekt = mthis1feld.getKlasse();
            // For a Merkmal, setType runs before the label switch, so an unknown type code has
            // already thrown by the time the switch runs. The switch's default is reached only for
            // code 7. Example: a boolean Merkmal gets typeValue null, and its generated
            // description leaves out the "Typ:" line.
            if (metaMelsavanObjekt is de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)
            {
                de.melsavan.pleditor.generator.meta.MetaCustomMerkmal metaMerkmal = (de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)metaMelsavanObjekt;
                this.currentDescriptor.setFieldReferencesTb(false);
                this.setType(this.currentDescriptor, metaMerkmal.getTyp());
                this.currentDescriptor.setMerkmal(metaMerkmal.getName());
                this.currentDescriptor.setSpecification(metaMerkmal.getWertebereich());
                string typeValue;
                switch (metaMerkmal.getTyp())
                {
                    case 5:
                        typeValue = "Ganzzahl";
                        break;
                    case 1:
                        typeValue = "Kommazahl";
                        break;
                    case 2:
                        typeValue = "Zeichenkette";
                        break;
                    case 3:
                    case 4:
                        typeValue = "Datum";
                        break;
                    case 6:
                        typeValue = "Kategorie";
                        break;
                    default:
                        typeValue = null;
                        break;
                }
                string klassenwertebereichName;
                if (metaMerkmal.getKlasseWertebereich() != null)
                {
                    klassenwertebereichName = metaMerkmal.getKlasseWertebereich().getName();
                }
                else
                {
                    klassenwertebereichName = null;
                }
                // Replaces the plain description set above with the full Merkmal text. That text
                // still starts with the field's own Beschreibung when that is not blank.
                string description = GenericSymbolDescriptorFactory.generateDescriptionForMerkmalfield(mthis1feld.getBeschreibung(), metaMerkmal.getName(), typeValue, metaMerkmal.getLaenge(), metaMerkmal.getLeer(), klassenwertebereichName, metaMerkmal.getMaske());
                this.currentDescriptor.setDescription(description);
            }
            else if (metaMelsavanObjekt is de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)
            {
                de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich metaThemenbereich = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)metaMelsavanObjekt;
                this.currentDescriptor.setFieldReferencesTb(true);
                this.currentDescriptor.setMerkmal(metaThemenbereich.getName());
            }
            // Array status follows whether dimensions() is non-null, not a separate list flag.
            if (metaCustomTBFeld.dimensions() != null)
            {
                this.currentDescriptor.setIsArray(true);
                this.currentDescriptor.setDimensions(metaCustomTBFeld.dimensions());
            }
            if (mthis1feld.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(mthis1feld.getMetaObjectContext().getObjectPakage());
            }
        }

        // Builds an Initwert descriptor. Array data is taken from non-null dimensions, and the
        // type comes from setType, so an unknown type code throws before name and description are
        // set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 168, 135, 107, 140, 136, 108, 177, 114, 113, 113, 136, 152 })]
        public override void visitPLInitwert(de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert metainitwert)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomInitwert metaCustomInitwert = (de.melsavan.pleditor.generator.meta.MetaCustomInitwert)metainitwert;
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsInitwert(true);
            if (metaCustomInitwert.dimensions() != null)
            {
                this.currentDescriptor.setIsArray(true);
                this.currentDescriptor.setDimensions(metaCustomInitwert.dimensions());
            }
            this.setType(this.currentDescriptor, metaCustomInitwert.getTyp());
            this.currentDescriptor.setDisplayName(metaCustomInitwert.getName());
            this.currentDescriptor.setDescription(metaCustomInitwert.getBeschreibung());
            if (metaCustomInitwert.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(metaCustomInitwert.getMetaObjectContext().getObjectPakage());
            }
        }

        // Requires an empty result slot, which createSymbolDescriptor guarantees. The
        // MetaSpezifikation visit must then leave a descriptor, which this method marks as a
        // boolean Prüfung and fills in. Any type flag that visit set stays alongside the boolean
        // flag.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 194, 122, 113, 122, 108, 108, 113, 136, 150, 113, 120 })]
        public override void visitPLPruefung(de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung p)
        {
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor != null)
            {
                throw new global::java.lang.AssertionError();
            }
            ((de.melsavan.pleditor.generator.meta.MetaCustomPruefung)p).getMetaSpezifikation().accept(this);
            // With assertions disabled, a specification visit that sets nothing leads to a
            // NullReferenceException on the next line instead of an AssertionError.
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor == null)
            {
                throw new global::java.lang.AssertionError();
            }
            this.currentDescriptor.setIsPruefung(true);
            this.currentDescriptor.setIsBoolean(true);
            this.currentDescriptor.setDisplayName(p.getName());
            if (p.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(p.getMetaObjectContext().getObjectPakage());
            }
            this.currentDescriptor.setDescription(p.getBeschreibung());
            // The specification stored is the Prüfung's PL specification, overriding anything the
            // MetaSpezifikation visit may have set.
            this.currentDescriptor.setSpecification(((de.melsavan.pleditor.generator.meta.MetaCustomPruefung)p).getPLSpezifikation());
        }

        // Reuses the descriptor produced by visiting the Ablauf's MetaSpezifikation, marks it as
        // an Ablauf, and attaches one parameter descriptor per Initialisierungswert of its
        // Themenbereich.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 214, 103, 122, 108, 122, 108, 113, 136, 150, 113, 145, 103, 113, 132, 99, 44, 6, 233, 70, 103, 103 })]
        public override void visitPLAblauf(de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf me)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomAblauf metaCustomAblauf = (de.melsavan.pleditor.generator.meta.MetaCustomAblauf)me;
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor != null)
            {
                throw new global::java.lang.AssertionError();
            }
            metaCustomAblauf.getMetaSpezifikation().accept(this);
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor == null)
            {
                throw new global::java.lang.AssertionError();
            }
            // Keeps a reference to the Ablauf descriptor, because each createSymbolDescriptor call
            // below replaces the shared field.
            GenericSymbolDescriptor descriptor = this.currentDescriptor;
            this.currentDescriptor.setIsAblauf(true);
            this.currentDescriptor.setDisplayName(me.getName());
            if (me.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(me.getMetaObjectContext().getObjectPakage());
            }
            this.currentDescriptor.setDescription(me.getBeschreibung());
            this.currentDescriptor.setSpecification(me.getSpezifikation());
            // Example: with two Initialisierungswerte the loop makes two nested calls. Each one
            // nulls the field and leaves an Initwert descriptor in it. With zero the array is
            // empty and no nested call happens.
            SymbolDescriptor[] parameters = new SymbolDescriptor[metaCustomAblauf.getThemenbereich().sizeOfInitialisierungswerte()];
            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = this.createSymbolDescriptor(metaCustomAblauf.getThemenbereich().getFromInitialisierungswerte(i));
            }
            descriptor.setFunctionParameters(parameters);
            // Without this restore, the outer createSymbolDescriptor would return the last
            // parameter's descriptor instead of the Ablauf.
            this.currentDescriptor = descriptor;
        }

        // Like the Prüfung case, it extends the descriptor from the MetaSpezifikation visit and
        // needs an empty slot beforehand. The specification is set to the function's Anweisungen.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 160, 245, 122, 113, 154, 104, 142, 172, 108, 113, 136, 150, 113, 115 })]
        public override void visitPLFunktion(de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion me)
        {
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor != null)
            {
                throw new global::java.lang.AssertionError();
            }
            ((de.melsavan.pleditor.generator.meta.MetaCustomFunktion)me).getMetaSpezifikation().accept(this);
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor == null)
            {
                throw new global::java.lang.AssertionError();
            }
            // Function type 1 adds the Eigenschaft flag on top of the function flag; every other
            // function type gets only the function flag.
            if (me is de.melsavan.pleditor.generator.meta.MetaCustomFunktion && ((de.melsavan.pleditor.generator.meta.MetaCustomFunktion)me).getFunctionType() == 1)
            {
                this.currentDescriptor.setIsEigenschaft(true);
            }
            this.currentDescriptor.setIsFunction(true);
            this.currentDescriptor.setDisplayName(me.getName());
            if (me.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(me.getMetaObjectContext().getObjectPakage());
            }
            this.currentDescriptor.setDescription(me.getBeschreibung());
            this.currentDescriptor.setSpecification(me.getAnweisungen());
        }

        // Gives the program a descriptor with a generic type and one nested descriptor per program
        // parameter, in parameter order. The local copy and the final restore undo the overwriting
        // done by the nested calls, as in visitPLAblauf.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 15, 139, 140, 103, 108, 132, 16, 233, 69, 103, 103 })]
        public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram me)
        {
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setHasGenericType(true);
            GenericSymbolDescriptor descriptor = this.currentDescriptor;
            SymbolDescriptor[] parameters = new SymbolDescriptor[me.numberOfParameters()];
            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = this.createSymbolDescriptor(me.parameterAt(i));
            }
            descriptor.setFunctionParameters(parameters);
            this.currentDescriptor = descriptor;
        }

        // Program parameters always get the fixed description "Funktionsparameter" and a generic
        // type. Array status mirrors isList, and dimensions are read only for lists.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 36, 107, 108, 118, 144, 113, 136, 145, 110 })]
        public override void visitProgramParameter(de.melsavan.pleditor.generator.meta.MetaProgramParameter me)
        {
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsParameter(true);
            this.currentDescriptor.setDisplayName(me.name().value());
            this.currentDescriptor.setDescription("Funktionsparameter");
            this.currentDescriptor.setIsArray(me.isList());
            if (me.isList())
            {
                this.currentDescriptor.setDimensions(me.dimensions());
            }
            this.currentDescriptor.setHasGenericType(true);
        }

        // Builds a Hilfsvariable descriptor. Unlike TB fields and Initwerte, array status here
        // follows getListe, and dimensions are copied only when that flag is set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 55, 135, 107, 108, 113, 113, 136, 182, 146, 136, 108, 147 })]
        public override void visitPLVariable(de.melsavan.pleditor.generator.meta.generated.MetaPLVariable me)
        {
            de.melsavan.pleditor.generator.meta.MetaCustomVariable metaCustomVariable = (de.melsavan.pleditor.generator.meta.MetaCustomVariable)me;
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsHilfsvariable(true);
            this.currentDescriptor.setDisplayName(me.getName());
            this.currentDescriptor.setDescription(me.getBeschreibung());
            if (me.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(me.getMetaObjectContext().getObjectPakage());
            }
            // An unknown type code throws at this point, after name, description and context have
            // already been set on the discarded descriptor.
            this.setType(this.currentDescriptor, metaCustomVariable.getTyp());
            if (metaCustomVariable.getListe())
            {
                this.currentDescriptor.setIsArray(true);
                this.currentDescriptor.setDimensions(metaCustomVariable.dimensions());
            }
        }

        // Material descriptors carry a generic type instead of a type flag from setType.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 81, 139, 108, 108, 113, 136, 150, 115 })]
        public override void visitPLMaterial(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial me)
        {
            this.currentDescriptor = new GenericSymbolDescriptor();
            this.currentDescriptor.setIsMaterial(true);
            this.currentDescriptor.setHasGenericType(true);
            this.currentDescriptor.setDisplayName(me.getName());
            if (me.getMetaObjectContext() != null)
            {
                this.currentDescriptor.setContext(me.getMetaObjectContext().getObjectPakage());
            }
            this.currentDescriptor.setDescription(me.getBeschreibung());
        }

        // Lets the referenced Materialbeschreibung's own visit build the descriptor, then only
        // adds the reference flag to it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 161, 99, 108, 71, 104, 144, 110 })]
        public override void visitTBMaterialReferenz(de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz me)
        {
            me.getMaterialbeschreibung().accept(this);
            if (!GenericSymbolDescriptorFactory.assertionsDisabled && this.currentDescriptor == null)
            {
                string message = "SymbolDescriptor fuer referenziertes Material wurde nicht erzeugt";
                throw new global::java.lang.AssertionError(message);
            }
            // If that visit left nothing and assertions are disabled, this call throws
            // NullReferenceException instead of the AssertionError above.
            this.currentDescriptor.setIsReference(true);
        }

        // Creates the caller id lazily on first use; the static constructor's Class.forName lookup
        // is what triggers that first use.
        internal static CallerID getCallerId()
        {
            if (callerId == null)
            {
                GenericSymbolDescriptorFactory.callerId = new FactoryCallerId();
            }
            return GenericSymbolDescriptorFactory.callerId;
        }

        // Marker subclass whose only role is to identify this class when passed to Class.forName.
        private sealed class FactoryCallerId : CallerID
        {
            internal FactoryCallerId()
            {
            }
        }
    }
}
