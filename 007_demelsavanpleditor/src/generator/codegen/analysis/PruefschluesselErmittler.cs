/*
 * Collects the distinct check-key strings reachable from a PLAblauf, keeping the order in which
 * they are first found. Most keys take the form of a structure path, then "#", then a key or
 * Merkmal name. While the traversal walks into hierarchical loops, structure accesses, context
 * operators and called Abläufe, nsHelper tracks the current structure path. The nested
 * SymbolReferenceSplitter breaks a symbol reference into its structure prefix and its final
 * identifier. The HashSet removes duplicate keys and the Vector keeps their order.
 * ermittlePruefschluessel resets all three state fields on each call.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis
{
	internal class PruefschluesselErmittler : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		private global::java.util.HashSet bekannteSchluessel;
		
		private global::java.util.Vector pruefschluessel;
		
		private de.melsavan.pleditor.generator.codegen.support.NamespaceHelper nsHelper;
		
		private global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.SymbolReferenceSplitter splitter;
		
		internal static readonly bool assertionsDisabled = !global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler).TypeHandle).desiredAssertionStatus();
		
		/// <summary>
		/// Has its own NamespaceHelper and stack, which are rebuilt on every split, so splitting
		/// never changes the outer class's namespace.
		/// </summary>
		internal class SymbolReferenceSplitter : de.melsavan.pleditor.generator.meta.AbstractElementVisitor
		{
			private de.melsavan.pleditor.generator.codegen.support.NamespaceHelper nsHelper;
			
			private de.melsavan.pleditor.generator.meta.MetaIdentifier identifier;
			
			private global::java.util.Stack structureStack;
			
			internal global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler parent;
			
			public SymbolReferenceSplitter(global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler parent) 
			{
				this.parent = parent;
				this.nsHelper = null;
				this.identifier = null;
				this.structureStack = null;
			}
			
			///<param name="element"> </param>
			public virtual void splitSymbolReference(de.melsavan.pleditor.generator.meta.MetaElement element) 
			{
				this.nsHelper = new de.melsavan.pleditor.generator.codegen.support.NamespaceHelper();
				this.identifier = null;
				this.structureStack = new global::java.util.Stack();
				element.accept(this);
			}
			
			///<returns> the id
			///</returns>
			public virtual de.melsavan.pleditor.generator.meta.MetaIdentifier id()
			{
				return this.identifier;
			}
			
			///<returns> the structureEntered
			///</returns>
			public virtual bool structureEntered()
			{
				// True when the reference had at least one structure level before its final
				// identifier.
				return global::java.lang.String.instancehelper_length(this.nsHelper.prettyNamespace()) > 0;
			}
			
			///<returns> the namespace
			///</returns>
			public virtual string @namespace()
			{
				return this.nsHelper.prettyNamespace();
			}
			
			/// <summary>
			/// Overwrites the previous identifier, so after a visit it holds the last identifier
			/// reached.
			/// </summary>
			public override void visitIdentifier(de.melsavan.pleditor.generator.meta.MetaIdentifier identifier) 
			{
				this.identifier = identifier;
			}
			
			/// <summary>
			/// Descends through nested structure accesses and pushes each selected element on the
			/// way down. At the innermost level it pushes the base access as well, then pops and
			/// enters every level except the last. Trace for c selected from (b selected from a):
			/// the stack becomes [c, b, a]; a and b are popped and entered as namespace levels; c
			/// is popped last and becomes id.
			/// </summary>
			public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess) 
			{
				if (structureAccess.structureAccess() is de.melsavan.pleditor.generator.meta.MetaStructureAccess)
				{
					this.structureStack.push(structureAccess.selectedElement());
					structureAccess.structureAccess().accept(this);
				}
				else
				{
					this.structureStack.push(structureAccess.selectedElement());
					this.structureStack.push(structureAccess.structureAccess());
					while (this.structureStack.size() > 1)
					{
						((de.melsavan.pleditor.generator.meta.MetaElement)this.structureStack.pop()).accept(this);
						// enterSubNamespace needs the identifier set by the element just visited.
						if (!global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.assertionsDisabled)
						{
							if (this.identifier == null)
							{
								throw new global::java.lang.AssertionError();
							}
						}
						this.nsHelper.enterSubNamespace(this.identifier.value());
					}
					((de.melsavan.pleditor.generator.meta.MetaElement)this.structureStack.pop()).accept(this);
				}
			}
			
			/// <summary>
			/// Only the array itself is visited, so the identifier becomes the array name and the
			/// indices are ignored.
			/// </summary>
			public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess) 
			{
				arrayAccess.accessedArray().accept(this);
			}
			
			public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess) 
			{
				fieldAccess.accessedField().accept(this);
			}
		}
		
		public PruefschluesselErmittler() 
		{
			this.bekannteSchluessel = null;
			this.pruefschluessel = null;
			this.nsHelper = null;
			this.splitter = new global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.SymbolReferenceSplitter(this);
		}
		
		/// <summary>
		/// Resets the state so the instance can be reused; the result is empty when no key is
		/// found.
		/// </summary>
		public virtual string[] ermittlePruefschluessel(de.melsavan.pleditor.generator.meta.generated.MetaPLAblauf plAblauf) 
		{
			this.bekannteSchluessel = new global::java.util.HashSet();
			this.pruefschluessel = new global::java.util.Vector();
			this.nsHelper = new de.melsavan.pleditor.generator.codegen.support.NamespaceHelper();
			plAblauf.accept(this);
			// Passing a zero-length array yields a String array sized to the collected keys.
			return (string[])this.pruefschluessel.toArray(new string[0]);
		}
		
		/// <summary>
		/// The loop's reference becomes one namespace level made of the prefix, a dot and the id
		/// (or just the id), and it covers only the loop body. The loop value itself is not
		/// traversed for keys.
		/// </summary>
		public override void visitHierarchicalForEachLoop(de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop hForEach) 
		{
			this.splitter.splitSymbolReference(hForEach.value());
			string ns;
			if (this.splitter.structureEntered())
			{
				ns = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.splitter.@namespace())).append(".").append(this.splitter.id().value()).toString();
			}
			else
			{
				ns = this.splitter.id().value();
			}
			this.nsHelper.enterSubNamespace(ns);
			hForEach.loopBody().accept(this);
			this.nsHelper.leaveSubNamespace();
		}
		
		public override void visitContextOperator(de.melsavan.pleditor.generator.meta.MetaContextOperator contextOperator) 
		{
			// The default traversal of the operator runs between startNewNamespace and
			// leaveThisNamespace, so whatever namespace the helper starts applies only inside the
			// operator.
			this.nsHelper.startNewNamespace();
			base.visitContextOperator(contextOperator);
			this.nsHelper.leaveThisNamespace();
		}
		
		public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess) 
		{
			// Only a field or array access inside the structure access adds a namespace level,
			// named after the accessed field or array.
			if (structureAccess.structureAccess() is de.melsavan.pleditor.generator.meta.MetaFieldAccess)
			{
				de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess = (de.melsavan.pleditor.generator.meta.MetaFieldAccess)structureAccess.structureAccess();
				this.nsHelper.enterSubNamespace(fieldAccess.accessedField().value());
			}
			else if (structureAccess.structureAccess() is de.melsavan.pleditor.generator.meta.MetaArrayAccess)
			{
				de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess = (de.melsavan.pleditor.generator.meta.MetaArrayAccess)structureAccess.structureAccess();
				this.nsHelper.enterSubNamespace(arrayAccess.accessedArray().value());
			}
			base.visitStructureAccess(structureAccess);
			// Repeats the same test as on entry, so enter and leave stay balanced.
			if (structureAccess.structureAccess() is de.melsavan.pleditor.generator.meta.MetaFieldAccess || structureAccess.structureAccess() is de.melsavan.pleditor.generator.meta.MetaArrayAccess)
			{
				this.nsHelper.leaveSubNamespace();
			}
		}
		
		public override void visitAblaufStatement(de.melsavan.pleditor.generator.meta.MetaAblaufStatement element) 
		{
			de.melsavan.pleditor.generator.meta.MetaCustomAblauf metaAblauf = (de.melsavan.pleditor.generator.meta.MetaCustomAblauf)element.referredElement();
			if (!global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.assertionsDisabled)
			{
				if (metaAblauf == null)
				{
					string message = "Aufgerufener Ablauf nicht eingetragen";
					throw new global::java.lang.AssertionError(message);
				}
			}
			// A structure prefix on the called function is entered while the called Ablauf's
			// specification is traversed. Keys found inside are therefore placed under the
			// caller's path.
			this.splitter.splitSymbolReference(element.function());
			global::System.Boolean enteredNS = this.splitter.structureEntered();
			if (enteredNS)
			{
				this.nsHelper.enterSubNamespace(this.splitter.@namespace());
			}
			// The specification is traversed again at each call site. A specification called under
			// several prefixes therefore contributes keys under each of them, and the known-key
			// set drops exact repeats.
			metaAblauf.getMetaSpezifikation().accept(this);
			if (enteredNS)
			{
				this.nsHelper.leaveSubNamespace();
			}
		}
		
		public override void visitPruefeStatement(de.melsavan.pleditor.generator.meta.MetaPruefeStatement element) 
		{
			de.melsavan.pleditor.generator.meta.MetaCustomPruefung metaPruefung = (de.melsavan.pleditor.generator.meta.MetaCustomPruefung)element.referredElement();
			if (!global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.assertionsDisabled)
			{
				if (metaPruefung == null)
				{
					string message = "Aufgerufene Pruefung nicht eingetragen";
					throw new global::java.lang.AssertionError(message);
				}
			}
			// With main reference fields, keys are built from the first field's hierarchies and do
			// not use nsHelper. Without them, the key is "#" followed by the check key.
			if (metaPruefung.sizeOfHauptBezugsfeld() > 0)
			{
				// When the first field is not a TBFeld, the check adds no key.
				if (metaPruefung.sizeOfHauptBezugsfeld() > 0 && metaPruefung.getFromHauptBezugsfeld(0) is de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)
				{
					de.melsavan.pleditor.generator.meta.MetaCustomTBFeld metafeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)metaPruefung.getFromHauptBezugsfeld(0);
					string[] hierarchies = metafeld.hierachiesAsString();
					global::java.lang.StringBuffer tmpBuffer = new global::java.lang.StringBuffer("");
					// The remaining fields form a dotted suffix. Example: hierarchies [A.B, C],
					// further fields f and g, and key K give A.B.f.g#K and C.f.g#K.
					for (global::System.Int32 i = 1; i < metaPruefung.sizeOfHauptBezugsfeld(); i++)
					{
						tmpBuffer.append(".");
						tmpBuffer.append(metaPruefung.getFromHauptBezugsfeld(i).getName());
					}
					string suffix = tmpBuffer.toString();
					for (global::System.Int32 i = 0; i < hierarchies.Length; i++)
					{
						string keyword = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(hierarchies[i])).append(suffix).append("#").append(metaPruefung.getPruefschluessel()).toString();
						// The set gives fast membership checks, and the Vector keeps first-seen
						// order.
						if (!this.bekannteSchluessel.contains(keyword))
						{
							this.pruefschluessel.add(keyword);
							this.bekannteSchluessel.add(keyword);
						}
					}
				}
			}
			else
			{
				string keyword = new global::java.lang.StringBuffer("#").append(metaPruefung.getPruefschluessel()).toString();
				if (!this.bekannteSchluessel.contains(keyword))
				{
					this.pruefschluessel.add(keyword);
					this.bekannteSchluessel.add(keyword);
				}
			}
		}
		
		public override void visitCheckFeldStatement(de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement element) 
		{
			de.melsavan.pleditor.generator.meta.MetaCustomTBFeld metaField = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)element.referredElement();
			if (!global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.assertionsDisabled)
			{
				if (metaField == null)
				{
					string message = "Geprueftes Feld nicht eingetragen";
					throw new global::java.lang.AssertionError(message);
				}
			}
			if (!global::de.melsavan.pleditor.generator.codegen.analysis.PruefschluesselErmittler.assertionsDisabled)
			{
				if (!(metaField.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaMerkmal))
				{
					string message = "Feld ist kein Merkmal";
					throw new global::java.lang.AssertionError(message);
				}
			}
			// The key combines the current namespace, the field reference's structure prefix and
			// the field name, then "#" and the Merkmal name. For example, inside a loop over x, a
			// reference s.f to Merkmal M gives the levels x, s and f, followed by #M.
			this.splitter.splitSymbolReference(element.field());
			global::System.Boolean enteredNs = this.splitter.structureEntered();
			if (enteredNs)
			{
				this.nsHelper.enterSubNamespace(this.splitter.@namespace());
			}
			de.melsavan.pleditor.generator.meta.generated.MetaMerkmal merkmal = (de.melsavan.pleditor.generator.meta.generated.MetaMerkmal)metaField.getKlasse();
			this.nsHelper.enterSubNamespace(metaField.getName());
			string keyword = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.nsHelper.prettyNamespace())).append("#").append(merkmal.getName()).toString();
			// Levels are left in the reverse order of entering, so the outer namespace is restored
			// exactly.
			this.nsHelper.leaveSubNamespace();
			if (enteredNs)
			{
				this.nsHelper.leaveSubNamespace();
			}
			if (!this.bekannteSchluessel.contains(keyword))
			{
				this.pruefschluessel.add(keyword);
				this.bekannteSchluessel.add(keyword);
			}
		}
	}
}
