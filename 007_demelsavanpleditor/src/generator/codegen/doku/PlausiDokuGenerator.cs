/*
 * Gathers statistics about a plausibility model into a group of statistic objects, then writes XML
 * documentation and analysis documents from them. getAndSortData must run first: it creates fresh
 * statistic objects, fills them through getData, and sorts their lists. getData builds scopes and
 * cross-references, then visits the Merkmale and Themenbereiche through the visitor callbacks. It
 * then walks mappings, materials, classifications and data set descriptions. Each print method
 * then writes one document between beginDoc and endDoc from the collected statistics, flushes the
 * output and calls checkForErrors. Whether a field-name replacer is held decides if specifications
 * are written with field names replaced.
 */
using System;
using System.Runtime.CompilerServices;
using java.util;
using de.melsavan.pleditor.generator.codegen.analysis;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using de.melsavan.pleditor.generator.parser;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
	/// <summary>
	/// Acts both as an XML writer and as a model visitor: visitMerkmal and visitThemenbereich are
	/// reached through accept calls made in getData and processPlausiThemenBereiche, and they fill
	/// the same statistic fields that the append methods later read.
	/// </summary>
	internal class PlausiDokuGenerator : XMLCodeGenerator
	{
        /// <summary>
        /// Every statistic field below is null until getAndSortData replaces it with a new
        /// instance, so any print method called before that dereferences null; several of these
        /// objects are also handed to sub-generators, which fill them directly.
        /// </summary>
        private AblaufStat ablaufStat;
        private DsbStat dsbStat;
        private EinzelfeldStat efStat;
        private FeldStat feldStat;
        private KlassifikationStat klassifikationStat;
        private KommentarStat kommentarStat;
        private MaterialStat materialStat;
        private MerkmalStat merkmalStat;
        private PlausiStat plausiStat;
        private PruefungStat pruefungStat;
        private TbStat tbStat;
        private FunktionStat funktionStat;
        /// <summary>
        /// Acts only as an on/off switch: isErsetzeFeldNamen reports whether this is non-null,
        /// while the append methods that replace field names build their own local TbFeldErsetzer
        /// on efStat instead of using this instance.
        /// </summary>
        private TbFeldErsetzer tbFeldErsetzer;
		
		/// <summary>
		/// Leaves all statistics null and only forwards the CSV escaping flag to the base class;
		/// getAndSortData must be called before any print method.
		/// </summary>
		public PlausiDokuGenerator(bool escapeCSV)
			: base()
		{
            this.ablaufStat = null;
            this.dsbStat = null;
            this.efStat = null;
            this.feldStat = null;
            this.klassifikationStat = null;
            this.kommentarStat = null;
            this.materialStat = null;
            this.merkmalStat = null;
            this.plausiStat = null;
            this.pruefungStat = null;
            this.tbStat = null;
            this.funktionStat = null;
            this.tbFeldErsetzer = null;
            setEscapeCSV(escapeCSV);
		}

        /// <summary>
        /// MethodImplOptions.Synchronized on an instance method locks the instance, so collection
        /// and the print methods below cannot run at the same time on one generator and cannot
        /// interleave their output.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  getAndSortData(MetaCustomPlausibilisierung plausibilisierung, bool withTopicReplace)
        {
            // The check runs before any statistic object is replaced, so a failing call leaves the
            // results of an earlier run untouched.
            if (withTopicReplace && plausibilisierung.getUsedDsbObjekt() == null)
                throw new java.lang.RuntimeException("Plausibilisierung enthält keine Datensatzbeschreibung.");

            // Statistik-Objekte initialisieren
            ablaufStat = new AblaufStat();
            // Each call discards previous results by creating new instances; nothing from an
            // earlier run is merged into the new statistics.
            dsbStat = new DsbStat();
            efStat = new EinzelfeldStat();
            feldStat = new FeldStat();
            klassifikationStat = new KlassifikationStat();
            kommentarStat = new KommentarStat();
            materialStat = new MaterialStat();
            merkmalStat = new MerkmalStat();
            plausiStat = new PlausiStat();
            pruefungStat = new PruefungStat();
            tbStat = new TbStat();
            funktionStat = new FunktionStat();
            // When withTopicReplace is false, the replacer is not cleared, so a replacer set
            // earlier through setErsetzeFeldNamen stays active. The new replacer receives efStat
            // while efStat is still empty; getData fills that same object afterwards.
            if (withTopicReplace)
                this.tbFeldErsetzer = new TbFeldErsetzer(efStat);
            // Elemente besuchen
            getData(plausibilisierung);
            // Merkmalliste sortieren anhand der Sortier-Operatoren
            merkmalStat.sortLists();
            // Prüfungsliste sortieren anhand der Sortier-Operatoren
            pruefungStat.sortLists();
            // Kommentare der Statistiken sortieren
            kommentarStat.sortLists();
            // Ablaufliste sortieren nach contextName
            ablaufStat.sortLists();
            // Materiallisten sortieren
            materialStat.sortLists();
            // Themenbereichsliste sortieren
            tbStat.sortLists();
            // Feldliste sortieren anhand der Sortier-Operatoren
            feldStat.sortLists();
            // Funktionsliste sortieren
            funktionStat.sortLists();
        }

        /// <summary>
        /// Writes one document holding the head and then the statistic variable, field, check and
        /// annotation sections in that order; the sections only read statistics and do not change
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printAllAnalysis()
        {
            // Every print method follows the same frame: beginDoc, head, content, endDoc, flush,
            // checkForErrors. checkForErrors therefore runs only after the complete output has
            // been flushed.
            beginDoc();
            appendAnalysisHead();
            appendStatVarAnalysis();
            appendFieldAnalysis();
            appendCheckAnalysis();
            appendAnnotationAnalysis();
            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// Writes only the head and the annotation section, using the same frame as
        /// printAllAnalysis.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printAnnotationAnalysis()
        {
            beginDoc();
            appendAnalysisHead();
            appendAnnotationAnalysis();
            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// Writes only the head and the check analysis section.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printCheckAnalysis()
        {
            beginDoc();
            appendAnalysisHead();
            appendCheckAnalysis();
            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// checkId is the key used for ablaufStat lookups. appendCheckDoc receives that key
        /// directly, while the test and function lists are fetched with the id stored in the
        /// looked-up element.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printCheckDoc(System.String checkId)
        {
            DokuElement check = ablaufStat.getElement(checkId);
            beginDoc();
            appendDocHead(checkId);

            // Nesting is checkSpecificationDoc, then context, then checks, tests and functions;
            // every beginBlock has a matching endBlock in reverse order.
            beginBlock("doc:checkSpecificationDoc");
            beginBlock("doc:context");
            appendCheckDoc(checkId);
            appendTestDoc(ablaufStat.getTestAblauf(check.getId()));
            appendFunctionDoc(ablaufStat.getFuncAblauf(check.getId()));
            endBlock("doc:context");
            endBlock("doc:checkSpecificationDoc");

            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// Fetches the iterator over the flow's field and check sequence before the document
        /// starts; appendCheckOrder uses it up while writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printCheckOrder(System.String checkId)
        {
            DokuElement check = ablaufStat.getElement(checkId);
            Iterator it = ablaufStat.getFeldPruefAblauf(check.getId()).iterator();
            beginDoc();
            appendDocHead(checkId);
            beginBlock("doc:checkOrderDoc");
            beginBlock("doc:context");
            appendCheckOrder(it);
            appendTestDoc(ablaufStat.getTestAblauf(check.getId()));
            appendFunctionDoc(ablaufStat.getFuncAblauf(check.getId()));
            endBlock("doc:context");
            endBlock("doc:checkOrderDoc");
            endDoc();
            @out.flush();
            checkForErrors();
        }
        
        /// <summary>
        /// A null or empty array documents every Merkmal id known to merkmalStat. For example,
        /// passing {"M1"} documents only M1, while passing an empty array documents them all.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printClassificationDoc(System.String[] merkmalsIds)
        {
            ArrayList ids = new ArrayList();
            if (merkmalsIds != null && merkmalsIds.Length != 0)
                ids.addAll(Arrays.asList(merkmalsIds));
            else
                ids.addAll(merkmalStat.getIDs());
            beginDoc();
            appendDocHead(null);
            beginBlock("doc:classificationDoc");
            beginBlock("doc:context");
            appendClassificationDoc(ids);
            endBlock("doc:context");
            endBlock("doc:classificationDoc");
            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// Reads the DSB through plausiStat rather than from a parameter, so it documents whatever
        /// DSB was recorded during the last getAndSortData run.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printDataSetTypeDoc()
        {
            // DSB finden
            DokuElement dsbElement = plausiStat.getDsbElement();
            if (dsbElement == null) 
            	throw new java.lang.RuntimeException("Plausibilisierung enthält keine Datensatzbeschreibung.");

            // The element stored in the DSB DokuElement is cast directly to MetaDsbObjekt.
            MetaDsbObjekt dsb = (MetaDsbObjekt) dsbElement.getElement();
            
            beginDoc();
            appendDocHead(null);
            
            beginBlock("doc:dataSetTypeDoc");
            
            beginBlock("doc:context");
            appendDataSetTypeDoc(dsb);
            endBlock("doc:context");
            
            endBlock("doc:dataSetTypeDoc");
            
            endDoc();
            @out.flush();
            checkForErrors();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printFieldAnalysis()
        {
            beginDoc();
            appendAnalysisHead();
            appendFieldAnalysis();
            endDoc();
            @out.flush();
            checkForErrors();
        }
        
        /// <summary>
        /// ablaufId is passed both to the head, which adds the flow block, and to appendFlowDoc,
        /// which documents the flow together with the flows it calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printFlowDoc(System.String ablaufId)
        {
            beginDoc();
            appendDocHead(ablaufId);

            beginBlock("doc:flowDoc");
            beginBlock("doc:context");
            appendFlowDoc(ablaufId);
            endBlock("doc:context");
            endBlock("doc:flowDoc");

            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// Writes only the head and the statistic variable analysis.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printStatVarAnalysis()
        {
            beginDoc();
            appendAnalysisHead();
            appendStatVarAnalysis();
            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// Documents every Merkmal in merkmalStat's list order, which sortLists in getAndSortData
        /// has already set.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void  printStatVarDoc()
        {
            ArrayList list = merkmalStat.getElementList();
            beginDoc();
            appendDocHead(null);

            beginBlock("doc:statisticVariableDoc");
            beginBlock("doc:context");
            appendStatVarDoc(list);
            endBlock("doc:context");
            endBlock("doc:statisticVariableDoc");

            endDoc();
            @out.flush();
            checkForErrors();
        }

        /// <summary>
        /// The order of steps matters. Scopes and the kontexte table must exist before the
        /// cross-references are built from them. plausiStat must hold the plausibility before its
        /// DSB element is read. Merkmale are visited before Themenbereiche, and the Themenbereich
        /// pass in turn fills the field data that processPlausiMappings looks up afterwards.
        /// </summary>
        private void  getData(MetaCustomPlausibilisierung plausibilisierung)
        {
            // Console progress output only; it does not go to the XML output stream.
            System.Console.Out.WriteLine("### GetData (MetaPlausibilisierung: "
                + plausibilisierung.getName() + ")");
            // The same table is passed to both createPlausiScopes and the cross-reference builder,
            // so the two builders work on one shared context map.
            Hashtable kontexte = new Hashtable();
            Scope rootScope = createPlausiScopes(plausibilisierung, kontexte);
            CrossReferenceBuilder crossReferenceBuilder = new CrossReferenceBuilder();
            crossReferenceBuilder.buildCrossReference(plausibilisierung, rootScope, kontexte);
            ErhebungsTBReferenceBuilder tbReferenceBuilder = new ErhebungsTBReferenceBuilder();
            tbReferenceBuilder.buildErhebungsTBReferences(plausibilisierung);
            plausiStat.setPlausi(plausibilisierung);
            kommentarStat.setPlausiAnnotation(plausibilisierung.getName(), plausibilisierung.getKommentar());
            // With no DSB element, efStat stays empty. Single-field lookups and field-name
            // replacement then find nothing from the DSB until mappings add references.
            if (plausiStat.getDsbElement() != null)
                efStat.addAll((MetaDsbObjekt) plausiStat.getDsbElement().getElement());

            // The visitor route ends in visitMerkmal, which records only Merkmale that the
            // Erhebung references.
            visitElements(plausibilisierung.getMerkmale());
            processPlausiThemenBereiche(plausibilisierung);
            processPlausiMappings(plausibilisierung);

            // Materialien
            Iterator it = plausibilisierung.getPLMaterialien();
            while (it.hasNext())
            {
                MetaPLMaterial material = (MetaPLMaterial) it.next();
                materialStat.add(material);
                kommentarStat.addToMaterialAnnotations(material);
            }

            // Klassifikationen
            it = plausibilisierung.getAuspraegungsgruppen();
            while (it.hasNext())
            {
                MetaAuspraegungsgruppe gruppe = (MetaAuspraegungsgruppe) it.next();
                klassifikationStat.add(gruppe);
                kommentarStat.addToClassificationAnnotations(gruppe);
            }

            // Datensatzbeschreibungen
            it = plausibilisierung.getDsbs();
            while (it.hasNext())
            {
                MetaDsbObjekt dsb = (MetaDsbObjekt) it.next();
                dsbStat.add(dsb);
                kommentarStat.addToDsbAnnotations(dsb);
            }
        }
        
        /// <summary>
        /// Writes the shared document head. The flow block is added only for a non-null, non-empty
        /// checkId, which must then exist in ablaufStat. The user name comes from the process
        /// environment and the date from Settings at write time.
        /// </summary>
        private void  appendDocHead(System.String checkId)
        {
            beginBlock("doc:head");
            appendBlock("doc:EVAS", plausiStat.getEVASNr());
            appendBlock("doc:melsavanLevel", plausiStat.getEbene());
            appendBlock("doc:surveyName", plausiStat.getName());
            appendBlock("doc:BZR", plausiStat.getBerichtszeitraum());

            if (checkId != null && checkId.Length > 0)
            {
                DokuElement check = ablaufStat.getElement(checkId);
                MetaCustomAblauf metaCheck = (MetaCustomAblauf) check.getElement();
                beginBlock("doc:flow");
                // The displayed flow name joins the Themenbereich name and the flow name with a
                // dot. For example, a Themenbereich "Umsatz" with flow "Pruefung1" yields
                // "Umsatz.Pruefung1".
                beginElementBlock(metaCheck.getThemenbereich().getName() + "." + metaCheck.getName(), metaCheck.getId(), "flow", check.getZusatz());
                appendBlock("doc:annotation", metaCheck.getKommentar());
                appendBlock("doc:description", metaCheck.getBeschreibung());
                endElementBlock();
                endBlock("doc:flow");
            }
            
            appendBlock("doc:user", System.Environment.UserName);
            appendBlock("doc:date", Settings.getCurrentDate());
            endBlock("doc:head");
            @out.flush();
        }
        
        /// <summary>
        /// Writes one dataSetType element: header values, then the DSB's own single fields, then
        /// one dataRecord per record type, each holding its own single fields.
        /// </summary>
        private void  appendDataSetTypeDoc(MetaDsbObjekt dsb)
        {
            beginBlock("doc:dataSetTypes");

            beginElementBlock(dsb.getName(), dsb.getId(), "dataSetType", "");

            appendBlock("doc:annotation", dsb.getKommentar());
            appendBlock("doc:description", dsb.getBeschreibung());
            appendBlock("doc:recordFormat", dsb.getSatzformat());
            appendBlock("doc:recordLength", dsb.getSatzlaenge());

            // Einzelfelder
            beginBlock("doc:single-fields");
            Iterator it;
            it = dsb.getComps().getCompList();
            // A null component iterator still produces an empty single-fields block, so the
            // element structure stays the same.
            if (it != null)
                this.appendSingleFieldsDoc(it);
            endBlock("doc:single-fields");

            // Satzarten
            if (dsb.getComps().sizeOfSatzList() > 0)
            {
                beginBlock("doc:dataRecords");
                it = dsb.getComps().getSatzList();
                while (it != null && it.hasNext())
                {
                    MetaSatzart satzart = (MetaSatzart) it.next();
                    beginElementBlock(satzart.getName(), satzart.getId(), "dataRecord", "");

                    // Defaults to an empty string so identField is always written, even for a
                    // record type without an identifying field.
                    String name = "";
                    if (satzart.getEf() != null)
                        name = satzart.getEf().getName();
                    appendBlock("doc:identField", name);
                    appendBlock("doc:prefix", satzart.getPraefix());
                    appendBlock("doc:recordName", satzart.getName());
                    appendBlock("doc:recordKey", satzart.getKey());

                    beginBlock("doc:single-fields");
                    Iterator felder = satzart.getFelder();
                    if (felder != null)
                        appendSingleFieldsDoc(felder);
                    endBlock("doc:single-fields");

                    endElementBlock();
                }
                endBlock("doc:dataRecords");
            }

            endElementBlock();
            endBlock("doc:dataSetTypes");
            @out.flush();
        }

        /// <summary>
        /// Documents the requested flow followed by every flow it reaches indirectly. Each entry
        /// holds the flow's topic, fields, check order, texts, specification and the flows it
        /// calls.
        /// </summary>
        private void  appendFlowDoc(String ablaufdateiName)
        {
            // Ablaufliste mit den indirekt aufgerufenen Abläufen laden und nach TB sortieren
            DokuElement checkElement = ablaufStat.getElement(ablaufdateiName);
            // generateAblaufLists fills the visited-flow set that getBesuchteAblaeufe returns
            // next; it has to run before that set is copied.
            ablaufStat.generateAblaufLists(ablaufdateiName, true);
            ArrayList ablaufList = new ArrayList(ablaufStat.getBesuchteAblaeufe());
            // The visited flows are sorted first, and the requested flow is then inserted at index
            // 0, so it always comes first whatever the sort order.
            Collections.sort(ablaufList);
            ablaufList.add(0, checkElement);

            // A fresh replacer on the current efStat is used when replacement is switched on;
            // isErsetzeFeldNamen only decides whether this local instance is used.
            TbFeldErsetzer ersetzer = new TbFeldErsetzer(efStat);
            
            beginBlock("doc:flows");
            Iterator it = ablaufList.iterator();
            while (it.hasNext())
            {
                // Flushes once per flow, so long flow documents are written out piece by piece.
                @out.flush();
                DokuElement e = (DokuElement) it.next();
                MetaCustomAblauf a = (MetaCustomAblauf) e.getElement();
                beginElementBlock(e.getName(), e.getId(), "flow", e.getZusatz());

                // The topic name is the part of the element name before the first dot. For
                // example, "Umsatz.Pruefung1" gives "Umsatz".
                String thema = e.getName().Substring(0, (e.getName().IndexOf('.')) - (0));
                beginBlock("doc:topic");
                appendEmptyElement(thema, e.getTbId(), "topic", e.getZusatz());
                endBlock("doc:topic");

                beginBlock("doc:fields");
                Iterator enumFeld = ablaufStat.getFeldAblauf(e.getId()).iterator();
                while (enumFeld.hasNext())
                {
                    @out.flush();
                    CustomDokuElement cde = (CustomDokuElement) enumFeld.next();
                    this.appendEmptyElement(cde.getName(), cde.getId(), "field", cde.getZusatz());
                }
                endBlock("doc:fields");
                
                // Reuses appendCheckOrder, so each flow gets its own checks block followed by a
                // nonCompilableChecks list.
                enumFeld = ablaufStat.getPruefAblauf(e.getId()).iterator();
                this.appendCheckOrder(enumFeld);
                appendBlock("doc:description", a.getBeschreibung());
                appendBlock("doc:annotation", a.getKommentar());
                // The specification is written either with field names replaced through the local
                // replacer or exactly as stored; the same choice appears in appendCheckDoc,
                // appendTestDoc and appendFunctionDoc.
                if (isErsetzeFeldNamen())
                    appendBlock("doc:spec", ersetzer.erstetzeTBFeldNamen(
                        a.getMetaSpezifikation(), a.getSpezifikation()));
                else
                    appendBlock("doc:spec", a.getSpezifikation());
                appendList("doc:invokedFlows", "flow", ablaufStat.getAufgerufeneAblaeufe(e.getId()));
                endElementBlock();
            }
            endBlock("doc:flows");
        }
        
        /// <summary>
        /// Delegates to ClassificationDokuGenerator, which writes to the same output at the current
        /// indent level so its elements nest correctly inside the open context block.
        /// </summary>
        private void  appendClassificationDoc(List merkmalsIds)
        {
            ClassificationDokuGenerator docEngine = new ClassificationDokuGenerator(klassifikationStat, merkmalStat);
            docEngine.setOutput(@out);
            docEngine.setIndentLevel(indentLevel());
            docEngine.generate(merkmalsIds);
        }
        
        /// <summary>
        /// Documents every field step and then every check of one flow as check elements, in that
        /// order. It fills one shared set of local values from either kind of element and then
        /// writes them all through a single writing sequence.
        /// </summary>
        private void  appendCheckDoc(String checkName)
        {
            TbFeldErsetzer ersetzer = new TbFeldErsetzer(efStat);
            
            // Feldabläufe und Prüfungen eines Ablaufs in eine Liste speichern
            ArrayList checkList = new ArrayList();
            // Field steps are added before checks, so field elements always come before check
            // elements in the output, whatever order the flow itself uses.
            checkList.addAll(ablaufStat.getFeldAblauf(checkName));
            checkList.addAll(ablaufStat.getPruefAblauf(checkName));
            
            // Bereich beginnen
            beginBlock("doc:checks");
            
            Iterator checkIterator = checkList.iterator();
            while (checkIterator.hasNext())
            {
                @out.flush();
                CustomDokuElement checkElement = (CustomDokuElement) checkIterator.next();
                String condition;
                String statement, failureWeight, failureTextShort, failureTextLong, correction;
                int checkType;
                int status;
                String locale, userDescription;
                String objectPackage;

                // Prüfungen
                if (checkElement.getElement() is MetaCustomPruefung)
                {
                    MetaCustomPruefung apCheck = (MetaCustomPruefung) checkElement.getElement();

                    // Prüfungsbedingung ersetzen
                    String[] spec;
                    if (isErsetzeFeldNamen())
                        spec = pruefungStat.splitConditionalStatement(
                            ersetzer.erstetzeTBFeldNamen(apCheck.getMetaSpezifikation(), apCheck.getPLSpezifikation()));
                    else
                        spec = pruefungStat.splitConditionalStatement(apCheck.getPLSpezifikation());
                    
                    // splitConditionalStatement returns the condition at index 0 and the statement
                    // at index 1; only the condition is written unless checkType is 3.
                    condition = spec[0];
                    statement = spec[1];
                    
                    // The weight is cast to int and concatenated onto an empty string to get its
                    // decimal text. For example, a weight of 5 becomes "5".
                    failureWeight = "" + (System.Int32) apCheck.getFehlergewicht();
                    failureTextShort = apCheck.getFehlertextKurz();
                    failureTextLong = apCheck.getFehlertextLang();
                    correction = apCheck.getKorrekturhinweis();
                    locale = apCheck.getKommentar();
                    objectPackage = apCheck.getMetaObjectContext().getObjectPakage();
                    userDescription = apCheck.getBeschreibung();
                    checkType = apCheck.getPruefungsart();
                    status = apCheck.getFreigabeStatus();
                }
                // Felder
                else
                {
                    MetaCustomTBFeld tbFeld = (MetaCustomTBFeld) checkElement.getElement();
                    MetaCustomMerkmal merkmal = (MetaCustomMerkmal) tbFeld.getKlasse();
                    condition = DokugenUtil.getFieldSpecificationAsString(tbFeld);
                    // Fields have no statement and no weight; their error texts and correction
                    // hint come from the owning Merkmal, not from the field.
                    statement = null;
                    failureWeight = null;
                    failureTextShort = merkmal.getFehlertextKurz();
                    failureTextLong = merkmal.getFehlertextLang();
                    correction = merkmal.getKorrekturhinweis();
                    locale = tbFeld.getKommentar();
                    objectPackage = tbFeld.getMetaObjectContext().getObjectPakage();
                    userDescription = tbFeld.getBeschreibung();
                    // Fields are labelled with checkType 1, which through the index below selects
                    // the first FEHLERTEXTE entry.
                    checkType = 1;
                    status = tbFeld.getFreigabeStatus();
                }

                // Element beginnen
                beginElementBlock(checkElement.getName(), checkElement.getId(), "check", checkElement.getZusatz());
                
                // Ablauf beginnen
                beginBlock("doc:flow");
                appendEmptyElement(checkElement.getAblaufName(), checkElement.getAblaufId(), "flow", "");
                // Ablauf beenden
                endBlock("doc:flow");
                appendBlock("doc:flowIndex", checkElement.getLocalIndex());
                // FEHLERTEXTE is indexed one-based: checkType 1 reads index 0 and checkType 3
                // reads index 2. FREIGABESTATUS below is indexed directly by status.
                appendBlock("doc:checkType", Settings.FEHLERTEXTE[checkType - 1]);
                appendBlock("doc:error-weight", failureWeight);
                appendBlock("doc:condition", condition);
                if (checkType == 3)
                    appendBlock("doc:statement", statement);
                appendBlock("doc:errorTextShort", failureTextShort);
                appendBlock("doc:errorTextLong", failureTextLong);
                appendBlock("doc:status", Settings.FREIGABESTATUS[status]);
                appendBlock("doc:correctionDescription", correction);
                appendBlock("doc:description", userDescription);
                // Object package names pass through Tags.dekodierePunkten before output; every
                // objectPackage element in this class is written this way.
                appendBlock("doc:objectPackage", Tags.dekodierePunkten(objectPackage));
                appendBlock("doc:annotation", locale);
                
                // Element beenden
                endElementBlock();
            }
            
            // Bereich beenden
            endBlock("doc:checks");
        }
        
        /// <summary>
        /// A null list documents all tests from funktionStat.getEigenschften(true); printCheckDoc
        /// and printCheckOrder pass the flow-specific list from ablaufStat instead.
        /// </summary>
        private void  appendTestDoc(List funcList)
        {
            TbFeldErsetzer ersetzer = new TbFeldErsetzer(efStat);
            beginBlock("doc:tests");
            
            Iterator tests = (funcList != null ? funcList : funktionStat.getEigenschften(true)).iterator();
            while (tests.hasNext())
            {
                DokuElement elt = (DokuElement) tests.next();
                MetaCustomFunktion funcElt = (MetaCustomFunktion) elt.getElement();
                
                beginElementBlock(elt.getName(), elt.getId(), "test", elt.getZusatz());
                if (isErsetzeFeldNamen())
                    appendBlock("doc:spec", ersetzer.erstetzeTBFeldNamen(
                        funcElt.getMetaSpezifikation(), funcElt.getAnweisungen()));
                else
                    appendBlock("doc:spec", funcElt.getAnweisungen());
                appendBlock("doc:annotation"     , funcElt.getKommentar());
                appendBlock("doc:description"    , funcElt.getBeschreibung());
                appendBlock("doc:objectPackage"  , Tags.dekodierePunkten(funcElt.getMetaObjectContext().getObjectPakage()));
                
                endElementBlock();
            }
            
            endBlock("doc:tests");
        }
        
        /// <summary>
        /// Mirrors appendTestDoc for functions: a null list falls back to
        /// funktionStat.getFunktionen(true), and each entry is written with the element type
        /// "function".
        /// </summary>
        private void  appendFunctionDoc(List funcList)
        {
            TbFeldErsetzer ersetzer = new TbFeldErsetzer(efStat);
            beginBlock("doc:functions");
            
            Iterator funcs = (funcList != null ? funcList : funktionStat.getFunktionen(true)).iterator();
            while (funcs.hasNext())
            {
                DokuElement elt = (DokuElement) funcs.next();
                MetaCustomFunktion funcElt = (MetaCustomFunktion) elt.getElement();
                
                beginElementBlock(elt.getName(), elt.getId(), "function", elt.getZusatz());
                if (isErsetzeFeldNamen())
                    appendBlock("doc:spec", ersetzer.erstetzeTBFeldNamen(
                        funcElt.getMetaSpezifikation(), funcElt.getAnweisungen()));
                else
                    appendBlock("doc:spec", funcElt.getAnweisungen());
                appendBlock("doc:annotation"     , funcElt.getKommentar());
                appendBlock("doc:description"    , funcElt.getBeschreibung());
                appendBlock("doc:objectPackage"  , Tags.dekodierePunkten(funcElt.getMetaObjectContext().getObjectPakage()));
                
                endElementBlock();
            }
            
            endBlock("doc:functions");
        }
		
        /// <summary>
        /// Writes the check sequence given by the iterator. Each entry's id is looked up first in
        /// pruefungStat and then in feldStat, and the entry is written as a check or as a field
        /// check depending on the element type found.
        /// </summary>
        private void  appendCheckOrder(Iterator it)
        {
            // Prüfungsablauf beginnen
            beginBlock("doc:checks");
            
            while (it.hasNext())
            {
                @out.flush();
                CustomDokuElement checkElement = (CustomDokuElement) it.next();
                DokuElement dokuCheck = pruefungStat.getElement(checkElement.getId());
                if (dokuCheck == null) dokuCheck = feldStat.getElement(checkElement.getId());

                // Prüfungen
                if ((dokuCheck.getElement() != null) && (dokuCheck.getElement() is MetaCustomPruefung))
                {
                    MetaCustomPruefung apCheck = (MetaCustomPruefung) dokuCheck.getElement();
                    int checkType = apCheck.getPruefungsart();
                    String[] spec = pruefungStat.splitConditionalStatement(apCheck.getPLSpezifikation());
                    
                    // Prüfung beginnen
                    beginElementBlock(apCheck.getName(), apCheck.getId(), "check", dokuCheck.getZusatz());
                    appendBlock("doc:checkType", Settings.FEHLERTEXTE[checkType - 1]);
                    
                    // Ablauf beginnen
                    beginBlock("doc:flow");
                    appendEmptyElement(checkElement.getAblaufName(), checkElement.getAblaufId(), "flow", "");
                    // Ablauf beenden
                    endBlock("doc:flow");

                    // Themenbereich beginnen
                    beginBlock("doc:topic");
                    appendEmptyElement(apCheck.getThemenbereich().getName(), 
                                       apCheck.getThemenbereich().getId(), "topic", checkElement.getZusatz());
                    // Themenbereich beenden
                    endBlock("doc:topic");
                    
                    appendBlock("doc:condition", spec[0]);
                    if (checkType == 3)
                        appendBlock("doc:statement", spec[1]);
                    appendBlock("doc:errorTextShort", apCheck.getFehlertextKurz());
                    
                    // Prüfung beenden
                    endElementBlock();
                }
                else
                    // Felder
                    if (dokuCheck.getElement() != null && (dokuCheck.getElement() is MetaCustomTBFeld))
                    {
                        MetaCustomTBFeld tbFeld = (MetaCustomTBFeld) dokuCheck.getElement();
                        // A field is written only when its class is a MetaCustomMerkmal; any other
                        // field entry is passed over without output.
                        if (tbFeld.getKlasse() != null && (tbFeld.getKlasse() is MetaCustomMerkmal))
                        {
                            MetaCustomMerkmal merkmal = (MetaCustomMerkmal) tbFeld.getKlasse();
                    
                            System.String condition = DokugenUtil.getFieldSpecificationAsString(tbFeld);
                            // A null field specification becomes an empty string so the condition
                            // element is still written.
                            if (condition == null) condition = "";
                    
                            // Element beginnen
                            beginElementBlock(dokuCheck.getName(), tbFeld.getId(), "check", dokuCheck.getZusatz());
                            // Field checks always use the first FEHLERTEXTE entry, matching
                            // checkType 1 in appendCheckDoc.
                            appendBlock("doc:checkType", Settings.FEHLERTEXTE[0]);
                    
                            // Ablauf beginnen
                            beginBlock("doc:flow");
                            appendEmptyElement(checkElement.getAblaufName(), checkElement.getAblaufId(), "flow", "");
                            // Ablauf beenden
                            endBlock("doc:flow");
                            
                            // Themenbereich beginnen
                            beginBlock("doc:topic");
                            appendEmptyElement(tbFeld.getThemenbereich().getName(), 
                                               tbFeld.getThemenbereich().getId(), "topic", checkElement.getZusatz());
                            // Themenbereich beenden
                            endBlock("doc:topic");
                            
                            appendBlock("doc:condition", condition);
                            appendBlock("doc:errorTextShort", merkmal.getFehlertextKurz());
                            // Element beenden
                            endElementBlock();
                        }
                    }
            }
            
            // Prüfungsablauf beenden
            endBlock("doc:checks");

            // Appended after the checks block closes. The list comes from pruefungStat as a whole,
            // not from the iterator, so each call writes the same set of non-compilable checks.
            appendList("doc:nonCompilableChecks", "check", pruefungStat.getFehlerhafteElementeAsList(true));
        }

        /// <summary>
        /// Analysis head: date first, and no user or flow block, unlike appendDocHead.
        /// </summary>
        private void appendAnalysisHead()
        {
            beginBlock("doc:head");
            appendBlock("doc:date", Settings.getCurrentDate());
            appendBlock("doc:melsavanLevel", plausiStat.getEbene());
            appendBlock("doc:EVAS", plausiStat.getEVASNr());
            appendBlock("doc:surveyName", plausiStat.getName());
            appendBlock("doc:BZR", plausiStat.getBerichtszeitraum());
            endBlock("doc:head");
            @out.flush();
        }
        
        /// <summary>
        /// Writes the statistic variable analysis. A summary of counts comes first, then a context
        /// block with the matching lists, mostly one list per count.
        /// </summary>
        private void  appendStatVarAnalysis()
        {
            beginBlock("doc:statisticVariableDoc");

            beginBlock("doc:summary");
            // The data set type count is forced to 0 when plausiStat.isTb() is true. The same rule
            // applies in appendFieldAnalysis.
            appendCount("doc:dataSetTypes", !plausiStat.isTb() ? dsbStat.getCount() : 0);
            beginBlock("doc:statisticVariables"); 
            appendCount("doc:allVariables", merkmalStat.getCount());
            appendCount("doc:lockedVariables", merkmalStat.getLockedCount());
            appendCount("doc:notInBasePackage", merkmalStat.getNotInBasePackageCount(plausiStat.getEbene()));
            appendCount("doc:withAnnotationVariables", merkmalStat.getWithAnnotationCount());
            appendCount("doc:noCheckVariables", merkmalStat.getNoChecksCount());
            appendCount("doc:notInDSBVariables", merkmalStat.getNotInDSBCount());
            appendCount("doc:VariablesWithoutDisplayText", merkmalStat.getKeinFormulartextCount());
            appendCount("doc:VariablesWithoutErrorTexts", merkmalStat.getKeinFehlertextCount());
            appendCount("doc:nonCompilableVariables", merkmalStat.getFehlerhafteElementeCount());
            endBlock("doc:statisticVariables");
            endBlock("doc:summary");

            beginBlock("doc:context");
            appendList ("doc:allVariables",                  "statisticVariable", merkmalStat.getElementList());
            // Pairs the annotated Merkmale with kommentarStat's annotation map, so each listed
            // element also carries its annotation text.
            appendValueList("doc:withAnnotationVariables", "statisticVariable", "doc:annotation", merkmalStat.getWithAnnotationList(), kommentarStat.getStatVarAnnotations());
            appendList ("doc:noCheckVariables",              "statisticVariable", merkmalStat.getNoChecksList());
            appendList ("doc:lockedVariables",               "statisticVariable", merkmalStat.getLockedList());
            appendList ("doc:notInBasePackage",              "statisticVariable", merkmalStat.getNotInBasePackageList(plausiStat.getEbene()));
            appendList ("doc:notInDSBVariables",             "statisticVariable", merkmalStat.getNotInDSBList());
            appendList ("doc:VariablesWithoutDisplayText",   "statisticVariable", merkmalStat.getKeinFormulartextList());
            appendList ("doc:VariablesWithoutErrorTexts",    "statisticVariable", merkmalStat.getKeinFehlertextList());
            endBlock("doc:context");
            
            endBlock("doc:statisticVariableDoc");
            @out.flush();
        }
        
        /// <summary>
        /// Writes the field analysis. Counts come first, then every field with an optional link to
        /// its Merkmal, then the category lists.
        /// </summary>
        private void  appendFieldAnalysis()
        {
            beginBlock("doc:fieldDoc");

            beginBlock("doc:summary");
            appendCount("doc:dataSetTypes", !plausiStat.isTb() ? dsbStat.getCount() : 0);
            beginBlock("doc:fields");
            appendCount("doc:allFields", feldStat.getCount());
            appendCount("doc:lockedFields", feldStat.getLockedCount());
            appendCount("doc:notInDSBFields", feldStat.getNotInDSBCount());
            appendCount("doc:emptyFields", feldStat.getEmptyFieldsCount());
            appendCount("doc:notInBasePackage", feldStat.getNotInBasePackageCount(plausiStat.getEbene()));
            appendCount("doc:withAnnotationFields", feldStat.getWithAnnotationCount());
            appendCount("doc:notInFlowFields", feldStat.getNotReferencedByFlowsCount());
            endBlock("doc:fields");
            endBlock("doc:summary");

            beginBlock("doc:context");
            Iterator elt;
            elt = feldStat.getElementList().iterator();
            beginBlock("doc:allFields");
            while (elt.hasNext())
            {
                DokuElement e = (DokuElement) elt.next();
                MetaCustomTBFeld tbFeld = (MetaCustomTBFeld) e.getElement();
                beginElementBlock(e.getName(), e.getId(), "field", e.getZusatz());
                // The references block is written only when merkmalStat finds a Merkmal for the
                // field, so fields without one appear as bare elements.
                DokuElement mde = merkmalStat.getElementFromField(tbFeld);
                if (mde != null)
                {
                    beginBlock("doc:references");
                    appendEmptyElement(mde.getName(), mde.getId(), "statisticVariable", mde.getZusatz());
                    endBlock("doc:references");
                }
                endElementBlock();
            }
            endBlock("doc:allFields");

                appendList ("doc:notInDSBFields",          "field", feldStat.getNotInDSBList());
                appendList ("doc:lockedFields",            "field", feldStat.getLockedList());
                appendList ("doc:withAnnotationFields",    "field", feldStat.getWithAnnotationList());
                appendList ("doc:emptyFields",             "field", feldStat.getEmptyFieldsList());
                appendList ("doc:notInBasePackage",        "statisticVariable", feldStat.getNotInBasePackageList(plausiStat.getEbene()));
                appendList ("doc:notInFlowFields",         "field", feldStat.getNotReferencedByFlowsList());
            endBlock("doc:context");
            
            endBlock("doc:fieldDoc");
            @out.flush();
        }
        
        /// <summary>
        /// Writes the check analysis. It gives Merkmal coverage, counts of checks by category,
        /// topics without checks, and functions and tests, first as counts and then as lists.
        /// </summary>
        private void  appendCheckAnalysis()
        {
            beginBlock("doc:checkDoc");

            beginBlock("doc:summary");
            beginBlock("doc:statisticVariables");
            appendCount("doc:allVariables", merkmalStat.getCount());
            appendCount("doc:withCheckVariables", merkmalStat.getChecksCount());
            appendCount("doc:neverCheckedVariables", merkmalStat.getNeverCheckedCount());
            endBlock("doc:statisticVariables");
            beginBlock("doc:checks");
            appendCount("doc:allChecks", pruefungStat.getCount());
            appendCount("doc:manualVerificationChecks", pruefungStat.getManualVerificationChecksCount());
            appendCount("doc:automaticVerificationChecks", pruefungStat.getAutomaticVerificationChecksCount());
            appendCount("doc:errorChecks", pruefungStat.getErrorVerificationChecksCount());
            appendCount("doc:warningChecks", pruefungStat.getWarninigVerificationChecksCount());
            appendCount("doc:lockedChecks", pruefungStat.getLockedCount());
            appendCount("doc:withAnnotationChecks", pruefungStat.getWithAnnotationCount());
            appendCount("doc:noCorrectionOrErrorTextChecks", pruefungStat.getNoCorrectionOrErrorTextCount());
            appendCount("doc:notReferencedChecks", pruefungStat.getNotReferencedCount());
            appendCount("doc:nonCompilableChecks", pruefungStat.getFehlerhafteElementeCount());
            endBlock("doc:checks");
            beginBlock("doc:topics");
            appendCount("doc:topicsWithoutChecks", tbStat.getWithoutChecksCount());
            endBlock("doc:topics");
            beginBlock("doc:functions");
            // The summary counts call getFunktionen and getEigenschften with false, while the
            // context lists below call them with true.
            appendCount("doc:allFunctions",  funktionStat.getFunktionen(false).size());
            appendCount("doc:allTests",      funktionStat.getEigenschften(false).size());
            endBlock("doc:functions");
            endBlock("doc:summary");

            beginBlock("doc:context");
            beginBlock("doc:statisticVariables"); 
            appendList("doc:noCheckVariables"        , "statisticVariable",      merkmalStat.getNoChecksList());
            appendList("doc:neverCheckedVariables"   , "statisticVariable",      merkmalStat.getNeverCheckedList());
            endBlock("doc:statisticVariables");
            beginBlock("doc:checks");
            // Checks are written with their descriptions through appendElementWithDescriptionList,
            // unlike the plain lists used for Merkmale, topics and functions.
            appendElementWithDescriptionList("doc:allChecks"                      , "check", pruefungStat.getElementList());
            appendElementWithDescriptionList("doc:lockedChecks"                   , "check", pruefungStat.getLockedList());
            appendElementWithDescriptionList("doc:withAnnotationChecks"           , "check", pruefungStat.getWithAnnotationList());
            appendElementWithDescriptionList("doc:noCorrectionOrErrorTextChecks"  , "check", pruefungStat.getNoCorrectionOrErrorTextList());
            appendElementWithDescriptionList("doc:notReferencedChecks"            , "check", pruefungStat.getNotReferencedList());
            appendElementWithDescriptionList("doc:nonCompilableChecks"            , "check", pruefungStat.getFehlerhafteElementeAsList(true));
            endBlock("doc:checks");
            beginBlock("doc:topics");
            appendList("doc:topicsWithoutChecks"           , "topic",     tbStat.getWithoutChecksList());
            endBlock("doc:topics");
            beginBlock("doc:functions"); 
            appendList("doc:allFunctions", "function", funktionStat.getFunktionen(true));
            appendList("doc:allTests",     "test",     funktionStat.getEigenschften(true));
            endBlock("doc:functions");
            endBlock("doc:context");
            
            endBlock("doc:checkDoc");
            @out.flush();
        }
        
        /// <summary>
        /// Writes the annotation section: one count per element category, then each category's
        /// element list paired with its annotation map from kommentarStat.
        /// </summary>
        private void  appendAnnotationAnalysis()
        {
            beginBlock("doc:annotationDoc");

            beginBlock("doc:summary");
            appendCount("doc:annotations", kommentarStat.getAnnotationsCount());
            appendCount("doc:statisticVariableAnnotations", kommentarStat.getStatVarAnnotationsCount());
            appendCount("doc:classificationAnnotations", kommentarStat.getClassificationsAnnotationsCount());
            appendCount("doc:topicAnnotations", kommentarStat.getTopicAnnotationsCount());
            appendCount("doc:fieldAnnotations", kommentarStat.getFieldAnnotationsCount());
            appendCount("doc:checkAnnotations", kommentarStat.getCheckAnnotationsCount());
            appendCount("doc:functionAnnotations", kommentarStat.getFunctionAnnotationsCount());
            appendCount("doc:flowAnnotations", kommentarStat.getFlowAnnotationsCount());
            appendCount("doc:dataSetTypeAnnotations", kommentarStat.getDsbAnnotationCount());
            appendCount("doc:mappingAnnotations", kommentarStat.getMappingAnnotationsCount());
            appendCount("doc:materialAnnotations", kommentarStat.getMaterialAnnotationsCount());
            appendCount("doc:testAnnotations", kommentarStat.getTestAnnotationsCount());
            appendCount("doc:element", kommentarStat.getElementCount());
            endBlock("doc:summary");

            beginBlock("doc:context");
            beginBlock("doc:survey");
            // The survey name and annotation are written only when the plausibility annotation is
            // non-empty; otherwise the survey block stays empty.
            if (kommentarStat.getPlausiAnnotation().Length > 0)
            {
                appendBlock("doc:name", kommentarStat.getPlausiName());
                appendBlock("doc:annotation", kommentarStat.getPlausiAnnotation());
            }
            endBlock("doc:survey");
            appendValueList("doc:statisticVariables", "statisticVariable", "doc:annotation", merkmalStat.getElementList(), kommentarStat.getStatVarAnnotations());
            appendValueList("doc:classifications",    "classification",    "doc:annotation", klassifikationStat.getElementList(), kommentarStat.getClassificationsAnnotations());
            appendValueList("doc:topics",             "topic",             "doc:annotation", tbStat.getElementList(), kommentarStat.getTopicAnnotations());
            appendValueList("doc:fields",             "field",             "doc:annotation", feldStat.getElementList(), kommentarStat.getFieldAnnotations());
            appendValueList("doc:checks",             "check",             "doc:annotation", pruefungStat.getElementList(), kommentarStat.getCheckAnnotations());
            appendValueList("doc:functions",          "function",          "doc:annotation", funktionStat.getFunktionen(true), kommentarStat.getFunctionAnnotations());
            appendValueList("doc:flows",              "flow",              "doc:annotation", ablaufStat.getElementList(), kommentarStat.getFlowAnnotations());
            appendValueList("doc:dataSetTypes",       "dataSetType",       "doc:annotation", dsbStat.getElementList(), kommentarStat.getDsbAnnotations());
            // Mappings take their element list from kommentarStat itself, since they are collected
            // only there, through processPlausiMappings.
            appendValueList("doc:mappings",           "mapping",           "doc:annotation", kommentarStat.getMappingList(), kommentarStat.getMappingAnnotations());
            appendValueList("doc:materials",          "material",          "doc:annotation", materialStat.getElementList(), kommentarStat.getMaterialAnnotations());
            appendValueList("doc:tests",              "test",              "doc:annotation", funktionStat.getEigenschften(true), kommentarStat.getTestAnnotations());
            endBlock("doc:context");
            
            endBlock("doc:annotationDoc");
            @out.flush();
        }

        /// <summary>
        /// Writes one element per Merkmal: texts, referencing fields, classification, value range
        /// and flags, status, type, length, annotation and referencing topics.
        /// </summary>
        private void  appendStatVarDoc(ArrayList statVarList)
        {
            beginBlock("doc:statisticVariables");

            Iterator elt;
            elt = statVarList.iterator();

            while (elt.hasNext())
            {
                DokuElement e = (DokuElement) elt.next();
                MetaCustomMerkmal m = (MetaCustomMerkmal) e.getElement();
                @out.flush();
                beginElementBlock(e.getBaseName(), e.getId(), "statisticVariable", e.getZusatz());

                appendBlock("doc:displayName", m.getBezeichnung());
                appendBlock("doc:description", m.getBeschreibung());
                appendBlock("doc:question", m.getFrage());
                
                // Referencing fields are expanded by createFieldElements into one entry per field
                // context.
                appendList("doc:referencingFields", "field", createFieldElements(
                            merkmalStat.getFeldReferenzen(m.getId())));
                
                // The classification block is always written and stays empty when the Merkmal has
                // no classification value range.
                beginBlock("doc:classification");
                if (m.getKlasseWertebereich() != null)
                {
                    appendEmptyElement(m.getKlasseWertebereich().getName(),
                                       m.getKlasseWertebereich().getId(),
                                       "classification", "");
                    appendClassificationElements(m.getKlasseWertebereich().getAuspraegungsComps().getAuspraegungen());
                }
                endBlock("doc:classification");
                appendBlock("doc:values", m.getWertebereich());
                // java.lang.Boolean.toString yields "true" or "false".
                appendBlock("doc:emptyAllowed", java.lang.Boolean.toString(m.getLeer()));
                appendBlock("doc:correctionDescription", m.getKorrekturhinweis());
                appendBlock("doc:status", Settings.FREIGABESTATUS[m.getFreigabeStatus()]);
                // FELD_TYP is indexed one-based by the Merkmal type: type 1 reads index 0.
                appendBlock("doc:statisticVariableType", Settings.FELD_TYP[(m.getTyp()) - 1]);
                appendBlock("doc:length", m.getLaenge());
                appendBlock("doc:annotation", m.getKommentar());

                // Topic ids are turned into elements through tbStat and then sorted, so
                // referencing topics appear in sorted order rather than in reference order.
                ArrayList tbelemente = tbStat.resolveIds(merkmalStat.getTopicReferences(e.getId()));
                Collections.sort(tbelemente);

                appendList("doc:referencingTopics", "topic", tbelemente);
                endElementBlock();
            }

            endBlock("doc:statisticVariables");
            @out.flush();
        }
        
	    /// <summary>
	    /// True exactly while a replacer is held, set either through getAndSortData with
	    /// withTopicReplace or through setErsetzeFeldNamen(true).
	    /// </summary>
	    public virtual bool isErsetzeFeldNamen()
	    {
			if (this.tbFeldErsetzer != null) {
				return true;
			}
			
			return false;
		}

        /// <summary>
        /// Writes each single field's position, length and type. It links the field to its
        /// Themenbereich field and Merkmal where those exist; entries that are not MetaEinzelfeld
        /// are skipped without output.
        /// </summary>
        private void  appendSingleFieldsDoc(Iterator single_fields)
        {
            while (single_fields.hasNext())
            {
                MetaDsbFeld feld = (MetaDsbFeld) single_fields.next(); 
                if (feld is MetaEinzelfeld)
                {
                    MetaEinzelfeld ef = (MetaEinzelfeld) feld;
                    beginElementBlock(ef.getName(), ef.getId(), "single-field", "");
                    appendBlock("doc:offset", ef.getSatzVon());
                    appendBlock("doc:upTo", ef.getSatzBis());
                    appendBlock("doc:length", ef.getSatzAnz());
                    appendBlock("doc:dataType", ef.getTypIntern());
                    
                    DokuElement tbFeld = null;

                    beginBlock("doc:referencedField");
                    // The link from single field to Themenbereich field comes from efStat, which
                    // processPlausiMappings fills through addEfFieldReference. Fields without a
                    // mapping get an empty referencedField block.
                    String fieldId = efStat.getFieldIdFromEFId(ef.getId());
                    if (fieldId != null)
                    {
                        tbFeld = feldStat.getElement(fieldId);
                        MetaTBFeld mctbf = (MetaTBFeld) tbFeld.getElement();                    
                        beginElementBlock(tbFeld.getName(), tbFeld.getId(), "field", tbFeld.getZusatz());
                        appendBlock("doc:objectPackage", Tags.dekodierePunkten(mctbf.getMetaObjectContext().getObjectPakage()));
                        endElementBlock();
                    }
                    endBlock("doc:referencedField");

                    beginBlock("doc:referencedStatisticVariable");
                    if (tbFeld != null)
                    {
                        // The Merkmal is found through the context "TbId.BaseName" of the
                        // referenced field. For example, TbId "T1" with base name "Umsatz" is
                        // looked up as "T1.Umsatz".
                        System.String merkmalId = merkmalStat.getIdFromFieldContext(tbFeld.getTbId() + "." + tbFeld.getBaseName());
                        if (merkmalId != null)
                        {
                            DokuElement me = merkmalStat.getElement(merkmalId);
                            MetaCustomMerkmal mcm = (MetaCustomMerkmal) me.getElement();
                            beginElementBlock(me.getName(), me.getId(), "statisticVariable", me.getZusatz());
                            appendBlock("doc:values", mcm.getWertebereich());
                            beginBlock("doc:classification");
                            if (mcm.getKlasseWertebereich() != null)
                            {
                                beginElementBlock(mcm.getKlasseWertebereich().getName(),
                                                  mcm.getKlasseWertebereich().getId(),
                                                  "classification", "");
                                appendClassificationElements(mcm.getKlasseWertebereich().getAuspraegungsComps().getAuspraegungen());
                                endElementBlock();
                            }
                            endBlock("doc:classification");
                            appendBlock("doc:annotation", mcm.getKommentar());
                            appendBlock("doc:objectPackage", Tags.dekodierePunkten(mcm.getMetaObjectContext().getObjectPakage()));
                            endElementBlock();
                        }
                    }
                    endBlock("doc:referencedStatisticVariable");
                    endElementBlock();
                }
            }
        }

        /// <summary>
        /// Creates a ClassificationDokuGenerator on the current output and indent level, and has it
        /// visit each value in turn inside a classificationElements block.
        /// </summary>
        private void  appendClassificationElements(Iterator elements)
        {
            beginBlock("doc:classificationElements");
            ClassificationDokuGenerator docEngine = new ClassificationDokuGenerator(klassifikationStat, merkmalStat);
            docEngine.setOutput(@out);
            docEngine.setIndentLevel(indentLevel());
            while (elements.hasNext()) {
                docEngine.visitPLAuspraegung((MetaPLAuspraegung) elements.next());
            }
            endBlock("doc:classificationElements");
        }

        /// <summary>
        /// Builds one DokuElement for each pair of field id and Themenbereich context. For example,
        /// a field used in two contexts yields two entries that share the element, Tb id and
        /// Zusatz. Sorting at the end removes any dependence on the HashSet's iteration order.
        /// </summary>
        private ArrayList createFieldElements(HashSet tbFields)
        {
            ArrayList felder = new ArrayList();
            Iterator enumerator = tbFields.iterator();
            while (enumerator.hasNext())
            {
                System.String fieldId = (System.String) enumerator.next();
                List themenbereiche = feldStat.getKontexts(fieldId);
                DokuElement e = feldStat.getElement(fieldId);
                Iterator tbEnumerator = themenbereiche.iterator();
                while (tbEnumerator.hasNext())
                {
                    System.String themenbereichContext = (System.String) tbEnumerator.next();
                    DokuElement tbFeld = new DokuElement(fieldId, themenbereichContext, e.getDimensionen());
                    tbFeld.setElement(e.getElement());
                    tbFeld.setTbId(e.getTbId());
                    tbFeld.setZusatz(e.getZusatz());
                    felder.add(tbFeld);
                }
            }
            
            Collections.sort(felder);
            
            return felder;
        }
        
        /// <summary>
        /// Protected and virtual, so a subclass can change how scopes are built; the kontexte table
        /// passed in is the one later given to the cross-reference builder.
        /// </summary>
        protected internal virtual Scope createPlausiScopes(MetaPlausibilisierung p, Hashtable kontexte)
        {
            TbScopeBuilder tbsb = new TbScopeBuilder(new GenericSymbolDescriptorFactory());
            return tbsb.createScopes(p, kontexte, true);
        }

        /// <summary>
        /// Each Themenbereich's accept call leads to visitThemenbereich. The reference resolution
        /// below must follow the loop, because it reads the referenced sets that all Themenbereiche
        /// have filled.
        /// </summary>
        private void processPlausiThemenBereiche(MetaPlausibilisierung p)
        {
            Iterator it = p.getThemenbereiche();
            while (it.hasNext())
            {
                MetaThemenbereich tb = (MetaThemenbereich) it.next();
                tb.accept(this);
            }

            merkmalStat.resolveAndAddReferencedByChecksFields(pruefungStat.getReferencedFieldContexts());
            pruefungStat.setReferenced(ablaufStat.getReferencedChecks());
            feldStat.setReferencedByFlows(ablaufStat.getReferencedFields());
        }

        /// <summary>
        /// Works in two passes. First it records annotations for every non-virtual mapping whose
        /// Themenbereich the Erhebung references. Then, for the plausibility's used mapping list,
        /// it marks fields and Merkmale as in the DSB and links single fields to Themenbereich
        /// fields.
        /// </summary>
        private void processPlausiMappings(MetaCustomPlausibilisierung plausibilisierung)
        {
            System.Console.Out.WriteLine("### verarbeite die Mappings der Plausibilisierung "
                + plausibilisierung.getName());
            // Alle nicht virtuellen, im Erhebungsumfang liegenden Mappings durchlaufen
            Iterator mappings = plausibilisierung.getMappings();
            while (mappings.hasNext())
            {
                MetaCustomMapping mapping = (MetaCustomMapping) mappings.next();
                if ((!mapping.isVirtual())
                    && ((MetaCustomThemenbereich) mapping.getThemenbereich()).referencedByErhebung())
                    kommentarStat.addToMappingAnnotations(mapping);
            }

            // die für diese Plausabilisierung relevante Mappingliste durchlaufen
            MetaMapping usedMappings = plausibilisierung.usedMappings();
            if (usedMappings != null)
            {
                // The Themenbereich id becomes the prefix of each mapping context. For example, id
                // "T1" with field list name "Umsatz" gives the context "T1.Umsatz".
                System.String themenbereichId = usedMappings.getThemenbereich().getId();

                Iterator mappingListIterator = usedMappings.getMappingliste();
                while (mappingListIterator.hasNext())
                {
                    MetaCustomMappingElement me = (MetaCustomMappingElement) mappingListIterator.next();
                    // nur "echte" Mappings berücksichtigen, keine Splitting-Mappings, Muss-Konverter oder virtuelle Standard-TB-Mappings
                    if (me.getMappingTyp() == 0)
                    {
                        System.String tbFeldContext = themenbereichId + "." + me.getTBFeldListeAlsName();
                        System.String baseContext = feldStat.getBaseContext(tbFeldContext);
                        // Only a resolvable base context leads to a recorded reference; an
                        // unresolved one is reported through error, and the loop continues with
                        // the next mapping element.
                        if (baseContext != null)
                        {
                            // Im neuen Format kann die DSB-Feld-ID direkt gelesen werden.
                            System.String efId = me.getFeldDSB().getId();

                            // Im Doku-Format wird der Basiskontext verwendet
                            System.String merkmalsId = merkmalStat.getIdFromFieldContext(baseContext);
                            System.String tbFeldId = feldStat.getFieldIdFromContext(baseContext);

                            // Both the field id and the Merkmal id must resolve. Otherwise nothing
                            // is recorded, so the in-DSB flags and the single-field link stay
                            // consistent with each other.
                            if (tbFeldId != null && merkmalsId != null) 
                            {
                                feldStat.addToInDSB(feldStat.getFieldIdFromContext(baseContext));
                                efStat.addEfFieldReference(efId, tbFeldId);

                                merkmalStat.addToInDSB(merkmalsId);
                            } 
                            else 
                            {
                                error(usedMappings, 
                                    "Der Kontext \"" + tbFeldContext + "\"" +
                                    " im Mapping " + "\"" + usedMappings.getName() + "\"" +
                                    " des Themenbereichs " + "\"" + usedMappings.getThemenbereich().getName() + "\"" +
                                    " verweist auf ein nicht vorhandenes Feld. Die Referenz wurde nicht erfasst.");
                            }
                        } 
                        else 
                        {
                            error(usedMappings, 
                                "Der Basiskontext von \"" + tbFeldContext + "\"" +
                                " im Mapping " + "\"" + usedMappings.getName() + "\"" +
                                " des Themenbereichs " + "\"" + usedMappings.getThemenbereich().getName() + "\"" +
                                " konnte nicht ermittelt werden. Die Referenz wurde nicht erfasst.");
                        }
                    }
                }
            }
        }
        
        /* MetaElementVisitor-Methoden */
        public override void  visitMerkmal(MetaMerkmal m)
        {
            if (((MetaCustomMerkmal) m).referencedByErhebung())
            {
                merkmalStat.add(m);
                if (m.getKlasseWertebereich() != null)
                    klassifikationStat.addStatVarAccess(m.getKlasseWertebereich(), m.getId());

                kommentarStat.addToStatVarAnnotations(m);
            }
        }
        
        public override void  visitThemenbereich(MetaThemenbereich t)
        {
            System.Console.Out.WriteLine("### visitThemenbereich " + t.getName());
            // Themenbereiche that are not custom or not referenced by the Erhebung are skipped, so
            // none of their fields, checks or flows reach the statistics.
            if (!(t is MetaCustomThemenbereich) || !((MetaCustomThemenbereich) t).referencedByErhebung())
                return;

            // The sub-generator shares this output, indent level and most statistic objects, and
            // fills them directly. efStat, dsbStat, klassifikationStat, materialStat and
            // plausiStat are not passed to it.
            ThemenbereichDokuGenerator dokuEngine = new ThemenbereichDokuGenerator();
            dokuEngine.setOutput(@out);
            dokuEngine.setIndentLevel(indentLevel());
            dokuEngine.setErrorContext(new ElementMessageContext(ElementMessageContext.TYPE_THEMENBEREICH, t.getId(), t.getName()));
            dokuEngine.setMerkmalStat(merkmalStat);
            dokuEngine.setPruefungStat(pruefungStat);
            dokuEngine.setKommentarStat(kommentarStat);
            dokuEngine.setAblaufStat(ablaufStat);
            dokuEngine.setTbStat(tbStat);
            dokuEngine.setFeldStat(feldStat);
            dokuEngine.setFunktionStat(funktionStat);
            try 
            {
                dokuEngine.generate(t);
            } 
            // Exception zur Laufzeit des Doku-Generators: Alle aufgetretenen Fehler sammeln
            // und danach auflisten
            catch (CodegenException ex)
            {
                var errors = ex.errors();
                for (int i = 0; i < errors.Length; i++)
                {
                    error(errors[i]);
                }
                
                var warnings = ex.warnings();
                for (int i = 0; i < warnings.Length; i++)
                {
                    warning(warnings[i]);
                }
            }
        }
        
        /// <summary>
        /// Same starting state as the other constructor, with CSV escaping off.
        /// </summary>
        public PlausiDokuGenerator()
        {
            this.ablaufStat = null;
            this.dsbStat = null;
            this.efStat = null;
            this.feldStat = null;
            this.klassifikationStat = null;
            this.kommentarStat = null;
            this.materialStat = null;
            this.merkmalStat = null;
            this.plausiStat = null;
            this.pruefungStat = null;
            this.tbStat = null;
            this.funktionStat = null;
            this.tbFeldErsetzer = null;
            setEscapeCSV(false);
        }

        /// <summary>
        /// These getters return the objects filled by the last getAndSortData run, or null before
        /// the first run.
        /// </summary>
        public virtual AblaufStat getAblaufStat()
        {
            return ablaufStat;
        }
        public virtual DsbStat getDsbStat()
        {
            return dsbStat;
        }
        public virtual EinzelfeldStat getEfStat()
        {
            return efStat;
        }
        public virtual FeldStat getFeldStat()
        {
            return feldStat;
        }
        public virtual KlassifikationStat getKlassifikationStat()
        {
            return klassifikationStat;
        }
        public virtual KommentarStat getKommentarStat()
        {
            return kommentarStat;
        }
        public virtual MaterialStat getMaterialStat()
        {
            return materialStat;
        }
        public virtual MerkmalStat getMerkmalStat()
        {
            return merkmalStat;
        }
        public virtual PlausiStat getPlausiStat()
        {
            return plausiStat;
        }
        public virtual PruefungStat getPruefungStat()
        {
            return pruefungStat;
        }
        public virtual TbStat getTbStat()
        {
            return tbStat;
        }
        public virtual FunktionStat getFunktionStat()
        {
            return funktionStat;
        }
        /// <summary>
        /// Passing true keeps an existing replacer, or else creates one on the current efStat,
        /// which is null before getAndSortData. Passing false clears it and so switches field-name
        /// replacement off.
        /// </summary>
        public virtual void setErsetzeFeldNamen(bool b)
        {
            if (b)
            {
                if (this.tbFeldErsetzer == null)
                    this.tbFeldErsetzer = new TbFeldErsetzer(efStat);
            }
            else
                tbFeldErsetzer = null;
        }

    }
}
