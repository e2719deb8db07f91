/*
 * Walks the metadata of a plausibility check as a visitor and records each visited element in a
 * new DiffStructure under a path key. The static build makes a new builder for each call and
 * passes to buildIntern. buildIntern resets the shared hierarchy stack and the result, then starts
 * the walk at the topic areas, the characteristic groups or the functions, depending on the
 * requested type. Each visit override pushes its element, stores it under the key built from the
 * whole stack, visits any children while it is still on the stack, and pops it again. A child's
 * key therefore begins with its ancestors' names.
 */
using System;
using System.Collections.Generic;

namespace de.melsavan.pleditor.generator.codegen.diff
{
    using java = global::java;
    using de.melsavan.pleditor.generator.meta;
    using de.melsavan.pleditor.generator.meta.generated;
    using de.melsavan.pleditor.generator.codegen.support;
    using IKVM.Attributes;

    /// <summary>
    /// Baut aus den Metadaten einer Plausibilisierung eine Differenzstruktur.
    /// </summary>
    internal class GlobalDiffStructureBuilder : de.melsavan.pleditor.generator.codegen.support.Traverser
    {

        /// <summary>
        /// Calling this empty static method makes sure the static constructor at the bottom has
        /// run, which in turn initializes the Traverser base type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ensureInitialized()
        {
        }

        /// <summary>
        /// Values for the typ argument of build. buildIntern only checks for 1 and 2, so 0 and any
        /// other value select the topic areas.
        /// </summary>
        public const short TYP_TOPICS = 0;

        public const short TYP_CLASSIFICATIONS = 1;

        public const short TYP_FUNCTIONS = 2;

        /// <summary>
        /// Result of the current walk. Each call to buildIntern replaces it and returns it.
        /// </summary>
        private de.melsavan.pleditor.generator.codegen.diff.DiffStructure diffStructure;

        // Hilfsstack, um die Hierarchie-Position der zu betrachtenden Themenbereich beschreiben zu können
        private java.util.Stack tbHierarchieStack;

        /// <summary>
        /// Methode zum Erstellen einer DifferenzStruktur. Wird als statische Methode gekapselt.
        /// Hierbei muss angegeben werden, ob die Differenzbestimmung sich auf die Themenbereiche,
        /// die Klassifikationen oder die Funktionen bezieht.
        /// </summary>
        /// <param name="metaPL">das Plausibillsierungs-Objekt</param>
        /// <param name="typ">der gewünschte Typ für den Differenz-Check (Themen, Klassif oder Funktionen)</param>
        /// <returns>die Differenzstruktur, die den Vergleich enthaelt</returns>
        [LineNumberTable(new byte[] { 
            159, 125, 66, 102
        })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static de.melsavan.pleditor.generator.codegen.diff.DiffStructure build(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung metaPL, short typ)
        {
            // Widens the short to an int and builds a fresh builder, so the stack and result of
            // one call are never shared with another call.
            int typ_ = typ;
            global::de.melsavan.pleditor.generator.codegen.diff.GlobalDiffStructureBuilder diffBuilder = new de.melsavan.pleditor.generator.codegen.diff.GlobalDiffStructureBuilder();
            return diffBuilder.buildIntern(metaPL, (short)typ_);
        }

        [LineNumberTable(new byte[] { 
            25, 232, 41, 231, 70, 
            231, 83
        })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private GlobalDiffStructureBuilder()
        {
            // Both fields stay null until buildIntern sets them, so a visit method called before
            // that would fail on them.
            this.diffStructure = null;
            this.tbHierarchieStack = null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized | System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 
            159, 121, 162, 99, 171, 
            107, 139, 135, 140, 178, 
            108, 130, 108, 130, 204
        })]
        private DiffStructure buildIntern(MetaPlausibilisierung metaPL, short typ)
        {
            int typ_ = typ;
            // A null argument is rejected before any state is touched.
            if (metaPL == null)
            {
                throw new java.lang.NullPointerException();
            }
            // A new stack and a new structure for every walk, so entries from an earlier walk
            // cannot leak into the result.
            tbHierarchieStack = new java.util.Stack();
            java.util.Stack stack = tbHierarchieStack;
            diffStructure = new DiffStructure();
            DiffStructure diffStructure1 = diffStructure;
            // The structure and the visits rely on the custom subtype; an argument of another
            // runtime type makes this cast throw.
            MetaCustomPlausibilisierung metaCustomPL = (MetaCustomPlausibilisierung)(object)metaPL;
            diffStructure1.setMetaPlausibilisierung(metaCustomPL);
            // Example: typ 2 walks only the functions and their parameters, while typ 0 or 7 both
            // fall through to the topic areas.
            switch (typ_)
            {
                case 1:
                    visitElements(metaCustomPL.getAuspraegungsgruppen());
                    break;
                case 2:
                    visitElements(metaCustomPL.getFunktionen());
                    break;
                default:
                    visitElements(metaCustomPL.getThemenbereiche());
                    break;
            }
            return diffStructure;
        }

        /// <summary>
        /// Methode zum Bauen des Themenbereiche-Hierarchie-String.
        /// Die Themenbereiche werden durch ein "___PKT___" voneinander getrennt.
        /// </summary>
        /// <returns>der Themenbereiche-String</returns>
        [LineNumberTable(new byte[] { 
            160, 89, 102, 108, 101, 
            103, 98, 104, 108, 109, 
            108, 109, 108, 106, 108, 
            106, 108, 106, 140, 136, 
            104, 236, 45, 235, 87
        })]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getTbHierarchyString()
        {
            // A java.util.Stack iterates from the bottom up, so names appear from the outermost
            // element to the innermost. A stack holding group "A" under characteristic "B" yields
            // "A___PKT___B", and an empty stack yields "".
            java.lang.StringBuffer tbHierarchy = new java.lang.StringBuffer();
            java.util.Iterator iter = tbHierarchieStack.iterator();
            while (iter.hasNext())
            {
                object currElem = iter.next();
                string elemName = null;
                // The first matching type supplies the name. An element of none of these types
                // leaves elemName null, which StringBuffer appends as the text "null".
                if (currElem is MetaMelsavanObjekt)
                {
                    elemName = ((MetaMelsavanObjekt)currElem).getName();
                }
                else if (currElem is MetaPLInitwert)
                {
                    elemName = ((MetaPLInitwert)currElem).getName();
                }
                else if (currElem is MetaPLVariable)
                {
                    elemName = ((MetaPLVariable)currElem).getName();
                }
                else if (currElem is MetaTBMaterialReferenz)
                {
                    elemName = ((MetaTBMaterialReferenz)currElem).getName();
                }
                else if (currElem is MetaPLAuspraegung)
                {
                    elemName = ((MetaPLAuspraegung)currElem).getName();
                }
                else if (currElem is MetaPLParameter)
                {
                    elemName = ((MetaPLParameter)currElem).getName();
                }
                tbHierarchy.append(elemName);
                // The separator is written only between names, never after the last one.
                if (iter.hasNext())
                {
                    tbHierarchy.append("___PKT___");
                }
            }
            return tbHierarchy.toString();
        }

        [LineNumberTable(new byte[] { 
            68, 167, 141, 178, 108
        })]
        [Modifiers(IKVM.Attributes.Modifiers.Public)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void visitThemenbereich(MetaThemenbereich element)
        {
            // The cast happens before the push, so an element that is not the custom subtype
            // throws while the stack is still unchanged.
            MetaCustomThemenbereich mctm = (MetaCustomThemenbereich)(object)element;
            // Topic areas are pushed only long enough to compute their own key; their children are
            // not visited here.
            tbHierarchieStack.push(mctm);
            diffStructure.addMetaElement(getTbHierarchyString(), mctm);
            tbHierarchieStack.pop();
        }

        [LineNumberTable(new byte[] { 
            84, 141, 135, 146, 172, 
            108
        })]
        [Modifiers(IKVM.Attributes.Modifiers.Public)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void visitPLFunktion(MetaPLFunktion element)
        {
            // The function stays on the stack while its parameters are visited, so each parameter
            // key is the function name, "___PKT___" and the parameter name.
            tbHierarchieStack.push(element);
            MetaCustomFunktion mctm = (MetaCustomFunktion)(object)element;
            diffStructure.addMetaElement(getTbHierarchyString(), mctm);
            visitElements(mctm.getParameter());
            // The pop restores the stack for the function's next sibling.
            tbHierarchieStack.pop();
        }

        [LineNumberTable(new byte[] { 
            102, 141, 178, 108
        })]
        [Modifiers(IKVM.Attributes.Modifiers.Public)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void visitPLParameter(MetaPLParameter element)
        {
            // A parameter is a leaf: it is pushed only to compute its key, then removed.
            tbHierarchieStack.push(element);
            diffStructure.addMetaElement(getTbHierarchyString(), element);
            tbHierarchieStack.pop();
        }

        [LineNumberTable(new byte[] { 
            113, 141, 146, 108, 130, 
            17, 232, 70, 108
        })]
        [Modifiers(IKVM.Attributes.Modifiers.Public)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void visitAuspraegungsgruppe(MetaAuspraegungsgruppe element)
        {
            tbHierarchieStack.push(element);
            diffStructure.addMetaElement(getTbHierarchyString(), element);
            // Each characteristic's accept calls back into this builder while the group is still
            // on the stack, so their keys are prefixed with the group's name.
            java.util.Iterator it = element.getAuspraegungsComps().getAuspraegungen();
            while (it.hasNext())
            {
                ((MetaAuspraegung)it.next()).accept(this);
            }
            // The pop must follow all children, or later siblings would carry this group in their
            // keys.
            tbHierarchieStack.pop();
        }

        [LineNumberTable(new byte[] { 
            160, 69, 141, 178, 132, 
            13, 237, 70, 108
        })]
        [Modifiers(IKVM.Attributes.Modifiers.Public)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void visitPLAuspraegung(MetaPLAuspraegung element)
        {
            tbHierarchieStack.push(element);
            diffStructure.addMetaElement(getTbHierarchyString(), element);
            // Nested characteristics are visited recursively by index while this element is on the
            // stack. The bound is read on every pass, and a size of 0 skips the loop.
            for (int i = 0; i < element.sizeOfAuspraegungen(); i++)
            {
                element.getFromAuspraegungen(i).accept(this);
            }
            tbHierarchieStack.pop();
        }

        static GlobalDiffStructureBuilder()
        {
            // The base traverser type is initialized before this type is first used.
            global::de.melsavan.pleditor.generator.codegen.support.Traverser.ensureInitialized();
        }
    }
}
