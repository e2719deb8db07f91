using de.melsavan.pleditor.generator.meta;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.pl
{
	/// <summary>
	/// Walks a structure-access expression twice: a call to enterStructure prints loop headers for
	/// the wildcard-style indices and builds the access path, and a later call to leaveStructure on
	/// the same expression prints the matching ENDE lines.
	/// </summary>
	internal class HierarchicalStructureConverter : AbstractElementVisitor
	{
		private HierarchicalCodeConverter codeConverter;

		/// <summary>
		/// True during the pass that opens loops and false during the pass that closes them.
		/// </summary>
		private bool firstRun;

		/// <summary>
		/// Access path built from the converter's namespace: identifiers joined with dots and
		/// indices in brackets, for example "x" then "b" then index i gives "x.b[i]".
		/// </summary>
		private string structure;

		/// <summary>
		/// LoopInfo entries in the order the loops were opened, outermost first.
		/// </summary>
		private Vector indexVariables;

		protected internal virtual bool hasStructure()
		{
			return structure.Length > 0;
		}

		protected internal virtual void appendIndexToStructure(string index)
		{
			structure = new StringBuffer(String.valueOf(structure)).append("[").append(index).append("]").toString();
		}

		protected internal virtual void appendIdentifierToStructure(string identifier)
		{
			// An empty namespace makes the first identifier start the path with no leading dot.
			if (hasStructure())
			{
				structure = new StringBuffer(String.valueOf(structure)).append(".").toString();
			}
			structure = new StringBuffer(String.valueOf(structure)).append(identifier).toString();
		}

		/// <summary>
		/// Puts the loop variable into the path and records whether it drives a counted loop (true)
		/// or a FUER JEDES loop (false).
		/// </summary>
		protected internal virtual void appendIndexVariableToStructure(string indexVariable, bool forNextLoop)
		{
			appendIndexToStructure(indexVariable);
			HierarchicalStructureConverter.LoopInfo loopInfo = new HierarchicalStructureConverter.LoopInfo(this, indexVariable, forNextLoop);
			indexVariables.add(loopInfo);
		}

		public virtual string getStructureField()
		{
			return structure;
		}

		public HierarchicalStructureConverter(HierarchicalCodeConverter codeConverter)
		{
			this.codeConverter = codeConverter;
			indexVariables = new Vector();
		}

		public virtual void enterStructure(MetaElement structureAccess)
		{
			firstRun = true;
			structure = codeConverter.getNamespace();
			// Only the entering pass clears the loop list, so callers can still read the index
			// variables after leaveStructure.
			indexVariables.clear();
			structureAccess.accept(this);
		}

		public virtual void leaveStructure(MetaElement structureAccess)
		{
			firstRun = false;
			// The path is rebuilt from the namespace, but loop indices are not added to it in this
			// pass.
			structure = codeConverter.getNamespace();
			structureAccess.accept(this);
		}

		public virtual int getIndexVariablesCount()
		{
			return indexVariables.size();
		}

		public virtual string getIndexVariable(int index)
		{
			return ((HierarchicalStructureConverter.LoopInfo)indexVariables.get(index)).getIndexVarName();
		}

		public virtual bool isForNextLoop(int index)
		{
			return ((HierarchicalStructureConverter.LoopInfo)indexVariables.get(index)).isForNextLoop();
		}

		/// <summary>
		/// The outer access is visited first so the selected element is appended after it in the
		/// path.
		/// </summary>
		public override void visitStructureAccess(MetaStructureAccess structureAccess)
		{
			structureAccess.structureAccess().accept(this);
			structureAccess.selectedElement().accept(this);
		}

		public override void visitArrayAccess(MetaArrayAccess arrayAccess)
		{
			appendIdentifierToStructure(arrayAccess.accessedArray().value());
			Iterator iterator = arrayAccess.indices();
			while (iterator != null && iterator.hasNext())
			{
				MetaFactor metaFactor = (MetaFactor)iterator.next();
				// Plain indices are turned into code by a separate converter with an empty
				// namespace and put into the path in brackets; the three loop-style operators open
				// or close loops instead.
				if (!(metaFactor.adaptedObject() is MetaForEachIndexOperator) && !(metaFactor.adaptedObject() is MetaWithOperator) && !(metaFactor.adaptedObject() is MetaRangeSeries))
				{
					HierarchicalCodeConverter hierarchicalCodeConverter = new HierarchicalCodeConverter(codeConverter.getSuperConverter(), "");
					appendIndexToStructure(hierarchicalCodeConverter.generate(metaFactor));
				}
				else if (!firstRun)
				{
					// A WITH index opened both a loop and a WENN block, so it needs two ENDE
					// lines.
					if (metaFactor.adaptedObject() is MetaWithOperator)
					{
						codeConverter.superDecreaseIndentLevel();
						codeConverter.superIndent();
						codeConverter.superPrint("ENDE");
						codeConverter.superNewLine();
					}
					codeConverter.superDecreaseIndentLevel();
					codeConverter.superIndent();
					codeConverter.superPrint("ENDE");
					codeConverter.superNewLine();
				}
				else
				{
					// Loop headers are printed only on the first pass.
					string nextGeneratedVariable = codeConverter.getNextGeneratedVariable();
					if (metaFactor.adaptedObject() is MetaRangeSeries)
					{
						HierarchicalCodeConverter hierarchicalCodeConverter = new HierarchicalCodeConverter(codeConverter.getSuperConverter(), "");
						string text = hierarchicalCodeConverter.generate(metaFactor);
						codeConverter.superIndent();
						codeConverter.superPrint("FUER JEDES ");
						codeConverter.superPrint(nextGeneratedVariable);
						codeConverter.superPrint(" IN ");
						codeConverter.superPrint(text);
						codeConverter.superNewLine();
						codeConverter.superIncreaseIndentLevel();
						appendIndexVariableToStructure(nextGeneratedVariable, false);
					}
					else
					{
						// The count is taken from the path before this index is appended, so it is
						// the number of elements in the indexed array itself.
						codeConverter.superIndent();
						codeConverter.superPrint("VAR ");
						codeConverter.superPrint(nextGeneratedVariable);
						codeConverter.superIndentNewLine();
						codeConverter.superPrint("WIEDERHOLE FUER ");
						codeConverter.superPrint(nextGeneratedVariable);
						codeConverter.superPrint(" := 1 BIS ");
						codeConverter.superPrint(nextGeneratedVariable);
						codeConverter.superPrint(" > ANZAHL VON ");
						codeConverter.superPrint(getStructureField());
						codeConverter.superNewLine();
						codeConverter.superIncreaseIndentLevel();
						// From here on the path includes the new loop variable, so the WITH
						// condition below is generated relative to the current element.
						appendIndexVariableToStructure(nextGeneratedVariable, true);
						if (metaFactor.adaptedObject() is MetaWithOperator)
						{
							// This converter is given the current path as its namespace, so names
							// in the condition are resolved against the element the loop variable
							// selects.
							HierarchicalCodeConverter hierarchicalCodeConverter = new HierarchicalCodeConverter(codeConverter.getSuperConverter(), getStructureField());
							string text2 = hierarchicalCodeConverter.generate(((MetaWithOperator)metaFactor.adaptedObject()).operand());
							codeConverter.superIndent();
							codeConverter.superPrint("WENN ");
							codeConverter.superPrint(text2);
							codeConverter.superPrint(" DANN");
							codeConverter.superNewLine();
							// The extra indent is undone by the second ENDE printed on the leaving
							// pass.
							codeConverter.superIncreaseIndentLevel();
						}
					}
				}
			}
		}

		public override void visitFieldAccess(MetaFieldAccess fieldAccess)
		{
			appendIdentifierToStructure(fieldAccess.accessedField().value());
		}

		/// <summary>
		/// Name and kind of one generated loop variable, read back through getIndexVariable and
		/// isForNextLoop.
		/// </summary>
		internal class LoopInfo : Object
		{
			public LoopInfo(HierarchicalStructureConverter outerInstance, string indexVarName, bool forNextLoop)
			{
				this.outerInstance = outerInstance;
				this.indexVarName = indexVarName;
				this.forNextLoop = forNextLoop;
			}

			public virtual string getIndexVarName()
			{
				return indexVarName;
			}

			public virtual bool isForNextLoop()
			{
				return forNextLoop;
			}

			private readonly string indexVarName;

			private readonly bool forNextLoop;

			private readonly HierarchicalStructureConverter outerInstance;
		}
	}
}
