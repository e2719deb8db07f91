/*
 * Compares an old and a new MetaCustomPlausibilisierung and collects the differences in a
 * DiffResultTree, which is returned inside a DiffResultContainer. The inputs can be the two meta
 * objects, two XML files or two prebuilt DiffStructure objects; the first two are turned into
 * DiffStructure objects and passed on to diff(DiffStructure, DiffStructure, DiffConfig), which
 * does the actual work. That method pairs elements by their map key, sends each key to a tree node
 * named context + "___PKT___" + key, and records a removed, added or changed result there. Changed
 * results come from the generic diffElement, which checks the id, then the shared object
 * attributes, then a type-specific diff function found through DiffElement; the typed diffElement
 * overloads compare single attributes through checkDiff. Calls to the public diff overloads are
 * serialized on one class-wide lock, and the global pass writes a context type into the DiffConfig
 * that was passed in.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	using java = global::java;
	/// <summary>
	/// Static helper class with only static members; the private constructor at the end means it is
	/// never instantiated.
	/// </summary>
	[Modifiers(IKVM.Attributes.Modifiers.Super, true)]
	internal class EdtDiffFacade : Object
	{
		/// <summary>
		/// Returns the tree node registered under the context string, creating it with the two
		/// elements when no node exists yet. Because the old-to-new pass and the new-to-old pass
		/// build the same context string for one key, their results land on a single node. The meta
		/// arguments are only used on creation; an existing node keeps the elements it was created
		/// with.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 183, 104, 99, 170
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DiffResultTreeNode getNodeForContext(DiffResultTree parentNode, string context, de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2)
		{
			DiffResultTreeNode nodeForContext = parentNode.getNode(context);
			if (nodeForContext == null)
			{
				nodeForContext = parentNode.addNode(context, meta1, meta2);
			}
			return nodeForContext;
		}

		/// <summary>
		/// Runs the generic diffElement on a matched pair and appends each result to the node in
		/// list order. When the pair has no differences the list is empty and the node stays
		/// without results.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 136, 105, 103, 98, 108, 7, 200
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void addDiffResultsToNode(DiffResultTreeNode node, DiffConfig diffConfig, de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2)
		{
			List list = diffElement(meta1, meta2, diffConfig);

			for (Iterator iterator = list.iterator(); iterator.hasNext(); )
			{
				node.addDiffResult((DiffResult)iterator.next());
			}
		}

		/// <summary>
		/// Builds the result for an element found only in the old side. The display name comes from
		/// getMetaElementName and is null for element types it does not handle. The result type
		/// code is looked up from the DiffElement entry for the element's class, and the context
		/// type is read from the config when the result is created.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 154, 97, 102, 107, 230, 61
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DiffResultElementRemoved createRemovedResult(DiffConfig diffConfig, de.melsavan.pleditor.generator.meta.MetaElement meta)
		{
			return new DiffResultElementRemoved(meta, getMetaElementName(meta), DiffElement.getDiffElement(meta).getDtRemoved(), diffConfig.getContextType());
		}

		/// <summary>
		/// Counterpart of createRemovedResult for an element found only in the new side; it takes
		/// its type code from getDtAdded instead of getDtRemoved.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 171, 97, 102, 107, 230, 61
		})]
		private static DiffResultElementAdded createAddedResult(DiffConfig diffConfig, de.melsavan.pleditor.generator.meta.MetaElement meta)
		{
			return new DiffResultElementAdded(meta, getMetaElementName(meta), DiffElement.getDiffElement(meta).getDtAdded(), diffConfig.getContextType());
		}

		/// <summary>
		/// Diffs one group of global elements of the two MetaCustomPlausibilisierung objects.
		/// planType picks the group: 1 uses the classifications context, 2 the functions context,
		/// and any other value, such as the 0 passed by diff, the TBs context. Each side is
		/// flattened by GlobalDiffStructureBuilder into a key-to-element map, and the two maps are
		/// matched by key in the same way as the main pass in diff.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 97, 66, 178, 103, 162, 103, 162, 231, 69, 138, 109, 174, 109,
			101, 110, 110, 110, 175, 159, 19, 196, 108, 130, 239, 48, 236, 85, 109, 101,
			110, 110, 110, 207, 132, 127, 19, 239, 53, 236, 78
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void diffGlobalElements(DiffConfig diffConfig, DiffResultTree result, short planType, de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung oldMetaPlausibilisierung, de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung newMetaPlausibilisierung)
		{
			string context;
			switch (planType)
			{
				case 1:
					context = result.getPlausiClassificationsContext();
					break;
				case 2:
					context = result.getPlausiFunctionsContext();
					break;
				default:
					context = result.getPlausiTBsContext();
					break;
			}
			// Registers the group node with no elements before any element is compared, so the
			// group is present in the tree even when both maps are empty.
			result.addNode(context, null, null);
			Map map = GlobalDiffStructureBuilder.build(oldMetaPlausibilisierung, planType).getMetaElementMap();
			Map map2 = GlobalDiffStructureBuilder.build(newMetaPlausibilisierung, planType).getMetaElementMap();
			// First pass over the old map. A node is created for every old key before the
			// comparison, so unchanged elements also get a node, with no results on it. Worked
			// example: with context "C" and key "k1", the node is "C___PKT___k1"; if "k1" is also
			// in the new map the pair is diffed, otherwise one removed result is added.
			Iterator iterator = map.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry)iterator.next();
				string text = (string)entry.getKey();
				de.melsavan.pleditor.generator.meta.MetaElement metaElement = (de.melsavan.pleditor.generator.meta.MetaElement)entry.getValue();
				de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = (de.melsavan.pleditor.generator.meta.MetaElement)map2.get(text);
				DiffResultTree diffResultTree = result;
				DiffResultTreeNode nodeForContext = getNodeForContext(diffResultTree, new StringBuffer(String.valueOf(context)).append("___PKT___").append(text).toString(), metaElement, metaElement2);
				if (metaElement2 != null)
				{
					addDiffResultsToNode(nodeForContext, diffConfig, metaElement, metaElement2);
				}
				else
				{
					nodeForContext.addDiffResult(createRemovedResult(diffConfig, metaElement));
				}
			}
			// Second pass over the new map, which handles only keys missing from the old map.
			// metaElement3 is null on this path, so the node is created with a null old element
			// and gets one added result. Keys present in both maps were already handled in the
			// first pass and are skipped here.
			Iterator iterator2 = map2.entrySet().iterator();
			while (iterator2.hasNext())
			{
				Map.Entry entry2 = (Map.Entry)iterator2.next();
				string text2 = (string)entry2.getKey();
				de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = (de.melsavan.pleditor.generator.meta.MetaElement)entry2.getValue();
				de.melsavan.pleditor.generator.meta.MetaElement metaElement3 = (de.melsavan.pleditor.generator.meta.MetaElement)map.get(text2);
				if (metaElement3 == null)
				{
					DiffResultTree diffResultTree = result;
					DiffResultTreeNode nodeForContext = getNodeForContext(diffResultTree, new StringBuffer(String.valueOf(context)).append("___PKT___").append(text2).toString(), metaElement3, metaElement2);
					nodeForContext.addDiffResult(createAddedResult(diffConfig, metaElement2));
				}
			}
		}

		/// <summary>
		/// Generic comparison of one element pair, returning the results in order: id change, then
		/// shared object attributes, then the type-specific function. Both arguments must be
		/// non-null, because GetType is called on each of them. A null diffConfig is replaced by a
		/// default one for this call only.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164, 36, 166, 99, 167, 145, 136, 103, 103, 108, 97, 97, 101, 97, 97, 107,
			230, 58, 230, 71, 232, 69, 104, 103, 102, 1, 235, 71, 109, 97, 1, 171,
			130, 97, 97, 97, 230, 61, 199, 169
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			// Exact runtime type equality, so a subclass and its base count as different types. In
			// that case the only result is one DiffResultElementTypeChanged with code 1, and no
			// attributes are compared.
			if (meta1.GetType() == meta2.GetType())
			{
				// The id check is skipped when the old id is null, so an id that exists only on
				// the new element is not reported. A non-null old id against a null new id does
				// differ, because Equals(null) is false.
				if (diffConfig.isCheckId())
				{
					string id = meta1.getId();
					string id2 = meta2.getId();
					if (id != null && !id.Equals(id2))
					{
						DiffResultElementChanged o = new DiffResultElementChanged(meta1, meta2, "ID", id, id2, DiffElement.getDiffElement(meta1).getDtChanged(), diffConfig.getContextType());
						list.add(o);
					}
				}
				// The shared attributes of an Melsavan object are compared here, and the per-type
				// diff function adds its own results after them. If that function also compares
				// these attributes, the same change is reported twice.
				if (meta1 is de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)
				{
					// The cast makes the compiler pick the object overload below, which compares
					// Beschreibung, Kommentar and Name.
					list.addAll(diffElement((de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)meta1, (de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)meta2, diffConfig));
				}
				// The diff function is chosen from meta1's class through DiffElement. The same
				// types were checked above, so it sees two elements of one class.
				list.addAll(DiffElement.getDiffElement(meta1).getDiffFunction().diff(meta1, meta2, diffConfig));
			}
			else
			{
				DiffResultElementTypeChanged o2 = new DiffResultElementTypeChanged(meta1, meta2, 1, diffConfig.getContextType());
				list.add(o2);
			}
			return list;
		}

		/// <summary>
		/// Returns the name of the first matching type among six checked in a fixed order, starting
		/// with the object type. Any other element type, and a null element, give null. The caller
		/// stores that null in the result as the name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			165, 97, 98, 102, 104, 108, 109, 108, 106, 108, 106, 108, 106, 108, 106, 204
		})]
		public static string getMetaElementName(de.melsavan.pleditor.generator.meta.MetaElement meta)
		{
			string result = null;
			if (meta != null)
			{
				if (meta is de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)
				{
					result = ((de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt)meta).getName();
				}
				else
				{
					if (meta is de.melsavan.pleditor.generator.meta.generated.MetaPLParameter)
					{
						result = ((de.melsavan.pleditor.generator.meta.generated.MetaPLParameter)meta).getName();
					}
					else
					{
						if (meta is de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert)
						{
							result = ((de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert)meta).getName();
						}
						else
						{
							if (meta is de.melsavan.pleditor.generator.meta.generated.MetaPLVariable)
							{
								result = ((de.melsavan.pleditor.generator.meta.generated.MetaPLVariable)meta).getName();
							}
							else
							{
								if (meta is de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung)
								{
									result = ((de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung)meta).getName();
								}
								else
								{
									if (meta is de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz)
									{
										result = ((de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz)meta).getName();
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Main comparison. It holds the class object's monitor for the whole run, and the File and
		/// meta overloads call it while already holding the same monitor; .NET monitors are
		/// re-entrant, so that nested call does not block. Steps: validate the inputs, compare the
		/// plan names, diff the element maps unless the config says to stop when the names differ,
		/// then optionally diff the global element groups.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 123, 76, 102, 203, 99, 167, 104, 135, 103, 135, 137, 144, 208, 115, 114,
			105, 201, 159, 0, 104, 168, 110, 101, 110, 110, 110, 144, 63, 19, 167, 132,
			108, 130, 239, 51, 236, 82, 110, 101, 110, 110, 110, 208, 164, 63,
			19, 135, 239, 52, 236, 83, 104, 167, 100, 34, 197, 100, 34, 197,
			100, 34, 229, 69, 136
		})]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synchronized)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DiffResultContainer diff(DiffStructure oldDiffStructure, DiffStructure newDiffStructure, DiffConfig diffConfig)
		{
			object obj = ByteCodeHelper.GetClassFromTypeHandle(typeof(EdtDiffFacade).TypeHandle);
			DiffResultContainer result;
			Monitor.Enter(obj);
			try
			{
				// Both structures are required; a null one fails here before any result is built.
				// This is also the point where a failed XML parse in the File overload ends up.
				if (oldDiffStructure == null || newDiffStructure == null)
				{
					throw new NullPointerException();
				}
				if (diffConfig == null)
				{
					diffConfig = new DiffConfig();
				}
				// The container keeps both structures and the config, but its tree is only
				// attached at the end. If an exception is thrown, no partly filled container is
				// returned.
				DiffResultContainer diffResultContainer = new DiffResultContainer(oldDiffStructure, newDiffStructure);
				diffResultContainer.setDiffConfig(diffConfig);
				de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaPlausibilisierung = oldDiffStructure.getMetaPlausibilisierung();
				de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaPlausibilisierung2 = newDiffStructure.getMetaPlausibilisierung();
				DiffResultTree diffResultTree = new DiffResultTree(metaPlausibilisierung, metaPlausibilisierung2);
				// Both plan names must be set, because the Equals calls below are made on them. A
				// null name throws before any element is compared.
				if (metaPlausibilisierung.getPLName() == null || metaPlausibilisierung2.getPLName() == null)
				{
					throw new NullPointerException("Für die Plausibilisierung ist kein Name definiert!");
				}
				// Different plan names add one DiffResultPlausiDiffers on the root-context node;
				// the element comparison may still go on below.
				if (!metaPlausibilisierung.getPLName().Equals(metaPlausibilisierung2.getPLName()))
				{
					DiffResultTreeNode nodeForContext = getNodeForContext(diffResultTree, diffResultTree.getRootContext(), metaPlausibilisierung, metaPlausibilisierung2);
					DiffResultPlausiDiffers diffResult = new DiffResultPlausiDiffers(metaPlausibilisierung, metaPlausibilisierung2);
					nodeForContext.addDiffResult(diffResult);
				}
				// Elements are compared when the names match, or when EL_PLAUSI_DIFFERS is any
				// value other than 2. With different names and a value of 2, the tree holds only
				// the plan-differs result, plus the global groups if those are enabled.
				if (metaPlausibilisierung.getPLName().Equals(metaPlausibilisierung2.getPLName()) || diffConfig.EL_PLAUSI_DIFFERS != 2)
				{
					// Both maps are keyed by string; an equal key on both sides is what makes two
					// elements a pair. Matching goes only by key, so an element stored under a
					// different key shows up as one removal and one addition.
					Map metaElementMap = oldDiffStructure.getMetaElementMap();
					Map metaElementMap2 = newDiffStructure.getMetaElementMap();
					Iterator iterator = metaElementMap.entrySet().iterator();
					while (iterator.hasNext())
					{
						Map.Entry entry = (Map.Entry)iterator.next();
						string text = (string)entry.getKey();
						de.melsavan.pleditor.generator.meta.MetaElement metaElement = (de.melsavan.pleditor.generator.meta.MetaElement)entry.getValue();
						de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = (de.melsavan.pleditor.generator.meta.MetaElement)metaElementMap2.get(text);
						DiffResultTree diffResultTree2 = diffResultTree;
						// Node name: the PL structure context, then "___PKT___", then the key. A
						// node is created even when the pair turns out to have no differences.
						DiffResultTreeNode nodeForContext2 = getNodeForContext(diffResultTree2, new StringBuffer(String.valueOf(diffResultTree.getPLStrukturContext())).append("___PKT___").append(text).toString(), metaElement, metaElement2);
						if (metaElement2 != null)
						{
							addDiffResultsToNode(nodeForContext2, diffConfig, metaElement, metaElement2);
						}
						else
						{
							nodeForContext2.addDiffResult(createRemovedResult(diffConfig, metaElement));
						}
					}
					// Keys found only in the new map are reported here as additions. metaElement
					// is null on this path, so the node is created with no old element.
					Iterator iterator2 = metaElementMap2.entrySet().iterator();
					while (iterator2.hasNext())
					{
						Map.Entry entry2 = (Map.Entry)iterator2.next();
						string text2 = (string)entry2.getKey();
						de.melsavan.pleditor.generator.meta.MetaElement metaElement2 = (de.melsavan.pleditor.generator.meta.MetaElement)entry2.getValue();
						de.melsavan.pleditor.generator.meta.MetaElement metaElement = (de.melsavan.pleditor.generator.meta.MetaElement)metaElementMap.get(text2);
						if (metaElement == null)
						{
							DiffResultTree diffResultTree2 = diffResultTree;
							DiffResultTreeNode nodeForContext3 = getNodeForContext(diffResultTree2, new StringBuffer(String.valueOf(diffResultTree.getPLStrukturContext())).append("___PKT___").append(text2).toString(), metaElement, metaElement2);
							nodeForContext3.addDiffResult(createAddedResult(diffConfig, metaElement2));
						}
					}
				}
				// The context type is set to 1 before the global passes. Every result built after
				// this point reads 1 from getContextType, while results built above keep the value
				// the config had before. The change is made on the caller's config object itself.
				// The groups are diffed in the order TBs (0), functions (2), classifications (1).
				if (diffConfig.isCheckGlobal())
				{
					diffConfig.setContextType(1);
					diffGlobalElements(diffConfig, diffResultTree, 0, metaPlausibilisierung, metaPlausibilisierung2);
					diffGlobalElements(diffConfig, diffResultTree, 2, metaPlausibilisierung, metaPlausibilisierung2);
					diffGlobalElements(diffConfig, diffResultTree, 1, metaPlausibilisierung, metaPlausibilisierung2);
				}
				diffResultContainer.setDiffResultTree(diffResultTree);
				result = diffResultContainer;
			}
			finally
			{
				Monitor.Exit(obj);
			}
			return result;
		}

		/// <summary>
		/// String attribute check. It goes through attributeDiffers, so null and "" count as equal
		/// and produce no result.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 58, 106, 99, 97, 97, 97, 98, 226, 59, 235, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void checkDiff(de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2, string attrName, string oldValue, string newValue, List diffResultList, DiffConfig diffConfig)
		{
			if (attributeDiffers(oldValue, newValue))
			{
				diffResultList.add(createChangedResult(meta1, meta2, attrName, oldValue, newValue, diffConfig));
			}
		}

		/// <summary>
		/// Numeric attribute check by plain inequality. Both values are turned into text with
		/// String.valueOf, so a status change from 1 to 3 is recorded as "1" and "3".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 28, 101, 99, 97, 97, 102, 103, 226, 59, 235, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void checkDiff(de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2, string attrName, long oldValue, long newValue, List diffResultList, DiffConfig diffConfig)
		{
			if (oldValue != newValue)
			{
				diffResultList.add(createChangedResult(meta1, meta2, attrName, String.valueOf(oldValue), String.valueOf(newValue), diffConfig));
			}
		}

		/// <summary>
		/// Boolean attribute check. Converting to 0/1 and back gives the same outcome as comparing
		/// the bools directly; the values are recorded as "true" and "false".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			158, 50, 101, 100, 99, 97, 97, 102, 102, 226, 59, 235, 71
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void checkDiff(de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2, string attrName, bool oldValue, bool newValue, List diffResultList, DiffConfig diffConfig)
		{
			int num = oldValue ? 1 : 0;
			int num2 = newValue ? 1 : 0;
			if (num != num2)
			{
				diffResultList.add(createChangedResult(meta1, meta2, attrName, String.valueOf(num != 0), String.valueOf(num2 != 0), diffConfig));
			}
		}

		/// <summary>
		/// Maps a TB field art code to a label: 1 and 2 have their own labels, and every other code
		/// becomes "undefiniert". Because of this, two different unknown codes, such as 3 and 7,
		/// compare as equal in the TBFeld diff.
		/// </summary>
		private static string getTBFeldArtAsString(short type)
		{
			string result;
			switch (type)
			{
				case 1:
					result = "Themenbereich";
					break;
				case 2:
					result = "Merkmal";
					break;
				default:
					result = "undefiniert";
					break;
			}
			return result;
		}

		/// <summary>
		/// When both strings are non-null, any difference counts, including case and whitespace.
		/// Otherwise only a difference in emptiness counts: null against "" gives false, null
		/// against null gives false, and null against "a" gives true.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 225, 130, 102, 110, 98, 174
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool attributeDiffers(string val1, string val2)
		{
			int num;
			if (val1 != null && val2 != null)
			{
				num = (!val1.Equals(val2) ? 1 : 0);
			}
			else
			{
				num = ((isEmpty(val1) ^ isEmpty(val2)) ? 1 : 0);
			}
			return num != 0;
		}

		/// <summary>
		/// Compares the attributes shared by all object elements. The generic diffElement calls it
		/// before the type-specific function, so these results come first in the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164, 189, 166, 99, 167, 98, 162, 103, 103, 176, 103, 103, 176, 103, 103, 144
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt meta1, de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string text = meta1.getBeschreibung();
			string text2 = meta2.getBeschreibung();
			checkDiff(meta1, meta2, "Beschreibung", text, text2, list, diffConfig);
			text = meta1.getKommentar();
			text2 = meta2.getKommentar();
			checkDiff(meta1, meta2, "Kommentar", text, text2, list, diffConfig);
			text = meta1.getName();
			text2 = meta2.getName();
			checkDiff(meta1, meta2, "Name", text, text2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// True for null and for the empty string; a string of only spaces is not empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(1521)]
		private static bool isEmpty(string s)
		{
			if (s != null && s.Length != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds a changed result whose type code comes from the DiffElement entry for meta1's
		/// class, so meta1 must not be null. The context type is read from the config at the moment
		/// the result is created.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 86, 97, 97, 97, 97, 98, 107, 231, 58
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static DiffResultElementChanged createChangedResult(de.melsavan.pleditor.generator.meta.MetaElement meta1, de.melsavan.pleditor.generator.meta.MetaElement meta2, string name, string oldValue, string newValue, DiffConfig diffConfig)
		{
			return new DiffResultElementChanged(meta1, meta2, name, oldValue, newValue, DiffElement.getDiffElement(meta1).getDtChanged(), diffConfig.getContextType());
		}

		/// <summary>
		/// Parses two XML files into DiffStructure objects with the given config and diffs them
		/// under the class-wide lock. Null files cause a NullPointerException, and files that do
		/// not exist cause an IllegalArgumentException; both checks run before any parsing.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 63, 140, 102, 171, 112, 208, 99, 167, 98, 162, 109, 127, 5, 132, 167
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synchronized)]
		public static DiffResultContainer diff(java.io.File oldXmlFile, java.io.File newXmlFile, DiffConfig diffConfig)
		{
			object obj = ByteCodeHelper.GetClassFromTypeHandle(typeof(EdtDiffFacade).TypeHandle);
			DiffResultContainer result;
			Monitor.Enter(obj);
			try
			{
				if (oldXmlFile == null || newXmlFile == null)
				{
					throw new NullPointerException();
				}
				if (!oldXmlFile.exists() || !newXmlFile.exists())
				{
					throw new IllegalArgumentException("Dateien muessen existieren!");
				}
				if (diffConfig == null)
				{
					diffConfig = new DiffConfig();
				}
				DiffStructure diffStructure = null;
				DiffStructure diffStructure2 = null;
				// A parse failure that maps to a Java Exception is printed and not rethrown, so
				// the failed structure stays null. The diff call below then throws
				// NullPointerException. Throwables that do not map to Exception, where
				// MapException returns null, are rethrown unchanged. If only the second file
				// fails, the first structure is already built but is still not used.
				try
				{
					diffStructure = DiffStructureBuilder.build(new java.io.FileReader(oldXmlFile), diffConfig);
					diffStructure2 = DiffStructureBuilder.build(new java.io.FileReader(newXmlFile), diffConfig);
				}
				catch (global::System.Exception e)
				{
					Exception ex = ByteCodeHelper.MapException<Exception>(e, ByteCodeHelper.MapFlags.None);
					if (ex == null)
					{
						throw;
					}
					Exception e2 = ex;
					Throwable.instancehelper_printStackTrace(e2);
				}
				result = diff(diffStructure, diffStructure2, diffConfig);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			return result;
		}

		/// <summary>
		/// Builds a DiffStructure from each meta object with the same config and diffs them under
		/// the class-wide lock. Null arguments cause a NullPointerException before anything is
		/// built.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 53, 108, 102, 203, 99, 167, 98, 130, 104, 136
		})]
		[Modifiers(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Synchronized)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DiffResultContainer diff(de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaPlausi1, de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung metaPlausi2, DiffConfig diffConfig)
		{
			object obj = ByteCodeHelper.GetClassFromTypeHandle(typeof(EdtDiffFacade).TypeHandle);
			DiffResultContainer result;
			Monitor.Enter(obj);
			try
			{
				if (metaPlausi1 == null || metaPlausi2 == null)
				{
					throw new NullPointerException();
				}
				if (diffConfig == null)
				{
					diffConfig = new DiffConfig();
				}
				DiffStructure oldDiffStructure = DiffStructureBuilder.build(metaPlausi1, diffConfig);
				DiffStructure newDiffStructure = DiffStructureBuilder.build(metaPlausi2, diffConfig);
				result = diff(oldDiffStructure, newDiffStructure, diffConfig);
			}
			finally
			{
				Monitor.Exit(obj);
			}
			return result;
		}

		/// <summary>
		/// Compares Spezifikation as text and Status as a number. A null config is replaced
		/// locally, only so that results can read a context type. The same handling applies to the
		/// typed overloads below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 17, 166, 99, 167, 98, 98, 99, 163, 103, 103, 176, 104, 105, 145
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomAblauf meta1, de.melsavan.pleditor.generator.meta.MetaCustomAblauf meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string spezifikation = meta1.getSpezifikation();
			string spezifikation2 = meta2.getSpezifikation();
			checkDiff(meta1, meta2, "Spezifikation", spezifikation, spezifikation2, list, diffConfig);
			long num = meta1.getStatus();
			long num2 = meta2.getStatus();
			checkDiff(meta1, meta2, "Status", num, num2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares the instructions, Art, function type, return type and Status, in that order.
		/// The label passed to checkDiff becomes the attribute name of the result, so
		/// getAnweisungen is reported as "Anweisung".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 54, 166, 99, 167, 98, 98, 99, 163, 103, 103, 176, 103, 103, 176, 104,
			105, 97, 97, 101, 97, 98, 97, 225, 58, 229, 73, 104, 105, 97, 97, 101,
			97, 98, 97, 225, 58, 229, 73, 104, 105, 145
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomFunktion meta1, de.melsavan.pleditor.generator.meta.MetaCustomFunktion meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string anweisungen = meta1.getAnweisungen();
			string anweisungen2 = meta2.getAnweisungen();
			checkDiff(meta1, meta2, "Anweisung", anweisungen, anweisungen2, list, diffConfig);
			anweisungen = meta1.getArt();
			anweisungen2 = meta2.getArt();
			checkDiff(meta1, meta2, "Art", anweisungen, anweisungen2, list, diffConfig);
			long num = meta1.getFunctionType();
			long num2 = meta2.getFunctionType();
			checkDiff(meta1, meta2, "Funktions-Typ", num, num2, list, diffConfig);
			num = meta1.getRueckgabeTyp();
			num2 = meta2.getRueckgabeTyp();
			checkDiff(meta1, meta2, "Rückgabe-Typ", num, num2, list, diffConfig);
			num = meta1.getStatus();
			num2 = meta2.getStatus();
			checkDiff(meta1, meta2, "Status", num, num2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares eight attributes: the string ones through attributeDiffers, Länge, Status and
		/// Typ as numbers, and Liste as a boolean. Results are listed in the order the attributes
		/// are checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 118, 166, 99, 167, 98, 98, 98, 98, 99, 163, 103, 103, 176, 103, 103,
			176, 103, 103, 176, 103, 104, 177, 104, 104, 178, 103, 103, 176, 104, 105, 177,
			104, 105, 145
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomInitwert meta1, de.melsavan.pleditor.generator.meta.MetaCustomInitwert meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string beschreibung = meta1.getBeschreibung();
			string beschreibung2 = meta2.getBeschreibung();
			checkDiff(meta1, meta2, "Beschreibung", beschreibung, beschreibung2, list, diffConfig);
			beschreibung = meta1.getDimension();
			beschreibung2 = meta2.getDimension();
			checkDiff(meta1, meta2, "Dimension", beschreibung, beschreibung2, list, diffConfig);
			beschreibung = meta1.getKommentar();
			beschreibung2 = meta2.getKommentar();
			checkDiff(meta1, meta2, "Kommentar", beschreibung, beschreibung2, list, diffConfig);
			long laenge = meta1.getLaenge();
			long laenge2 = meta2.getLaenge();
			checkDiff(meta1, meta2, "Länge", laenge, laenge2, list, diffConfig);
			bool liste = meta1.getListe();
			bool liste2 = meta2.getListe();
			checkDiff(meta1, meta2, "Liste", liste, liste2, list, diffConfig);
			beschreibung = meta1.getName();
			beschreibung2 = meta2.getName();
			checkDiff(meta1, meta2, "Name", beschreibung, beschreibung2, list, diffConfig);
			laenge = meta1.getStatus();
			laenge2 = meta2.getStatus();
			checkDiff(meta1, meta2, "Status", laenge, laenge2, list, diffConfig);
			laenge = meta1.getTyp();
			laenge2 = meta2.getTyp();
			checkDiff(meta1, meta2, "Typ", laenge, laenge2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares Name, Typ, Dimension, Länge, Liste and Beschreibung, in that order. Numbers and
		/// booleans are compared exactly; text goes through attributeDiffers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 187, 166, 99, 167, 98, 98, 98, 98, 99, 163, 103, 103, 176, 104, 105,
			177, 103, 103, 176, 103, 104, 177, 104, 104, 178, 103, 103, 176
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomParameter meta1, de.melsavan.pleditor.generator.meta.MetaCustomParameter meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string name = meta1.getName();
			string name2 = meta2.getName();
			checkDiff(meta1, meta2, "Name", name, name2, list, diffConfig);
			long typ = meta1.getTyp();
			long typ2 = meta2.getTyp();
			checkDiff(meta1, meta2, "Typ", typ, typ2, list, diffConfig);
			name = meta1.getDimension();
			name2 = meta2.getDimension();
			checkDiff(meta1, meta2, "Dimension", name, name2, list, diffConfig);
			typ = meta1.getLaenge();
			typ2 = meta2.getLaenge();
			checkDiff(meta1, meta2, "Länge", typ, typ2, list, diffConfig);
			bool liste = meta1.getListe();
			bool liste2 = meta2.getListe();
			checkDiff(meta1, meta2, "Liste", liste, liste2, list, diffConfig);
			name = meta1.getBeschreibung();
			name2 = meta2.getBeschreibung();
			checkDiff(meta1, meta2, "Beschreibung", name, name2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares Beschreibung, Name, the referenced Materialbeschreibung and Kommentar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 247, 166, 99, 167, 98, 162, 103, 103, 176, 103, 103, 208, 123, 123, 176,
			103, 103, 144
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz meta1, de.melsavan.pleditor.generator.meta.generated.MetaTBMaterialReferenz meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string text = meta1.getBeschreibung();
			string text2 = meta2.getBeschreibung();
			checkDiff(meta1, meta2, "Beschreibung", text, text2, list, diffConfig);
			text = meta1.getName();
			text2 = meta2.getName();
			checkDiff(meta1, meta2, "Name", text, text2, list, diffConfig);
			// The material reference is compared only by its name. A missing reference becomes "",
			// which attributeDiffers treats as equal to a reference whose name is null.
			text = ((meta1.getMaterialbeschreibung() != null) ? meta1.getMaterialbeschreibung().getName() : "");
			text2 = ((meta2.getMaterialbeschreibung() != null) ? meta2.getMaterialbeschreibung().getName() : "");
			checkDiff(meta1, meta2, "Materialbeschreibung", text, text2, list, diffConfig);
			text = meta1.getKommentar();
			text2 = meta2.getKommentar();
			checkDiff(meta1, meta2, "Kommentar", text, text2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares the Merkmal attributes in a fixed order. Länge and Typ build their changed
		/// results directly with type code 30 instead of looking the code up through DiffElement.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 37, 166, 99, 167, 98, 98, 98, 98, 99, 163, 103, 103, 176, 103, 103,
			97, 97, 101, 97, 97, 97, 225, 58, 229, 73, 103, 103, 176, 103, 104, 97,
			97, 101, 97, 98, 97, 225, 58, 229, 73, 103, 103, 97, 97, 101, 97, 97,
			97, 225, 58, 229, 73, 104, 104, 134, 98, 97, 101, 103, 103, 98, 235, 58,
			230, 74, 103, 104, 177, 103, 103, 176, 105, 105, 97, 97, 101, 98, 98, 97,
			225, 58, 229, 73, 103, 104, 177, 104, 104, 134, 98, 97, 101, 106, 106, 98,
			235, 58, 230, 74, 103, 104, 177, 105, 105, 97, 97, 101, 98, 98, 97, 225,
			58, 229, 73, 103, 104, 177, 103, 103, 176, 103, 135
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomMerkmal meta1, de.melsavan.pleditor.generator.meta.MetaCustomMerkmal meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string bezeichnung = meta1.getBezeichnung();
			string bezeichnung2 = meta2.getBezeichnung();
			checkDiff(meta1, meta2, "Bezeichnung", bezeichnung, bezeichnung2, list, diffConfig);
			bezeichnung = meta1.getFehlertextLang();
			bezeichnung2 = meta2.getFehlertextLang();
			checkDiff(meta1, meta2, "Fehlertext lang", bezeichnung, bezeichnung2, list, diffConfig);
			bezeichnung = meta1.getFrage();
			bezeichnung2 = meta2.getFrage();
			checkDiff(meta1, meta2, "Frage", bezeichnung, bezeichnung2, list, diffConfig);
			bool fuehrendeNullen = meta1.getFuehrendeNullen();
			bool fuehrendeNullen2 = meta2.getFuehrendeNullen();
			checkDiff(meta1, meta2, "Fuehrende Nullen", fuehrendeNullen, fuehrendeNullen2, list, diffConfig);
			bezeichnung = meta1.getKorrekturhinweis();
			bezeichnung2 = meta2.getKorrekturhinweis();
			checkDiff(meta1, meta2, "Korrekturhinweis", bezeichnung, bezeichnung2, list, diffConfig);
			long laenge = meta1.getLaenge();
			long laenge2 = meta2.getLaenge();
			// Built directly, not through checkDiff, so the type code is 30 whatever the
			// DiffElement entry says. The values are still recorded as text, for example "8" and
			// "10".
			if (laenge != laenge2)
			{
				list.add(new DiffResultElementChanged(meta1, meta2, "Länge", String.valueOf(laenge), String.valueOf(laenge2), 30, diffConfig.getContextType()));
			}
			fuehrendeNullen = meta1.getLeer();
			fuehrendeNullen2 = meta2.getLeer();
			checkDiff(meta1, meta2, "Leer erlaubt", fuehrendeNullen, fuehrendeNullen2, list, diffConfig);
			bezeichnung = meta1.getMaske();
			bezeichnung2 = meta2.getMaske();
			checkDiff(meta1, meta2, "Maske", bezeichnung, bezeichnung2, list, diffConfig);
			laenge = meta1.getNachkommastellen();
			laenge2 = meta2.getNachkommastellen();
			checkDiff(meta1, meta2, "Nachkomma-Stellen", laenge, laenge2, list, diffConfig);
			fuehrendeNullen = meta1.getNichtWissen();
			fuehrendeNullen2 = meta2.getNichtWissen();
			checkDiff(meta1, meta2, "Nicht wissen", fuehrendeNullen, fuehrendeNullen2, list, diffConfig);
			int typ = meta1.getTyp();
			int typ2 = meta2.getTyp();
			// Types are reported by name, not by number. TYPE_NAMES is indexed by type minus one,
			// so type 1 reads entry 0, and both type codes must lie from 1 to the array length.
			// These lookups only happen when the two types differ.
			if (typ != typ2)
			{
				list.add(new DiffResultElementChanged(meta1, meta2, "Typ", de.melsavan.pleditor.generator.meta.ILTypes.TYPE_NAMES[typ - 1], de.melsavan.pleditor.generator.meta.ILTypes.TYPE_NAMES[typ2 - 1], 30, diffConfig.getContextType()));
			}
			fuehrendeNullen = meta1.getVerweigerung();
			fuehrendeNullen2 = meta2.getVerweigerung();
			checkDiff(meta1, meta2, "Verweigerung", fuehrendeNullen, fuehrendeNullen2, list, diffConfig);
			laenge = meta1.getVorkommastellen();
			laenge2 = meta2.getVorkommastellen();
			checkDiff(meta1, meta2, "Vorkomma-Stellen", laenge, laenge2, list, diffConfig);
			fuehrendeNullen = meta1.getVorzeichen();
			fuehrendeNullen2 = meta2.getVorzeichen();
			checkDiff(meta1, meta2, "Vorzeichen", fuehrendeNullen, fuehrendeNullen2, list, diffConfig);
			bezeichnung = meta1.getWertebereich();
			bezeichnung2 = meta2.getWertebereich();
			checkDiff(meta1, meta2, "Wertebereich", bezeichnung, bezeichnung2, list, diffConfig);
			meta1.getKlasseWertebereich();
			meta2.getKlasseWertebereich();
			return list;
		}

		/// <summary>
		/// Compares the Pruefung attributes in a fixed order. Texts go through attributeDiffers,
		/// and numeric codes such as Fehlergewicht, Korrekturart and LfdNr are compared exactly.
		/// HauptbezugsfeldIndex is read as a string and therefore compared as text.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			162, 193, 166, 99, 167, 98, 98, 99, 227, 77, 103, 103, 176, 104, 105, 97,
			97, 101, 97, 98, 97, 225, 58, 229, 73, 103, 103, 97, 97, 101, 97, 97,
			97, 225, 58, 229, 73, 103, 103, 97, 97, 101, 97, 97, 97, 225, 58, 229,
			73, 103, 103, 97, 97, 101, 97, 97, 97, 225, 58, 229, 73, 104, 105, 97,
			97, 101, 97, 98, 97, 225, 58, 229, 73, 103, 103, 97, 97, 101, 97, 97,
			97, 225, 58, 229, 73, 103, 104, 97, 97, 101, 97, 98, 97, 225, 58, 229,
			73, 104, 105, 97, 97, 101, 97, 98, 97, 225, 58, 229, 73, 103, 103, 97,
			97, 101, 97, 97, 97, 225, 58, 229, 73, 104, 105, 97, 97, 101, 97, 98,
			97, 225, 58, 229, 73, 104, 105, 145
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomPruefung meta1, de.melsavan.pleditor.generator.meta.MetaCustomPruefung meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string pLSpezifikation = meta1.getPLSpezifikation();
			string pLSpezifikation2 = meta2.getPLSpezifikation();
			checkDiff(meta1, meta2, "PL-Spezifikation", pLSpezifikation, pLSpezifikation2, list, diffConfig);
			long fehlergewicht = meta1.getFehlergewicht();
			long fehlergewicht2 = meta2.getFehlergewicht();
			checkDiff(meta1, meta2, "Fehlergewicht", fehlergewicht, fehlergewicht2, list, diffConfig);
			pLSpezifikation = meta1.getFehlertextLang();
			pLSpezifikation2 = meta2.getFehlertextLang();
			checkDiff(meta1, meta2, "Fehlertext lang", pLSpezifikation, pLSpezifikation2, list, diffConfig);
			pLSpezifikation = meta1.getFehlertextKurz();
			pLSpezifikation2 = meta2.getFehlertextKurz();
			checkDiff(meta1, meta2, "Fehlertext kurz", pLSpezifikation, pLSpezifikation2, list, diffConfig);
			pLSpezifikation = meta1.getHauptbezugsfeldIndex();
			pLSpezifikation2 = meta2.getHauptbezugsfeldIndex();
			checkDiff(meta1, meta2, "Hauptbezugsfeld-Index", pLSpezifikation, pLSpezifikation2, list, diffConfig);
			fehlergewicht = meta1.getKorrekturart();
			fehlergewicht2 = meta2.getKorrekturart();
			checkDiff(meta1, meta2, "Korrektur-Art", fehlergewicht, fehlergewicht2, list, diffConfig);
			pLSpezifikation = meta1.getKorrekturhinweis();
			pLSpezifikation2 = meta2.getKorrekturhinweis();
			checkDiff(meta1, meta2, "Korrektur-Hinweis", pLSpezifikation, pLSpezifikation2, list, diffConfig);
			fehlergewicht = meta1.getLfdNr();
			fehlergewicht2 = meta2.getLfdNr();
			checkDiff(meta1, meta2, "Laufende Nummer", fehlergewicht, fehlergewicht2, list, diffConfig);
			fehlergewicht = meta1.getMethodenKategorieID();
			fehlergewicht2 = meta2.getMethodenKategorieID();
			checkDiff(meta1, meta2, "Methoden-Kategorie-Id", fehlergewicht, fehlergewicht2, list, diffConfig);
			pLSpezifikation = meta1.getPruefschluessel();
			pLSpezifikation2 = meta2.getPruefschluessel();
			checkDiff(meta1, meta2, "Prüfschlüssel", pLSpezifikation, pLSpezifikation2, list, diffConfig);
			fehlergewicht = meta1.getPruefungsart();
			fehlergewicht2 = meta2.getPruefungsart();
			checkDiff(meta1, meta2, "Prüfungsart", fehlergewicht, fehlergewicht2, list, diffConfig);
			fehlergewicht = meta1.getStatus();
			fehlergewicht2 = meta2.getStatus();
			checkDiff(meta1, meta2, "Status", fehlergewicht, fehlergewicht2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares the TB field attributes. Art and Dimension build their results directly with
		/// type code 31; the other attributes go through checkDiff.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 94, 166, 99, 167, 98, 98, 98, 98, 99, 163, 108, 108, 105, 98, 97,
			101, 97, 97, 98, 235, 58, 230, 74, 103, 103, 176, 103, 103, 176, 103, 103,
			137, 98, 97, 101, 97, 97, 98, 235, 58, 230, 75, 103, 104, 97, 97, 101,
			97, 98, 97, 225, 58, 229, 73, 105, 105, 146
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomTBFeld meta1, de.melsavan.pleditor.generator.meta.MetaCustomTBFeld meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			// Art is compared through its label, so only a change that crosses between 1, 2 and
			// the "undefiniert" group is reported. The result holds the labels, not the raw codes.
			string text = getTBFeldArtAsString(meta1.getArt());
			string text2 = getTBFeldArtAsString(meta2.getArt());
			if (!text.Equals(text2))
			{
				list.add(new DiffResultElementChanged(meta1, meta2, "Art", text, text2, 31, diffConfig.getContextType()));
			}
			text = meta1.getBelegung();
			text2 = meta2.getBelegung();
			checkDiff(meta1, meta2, "Belegung", text, text2, list, diffConfig);
			text = meta1.getBezeichnung();
			text2 = meta2.getBezeichnung();
			checkDiff(meta1, meta2, "Bezeichnung", text, text2, list, diffConfig);
			text = meta1.getDimensionLaenge();
			text2 = meta2.getDimensionLaenge();
			// Uses the same null and empty rule as checkDiff but with the fixed code 31. It is
			// labelled "Dimension" although the values come from getDimensionLaenge.
			if (attributeDiffers(text, text2))
			{
				list.add(new DiffResultElementChanged(meta1, meta2, "Dimension", text, text2, 31, diffConfig.getContextType()));
			}
			bool mehrfachantworten = meta1.getMehrfachantworten();
			bool mehrfachantworten2 = meta2.getMehrfachantworten();
			checkDiff(meta1, meta2, "Mehrfach-Antworten", mehrfachantworten, mehrfachantworten2, list, diffConfig);
			long status = meta1.getStatus();
			long status2 = meta2.getStatus();
			checkDiff(meta1, meta2, "Status", status, status2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares Bezeichnung and Version, both as text through attributeDiffers.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			163, 178, 166, 99, 167, 98, 162, 103, 103, 176, 103, 103, 144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich meta1, de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string bezeichnung = meta1.getBezeichnung();
			string bezeichnung2 = meta2.getBezeichnung();
			checkDiff(meta1, meta2, "Bezeichnung", bezeichnung, bezeichnung2, list, diffConfig);
			bezeichnung = meta1.getVersion();
			bezeichnung2 = meta2.getVersion();
			checkDiff(meta1, meta2, "Version", bezeichnung, bezeichnung2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Compares ten attributes in a fixed order: Belegung, Beschreibung, Dimension and
		/// Kommentar as text, Länge, Status and Typ as numbers, and Liste and Persistent as
		/// booleans.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			163, 213, 166, 99, 167, 98, 98, 98, 98, 99, 163, 103, 103, 176, 103, 103,
			176, 103, 103, 176, 103, 103, 176, 103, 104, 177, 104, 104, 178, 103, 103, 176,
			104, 104, 178, 104, 105, 177, 104, 105, 145
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.MetaCustomVariable meta1, de.melsavan.pleditor.generator.meta.MetaCustomVariable meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string text = meta1.getBelegung();
			string text2 = meta2.getBelegung();
			checkDiff(meta1, meta2, "Belegung", text, text2, list, diffConfig);
			text = meta1.getBeschreibung();
			text2 = meta2.getBeschreibung();
			checkDiff(meta1, meta2, "Beschreibung", text, text2, list, diffConfig);
			text = meta1.getDimension();
			text2 = meta2.getDimension();
			checkDiff(meta1, meta2, "Dimension", text, text2, list, diffConfig);
			text = meta1.getKommentar();
			text2 = meta2.getKommentar();
			checkDiff(meta1, meta2, "Kommentar", text, text2, list, diffConfig);
			long laenge = meta1.getLaenge();
			long laenge2 = meta2.getLaenge();
			checkDiff(meta1, meta2, "Länge", laenge, laenge2, list, diffConfig);
			bool liste = meta1.getListe();
			bool liste2 = meta2.getListe();
			checkDiff(meta1, meta2, "Liste", liste, liste2, list, diffConfig);
			text = meta1.getName();
			text2 = meta2.getName();
			checkDiff(meta1, meta2, "Name", text, text2, list, diffConfig);
			liste = meta1.getPersistent();
			liste2 = meta2.getPersistent();
			checkDiff(meta1, meta2, "Persistent", liste, liste2, list, diffConfig);
			laenge = meta1.getStatus();
			laenge2 = meta2.getStatus();
			checkDiff(meta1, meta2, "Status", laenge, laenge2, list, diffConfig);
			laenge = meta1.getTyp();
			laenge2 = meta2.getTyp();
			checkDiff(meta1, meta2, "Typ", laenge, laenge2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Returns a new empty list whatever the two materials contain, so a matched pair of this
		/// type never contributes results here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			164, 97, 166, 99, 230, 69
		})]
		public static List diffElement(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial meta1, de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				new DiffConfig();
			}
			return list;
		}

		/// <summary>
		/// Like the material overload, it returns an empty list and compares no attributes.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 121, 166, 99, 198
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List diffElement(de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe meta1, de.melsavan.pleditor.generator.meta.generated.MetaAuspraegungsgruppe meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				new DiffConfig();
			}
			return list;
		}

		/// <summary>
		/// Compares name, Kode, Kurztext and Langtext as text. The name change is labelled
		/// "Ausprägung" rather than "Name".
		/// </summary>
		[LineNumberTable(new byte[]
		{
			164, 144, 166, 99, 167, 98, 162, 103, 103, 176, 103, 103, 176, 103, 103, 176,
			103, 103, 144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List diffElement(de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung meta1, de.melsavan.pleditor.generator.meta.generated.MetaPLAuspraegung meta2, DiffConfig diffConfig)
		{
			List list = new LinkedList();
			if (diffConfig == null)
			{
				diffConfig = new DiffConfig();
			}
			string name = meta1.getName();
			string name2 = meta2.getName();
			checkDiff(meta1, meta2, "Ausprägung", name, name2, list, diffConfig);
			name = meta1.getKode();
			name2 = meta2.getKode();
			checkDiff(meta1, meta2, "Kode", name, name2, list, diffConfig);
			name = meta1.getKurztext();
			name2 = meta2.getKurztext();
			checkDiff(meta1, meta2, "Kurztext", name, name2, list, diffConfig);
			name = meta1.getLangtext();
			name2 = meta2.getLangtext();
			checkDiff(meta1, meta2, "Langtext", name, name2, list, diffConfig);
			return list;
		}

		/// <summary>
		/// Private constructor, so the class is used only through its static methods.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			165, 121, 136
		})]
		private EdtDiffFacade()
		{
		}
	}
}
