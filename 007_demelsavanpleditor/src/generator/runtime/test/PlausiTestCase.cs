/*
 * Holds one plausibility test case: a name, a list of expected errors and a set of context words
 * that limits where the case applies. Subclasses run the check in three ways (interpret, execute a
 * compiled object, run JavaScript) and report into a PlausiTestResult. The shared helpers first
 * resolve the tested meta object from the plausibility's root area by field path or flow name.
 * From that object they derive its message context and program code. They also turn a script
 * engine's error array into PlausiFehler objects, whose field paths such as "a.b[1]" become chains
 * of SimpleFieldDescriptor.
 */
using System;
using java.util;

using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime.test
{
    internal abstract class PlausiTestCase : java.lang.Object
    {
        private string name;
        /// <summary>
        /// Kept in insertion order and never filtered in place; the context overload builds a
        /// separate list.
        /// </summary>
        private List expectedErrors;
        /// <summary>
        /// Filled by setContext from a space-separated string; an empty set means the case applies
        /// in every context.
        /// </summary>
        private Set context;

        public PlausiTestCase()
        {
            name = null;
            expectedErrors = new ArrayList();
            context = new HashSet();
        }

        public virtual void setName(string name)
        {
            this.name = name;
        }

        public virtual string getName()
        {
            return name;
        }

        public virtual void addExpectedError(ExpectedPlausiError error)
        {
            expectedErrors.add(error);
        }

        public virtual Iterator getExpectedErrors()
        {
            return expectedErrors.iterator();
        }

        /// <summary>
        /// Returns a fresh list holding only errors whose own inContext accepts the given context,
        /// so the stored list is left unchanged.
        /// </summary>
        public virtual Iterator getExpectedErrors(string context)
        {
            List expectedErrors = new ArrayList();
            Iterator it = this.expectedErrors.iterator();
            while (it.hasNext())
            {
                ExpectedPlausiError error = (ExpectedPlausiError)it.next();
                if (error.inContext(context))
                {
                    expectedErrors.add(error);
                }
            }
            return expectedErrors.iterator();
        }

        public virtual int getExpectedErrorSize()
        {
            return expectedErrors.size();
        }

        /// <summary>
        /// With no context set, this returns true for any argument, including null. Otherwise the
        /// argument must be one of the stored words.
        /// </summary>
        public virtual bool inContext(string context)
        {
            if (!this.context.isEmpty() && !this.context.contains(context))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Replaces rather than merges. For "web batch" the set becomes {web, batch}, while a null
        /// or empty string leaves the set empty, so every context matches.
        /// </summary>
        public virtual void setContext(string context)
        {
            this.context.clear();
            if (context != null && context.Length > 0)
            {
                this.context.addAll(Arrays.asList(splitLikeJava(context, ' ')));
            }
        }

        /// <summary>
        /// Subclasses implement these three run modes and record outcomes in the result object.
        /// </summary>
        public abstract void interprete(MetaCustomPlausibilisierung plausi, PlausiTestResult result);

        public abstract void execute(PlausiInterface @object, PlausiTestResult result);

        public abstract void performJavaScript(MetaCustomPlausibilisierung plausi, java.io.File file, PlausiTestResult result);

        /// <summary>
        /// Chooses the lookup by the runtime subclass. A field case resolves its dotted field path
        /// with getMerkmal, and a flow case returns the first flow of the root area whose name
        /// equals getFlow exactly. Any other subclass, or a flow that is not found, gives null.
        /// </summary>
        protected internal virtual MetaMelsavanObjekt getMetaObject(MetaCustomPlausibilisierung plausi)
        {
            if (this is FieldTestCase)
            {
                FieldTestCase fieldTestCase = (FieldTestCase)this;
                return getMerkmal(plausi.rootThemenbereich(), fieldTestCase.getField());
            }
            else if (this is FlowTestCase)
            {
                FlowTestCase flowTestCase = (FlowTestCase)this;
                string functionName = flowTestCase.getFlow();
                Iterator functions = plausi.rootThemenbereich().getAblaeufe();
                while (functions.hasNext())
                {
                    MetaCustomAblauf function = (MetaCustomAblauf)functions.next();
                    if (function.getName().Equals(functionName))
                    {
                        return function;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Splits only at the first dot and recurses into the matching field's class for the rest.
        /// For "adr[2].plz.nr" the section is "adr" (the index is dropped) and the search continues
        /// with "plz.nr". The bracket is stripped only from a section before a dot, so a last
        /// segment is compared as written. A section with no matching field yields null.
        /// </summary>
        protected internal virtual MetaMerkmal getMerkmal(MetaThemenbereich bereich, string name)
        {
            MetaMerkmal resultObject = null;
            int pos = name.IndexOf('.');
            string section;
            if (pos >= 0)
            {
                section = name.Substring(0, pos);
                name = name.Substring(pos + 1);
                int arrayPos = section.IndexOf('[');
                if (arrayPos >= 0)
                {
                    section = section.Substring(0, arrayPos);
                }
            }
            else
            {
                section = null;
            }

            Iterator it = bereich.getFelder();
            while (it.hasNext())
            {
                MetaTBFeld feld = (MetaTBFeld)it.next();
                if (section != null)
                {
                    if (!feld.getName().Equals(section))
                    {
                        continue;
                    }
                    // The field's class is cast to a themed area here and to a feature below; the
                    // path shape decides which cast applies.
                    resultObject = getMerkmal((MetaThemenbereich)(object)feld.getKlasse(), name);
                    break;
                }
                else if (feld.getName().Equals(name))
                {
                    resultObject = (MetaMerkmal)(object)feld.getKlasse();
                    break;
                }
            }
            return resultObject;
        }

        /// <summary>
        /// Returns null for a null object. The type checks run in sequence and later ones overwrite
        /// earlier ones, so an object matching several types ends with the value of the last match.
        /// A function whose type is neither 0 nor 1 keeps 0.
        /// </summary>
        protected internal virtual ElementMessageContext getElementMessage(MetaMelsavanObjekt metaObject)
        {
            ElementMessageContext elementMessage = null;
            if (metaObject != null)
            {
                string name = metaObject.getName();
                string id = metaObject.getId();
                int functionInfoType = 0;
                if (metaObject is MetaCustomMerkmal)
                {
                    functionInfoType = 5;
                }
                else if (metaObject is MetaCustomFunktion)
                {
                    int funcType = ((MetaCustomFunktion)metaObject).getFunctionType();
                    if (funcType == 1)
                    {
                        functionInfoType = 3;
                    }
                    if (funcType == 0)
                    {
                        functionInfoType = 4;
                    }
                }
                if (metaObject is MetaCustomAblauf)
                {
                    functionInfoType = 2;
                }
                if (metaObject is MetaCustomPruefung)
                {
                    functionInfoType = 1;
                }

                elementMessage = new ElementMessageContext(functionInfoType, id, name);
            }

            return elementMessage;
        }

        /// <summary>
        /// The first matching type decides which text is returned, and unmatched types give null.
        /// </summary>
        protected internal virtual string getProgramCode(MetaMelsavanObjekt metaObject)
        {
            string progCode;
            if (metaObject is MetaCustomMerkmal)
            {
                progCode = ((MetaCustomMerkmal)metaObject).getPLSpezifikation();
            }
            else if (metaObject is MetaPLFunktion)
            {
                progCode = ((MetaPLFunktion)metaObject).getAnweisungen();
            }
            else if (metaObject is MetaCustomPruefung)
            {
                progCode = ((MetaCustomPruefung)metaObject).getPLSpezifikation();
            }
            else if (metaObject is MetaPLAblauf)
            {
                progCode = ((MetaPLAblauf)metaObject).getSpezifikation();
            }
            else
            {
                progCode = null;
            }

            return progCode;
        }

        /// <summary>
        /// Builds the descriptor chain from left to right and returns the last segment, which links
        /// back through getVorgaenger. For "a.b[1][2]" the segments are "a" with no indices and
        /// then "b"; splitting "b[1][2]" at '[' gives "1]" and "2]". Each of these loses its final
        /// character, so the indices are {1, 2}. A non-numeric index makes parseInt throw.
        /// </summary>
        protected internal virtual FeldDeskriptorInterface createFieldDescriptor(string fieldName)
        {
            if (fieldName == null || fieldName.Length == 0)
            {
                return null;
            }

            string[] names = splitLikeJava(fieldName, '.');
            SimpleFieldDescriptor descriptor = null;
            for (int i = 0; i < names.Length; i++)
            {
                string[] nameParts = splitLikeJava(names[i], '[');
                string name = nameParts[0];
                int[] indices = nameParts.Length <= 1 ? null : new int[nameParts.Length - 1];
                if (indices != null)
                {
                    for (int index = 0; index < indices.Length; index++)
                    {
                        indices[index] = java.lang.Integer.parseInt(nameParts[index + 1].Substring(0, nameParts[index + 1].Length - 1));
                    }
                }
                descriptor = new SimpleFieldDescriptor(descriptor, name, indices);
            }

            return descriptor;
        }

        /// <summary>
        /// The error expression is stored in a script variable named errors first, because every
        /// later eval reads from it. A null result counts as zero errors. Each property is read
        /// with its own eval and cast; numeric values come back as java.lang.Number. A missing or
        /// empty field string gives a null reference field, and null referencedFields give an empty
        /// array.
        /// </summary>
        protected internal virtual PlausiFehler[] performJavaScriptPlausi(javax.script.ScriptEngine engine, string errorObj)
        {
            List functionErrors = new ArrayList();
            engine.eval("var errors = " + errorObj + ";\n");
            java.lang.Number errorLength = (java.lang.Number)engine.eval("errors != null ? errors.length : 0");
            for (int elem = 0; elem < errorLength.intValue(); elem++)
            {
                PlausiFehler pruefFehler = new PlausiFehler();
                pruefFehler.setFehlerId((string)engine.eval("errors[" + elem + "].id"));
                pruefFehler.setFehlerInfoTyp(((java.lang.Number)engine.eval("errors[" + elem + "].infoType")).intValue());
                pruefFehler.setFehlertextKurz((string)engine.eval("errors[" + elem + "].message"));
                pruefFehler.setFehlertextLang((string)engine.eval("errors[" + elem + "].description"));
                pruefFehler.setFehlerKorrekturhinweis((string)engine.eval("errors[" + elem + "].correctionAdvice"));

                pruefFehler.setReferenzFeld(createFieldDescriptor((string)engine.eval("errors[" + elem + "].field")));
                List referencedFields = new ArrayList();
                java.lang.Number referenceLength = (java.lang.Number)engine.eval("errors[" + elem + "].referencedFields != null ? errors[" + elem + "].referencedFields.length : 0");
                for (int refIndex = 0; refIndex < referenceLength.intValue(); refIndex++)
                {
                    referencedFields.add(createFieldDescriptor((string)engine.eval("errors[" + elem + "].referencedFields[" + refIndex + "]")));
                }
                pruefFehler.setFelder((FeldDeskriptorInterface[])referencedFields.toArray(new FeldDeskriptorInterface[referencedFields.size()]));

                functionErrors.add(pruefFehler);
            }
            return (PlausiFehler[])functionErrors.toArray(new PlausiFehler[functionErrors.size()]);
        }

        /// <summary>
        /// Mimics Java's String.split by dropping trailing empty parts but keeping leading and
        /// inner ones. "a b " gives {"a","b"}, " " gives an empty array, and "" stays {""} because
        /// a single part is returned unchanged.
        /// </summary>
        private static string[] splitLikeJava(string text, char separator)
        {
            string[] parts = text.Split(separator);
            if (parts.Length == 1)
            {
                return parts;
            }
            int count = parts.Length;
            while (count > 0 && parts[count - 1].Length == 0)
            {
                count--;
            }
            if (count == parts.Length)
            {
                return parts;
            }
            string[] result = new string[count];
            global::System.Array.Copy(parts, result, count);
            return result;
        }

        /// <summary>
        /// An immutable path node: name, optional indices and parent are fixed at construction, and
        /// the setters leave them unchanged. The data-set name and mask always read as null.
        /// </summary>
        [Serializable]
        internal sealed class SimpleFieldDescriptor : java.lang.Object, FeldDeskriptorInterface, java.io.Serializable.__Interface, System.Runtime.Serialization.ISerializable
        {
            private readonly FeldDeskriptorInterface parent;
            private readonly string fieldName;
            private readonly int[] indices;

            public SimpleFieldDescriptor(FeldDeskriptorInterface parent, string fieldName, int[] indices)
            {
                this.parent = parent;
                this.fieldName = fieldName;
                this.indices = indices;
            }

            public string getFeldNameDSB()
            {
                return null;
            }

            public string getFeldNameTB()
            {
                return fieldName;
            }

            public void setFeldNameDSB(string feldNameDSB)
            {
            }

            public void setFeldNameTB(string feldNameTB)
            {
            }

            public void setVorgaenger(FeldDeskriptorInterface vorgaenger)
            {
            }

            public FeldDeskriptorInterface getVorgaenger()
            {
                return parent;
            }

            public void setIndizes(int[] indizes)
            {
            }

            public int[] getIndizes()
            {
                return indices;
            }

            public void setMaske(string maske)
            {
            }

            public string getMaske()
            {
                return null;
            }

            [System.Security.SecurityCritical]
            void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext streamingContext)
            {
                // Serialization goes through the Java-style object stream helper, which writes and
                // reads the fields on this object's behalf.
                ikvm.@internal.Serialization.writeObject(this, info);
            }

            private SimpleFieldDescriptor(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext streamingContext)
            {
                ikvm.@internal.Serialization.readObject(this, info);
            }
        }
    }
}
