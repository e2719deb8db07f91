/*
 * Holds the run-time state of the plausibility-program interpreter. The main piece is a stack of
 * scopes; each scope is a map from variable names and internal "##" keys to values. Alongside it
 * are the recorded plausibility errors, the output console, the line listeners and the factories.
 * The constructor pushes a root scope, enterProgram and enterBlock push program or block scopes,
 * and leaveScope pops them, so every enter needs one matching leave. Variable lookups search from
 * the top scope down to the nearest program scope and then jump straight to the root, while
 * descriptor, structure and ref-field lookups scan the whole stack. notePlausiError builds
 * PlausiFehler records from the current program descriptor, the fields gathered by
 * noteReferencedField and message texts produced by running programs with a temporary console, and
 * getPlausiErrors reads them back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace de.melsavan.pleditor.generator.interpreter
{
    /// <summary>
    /// Passes a new InterpreterPlausi to the PlausiRuntimeContext base. User variables and internal
    /// keys share the same scope maps, and getDeclaredVarialbles tells them apart only by the "##"
    /// prefix, so any name starting with "##" is treated as internal.
    /// </summary>
    [global::IKVM.Attributes.ModifiersAttribute((global::IKVM.Attributes.Modifiers)32, true)]
    internal class InterpreterContext : de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext
    {
        private const string KEY_PREFIX = "##";
        // "InterpreterContext": für den Interpreter intern definierte Variablen wurden in entsprechenden Blöcken additiv definiert ... diese lassen sich am besten identifizieren, indem Sie beim Start mit "##" beginnen
        // z.B. "##SCOPE_TYPE" als Speicher, zu welchen "Scope" (runtime statemens: z.B. root,program, und if) welcher Typ gehört. Momentan ist dies  nur: ROOT < PROGRAM < BLOCK (if).
        // je nach Typ (root - program - if - ...) sind dann verschiedene Werte im HashMap gespeicher, WICHTIG ist aber das konsequente Suchen von unten nach oben: wird eine Variable bis zum program-Block nicht gefunden, wird nur noch im root gesucht (Variablen aufrufender Programme sind nicht sichtbar)
        private const string SCOPE_TYPE_KEY = "##SCOPE_TYPE";
        /// <summary>
        /// Scope types are checked with ReferenceEquals against the literal "PROGRAM". This matches
        /// only because createScope is called with that same literal and C# interns identical
        /// string literals. A type string built at run time with equal text would not match.
        /// </summary>
        private const string SCOPE_TYPE_ROOT = "ROOT";
        private const string SCOPE_TYPE_PROGRAM = "PROGRAM";
        private const string SCOPE_TYPE_BLOCK = "BLOCK";
        /// <summary>
        /// Stored only in program scopes, and only when enterProgram receives a non-null structure.
        /// It is read by getCurrentStructure and getCurrentStack.
        /// </summary>
        private const string CURRENT_STRUCTURE_KEY = "##CURRENT_STRUCTURE";
        /// <summary>
        /// Stored only in program scopes, and only when enterProgram receives a non-null
        /// descriptor. It is read by getCurrentProgramDescriptor, getCurrentStack and, through
        /// those, by notePlausiError.
        /// </summary>
        private const string CURRENT_PROGRAM_DESCRIPTOR_KEY = "##CURRENT_PROGRAM_DESCRIPTOR";
        /// <summary>
        /// setCurrentLine writes this key into whatever scope is on top. A block scope therefore
        /// carries its own line, and that line disappears with the block on leaveScope.
        /// </summary>
        private const string CURRENT_LINE_KEY = "##CURRENT_LINE";
        /// <summary>
        /// Present only in program scopes whose descriptor's plausi element is a MetaPLPruefung. It
        /// holds the list that noteReferencedField appends to and that notePlausiError copies for
        /// MetaCustomPruefung errors.
        /// </summary>
        private const string CURRENT_REF_FIELDS_KEY = "##CURRENT_REF_FIELDS";
        /// <summary>
        /// The constructor sets these factories and the resolver to defaults, and only the setters
        /// below replace them. This class just stores and returns them, except that classification
        /// queries and registrations are delegated to classificationFactory.
        /// </summary>
        private FieldDescriptorFactory fieldDescriptorFactory;
        private ProgramFactory programFactory;
        private de.melsavan.pleditor.generator.interpreter.ClassificationFactory classificationFactory;
        /// <summary>
        /// Maps a material name to its FieldDescriptorFactory. setMaterialFeldDescriptorFactory
        /// fills it explicitly, and getMaterialFieldDescriptorFactory fills it lazily.
        /// </summary>
        private global::java.util.Map materialFieldDescriptorFactories;
        private de.melsavan.pleditor.generator.runtime.ValueFactory privateValueFactory;
        /// <summary>
        /// A stack of HashMap scopes whose element 0 is the root scope added by the constructor.
        /// Lookups walk it by index from size() - 1 down to 0, which means from the innermost scope
        /// outwards.
        /// </summary>
        private global::java.util.Stack scopeStack;
        /// <summary>
        /// notePlausiError appends to this list in call order; getPlausiErrors returns it as a new
        /// array.
        /// </summary>
        private global::java.util.List plausiErrors;
        /// <summary>
        /// Incremented by both enterProgram overloads and enterBlock, and decremented by
        /// leaveScope. It follows the number of scopes pushed above the root.
        /// </summary>
        private int currentScopeLevel;
        /// <summary>
        /// Receives interpreter output. resolveErrorMessage swaps it out temporarily and restores
        /// it afterwards.
        /// </summary>
        private Console console;
        /// <summary>
        /// Notified by setCurrentLine. addListener keeps each listener in the list at most once.
        /// </summary>
        private global::java.util.List listeners;
        private MaterialNameResolver materialNameResolver;
        /// <summary>
        /// Has no body of its own. Because the class has an explicit static constructor, calling
        /// this method makes the runtime run that constructor first, which in turn initializes the
        /// base class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void ensureInitialized()
        {
        }
        /// <summary>
        /// Every scope map starts with its type stored under "##SCOPE_TYPE". The program-boundary
        /// checks in findScopeFromVariable, getCurrentLine and getCurrentStack depend on this
        /// entry, and callers must pass the type as a literal so the reference comparisons match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            163,
            8,
            102,
            109
        })]
        private global::java.util.HashMap createScope(string scopeType)
        {
            global::java.util.HashMap scope = new global::java.util.HashMap();
            scope.put("##SCOPE_TYPE", scopeType);
            return scope;
        }
        /// <summary>
        /// Wraps the stream in a PrintStreamConsole tied to this context and installs it through
        /// setConsole(Console), replacing the previous console. The constructor uses this overload
        /// to send output to standard output.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            249,
            239,
            82
        })]
        public virtual void setConsole(global::java.io.PrintStream stream)
        {
            this.setConsole(new PrintStreamConsole(this, stream));
        }
        /// <summary>
        /// Opens a program scope that holds the optional structure and descriptor. Without a
        /// descriptor, no parameters are declared and no ref-field list is created, so descriptor
        /// and ref-field lookups fall through to an outer program. The scope stays on the stack
        /// until leaveScope is called.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            184,
            110,
            108,
            131,
            141,
            131,
            141,
            141,
            134,
            144,
            103,
            132,
            9,
            233,
            70,
            104,
            141,
            177
        })]
        public virtual void enterProgram(de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl structure, de.melsavan.pleditor.generator.interpreter.ProgramDescriptor descriptor)
        {
            this.currentScopeLevel++;
            global::java.util.HashMap scope = this.createScope("PROGRAM");
            if (structure != null)
            {
                scope.put("##CURRENT_STRUCTURE", structure);
            }
            if (descriptor != null)
            {
                scope.put("##CURRENT_PROGRAM_DESCRIPTOR", descriptor);
            }
            // The scope is pushed before the parameter loop because declareVariable writes into
            // the top scope. This places the parameters in this program's scope as NilValue
            // entries.
            this.scopeStack.push(scope);
            if (descriptor != null)
            {
                // Parameters are declared only when handleParametersAsLocalVars is true.
                // declareVariable rejects any name already visible here, so a parameter repeating
                // another parameter or a root variable throws a RuntimeException.
                if (descriptor.getParameters() != null && descriptor.handleParametersAsLocalVars())
                {
                    string[] parameters = descriptor.getParameters();
                    for (int index = 0; index < parameters.Length; index++)
                    {
                        this.declareVariable(parameters[index]);
                    }
                }
                // Only a MetaPLPruefung element gets a fresh, empty ref-field list. Programs
                // without one share the nearest list further down the stack, because
                // getCurrentRefFields does not stop at program boundaries.
                if (descriptor.getPlausiElement() != null && descriptor.getPlausiElement() is de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung)
                {
                    scope.put("##CURRENT_REF_FIELDS", new global::java.util.ArrayList());
                }
            }
        }
        /// <summary>
        /// Declares a plain variable with no element keys; the name alone is set to NilValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            109,
            106
        })]
        public virtual void declareVariable(string name)
        {
            this.declareVariable(name, null);
        }
        /// <summary>
        /// Declares the name in the top scope with a NilValue. Each entry of dimensions adds one
        /// more single-index key, also NilValue. For name "a" and dimensions {2, 5}, the scope gets
        /// "a", "a[2]" and "a[5]". Other indexed keys are not created here, but setVariableValue
        /// can add them later because it only checks that the base name is visible.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            114,
            137,
            112,
            47,
            203,
            103,
            141,
            136,
            132,
            31,
            30,
            233,
            69
        })]
        public virtual void declareVariable(string name, int[] dimensions)
        {
            // This uses the same visibility rule as lookups. A name in the current program's
            // scopes or in the root counts as declared, while a name declared only in a calling
            // program does not, so that name may be declared again here.
            if (this.isVariableDeclared(name))
            {
                throw new global::java.lang.RuntimeException((new StringBuilder("Die Variable ")).Append(name).Append(" ist in diesem Gültigkeitsbereich bereits definiert.").ToString());
            }
            global::java.util.HashMap scope = this.getCurrentScope();
            scope.put(name, de.melsavan.pleditor.generator.runtime.NilValue.instance());
            if (dimensions != null && dimensions.Length > 0)
            {
                for (int index = 0; index < dimensions.Length; index++)
                {
                    global::java.util.HashMap target = scope;
                    target.put(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(name)).append("[").append(dimensions[index]).append("]").toString(), global::de.melsavan.pleditor.generator.runtime.NilValue.instance());
                }
            }
        }
        /// <summary>
        /// True when findScopeFromVariable finds a scope containing the exact key. A bare name is
        /// thus checked under the program-boundary rule, and indexed keys such as "a[2]" match only
        /// if passed literally.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(504)]
        public virtual bool isVariableDeclared(string name)
        {
            return this.findScopeFromVariable(name) != null;
        }
        /// <summary>
        /// Returns the top scope without removing it. declareVariable and setCurrentLine write into
        /// this scope.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(897)]
        private global::java.util.HashMap getCurrentScope()
        {
            return (global::java.util.HashMap)this.scopeStack.peek();
        }
        /// <summary>
        /// Walks from the top scope down and returns the first map containing the exact key, or
        /// null. Example: with the stack [ROOT, PROGRAM A, PROGRAM B, BLOCK], a search for x checks
        /// BLOCK, then B, then ROOT. An x declared only in A is not found and the method returns
        /// null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            163,
            20,
            130,
            144,
            114,
            137,
            98,
            130,
            178,
            226,
            53,
            232,
            79
        })]
        private global::java.util.HashMap findScopeFromVariable(string name)
        {
            global::java.util.HashMap result = null;
            for (int index = this.scopeStack.size() - 1; index >= 0; index += -1)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                if (scope.containsKey(name))
                {
                    result = scope;
                    break;
                }
                // When a program scope misses, index is set to 1, and the loop's decrement turns
                // it into 0. The next and last map checked is therefore the root, and all scopes
                // of calling programs are skipped.
                if (object.ReferenceEquals(scope.get("##SCOPE_TYPE"), "PROGRAM"))
                {
                    index = 1;
                }
            }
            return result;
        }
        /// <summary>
        /// Writes a value into the scope that owns the base name, even when an indexed key is
        /// targeted. An unknown base name throws a RuntimeException, and a Material without a
        /// usable first value is not stored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            165,
            104,
            131,
            112,
            47,
            203,
            103,
            136,
            132,
            108,
            106,
            236,
            60,
            233,
            72,
            130,
            139,
            103,
            104,
            182,
            131,
            142
        })]
        public virtual void setVariableValue(string name, int[] indices, de.melsavan.pleditor.generator.runtime.Value value)
        {
            global::java.util.HashMap scope = this.findScopeFromVariable(name);
            if (scope == null)
            {
                throw new global::java.lang.RuntimeException((new StringBuilder("Die Variable ")).Append(name).Append(" ist in diesem Gültigkeitsbereich nicht definiert.").ToString());
            }
            else
            {
                // The key is the name followed by one bracketed index per entry. For name "m" and
                // indices {1, 4}, the key is "m[1][4]"; with null or empty indices it is just "m".
                global::java.lang.StringBuffer key = new global::java.lang.StringBuffer(name);
                if (indices != null && indices.Length > 0)
                {
                    for (int index = 0; index < indices.Length; index++)
                    {
                        key.append("[");
                        key.append(indices[index]);
                        key.append("]");
                    }
                }
                // A Material whose first value is null or a NilValue is dropped without any error,
                // so the key keeps its previous value. Every other value, including null, is
                // stored.
                bool store = true;
                if (value != null && value is de.melsavan.pleditor.generator.runtime.Material)
                {
                    global::de.melsavan.pleditor.generator.runtime.Material material = (global::de.melsavan.pleditor.generator.runtime.Material)value;
                    global::de.melsavan.pleditor.generator.runtime.Value firstValue = material.firstValue();
                    store = !(firstValue == null || material.firstValue() is de.melsavan.pleditor.generator.runtime.NilValue);
                }
                if (store)
                {
                    scope.put(key.ToString(), value);
                    return;
                }
                return;
            }
        }
        /// <summary>
        /// Reads from the scope that owns the base name, using the same key layout as
        /// setVariableValue. Only an unknown base name throws. A key that was never declared or
        /// written, such as "m[7]" when only "m[1]" exists, yields null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            205,
            104,
            131,
            112,
            47,
            203,
            103,
            136,
            132,
            108,
            106,
            236,
            60,
            233,
            72
        })]
        public virtual de.melsavan.pleditor.generator.runtime.Value getVariableValue(string name, int[] indices)
        {
            global::java.util.HashMap scope = this.findScopeFromVariable(name);
            if (scope == null)
            {
                throw new global::java.lang.RuntimeException((new StringBuilder("Die Variable ")).Append(name).Append(" ist in diesem Gültigkeitsbereich nicht definiert.").ToString());
            }
            else
            {
                global::java.lang.StringBuffer key = new global::java.lang.StringBuffer(name);
                if (indices != null && indices.Length > 0)
                {
                    for (int index = 0; index < indices.Length; index++)
                    {
                        key.append("[");
                        key.append(indices[index]);
                        key.append("]");
                    }
                }
                return (de.melsavan.pleditor.generator.runtime.Value)scope.get(key.toString());
            }
        }
        /// <summary>
        /// Reads, adds and writes back through getVariableValue and setVariableValue, so the same
        /// visibility and Material rules apply. The sum is computed as a double: a current value of
        /// 2.5 and an increment of 3 pass 5.5 to valueFor. The key must already hold a value,
        /// otherwise asDouble is called on null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            235,
            137,
            97,
            97,
            97,
            244,
            61,
            199
        })]
        public virtual void incrementVariableValue(string name, int[] indices, long increment)
        {
            global::de.melsavan.pleditor.generator.runtime.Value current = this.getVariableValue(name, indices);
            this.setVariableValue(name, indices, this.valueFactory().valueFor(current.asDouble() + increment));
        }
        /// <summary>
        /// Returns the shared ValueFactory.instance() captured in the constructor; no setter is
        /// offered.
        /// </summary>
        public virtual de.melsavan.pleditor.generator.runtime.ValueFactory valueFactory()
        {
            return privateValueFactory;
        }
        /// <summary>
        /// Replaces the console outright. The stream and writer overloads wrap their argument and
        /// end up here, and resolveErrorMessage uses this method to swap the console and then
        /// restore it.
        /// </summary>
        public virtual void setConsole(de.melsavan.pleditor.generator.interpreter.Console newConsole)
        {
            console = newConsole;
        }
        /// <summary>
        /// Returns the list from the nearest scope holding one, searching the whole stack without
        /// stopping at program boundaries. Additions made through the returned list change the
        /// stored list directly, because no copy is made. The result is null when no MetaPLPruefung
        /// program is on the stack.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            87,
            130,
            144,
            114,
            141,
            113,
            226,
            58,
            232,
            74
        })]
        public virtual global::java.util.List getCurrentRefFields()
        {
            global::java.util.List refFields = null;
            for (int index = this.scopeStack.size() - 1; index >= 0; index += -1)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                if (scope.containsKey("##CURRENT_REF_FIELDS"))
                {
                    refFields = (global::java.util.List)scope.get("##CURRENT_REF_FIELDS");
                    break;
                }
            }
            return refFields;
        }
        /// <summary>
        /// Builds a dotted path recursively, starting from the outermost predecessor, and appends
        /// each field's indices in brackets. Example: a field "B" with indices {1, 2} whose
        /// predecessor is "A" gives "A.B[1][2]". noteReferencedField uses this name to compare
        /// fields instead of comparing object identity.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            162,
            144,
            134,
            136,
            115,
            169,
            109,
            146,
            132,
            105,
            111,
            233,
            60,
            238,
            72
        })]
        private string getFieldName(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface field)
        {
            global::java.lang.StringBuffer name = new global::java.lang.StringBuffer();
            if (field.getVorgaenger() != null)
            {
                name.append(this.getFieldName(field.getVorgaenger()));
                name.append('.');
            }
            name.append(field.getFeldNameTB());
            if (field.getIndizes() != null && field.getIndizes().Length > 0)
            {
                for (int index = 0; index < field.getIndizes().Length; index++)
                {
                    name.append('[');
                    name.append(field.getIndizes()[index]);
                    name.append(']');
                }
            }
            return name.ToString();
        }
        /// <summary>
        /// Always appends one PlausiFehler. Without an explicit field, the current descriptor's ref
        /// field is used. The error id, key, texts and fields are filled only when a program
        /// descriptor with a plausi element is on the stack; otherwise the error carries just the
        /// info type, the reference field and the exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            162,
            173,
            135,
            98,
            103,
            134,
            167,
            102,
            103,
            135,
            131,
            103,
            167,
            145,
            103,
            134,
            99,
            133,
            138,
            139,
            137,
            142,
            107,
            115,
            235,
            60,
            235,
            71,
            144,
            233,
            47,
            231,
            84,
            106,
            120,
            141,
            144,
            109,
            109,
            103,
            104,
            122,
            122,
            122,
            109,
            109,
            109,
            109,
            134,
            144,
            101,
            144,
            109,
            109,
            109,
            109,
            122,
            122,
            122,
            131,
            252,
            69,
            109
        })]
        public virtual void notePlausiError(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface field, int infoType, System.Exception exception)
        {
            global::de.melsavan.pleditor.generator.interpreter.ProgramDescriptor descriptor = this.getCurrentProgramDescriptor();
            de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface refField = field;
            global::java.util.List refFields = this.getCurrentRefFields();
            if (refField == null && descriptor != null)
            {
                refField = descriptor.getRefField();
            }
            global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler error = new global::de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler();
            error.setFehlerInfoTyp(infoType);
            error.setReferenzFeld(refField);
            // The runtime-error flag is set only together with the exception, so an error without
            // an exception keeps the PlausiFehler default for that flag.
            if (exception != null)
            {
                error.setLaufzeitException(exception);
                error.setLaufzeitFehlerAufgetreten(true);
            }
            if (descriptor != null && descriptor.getPlausiElement() != null)
            {
                // The id is built from the innermost field outwards by inserting at position 0.
                // For field "C" with indices {3} under predecessor "B", and element name "P": C
                // gives "C[3]", B adds "." and then "B", giving "B.C[3]", and the suffix makes
                // "B.C[3]#P". With no reference field, the id is just "#P".
                global::java.lang.StringBuffer errorId = new global::java.lang.StringBuffer();
                if (refField != null)
                {
                    for (de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface current = refField; current != null; current = current.getVorgaenger())
                    {
                        if (errorId.length() > 0)
                        {
                            errorId.insert(0, '.');
                        }
                        if (current.getIndizes() != null)
                        {
                            // The indices are inserted last to first, each as "]", value, "[" at
                            // the front, so they end up in their original order: {1, 2} becomes
                            // "[1][2]".
                            for (int index = current.getIndizes().Length - 1; index >= 0; index += -1)
                            {
                                errorId.insert(0, ']');
                                errorId.insert(0, current.getIndizes()[index]);
                                errorId.insert(0, '[');
                            }
                        }
                        errorId.insert(0, current.getFeldNameTB());
                    }
                }
                errorId.append('#');
                // The plausi element must be a MetaMelsavanObjekt to supply the name, otherwise
                // this cast throws before any error is recorded.
                errorId.append((object)((global::de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)descriptor.getPlausiElement()).getName());
                error.setFehlerId(errorId.ToString());
                // For a MetaCustomMerkmal, the kind and weight are fixed values and the value
                // range, length, mask and label come from the characteristic. Only the single
                // reference field is attached, and only when there is one.
                if (descriptor.getPlausiElement() is de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)
                {
                    global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal merkmal = (global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal)descriptor.getPlausiElement();
                    error.setFehlerSchluessel(merkmal.getName());
                    error.setFehlerArt(1);
                    error.setFehlerGewicht(9);
                    // Each text can be replaced by the output of its program. See
                    // resolveErrorMessage for when the plain text is kept.
                    error.setFehlertextKurz(this.resolveErrorMessage(merkmal.getFehlertextKurz(), merkmal.getFehlerTextKurzProgram()));
                    error.setFehlertextLang(this.resolveErrorMessage(merkmal.getFehlertextLang(), merkmal.getFehlerTextLangProgram()));
                    error.setFehlerKorrekturhinweis(this.resolveErrorMessage(merkmal.getKorrekturhinweis(), merkmal.getKorrekturhinweisProgram()));
                    error.setWertebereich(de.melsavan.pleditor.generator.codegen.support.CodegenUtil.getValueSpaceAsString(merkmal));
                    error.setWertlaenge(merkmal.getLaenge());
                    error.setMaske(merkmal.getMaske());
                    error.setMerkmalsbezeichnung(merkmal.getBezeichnung());
                    if (refField != null)
                    {
                        error.setFelder(new de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] {
                            refField
                        });
                    }
                }
                else if (descriptor.getPlausiElement() is de.melsavan.pleditor.generator.meta.MetaCustomPruefung)
                {
                    // For a MetaCustomPruefung, the kind and weight come from the check itself.
                    // The attached fields are a snapshot of the collected ref-field list, empty if
                    // nothing was noted. They are not set at all when no list exists on the stack.
                    global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung pruefung = (global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung)descriptor.getPlausiElement();
                    error.setFehlerSchluessel(pruefung.getName());
                    error.setFehlerArt(pruefung.getPruefungsart());
                    error.setFehlerGewicht(pruefung.getFehlergewicht());
                    error.setFehlertextKurz(this.resolveErrorMessage(pruefung.getFehlertextKurz(), pruefung.getFehlerTextKurzProgram()));
                    error.setFehlertextLang(this.resolveErrorMessage(pruefung.getFehlertextLang(), pruefung.getFehlerTextLangProgram()));
                    error.setFehlerKorrekturhinweis(this.resolveErrorMessage(pruefung.getKorrekturhinweis(), pruefung.getKorrekturhinweisProgram()));
                    if (refFields != null)
                    {
                        error.setFelder((de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[])refFields.toArray(new de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[refFields.size()]));
                    }
                }
            }
            // The error is added whichever branch ran, even when no descriptor was found.
            this.plausiErrors.add(error);
        }
        /// <summary>
        /// Returns the descriptor of the nearest program scope that has one, searching past program
        /// boundaries. A program entered without a descriptor therefore reports its caller's
        /// descriptor. The result is null when no program scope holds one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            250,
            130,
            144,
            114,
            146,
            173,
            48,
            129,
            226,
            55,
            232,
            78
        })]
        public virtual de.melsavan.pleditor.generator.interpreter.ProgramDescriptor getCurrentProgramDescriptor()
        {
            global::de.melsavan.pleditor.generator.interpreter.ProgramDescriptor descriptor = null;
            for (int index = this.scopeStack.size() - 1; index >= 0; index += -1)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                if (object.ReferenceEquals(scope.get("##SCOPE_TYPE"), "PROGRAM") && scope.containsKey("##CURRENT_PROGRAM_DESCRIPTOR"))
                {
                    descriptor = (de.melsavan.pleditor.generator.interpreter.ProgramDescriptor)scope.get("##CURRENT_PROGRAM_DESCRIPTOR");
                    break;
                }
            }
            return descriptor;
        }
        /// <summary>
        /// Returns the message unchanged when no program is given. Otherwise the program runs on
        /// this context with its output captured in a StringBuffer, and the output minus one
        /// trailing "\n" becomes the text: "Value missing\n" becomes "Value missing", while an
        /// empty output gives an empty text rather than the message. If the program throws, the
        /// plain message is kept.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            163,
            42,
            130,
            134,
            167,
            134,
            97,
            39,
            229,
            78,
            166,
            105,
            103,
            141,
            159,
            1,
            228,
            71,
            103,
            232,
            57,
            161,
            162,
            194
        })]
        private string resolveErrorMessage(string message, de.melsavan.pleditor.generator.meta.MetaProgram program)
        {
            string result = message;
            if (program != null)
            {
                de.melsavan.pleditor.generator.interpreter.Console previousConsole = this.getConsole();
                try
                {
                    global::java.lang.StringBuffer output = new global::java.lang.StringBuffer();
                    this.setConsole(new StringBufferConsole(this, output));
                    de.melsavan.pleditor.generator.interpreter.ProgramInterpreter interpreter = new de.melsavan.pleditor.generator.interpreter.ProgramInterpreter();
                    try
                    {
                        interpreter.executeInnerProgram(program, this);
                        result = output.toString();
                        if (result.EndsWith("\n"))
                        {
                            result = result.Substring(0, result.Length - 1);
                        }
                    }
                    catch (System.Exception)
                    {
                        // the message stays as given
                    }
                }
                finally
                {
                    // Runs whether or not the inner program failed, so later output goes to the
                    // console that was active before.
                    this.setConsole(previousConsole);
                }
            }
            return result;
        }
        /// <summary>
        /// Sets up default factories, an empty error list and a scope stack holding only the root,
        /// then sends console output to standard output. The root is added first, which keeps it at
        /// index 0, where findScopeFromVariable's jump lands.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            110,
            237,
            56,
            231,
            74,
            107,
            107,
            107,
            139,
            107,
            107,
            139,
            103,
            151,
            139,
            107,
            107
        })]
        public InterpreterContext() : base(new de.melsavan.pleditor.generator.interpreter.InterpreterPlausi())
        {
            this.materialNameResolver = null;
            this.fieldDescriptorFactory = new de.melsavan.pleditor.generator.interpreter.StringFieldDescriptiorFactory();
            this.programFactory = new de.melsavan.pleditor.generator.interpreter.DefaultProgramFactory();
            this.classificationFactory = new de.melsavan.pleditor.generator.interpreter.DefaultClassificationFactory();
            this.materialFieldDescriptorFactories = new global::java.util.HashMap();
            this.privateValueFactory = de.melsavan.pleditor.generator.runtime.ValueFactory.instance();
            this.scopeStack = new global::java.util.Stack();
            this.plausiErrors = new global::java.util.ArrayList();
            this.currentScopeLevel = 0;
            this.scopeStack.add(this.createScope("ROOT"));
            this.setConsole(global::java.lang.System.@out);
            this.listeners = new global::java.util.ArrayList();
            this.materialNameResolver = new de.melsavan.pleditor.generator.interpreter.SimpleMaterialNameResolver();
        }
        /// <summary>
        /// Replaces the default StringFieldDescriptiorFactory; this class only stores the new one
        /// and returns it from the getter.
        /// </summary>
        public virtual void setFieldDescriptorFactory(de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory factory)
        {
            this.fieldDescriptorFactory = factory;
        }
        public virtual de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory getFieldDescriptorFactory()
        {
            return this.fieldDescriptorFactory;
        }
        public virtual de.melsavan.pleditor.generator.interpreter.MaterialNameResolver getMaterialNameResolver()
        {
            return this.materialNameResolver;
        }
        public virtual void setMaterialNameResolver(de.melsavan.pleditor.generator.interpreter.MaterialNameResolver resolver)
        {
            this.materialNameResolver = resolver;
        }
        public virtual void setProgramFactory(de.melsavan.pleditor.generator.interpreter.ProgramFactory factory)
        {
            this.programFactory = factory;
        }
        public virtual de.melsavan.pleditor.generator.interpreter.ProgramFactory getProgramFactory()
        {
            return this.programFactory;
        }
        public virtual void setClassificationFactory(de.melsavan.pleditor.generator.interpreter.ClassificationFactory factory)
        {
            this.classificationFactory = factory;
        }
        public virtual de.melsavan.pleditor.generator.interpreter.ClassificationFactory getClassificationFactory()
        {
            return this.classificationFactory;
        }
        /// <summary>
        /// Delegates to whichever classification factory setClassificationFactory installed last,
        /// or to the default one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(233)]
        public virtual bool isClassificationRegistered(string name)
        {
            return this.classificationFactory.isClassificationRegistered(name);
        }
        /// <summary>
        /// Registration goes to the current classification factory. A later
        /// setClassificationFactory call swaps in a factory that does not carry these registrations
        /// over.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            125,
            102,
            97,
            1,
            167
        })]
        public virtual void registerClassificationGroup(string name, de.melsavan.pleditor.generator.runtime.ClassificationGroup group)
        {
            this.classificationFactory.registerClassificationGroup(name, group);
        }
        /// <summary>
        /// Overwrites any factory already stored under that material name, including one created
        /// lazily by getMaterialFieldDescriptorFactory.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            133,
            110
        })]
        public virtual void setMaterialFeldDescriptorFactory(string materialName, de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory factory)
        {
            this.materialFieldDescriptorFactories.put(materialName, factory);
        }
        /// <summary>
        /// Returns the registered factory. For an unknown material it creates a
        /// StringFieldDescriptiorFactory, stores it under that name and returns it, so later calls
        /// for the same name get that instance until setMaterialFeldDescriptorFactory replaces it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            139,
            49,
            161,
            136,
            141,
            136,
            102,
            243,
            59,
            245,
            74
        })]
        public virtual de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory getMaterialFieldDescriptorFactory(string materialName)
        {
            de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory factory = (de.melsavan.pleditor.generator.interpreter.FieldDescriptorFactory)this.materialFieldDescriptorFactories.get(materialName);
            if (factory == null)
            {
                lock (this.materialFieldDescriptorFactories)
                {
                    if (factory == null)
                    {
                        factory = new de.melsavan.pleditor.generator.interpreter.StringFieldDescriptiorFactory();
                        this.materialFieldDescriptorFactories.put(materialName, factory);
                    }
                }
            }
            return factory;
        }
        /// <summary>
        /// A listener already in the list, judged by equals, is not added again, so each listener
        /// gets one lineReached call per line.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            158,
            142,
            141
        })]
        public virtual void addListener(de.melsavan.pleditor.generator.interpreter.InterpreterListener listener)
        {
            if (!this.listeners.contains(listener))
            {
                this.listeners.add(listener);
            }
        }
        /// <summary>
        /// Removing a listener that is not registered has no effect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            166,
            142,
            141
        })]
        public virtual void removeListener(de.melsavan.pleditor.generator.interpreter.InterpreterListener listener)
        {
            if (this.listeners.contains(listener))
            {
                this.listeners.remove(listener);
            }
        }
        /// <summary>
        /// Opens a program scope without a descriptor, so no parameters are declared and no
        /// ref-field list is created. Descriptor and ref-field lookups pass through to an outer
        /// program.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            179,
            106
        })]
        public virtual void enterProgram(de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl structure)
        {
            this.enterProgram(structure, null);
        }
        /// <summary>
        /// Opens a block scope. Variables declared inside it vanish on leaveScope, and lookups from
        /// inside still reach the enclosing program's scopes and the root.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            217,
            110,
            119
        })]
        public virtual void enterBlock()
        {
            this.currentScopeLevel++;
            this.scopeStack.push(this.createScope("BLOCK"));
        }
        /// <summary>
        /// Pops the top scope of whatever kind, together with the variables, line and ref-field
        /// list stored in it. Each enterProgram or enterBlock call must be matched by exactly one
        /// call here, in reverse order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            223,
            110,
            108
        })]
        public virtual void leaveScope()
        {
            this.currentScopeLevel--;
            this.scopeStack.pop();
        }
        /// <summary>
        /// Returns the structure of the nearest program scope that has one, searching past program
        /// boundaries, just as getCurrentProgramDescriptor does. The result is null when no program
        /// scope holds one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            160,
            229,
            130,
            144,
            114,
            146,
            173,
            48,
            129,
            226,
            55,
            232,
            78
        })]
        public virtual de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl getCurrentStructure()
        {
            de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl structure = null;
            for (int index = this.scopeStack.size() - 1; index >= 0; index += -1)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                if (object.ReferenceEquals(scope.get("##SCOPE_TYPE"), "PROGRAM") && scope.containsKey("##CURRENT_STRUCTURE"))
                {
                    structure = (de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)scope.get("##CURRENT_STRUCTURE");
                    break;
                }
            }
            return structure;
        }
        /// <summary>
        /// Returns the line from the innermost scope that has one, but stops at the nearest program
        /// scope. A program that has not set a line yet therefore reports null instead of its
        /// caller's line, and after leaving a block the enclosing scope's older line shows again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            15,
            130,
            144,
            114,
            141,
            113,
            130,
            146,
            226,
            54,
            232,
            78
        })]
        public virtual global::java.lang.Integer getCurrentLine()
        {
            global::java.lang.Integer line = null;
            for (int index = this.scopeStack.size() - 1; index >= 0; index += -1)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                if (scope.containsKey("##CURRENT_LINE"))
                {
                    line = (global::java.lang.Integer)scope.get("##CURRENT_LINE");
                    break;
                }
                if (object.ReferenceEquals(scope.get("##SCOPE_TYPE"), "PROGRAM"))
                {
                    break;
                }
            }
            return line;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            36,
            198,
            130,
            147,
            114,
            144,
            145,
            213,
            99,
            133,
            116,
            147,
            142,
            243,
            57,
            235,
            76,
            173,
            48,
            130,
            162,
            163,
            145,
            226,
            28,
            235,
            104
        })]
        public virtual de.melsavan.pleditor.generator.interpreter.ProgramStackInfo[] getCurrentStack()
        {
            global::java.util.ArrayList stackInfos = new global::java.util.ArrayList();
            global::java.lang.Integer line = null;
            for (int index = this.scopeStack.size() - 1; index >= 0; index += -1)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                // Keeps the first line met since the previous program scope, which is the
                // innermost line belonging to the program reached next.
                if (line == null && scope.containsKey("##CURRENT_LINE"))
                {
                    line = (global::java.lang.Integer)scope.get("##CURRENT_LINE");
                }
                if (object.ReferenceEquals(scope.get("##SCOPE_TYPE"), "PROGRAM"))
                {
                    global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl structure = null;
                    // The inner loop scans from this program down to the root and stops at the
                    // first hit. The structure kept is therefore the one from the nearest
                    // program scope, at or below this one, that has a structure.
                    for (int outerIndex = index; outerIndex >= 0; outerIndex += -1)
                    {
                        global::java.util.HashMap outerScope = (global::java.util.HashMap)this.scopeStack.elementAt(outerIndex);
                        if (object.ReferenceEquals(outerScope.get("##SCOPE_TYPE"), "PROGRAM") && outerScope.containsKey("##CURRENT_STRUCTURE"))
                        {
                            structure = (de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)outerScope.get("##CURRENT_STRUCTURE");
                            break;
                        }
                    }
                    de.melsavan.pleditor.generator.interpreter.ProgramDescriptor descriptor;
                    if (scope.containsKey("##CURRENT_PROGRAM_DESCRIPTOR"))
                    {
                        descriptor = (de.melsavan.pleditor.generator.interpreter.ProgramDescriptor)scope.get("##CURRENT_PROGRAM_DESCRIPTOR");
                    }
                    else
                    {
                        descriptor = null;
                    }
                    stackInfos.add(new de.melsavan.pleditor.generator.interpreter.ProgramStackInfo(structure, descriptor, line));
                    // The line is reset so the next program's entry uses only lines from its own
                    // scopes; a line found after the last program scope is not reported.
                    line = null;
                }
            }
            return (de.melsavan.pleditor.generator.interpreter.ProgramStackInfo[])stackInfos.toArray(new de.melsavan.pleditor.generator.interpreter.ProgramStackInfo[stackInfos.size()]);
        }
        /// <summary>
        /// Returns a new array of the recorded errors in the order they were noted. Errors added
        /// later do not appear in an array already returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(474)]
        public virtual de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler[] getPlausiErrors()
        {
            return (de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler[])this.plausiErrors.toArray(new de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler[this.plausiErrors.size()]);
        }
        /// <summary>
        /// Lists the names from every scope, root first, regardless of the visibility rule, and
        /// skips keys starting with "##". Element keys such as "a[2]" are included, and a name
        /// declared in two scopes appears twice. Within one scope the order follows HashMap
        /// iteration, not declaration order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            139,
            134,
            132,
            114,
            108,
            130,
            109,
            142,
            233,
            59,
            232,
            60,
            245,
            78
        })]
        public virtual string[] getDeclaredVarialbles()
        {
            global::java.util.ArrayList names = new global::java.util.ArrayList();
            for (int index = 0; index < this.scopeStack.size(); index++)
            {
                global::java.util.HashMap scope = (global::java.util.HashMap)this.scopeStack.elementAt(index);
                global::java.util.Iterator keys = scope.keySet().iterator();
                while (keys.hasNext())
                {
                    string name = (string)keys.next();
                    if (name.StartsWith("##"))
                    {
                        continue;
                    }
                    else
                    {
                        names.add(name);
                    }
                }
            }
            return (string[])names.toArray(new string[names.size()]);
        }
        /// <summary>
        /// Writes the plain key with no indices; the visibility and Material rules of the full
        /// overload apply.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            160,
            107
        })]
        public virtual void setVariableValue(string name, de.melsavan.pleditor.generator.runtime.Value value)
        {
            this.setVariableValue(name, null, value);
        }
        /// <summary>
        /// Reads the plain key with no indices; this throws for an invisible name and may return
        /// null for a name that was never written.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(570)]
        public virtual de.melsavan.pleditor.generator.runtime.Value getVariableValue(string name)
        {
            return this.getVariableValue(name, null);
        }
        /// <summary>
        /// Increments the plain key with no indices through the full overload.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            161,
            228,
            107
        })]
        public virtual void incrementVariableValue(string name, long increment)
        {
            this.incrementVariableValue(name, null, increment);
        }
        /// <summary>
        /// Wraps the writer in a WriterConsole tied to this context and installs it, replacing the
        /// previous console.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            162,
            15,
            239,
            96
        })]
        public virtual void setConsole(global::java.io.BufferedWriter writer)
        {
            this.setConsole(new WriterConsole(this, writer));
        }
        public virtual de.melsavan.pleditor.generator.interpreter.Console getConsole()
        {
            return this.console;
        }
        /// <summary>
        /// Stores the line in the top scope and then calls lineReached on each listener in
        /// registration order. Storing comes first, so a listener that calls getCurrentLine sees
        /// the new value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            162,
            69,
            103,
            131,
            178,
            141,
            108,
            130,
            17,
            232,
            69
        })]
        public virtual void setCurrentLine(int line)
        {
            global::java.util.HashMap scope = this.getCurrentScope();
            if (scope != null)
            {
                scope.put("##CURRENT_LINE", new global::java.lang.Integer(line));
            }
            if (!this.listeners.isEmpty())
            {
                global::java.util.Iterator iterator = this.listeners.iterator();
                while (iterator.hasNext())
                {
                    ((de.melsavan.pleditor.generator.interpreter.InterpreterListener)iterator.next()).lineReached(line);
                }
            }
        }
        /// <summary>
        /// Adds the field to the nearest ref-field list unless it is excluded or a field with the
        /// same dotted name is already listed. A null field, or a stack with no ref-field list,
        /// leaves everything unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            162,
            87,
            134,
            98,
            136,
            108,
            131,
            169,
            98,
            98,
            136,
            103,
            104,
            178,
            226,
            70,
            134,
            103,
            134,
            99,
            137,
            104,
            130,
            110,
            106,
            139,
            99,
            226,
            57,
            233,
            75,
            132,
            232,
            69
        })]
        public virtual void noteReferencedField(de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface field)
        {
            if (field != null)
            {
                int isReference = 1;
                // Two cases are not recorded: a descriptor of field type 7, and an extended
                // descriptor whose Bezeichnung equals the marker "###PL-VARIABLE###". Fields of
                // any other implementation type are always treated as references.
                if (field is de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)
                {
                    de.melsavan.pleditor.generator.runtime.FeldDeskriptor fieldDescriptor = ((de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl)field).getFeldDeskriptor();
                    if (fieldDescriptor != null)
                    {
                        if (fieldDescriptor.getFeldTyp() == 7)
                        {
                            isReference = 0;
                        }
                        else if (fieldDescriptor is de.melsavan.pleditor.generator.runtime.FeldDeskriptorExt)
                        {
                            de.melsavan.pleditor.generator.runtime.FeldDeskriptorExt extDescriptor = (de.melsavan.pleditor.generator.runtime.FeldDeskriptorExt)fieldDescriptor;
                            if (extDescriptor.getFeldBezeichnung() != null && global::System.Convert.ToString((object)extDescriptor.getFeldBezeichnung()).Equals("###PL-VARIABLE###"))
                            {
                                isReference = 0;
                            }
                        }
                    }
                }
                if (isReference != 0)
                {
                    global::java.util.List refFields = this.getCurrentRefFields();
                    if (refFields != null)
                    {
                        int found = 0;
                        // Duplicates are detected by dotted name, so two different descriptor
                        // objects both named "A.B[1]" are listed once. Each check rebuilds the
                        // names of the listed fields and scans the whole list.
                        string fieldName = this.getFieldName(field);
                        global::java.util.Iterator iterator = refFields.iterator();
                        while (iterator.hasNext())
                        {
                            de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface refField = (de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface)iterator.next();
                            string refFieldName = this.getFieldName(refField);
                            if (global::System.Convert.ToString((object)refFieldName).Equals(fieldName))
                            {
                                found = 1;
                                break;
                            }
                        }
                        if (found == 0)
                        {
                            refFields.add(field);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Passes no field, so notePlausiError falls back to the current descriptor's ref field, if
        /// there is one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
            162,
            168,
            107
        })]
        public virtual void notePlausiError(int infoType, System.Exception exception)
        {
            this.notePlausiError(null, infoType, exception);
        }
        /// <summary>
        /// Runs the base class's initializer before the first use of this class; ensureInitialized
        /// relies on this to trigger it.
        /// </summary>
        [global::IKVM.Attributes.HideFromJava]
        static InterpreterContext()
        {
            de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext.ensureInitialized();
        }
    }
}
