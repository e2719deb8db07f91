/*
 * Gathers, per element kind, a table from element id to annotation text for the documentation, fed
 * by one addTo call per element. Each call goes through add, which counts the element whether or
 * not it has an annotation and stores only non-blank ones. The getters hand out the live tables
 * and list, not copies, so callers see and share later additions. Mappings also go into a list of
 * DokuElement entries, which stays in call order until sortLists orders it.
 */
using java.util;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Collects the annotations (comments) of the documented elements, one table per element kind,
	/// each mapping an element id to its non-blank annotation, and the annotation of the rule set
	/// itself. Mappings are also kept as a list, as no other statistics holds them.
	/// </summary>
	internal class KommentarStat : global::java.lang.Object
	{
		/// <summary>
		/// Start as empty strings rather than null, so getAnnotationsCount can test Length
		/// directly; setPlausiAnnotation keeps this by turning null into an empty string.
		/// </summary>
		private string plausiName = "";
		private string plausiAnnotation = "";
		/// <summary>
		/// Raised by every call of add, including elements without annotation and repeated ids, so
		/// it can exceed the sum of the table sizes.
		/// </summary>
		private int elementCount;

		/// <summary>
		/// Each table is keyed by element id, so a second element with the same id replaces the
		/// earlier annotation and a table's size counts distinct ids only.
		/// </summary>
		private Hashtable statVarAnnotations = new Hashtable();
		private Hashtable classificationAnnotations = new Hashtable();
		private Hashtable topicAnnotations = new Hashtable();
		private Hashtable fieldAnnotations = new Hashtable();
		private Hashtable checkAnnotations = new Hashtable();
		private Hashtable functionAnnotations = new Hashtable();
		private Hashtable testAnnotations = new Hashtable();
		private Hashtable flowAnnotations = new Hashtable();
		private Hashtable dsbAnnotations = new Hashtable();
		private Hashtable mappingAnnotations = new Hashtable();
		private Hashtable materialAnnotations = new Hashtable();
		/// <summary>
		/// Gets a DokuElement for every mapping handed in, annotated or not.
		/// </summary>
		private ArrayList mappingList = new ArrayList();

		public virtual void setPlausiAnnotation(string name, string annotation)
		{
			// Only the annotation is trimmed, not the name; a whitespace-only annotation becomes
			// empty and is then left out of getAnnotationsCount.
			plausiName = name == null ? "" : name;
			plausiAnnotation = annotation == null ? "" : annotation.Trim();
		}

		public virtual string getPlausiName() { return plausiName; }
		public virtual string getPlausiAnnotation() { return plausiAnnotation; }

		/// <summary>Counts the element and keeps its annotation if that is not blank.</summary>
		private void add(Hashtable table, MetaMelsavanObjekt element)
		{
			// Counted before the blank test, so elements with a missing or blank annotation still
			// count.
			elementCount++;
			string kommentar = element.getKommentar();
			// Blankness is judged on the trimmed text but the untrimmed text is stored, e.g. "
			// note " is kept with its spaces.
			if (kommentar != null && kommentar.Trim().Length > 0)
			{
				table.put(element.getId(), kommentar);
			}
		}

		public virtual void addToStatVarAnnotations(MetaMelsavanObjekt element) { add(statVarAnnotations, element); }
		public virtual void addToClassificationAnnotations(MetaMelsavanObjekt element) { add(classificationAnnotations, element); }
		public virtual void addToTopicAnnotations(MetaMelsavanObjekt element) { add(topicAnnotations, element); }
		public virtual void addToFieldAnnotations(MetaMelsavanObjekt element) { add(fieldAnnotations, element); }
		public virtual void addToCheckAnnotations(MetaMelsavanObjekt element) { add(checkAnnotations, element); }
		public virtual void addToFlowAnnotations(MetaMelsavanObjekt element) { add(flowAnnotations, element); }
		public virtual void addToDsbAnnotations(MetaMelsavanObjekt element) { add(dsbAnnotations, element); }
		public virtual void addToMaterialAnnotations(MetaMelsavanObjekt element) { add(materialAnnotations, element); }

		/// <summary>Functions of type TYPE_TEST (the EIGENSCHAFT list) go to the test annotations, the others to the function annotations.</summary>
		public virtual void addToFunctionAnnotations(meta.MetaCustomFunktion funktion)
		{
			// Both branches go through add, so a test function and an ordinary function each raise
			// the element count once.
			add(funktion.getFunctionType() == meta.MetaCustomFunktion.TYPE_TEST ? testAnnotations : functionAnnotations, funktion);
		}

		public virtual void addToMappingAnnotations(MetaMapping mapping)
		{
			add(mappingAnnotations, mapping);
			// The list entry is made even when the annotation is blank, so getMappingList can be
			// longer than the mapping annotation table.
			DokuElement element = new DokuElement(mapping.getId(), mapping.getName());
			element.setElement(mapping);
			mappingList.add(element);
		}

		public virtual Hashtable getStatVarAnnotations() { return statVarAnnotations; }
		public virtual Hashtable getClassificationsAnnotations() { return classificationAnnotations; }
		public virtual Hashtable getTopicAnnotations() { return topicAnnotations; }
		public virtual Hashtable getFieldAnnotations() { return fieldAnnotations; }
		public virtual Hashtable getCheckAnnotations() { return checkAnnotations; }
		public virtual Hashtable getFunctionAnnotations() { return functionAnnotations; }
		public virtual Hashtable getTestAnnotations() { return testAnnotations; }
		public virtual Hashtable getFlowAnnotations() { return flowAnnotations; }
		public virtual Hashtable getDsbAnnotations() { return dsbAnnotations; }
		public virtual Hashtable getMappingAnnotations() { return mappingAnnotations; }
		public virtual Hashtable getMaterialAnnotations() { return materialAnnotations; }
		public virtual ArrayList getMappingList() { return mappingList; }

		public virtual int getStatVarAnnotationsCount() { return statVarAnnotations.size(); }
		public virtual int getClassificationsAnnotationsCount() { return classificationAnnotations.size(); }
		public virtual int getTopicAnnotationsCount() { return topicAnnotations.size(); }
		public virtual int getFieldAnnotationsCount() { return fieldAnnotations.size(); }
		public virtual int getCheckAnnotationsCount() { return checkAnnotations.size(); }
		public virtual int getFunctionAnnotationsCount() { return functionAnnotations.size(); }
		public virtual int getTestAnnotationsCount() { return testAnnotations.size(); }
		public virtual int getFlowAnnotationsCount() { return flowAnnotations.size(); }
		public virtual int getDsbAnnotationCount() { return dsbAnnotations.size(); }
		public virtual int getMappingAnnotationsCount() { return mappingAnnotations.size(); }
		public virtual int getMaterialAnnotationsCount() { return materialAnnotations.size(); }

		/// <summary>All non-blank annotations, the rule set's own included.</summary>
		public virtual int getAnnotationsCount()
		{
			// Example: a rule-set annotation plus 3 field and 2 check annotations gives 1 + 3 + 2
			// = 6.
			return (plausiAnnotation.Length > 0 ? 1 : 0) + getStatVarAnnotationsCount() + getClassificationsAnnotationsCount()
				+ getTopicAnnotationsCount() + getFieldAnnotationsCount() + getCheckAnnotationsCount()
				+ getFunctionAnnotationsCount() + getTestAnnotationsCount() + getFlowAnnotationsCount()
				+ getDsbAnnotationCount() + getMappingAnnotationsCount() + getMaterialAnnotationsCount();
		}

		/// <summary>The number of elements handed in, with or without an annotation.</summary>
		public virtual int getElementCount()
		{
			return elementCount;
		}

		public virtual void sortLists()
		{
			// Sorts in place by the natural ordering of DokuElement; the tables are not affected.
			Collections.sort(mappingList);
		}
	}
}
