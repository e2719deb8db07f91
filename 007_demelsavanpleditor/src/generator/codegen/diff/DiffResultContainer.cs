/*
 * Holds the outcome of comparing two DiffStructures. The result tree is attached after
 * construction with setDiffResultTree. Each query then picks a context node in that tree, takes it
 * together with the children getNodeChildren returns, and either concatenates their DiffResults
 * into a list or renders their descriptions as one text. The All, Global and Structure variants
 * differ only in the context they pass: root, Plausi or PL-Struktur. getPlausi1 and getPlausi2
 * read the Plausibilisierung of the first and second structure. The config is only stored and
 * returned here.
 */
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.diff
{
	using java = global::java;
	internal sealed class DiffResultContainer : Object
	{
		private DiffConfig diffConfig;

		private DiffResultTree diffResultTree;

		private DiffStructure diffStructure1;

		private DiffStructure diffStructure2;

		/// <summary>
		/// Both structures are required. The tree and config start null, so the description methods
		/// and the All/Global/Structure getters need setDiffResultTree first.
		/// </summary>
		internal DiffResultContainer(DiffStructure diffStructure1, DiffStructure diffStructure2)
		{
			this.diffConfig = null;
			this.diffResultTree = null;
			this.diffStructure1 = null;
			this.diffStructure2 = null;
			if (diffStructure1 == null || diffStructure2 == null)
			{
				throw new NullPointerException();
			}
			this.diffStructure1 = diffStructure1;
			this.diffStructure2 = diffStructure2;
		}

		public void setDiffConfig(DiffConfig diffConfig)
		{
			this.diffConfig = diffConfig;
		}

		internal void setDiffResultTree(DiffResultTree diffResultTree)
		{
			bool flag = diffResultTree == null;
			if (flag)
			{
				throw new NullPointerException();
			}
			this.diffResultTree = diffResultTree;
		}

		/// <summary>
		/// The context must be non-null and non-empty. Each result of the context node and its
		/// children becomes one line ended by the platform line separator, so non-empty output
		/// always ends with a separator.
		/// </summary>
		public string getDiffDescription(string context)
		{
			bool flag = context == null;
			if (flag)
			{
				throw new NullPointerException();
			}
			if (String.instancehelper_equals(context, ""))
			{
				throw new IllegalArgumentException("Der Kontext darf nicht leer sein!");
			}
			string property = java.lang.System.getProperty("line.separator");
			StringBuffer stringBuffer = new StringBuffer();
			LinkedList linkedList = new LinkedList();
			DiffResultTreeNode node = this.diffResultTree.getNode(context);
			((List)linkedList).add(node);
			((List)linkedList).addAll(this.diffResultTree.getNodeChildren(context));
			Iterator iterator = ((List)linkedList).iterator();
			while (iterator.hasNext())
			{
				DiffResultTreeNode diffResultTreeNode = (DiffResultTreeNode)iterator.next();
				List diffResults = diffResultTreeNode.getDiffResults();
				Iterator iterator2 = diffResults.iterator();
				while (iterator2.hasNext())
				{
					DiffResult diffResult = (DiffResult)iterator2.next();
					// The parent's context label is prefixed only for nested nodes. Results whose
					// parent is missing, or is the root, root TB context or global context node,
					// print the bare description.
					bool flag2 = diffResultTreeNode.getParent() != null && !Object.instancehelper_equals(diffResultTreeNode.getParent(), this.diffResultTree.getRootTBContextNode()) && !Object.instancehelper_equals(diffResultTreeNode.getParent(), this.diffResultTree.getGlobalContextNode()) && !Object.instancehelper_equals(diffResultTreeNode.getParent(), this.diffResultTree.getRootNode());
					if (flag2)
					{
						string text = diffResultTreeNode.getParent().getContext();
						// The label is whatever follows the second ___PKT___ marker. For the
						// parent context "A___PKT___B___PKT___C", the first search finds index 1,
						// the second starts at 10 and finds 11, and the substring from 20 yields
						// "C".
						int num = String.instancehelper_indexOf(text, "___PKT___");
						num = String.instancehelper_indexOf(text, "___PKT___", num + String.instancehelper_length("___PKT___"));
						text = String.instancehelper_substring(text, num + String.instancehelper_length("___PKT___"), String.instancehelper_length(text));
						stringBuffer.append(text);
						stringBuffer.append(": ");
					}
					stringBuffer.append(diffResult.getDiffDescription());
					stringBuffer.append(property);
				}
			}
			return stringBuffer.toString();
		}

		public List getDiffResults(string context)
		{
			bool flag = context == null;
			if (flag)
			{
				throw new NullPointerException();
			}
			if (String.instancehelper_equals(context, ""))
			{
				throw new IllegalArgumentException("Der Kontext darf nicht leer sein!");
			}
			LinkedList linkedList = new LinkedList();
			// Without a tree this returns an empty list instead of throwing. Results are appended
			// in node order, with the context node first.
			bool flag2 = this.diffResultTree != null;
			if (flag2)
			{
				LinkedList linkedList2 = new LinkedList();
				DiffResultTreeNode node = this.diffResultTree.getNode(context);
				((List)linkedList2).add(node);
				((List)linkedList2).addAll(this.diffResultTree.getNodeChildren(context));
				Iterator iterator = ((List)linkedList2).iterator();
				while (iterator.hasNext())
				{
					DiffResultTreeNode diffResultTreeNode = (DiffResultTreeNode)iterator.next();
					List diffResults = diffResultTreeNode.getDiffResults();
					((List)linkedList).addAll(diffResults);
				}
			}
			return linkedList;
		}

		public string getAllDiffDescription()
		{
			return this.getDiffDescription(this.diffResultTree.getRootContext());
		}

		public List getAllDiffResults()
		{
			return this.getDiffResults(this.diffResultTree.getRootContext());
		}

		public DiffConfig getDiffConfig()
		{
			return this.diffConfig;
		}

		public DiffResultTree getDiffResultTree()
		{
			return this.diffResultTree;
		}

		public string getGlobalDiffDescription()
		{
			return this.getDiffDescription(this.diffResultTree.getPlausiContext());
		}

		public List getGlobalDiffResults()
		{
			return this.getDiffResults(this.diffResultTree.getPlausiContext());
		}

		public de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getPlausi1()
		{
			return this.diffStructure1.getMetaPlausibilisierung();
		}

		public de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung getPlausi2()
		{
			return this.diffStructure2.getMetaPlausibilisierung();
		}

		public string getStructureDiffDescription()
		{
			return this.getDiffDescription(this.diffResultTree.getPLStrukturContext());
		}

		public List getStructureDiffResults()
		{
			return this.getDiffResults(this.diffResultTree.getPLStrukturContext());
		}
	}
}
