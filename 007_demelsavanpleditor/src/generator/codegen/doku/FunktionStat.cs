/*
 * Collects custom functions into idElementTable as DokuElements named "<Themenbereich
 * name>.<function name>". Entries whose statements fail to parse are recorded in
 * fehlerHafteElemente. add is the entry point. getFunktionen and getEigenschften read the table
 * back, filtered by TYPE_FUNCTION and TYPE_TEST respectively. getCondition is independent of the
 * table: it cuts the condition text out of a WENN … DANN statement.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using StringBuffer = global::java.lang.StringBuffer;
using MetaCustomFunktionClass = de.melsavan.pleditor.generator.meta.MetaCustomFunktion;

namespace de.melsavan.pleditor.generator.codegen.doku
{
    [Modifiers(Modifiers.Super, true)]
    internal class FunktionStat : AbstractStat
    {
        [LineNumberTable(48)]
        public FunktionStat()
            : base()
        {
        }

        /// <summary>
        /// The table is iterated through its values, so the order is unspecified unless sortiert is
        /// set. Sorting uses DokuElement.compareTo, which orders by the qualified name. The cast
        /// relies on add storing a MetaCustomFunktion in every element.
        /// </summary>
        [LineNumberTable(new byte[] {
            159, 112, 162, 134, 145, 130, 108, 141, 137, 232,
            57, 232, 75, 131, 166
        })]
        public virtual global::java.util.ArrayList getFunktionen(bool sortiert)
        {
            global::java.util.ArrayList result = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = this.idElementTable.values().iterator();
            while (iterator.hasNext())
            {
                DokuElement element = (DokuElement)iterator.next();
                MetaCustomFunktionClass funktion = (MetaCustomFunktionClass)element.getElement();
                if (funktion.getFunctionType() == de.melsavan.pleditor.generator.meta.MetaCustomFunktion.TYPE_FUNCTION)
                    result.add(element);
            }
            if (sortiert)
                global::java.util.Collections.sort(result);
            return result;
        }

        /// <summary>
        /// Same walk as getFunktionen, but keeps only entries of TYPE_TEST.
        /// </summary>
        [LineNumberTable(new byte[] {
            159, 120, 66, 134, 145, 130, 108, 141, 138, 232,
            57, 232, 75, 131, 166
        })]
        public virtual global::java.util.ArrayList getEigenschften(bool sortiert)
        {
            global::java.util.ArrayList result = new global::java.util.ArrayList();
            global::java.util.Iterator iterator = this.idElementTable.values().iterator();
            while (iterator.hasNext())
            {
                DokuElement element = (DokuElement)iterator.next();
                MetaCustomFunktionClass funktion = (MetaCustomFunktionClass)element.getElement();
                if (funktion.getFunctionType() == de.melsavan.pleditor.generator.meta.MetaCustomFunktion.TYPE_TEST)
                    result.add(element);
            }
            if (sortiert)
                global::java.util.Collections.sort(result);
            return result;
        }

        /// <summary>
        /// A duplicate id returns before any work is done. A function that does not parse is still
        /// stored in the table, but it also goes into fehlerHafteElemente and gets the zusatz
        /// "fehlerhaft". The tbId is taken from the function's Themenbereich.
        /// </summary>
        [LineNumberTable(new byte[] {
            6, 135, 182, 102, 31, 21, 166, 103, 145, 137,
            109, 171, 147
        })]
        public override void add(de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt objekt)
        {
            MetaCustomFunktionClass funktion = (MetaCustomFunktionClass)objekt;
            if (this.idElementTable.containsKey(funktion.getId()))
                return;
            DokuElement element = new DokuElement(funktion.getId(), new StringBuffer().append(funktion.getThemenbereich().getName()).append(".").append(funktion.getName()).toString());
            element.setElement(funktion);
            element.setTbId(funktion.getThemenbereich().getId());
            if (!this.istKompilierbar(funktion))
            {
                this.fehlerHafteElemente.add(element);
                element.setZusatz("fehlerhaft");
            }
            this.idElementTable.put(element.getId(), element);
        }

        /// <summary>
        /// Parses the statements only to test them and discards the result; any java.lang.Exception
        /// thrown by the parser turns into false.
        /// </summary>
        [LineNumberTable(new byte[] {
            102, 108, 119, 98, 129, 162
        })]
        public virtual bool istKompilierbar(MetaCustomFunktionClass funktion)
        {
            try
            {
                de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(funktion.getAnweisungen());
                return true;
            }
            catch (global::java.lang.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The search runs on an upper-cased copy with newlines replaced by spaces, which makes it
        /// case-insensitive. The indices found are then applied to the original text. It returns
        /// null unless the trimmed text starts with WENN and contains DANN. The +1 skips one
        /// character after WENN. For example, "wenn a &gt; 1 dann x" gives substring(5, 11), which
        /// is "a &gt; 1 " with its trailing space kept.
        /// </summary>
        [LineNumberTable(new byte[] {
            121, 103, 145, 114, 142, 162, 109, 43
        })]
        public virtual string getCondition(string anweisung)
        {
            string upper = global::java.lang.String.instancehelper_toUpperCase(anweisung);
            upper = global::java.lang.String.instancehelper_replaceAll(upper, "\n", " ");
            if (!global::java.lang.String.instancehelper_startsWith(global::java.lang.String.instancehelper_trim(upper), "WENN") || global::java.lang.String.instancehelper_indexOf(upper, "DANN") == -1)
                return null;
            return global::java.lang.String.instancehelper_substring(anweisung, global::java.lang.String.instancehelper_indexOf(upper, "WENN") + global::java.lang.String.instancehelper_length("WENN") + 1, global::java.lang.String.instancehelper_indexOf(upper, "DANN"));
        }
    }
}
