/*
 * Traverses a Themenbereich meta tree as a visitor and feeds its fields, checks, flows and
 * functions into the stat collectors injected through the setters. Each element's annotations are
 * also registered in kommentarStat. generate is the entry point: it pushes the area's name onto
 * nameSpace and lets the area accept this visitor, which leads to visitThemenbereich and then the
 * per-element visits. Afterwards it pops the name, calls checkForErrors and flushes output. The
 * stat fields start as null and are used without checks, so every stat a visit touches must be set
 * before generate is called.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java = global::java;
using StringBuffer = global::java.lang.StringBuffer;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using MetaThemenbereichClass = de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich;

namespace de.melsavan.pleditor.generator.codegen.doku
{
    [Modifiers(Modifiers.Super, true)]
    internal class ThemenbereichDokuGenerator : PlausiDokuGenerator
    {
        private MerkmalStat merkmalStat;
        private PruefungStat pruefungStat;
        private KommentarStat kommentarStat;
        private AblaufStat ablaufStat;
        private TbStat tbStat;
        private FeldStat feldStat;
        private FunktionStat funktionStat;
        /// <summary>
        /// Stack of names from the top-level area down to the nested field currently being visited;
        /// currentNamespace joins them into a dotted path.
        /// </summary>
        private global::java.util.Stack nameSpace;

        [LineNumberTable(new byte[] {
            56, 232, 46, 103, 103, 103, 103, 103, 103, 135,
            235, 75
        })]
        public ThemenbereichDokuGenerator()
            : base()
        {
            this.merkmalStat = null;
            this.pruefungStat = null;
            this.kommentarStat = null;
            this.ablaufStat = null;
            this.tbStat = null;
            this.feldStat = null;
            this.funktionStat = null;
            this.nameSpace = new global::java.util.Stack();
        }

        public virtual void setMerkmalStat(MerkmalStat merkmalStat)
        {
            this.merkmalStat = merkmalStat;
        }

        public virtual void setPruefungStat(PruefungStat pruefungStat)
        {
            this.pruefungStat = pruefungStat;
        }

        public virtual void setKommentarStat(KommentarStat kommentarStat)
        {
            this.kommentarStat = kommentarStat;
        }

        public virtual void setAblaufStat(AblaufStat ablaufStat)
        {
            this.ablaufStat = ablaufStat;
        }

        public virtual void setTbStat(TbStat tbStat)
        {
            this.tbStat = tbStat;
        }

        public virtual void setFeldStat(FeldStat feldStat)
        {
            this.feldStat = feldStat;
        }

        public virtual void setFunktionStat(FunktionStat funktionStat)
        {
            this.funktionStat = funktionStat;
        }

        /// <summary>
        /// Synchronized through both the attribute and the lock, because nameSpace and the stats
        /// are shared instance state that a concurrent generate would corrupt. The pop after accept
        /// restores the stack to its state before the call.
        /// </summary>
        [LineNumberTable(new byte[] {
            76, 114, 103, 140, 102, 109
        }), MethodImpl(MethodImplOptions.Synchronized)]
        [Throws(new string[] {
            "de.melsavan.pleditor.generator.codegen.support.CodegenException"
        })]
        public virtual void generate(MetaThemenbereichClass themenbereich)
        {
            lock (this)
            {
                this.nameSpace.push(themenbereich.getName());
                themenbereich.accept(this);
                this.nameSpace.pop();
                this.checkForErrors();
                this.@out.flush();
            }
        }

        /// <summary>
        /// java.util.Stack iterates from bottom to top, so the outermost name comes first: a stack
        /// holding "A" then "adr[3]" gives "A.adr[3]", and an empty stack gives "".
        /// </summary>
        [LineNumberTable(new byte[] {
            160, 233, 134, 108, 136, 172, 130, 31, 17, 232,
            69
        })]
        private string currentNamespace()
        {
            string result = "";
            global::java.util.Iterator iterator = this.nameSpace.iterator();
            if (iterator.hasNext())
                result = (string)iterator.next();
            while (iterator.hasNext())
            {
                result = new StringBuffer().append(result).append(".").append((string)iterator.next()).toString();
            }
            return result;
        }

        /// <summary>
        /// Runs for the top-level area and again for each nested area reached through a field.
        /// Elements are processed in a fixed order: fields, checks, flows, then functions. A
        /// progress line is printed to standard output before each group.
        /// </summary>
        [LineNumberTable(new byte[] {
            91, 108, 172, 101, 58, 133, 236, 75, 101, 58,
            133, 172, 101, 58, 133, 172, 127, 5, 110
        })]
        public override void visitThemenbereich(MetaThemenbereichClass themenbereich)
        {
            this.tbStat.add(themenbereich);
            this.kommentarStat.addToTopicAnnotations(themenbereich);
            global::java.lang.System.@out.println(new StringBuffer().append("### verarbeite die Felder des Themenbereichs ").append(themenbereich.getName()).toString());
            this.visitElements(themenbereich.getFelder());
            global::java.lang.System.@out.println(new StringBuffer().append("### verarbeite die Pruefungen des Themenbereichs ").append(themenbereich.getName()).toString());
            this.visitElements(themenbereich.getPruefungen());
            global::java.lang.System.@out.println(new StringBuffer().append("### verarbeite die Ablauefe des Themenbereichs ").append(themenbereich.getName()).toString());
            this.visitElements(themenbereich.getAblaeufe());
            global::java.lang.System.@out.println(new StringBuffer().append("### verarbeite die Funktionen des Themenbereichs ").append(themenbereich.getName()).toString());
            this.visitElements(themenbereich.getFunktionen());
        }

        /// <summary>
        /// feldStat.add runs before the branch, because the nested-area branch looks the field's
        /// element up by its id. A Merkmal field records a reference and a context path, e.g.
        /// namespace "A" and field "m" give "A.m". A field whose class is a Themenbereich maps its
        /// key to that area's id and recurses into it. A field with no class gets a warning, and
        /// any other class an error. Annotations are added in every case.
        /// </summary>
        [LineNumberTable(new byte[] {
            160, 65, 140, 167, 63, 21, 161, 173, 108, 102,
            63, 22, 134, 101, 237, 71, 183, 114, 146, 140,
            108, 101, 136, 127, 12, 162, 97, 97, 106, 107,
            106, 107, 234, 60, 5, 229, 73, 110
        })]
        public override void visitTBFeld(MetaTBFeld tbFeld)
        {
            this.feldStat.add(tbFeld);
            MetaCustomTBFeld feld = (MetaCustomTBFeld)tbFeld;
            // Used only in the nested-area branch, as the key that maps this field to the id of
            // the area it contains.
            string feldTbKey = new StringBuffer().append(feld.getThemenbereich().getId()).append(".").append(feld.getName()).toString();
            if (feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaMerkmal)
            {
                this.merkmalStat.addReference(feld);
                FeldStat kontextStat = this.feldStat;
                string feldId = feld.getId();
                kontextStat.addKontext(feldId, new StringBuffer().append(this.currentNamespace()).append(".").append(feld.getName()).toString());
            }
            else if (feld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)
            {
                this.feldStat.putToFeldTbHash(feldTbKey, feld.getKlasse().getId());
                DokuElement feldElement = this.feldStat.getElement(feld.getId());
                // getName includes the dimension suffix, so context paths below an array field
                // carry it, e.g. "A.adr[3].m". The matching pop keeps sibling fields at the
                // correct depth.
                this.nameSpace.push(feldElement.getName());
                feld.getKlasse().accept(this);
                this.nameSpace.pop();
            }
            else if (feld.getKlasse() == null)
                this.warning(tbFeld, new StringBuffer().append("Das Feld ").append(feld.getName()).append(" ist leer.").toString());
            else
                this.error(tbFeld, new StringBuffer().append("Das Feld ").append(feld.getName()).append(" hat eine ungueltige Feld-Klasse (").append(tbFeld.getKlasse()).append(")").toString());
            this.kommentarStat.addToFieldAnnotations(feld);
        }

        [LineNumberTable(new byte[] {
            160, 120, 135, 108, 110
        })]
        public override void visitPLPruefung(MetaPLPruefung plPruefung)
        {
            // The cast assumes the visited check is a MetaCustomPruefung.
            MetaCustomPruefung pruefung = (MetaCustomPruefung)plPruefung;
            this.pruefungStat.add(pruefung);
            this.kommentarStat.addToCheckAnnotations(pruefung);
        }

        [LineNumberTable(new byte[] {
            160, 133, 135, 101, 106, 112, 106, 235, 61, 37,
            229, 70, 108, 110
        })]
        public override void visitPLAblauf(MetaPLAblauf plAblauf)
        {
            // The cast assumes a MetaCustomAblauf; the progress line prints the qualified name
            // before the flow is recorded.
            MetaCustomAblauf ablauf = (MetaCustomAblauf)plAblauf;
            global::java.lang.System.@out.println(new StringBuffer().append("### visitPLAblauf ").append(ablauf.getThemenbereich().getName()).append(".").append(ablauf.getName()).toString());
            this.ablaufStat.add(ablauf);
            this.kommentarStat.addToFlowAnnotations(ablauf);
        }

        [LineNumberTable(new byte[] {
            160, 151, 103, 108, 110
        })]
        public override void visitPLFunktion(MetaPLFunktion plFunktion)
        {
            // The cast assumes a MetaCustomFunktion, which FunktionStat.add casts to again.
            MetaCustomFunktion funktion = (MetaCustomFunktion)plFunktion;
            this.funktionStat.add(funktion);
            this.kommentarStat.addToFunctionAnnotations(funktion);
        }
    }
}
