/*
 * Collects statistics about fields for documentation: add registers each field under its id and
 * indexes it by "themebereich id.field name", while addKontext, putToFeldTbHash, addToInDSB and
 * setReferencedByFlows record later facts about it. getBaseContext walks dotted contexts through
 * feldTbTable to the field they end on. getNotInDSB and getNotReferencedByFlows are computed fresh
 * on each call, but initializeLists caches them as name lists. After that, the list getters return
 * those snapshots until initializeLists(true) rebuilds them.
 */
using java.util;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
	internal class FeldStat : AbstractStat
	{
		/// <summary>
		/// Maps "tbId.fieldName" keys to field ids; filled in add.
		/// </summary>
		private Hashtable contextIdTable;
		
		/// <summary>
		/// Maps "tbId.fieldName" keys to the Themenbereich id that field points to; an entry marks
		/// the field as a reference rather than a plain value.
		/// </summary>
		private Hashtable feldTbTable;
		
		/// <summary>
		/// Maps each field id to the set of contexts recorded for it; the set is created in add, so
		/// addKontext needs the id added first.
		/// </summary>
		private Hashtable idKontexteTable;
		
		private HashSet emptyFields;
		
		private HashSet inDSB;
		
		private HashSet referencedByFlows;
		
		/// <summary>
		/// Cached lists start null so the getters compute on demand until initializeLists fills
		/// them.
		/// </summary>
		private ArrayList emptyFieldsList;
		
		private ArrayList notInDSBList;
		
		private ArrayList notReferencedByFlowsList;
		
		/// <summary>
		/// True when Java assertions are off for this class, which skips the registration check in
		/// addToInDSB.
		/// </summary>
		internal static readonly bool assertionsDisabled = !ikvm.runtime.Util.getClassFromTypeHandle(typeof(FeldStat).TypeHandle).desiredAssertionStatus();
		
		public FeldStat()
		{
			contextIdTable = new Hashtable();
			feldTbTable = new Hashtable();
			idKontexteTable = new Hashtable();
			emptyFields = new HashSet();
			inDSB = new HashSet();
			referencedByFlows = new HashSet();
			emptyFieldsList = null;
			notInDSBList = null;
			notReferencedByFlowsList = null;
		}
		
		public override void sortLists()
		{
			// Lists must exist before sorting; initialization without force keeps any cache
			// already built.
			initializeLists();
			Collections.sort(emptyFieldsList);
			Collections.sort(notInDSBList);
			Collections.sort(notReferencedByFlowsList);
			base.sortListsOnly();
		}
		
		public virtual int getNotInDSBCount()
		{
			return getNotInDSB().size();
		}
		
		public virtual int getEmptyFieldsCount()
		{
			return emptyFields.size();
		}
		
		public virtual int getNotReferencedByFlowsCount()
		{
			return getNotReferencedByFlows().size();
		}
		
		public virtual List getNotInDSBList()
		{
			// Without a cache the result is rebuilt from the current sets and is unsorted.
			if (notInDSBList == null)
			{
				return resolveIds(getNotInDSB());
			}
			return notInDSBList;
		}
		
		public virtual List getEmptyFieldsList()
		{
			if (emptyFieldsList == null)
			{
				return resolveIds(emptyFields);
			}
			return emptyFieldsList;
		}
		
		public virtual List getNotReferencedByFlowsList()
		{
			if (notReferencedByFlowsList == null)
			{
				return resolveIds(getNotReferencedByFlows());
			}
			return notReferencedByFlowsList;
		}
		
		public virtual List getKontexts(string id)
		{
			ArrayList kontexte = new ArrayList();
			HashSet set = (HashSet)idKontexteTable.get(id);
			if (set != null)
			{
				kontexte.addAll(set);
			}
			// Sorted copy, so callers cannot change the stored set; an unknown id gives an empty
			// list.
			Collections.sort(kontexte);
			return kontexte;
		}
		
		public virtual void setReferencedByFlows(HashSet value)
		{
			referencedByFlows = value;
		}
		
		public virtual string getBaseContext(string kontext)
		{
			int lastDot = kontext.LastIndexOf('.');
			// A context with no dot, or one ending in a dot, has no field part and yields null.
			if (lastDot == kontext.Length - 1 || lastDot < 0)
			{
				java.lang.System.err.println("FeldStat: Der Kontext (\"" + kontext + "\") enthaelt kein Feld.");
				return null;
			}
			string original = kontext;
			int dot = kontext.IndexOf('.');
			// Two parts whose field is not a reference are already a base context; a two-part
			// reference falls into the loop and returns null there.
			if (dot == lastDot && feldTbTable.get(kontext) == null)
			{
				return kontext;
			}
			string tbId = kontext.Substring(0, dot);
			kontext = kontext.Substring(dot + 1);
			// Each step follows a reference field to its Themenbereich. Example: "A.f.g" with
			// feldTbTable["A.f"]="B" gives tbId "B" and rest "g", so "B.g" is returned; if "A.f"
			// has no entry the loop stops and "A.f.g" comes back unchanged.
			do
			{
				dot = kontext.IndexOf('.');
				if (dot < 0)
				{
					dot = kontext.Length;
				}
				string feldName = kontext.Substring(0, dot);
				string referencedTb = (string)feldTbTable.get(tbId + "." + feldName);
				if (referencedTb == null)
				{
					break;
				}
				// A reference field with nothing after it names a Themenbereich, not a field.
				if (kontext.IndexOf('.') > 0)
				{
					tbId = referencedTb;
				}
				else
				{
					java.lang.System.err.println("FeldStat: Der Kontext " + original + " verweist auf einen Themenbereich.");
					return null;
				}
				kontext = kontext.Substring(dot + 1);
			}
			while (kontext.IndexOf('.') > 0);
			return tbId + "." + kontext;
		}
		
		public virtual HashSet getEmptyFields()
		{
			return emptyFields;
		}
		
		public virtual string getFieldIdFromContext(string context)
		{
			// More than one dot means a path, which is reduced to its base context before lookup.
			if (context.LastIndexOf('.') != context.IndexOf('.'))
			{
				context = getBaseContext(context);
			}
			return (string)contextIdTable.get(context);
		}
		
		public virtual string getFromFeldTbHash(string key)
		{
			return (string)feldTbTable.get(key);
		}
		
		public virtual HashSet getReferencedByFlows()
		{
			return referencedByFlows;
		}
		
		public virtual bool addToInDSB(string id)
		{
			if (!assertionsDisabled && !idElementTable.containsKey(id))
			{
				throw new java.lang.AssertionError("Das Feld mit der ID" + id + " ist nicht noch nicht erfasst worden.");
			}
			return inDSB.add(id);
		}
		
		/// <summary>
		/// Only the first add for an id counts; later adds for the same id are ignored.
		/// </summary>
		public override void add(de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt o)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomTBFeld feld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)o;
			string id = feld.getId();
			if (!idElementTable.containsKey(id))
			{
				string name = feld.getThemenbereich().getName() + "." + feld.getName();
				DokuElement element = new DokuElement(id, name, feld.dimensions());
				element.setTbId(feld.getThemenbereich().getId());
				element.setElement(feld);
				idElementTable.put(id, element);
				contextIdTable.put(feld.getThemenbereich().getId() + "." + feld.getName(), id);
				idKontexteTable.put(id, new HashSet());
				// A release status of 0 marks the field as locked.
				if (feld.getFreigabeStatus() == 0)
				{
					addToLocked(id);
				}
				if (feld.getKlasse() == null)
				{
					emptyFields.add(id);
				}
				// Whitespace-only comments do not count as annotations.
				if (feld.getKommentar() != null && feld.getKommentar().Trim().Length > 0)
				{
					addToWithAnnotation(id);
				}
			}
		}
		
		public virtual bool addKontext(string id, string kontext)
		{
			HashSet kontexte = (HashSet)idKontexteTable.get(id);
			return kontexte.add(kontext);
		}
		
		public virtual void putToFeldTbHash(string key, string value)
		{
			feldTbTable.put(key, value);
		}
		
		public virtual HashSet getNotInDSB()
		{
			HashSet result = new HashSet();
			Iterator it = idElementTable.keySet().iterator();
			while (it.hasNext())
			{
				string id = (string)it.next();
				DokuElement element = (DokuElement)idElementTable.get(id);
				// Fields that reference a Themenbereich are left out of this result, as in
				// getNotReferencedByFlows.
				string key = element.getTbId() + "." + element.getBaseName();
				if (!inDSB.contains(id) && !feldTbTable.containsKey(key))
				{
					result.add(id);
				}
			}
			return result;
		}
		
		public virtual HashSet getNotReferencedByFlows()
		{
			HashSet result = new HashSet();
			Iterator it = idElementTable.keySet().iterator();
			while (it.hasNext())
			{
				string id = (string)it.next();
				DokuElement element = (DokuElement)idElementTable.get(id);
				string key = element.getTbId() + "." + element.getBaseName();
				if (!referencedByFlows.contains(id) && !feldTbTable.containsKey(key))
				{
					result.add(id);
				}
			}
			return result;
		}
		
		public override void initializeLists(bool force)
		{
			// Each list is rebuilt only when missing or forced, so later changes show up only
			// after initializeLists(true).
			if (emptyFieldsList == null || force)
			{
				emptyFieldsList = new ArrayList();
				emptyFieldsList.addAll(resolveIds(emptyFields));
			}
			if (notInDSBList == null || force)
			{
				notInDSBList = new ArrayList();
				notInDSBList.addAll(resolveIds(getNotInDSB()));
			}
			if (notReferencedByFlowsList == null || force)
			{
				notReferencedByFlowsList = new ArrayList();
				notReferencedByFlowsList.addAll(resolveIds(getNotReferencedByFlows()));
			}
			base.initializeLists(force);
		}
		
		public override void initializeLists()
		{
			initializeLists(false);
		}
	}
}
