/*
 * Builds a tree of ProgramComplexityNode objects from a MetaCustomPlausibilisierung by walking its
 * meta tree with the nested Resolver visitor. build first creates scopes and cross references,
 * then lets Resolver visit the element. Each visit method calls startLevel and endLevel on this
 * builder, so the currentNode stack mirrors the nesting and every new node is attached to the node
 * on top of it. Labels come from DisplayNames or element names, optionally followed by a short
 * excerpt of the nearest ancestor's specification text. A second stack records whether the walk is
 * inside a program, which decides whether referenced definitions are expanded or shown as single
 * nodes.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program
{
	using java = global::java;
	using TbScopeBuilder = de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder;
	using GenericSymbolDescriptorFactory = de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory;
	using Scope = de.melsavan.pleditor.generator.codegen.support.Scope;
	using meta = de.melsavan.pleditor.generator.meta;
	using generated = de.melsavan.pleditor.generator.meta.generated;
	using Icon = javax.swing.Icon;
	using ImageIcon = javax.swing.ImageIcon;
	using Hashtable = global::java.util.Hashtable;
	using Iterator = global::java.util.Iterator;
	using Stack = global::java.util.Stack;
	using StringBuffer = global::java.lang.StringBuffer;

	using System.Runtime.CompilerServices;

	/// <summary> Erzeugen der Elemente des KomplexitätsBaums anhand einer MetaPlausibilisierung
	/// </summary>
	internal class ProgramComplexityNodeBuilder : java.lang.Object
	{
		/// <summary>
		/// Icons are static, loaded once in the static constructor and shared by every builder
		/// instance and every node created here.
		/// </summary>
		private static Icon ICON_ABLAUF;
		private static Icon ICON_FUNCTION;
		private static Icon ICON_EIGENSCHAFT;
		private static Icon ICON_MERKMAL;
		/// <summary>
		/// The root node built in visitPlausibilisierung receives this icon, so the root has no
		/// image.
		/// </summary>
		private static Icon ICON_PLAUSI;
		private static Icon ICON_PRUEFUNG;
		private static Icon ICON_THEMENBEREICH;
		private static Icon ICON_AUSPRAEGUNGSGRUPPE;
		private static Icon ICON_AUSPRAEGUNG;
		/// <summary>
		/// Replaced on every build call; visitElements dispatches through this field, so it must
		/// point at the Resolver of the current walk.
		/// </summary>
		private Resolver resolver;
		private DisplayNames displayNames;
		/// <summary>
		/// Set by visitPlausibilisierung to the top node of the tree, which also stays at the
		/// bottom of currentNode.
		/// </summary>
		private ProgramComplexityNode rootNode;
		/// <summary>
		/// Stack of open nodes: the top is the parent for the next node created. It is created in
		/// visitPlausibilisierung, not in the constructor, so it is null until that visit has run.
		/// </summary>
		private Stack currentNode;
		/// <summary>
		/// Used only as a depth counter: visitProgram pushes on entry and pops on exit, so a
		/// non-empty stack means the walk is inside at least one program.
		/// </summary>
		private Stack inProgramm;
		/// <summary>
		/// One-shot label prefix: visitConditionalStatement sets it just before visiting a branch,
		/// and the next visitStatementSequence consumes it and resets it to null.
		/// </summary>
		private System.String prefixDannSonst;
		/// <summary>
		/// Loaded lazily by getDiffElementClass and used only as the anchor for loading the icon
		/// resources.
		/// </summary>
		internal static java.lang.Class diffElementClass;
		/// <summary>
		/// Created on first use by getCallerID and then reused.
		/// </summary>
		private static ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Each icon path is absolute, so it is looked up from the resource root visible to the
		/// DiffElement class. If that class cannot be loaded, the NoClassDefFoundError from
		/// getDiffElementClass stops the type's initialisation.
		/// </summary>
		static ProgramComplexityNodeBuilder()
		{
			ICON_ABLAUF = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/ablauf.gif"));
			ICON_FUNCTION = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/funktion.gif"));
			ICON_EIGENSCHAFT = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/eigenschaft.gif"));
			ICON_MERKMAL = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/merkmal.gif"));
			ICON_PLAUSI = null;
			ICON_PRUEFUNG = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/pruefung.gif"));
			ICON_THEMENBEREICH = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/themenbereich.gif"));
			ICON_AUSPRAEGUNGSGRUPPE = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/auspraegungsgruppe.gif"));
			ICON_AUSPRAEGUNG = new ImageIcon(getDiffElementClass().getResource("/de/melsavan/pleditor/generator/images/auspraegung.gif"));
		}

		public ProgramComplexityNodeBuilder()
		{
		}

		/// <summary>
		/// Loads the class by name on the first call and returns the cached Class object after
		/// that. A ClassNotFoundException is rethrown as NoClassDefFoundError with the same
		/// message.
		/// </summary>
		private static java.lang.Class getDiffElementClass()
		{
			if (diffElementClass == null)
			{
				try
				{
					diffElementClass = java.lang.Class.forName("de.melsavan.pleditor.generator.codegen.diff.DiffElement", getCallerID());
				}
				catch (java.lang.ClassNotFoundException ex)
				{
					throw new java.lang.NoClassDefFoundError(ex.getMessage());
				}
			}
			return diffElementClass;
		}

		/// <summary>
		/// Creates the CallerIdentity on the first call and reuses it afterwards; Class.forName
		/// receives it as the identity of the calling class.
		/// </summary>
		internal static ikvm.@internal.CallerID getCallerID()
		{
			if (callerId == null)
			{
				callerId = new CallerIdentity();
			}
			return callerId;
		}

		/// <summary> Erzeuge die Hierarchie von ProgramComplexityNodes
		/// </summary>
		/// <param name="b">MetaPlausibilisierung, die verarbeitet werden soll
		/// </param>
		/// <returns> rootNode zeigt auf das Spezifikationsobjekt (erstes erzeugtes Node-Objekt)
		/// </returns>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual ProgramComplexityNode build(meta.MetaCustomPlausibilisierung b)
		{
			// symboltabellen einrichten
			TbScopeBuilder scopeBuilder = new TbScopeBuilder(new GenericSymbolDescriptorFactory());
			// createScopes fills this table, and buildCrossReference then reads both the table and
			// the returned scope. The two calls must therefore run in this order. The MethodImpl
			// attribute locks the instance for the whole call, so two builds on one builder do not
			// interleave their field updates.
			Hashtable table = new Hashtable();
			Scope scope = scopeBuilder.createScopes(b, table);
			// metaBaum anhand der Symboltabellen mit CrossRef-Information versehen
			CrossReferenceBuilder crossReferenceBuilder = new CrossReferenceBuilder();
			crossReferenceBuilder.buildCrossReference(b, scope, table);
			// A fresh Resolver and a fresh DisplayNames are made per build, so flags from an
			// earlier walk do not carry over.
			resolver = new Resolver(this);
			displayNames = new DisplayNames();
			// Must be set before the walk, because visitThemenbereich compares each Themenbereich
			// with this value to mark the root one.
			resolver.setRootThemenbereich((meta.MetaCustomThemenbereich) b.rootThemenbereich());
			// build relies on this walk to create rootNode and the currentNode and inProgramm
			// stacks; nothing else here initialises them.
			b.accept(resolver);
			// Each startLevel is matched by an endLevel, and each group node is popped after its
			// children. After the walk, only the root node pushed by visitPlausibilisierung is
			// left on the stack, and that is what is returned.
			return (ProgramComplexityNode) currentNode.peek();
		}

		/// <summary>
		/// Central node factory. A null name falls back to the display name of the element, the
		/// source hint is appended, and the new node is pushed so that later nodes become its
		/// children. The caller must close it with endLevel for the same element. The final flag is
		/// passed unchanged to the node constructor.
		/// </summary>
		private void startLevel(System.String overrideName, Icon overrideIcon, meta.MetaElement ce, int startLine, int startPos, int endLine, int endPos, System.String overrideKode, bool b)
		{
			if (overrideName == null)
			{
				overrideName = displayNames.getDisplayName(ce);
			}
			// getHinweis runs before the push, so its ancestor search starts at the node that will
			// become the parent.
			overrideName = overrideName + getHinweis(startLine, startPos, endLine, endPos);
			ProgramComplexityNode newNode = new ProgramComplexityNode((ProgramComplexityNode) currentNode.peek(), ce, overrideName, overrideIcon, overrideKode, b);
			currentNode.push(newNode);
		}

		// schau mal ob der Text der Spezifikation angehängt werden kann
		private System.String getHinweis(int startLine, int startPos, int endLine, int endPos)
		{
			// A start line of -1 marks an element without a source position; such nodes get no
			// hint.
			if (startLine == -1)
			{
				return "";
			}
			// max. 30 Zeichen als Hinweis
			int MAX_HINWEIS_LEN = 30;
			System.String hinweis = null;
			// Walks up from the current parent to the first node that carries a specification
			// text. The search ends at a node with a null element; the group nodes such as
			// Merkmale or Prüfungen have a null element, so the search does not pass them.
			ProgramComplexityNode nodeToSearch = (ProgramComplexityNode) currentNode.peek();
			System.String pLSpezification = null;
			// schau im Vaterknoten nach dem ersten Spezifikationsobjekt
			while (nodeToSearch.getElement() != null)
			{
				if (nodeToSearch.getPLSpezification() != null)
				{
					pLSpezification = nodeToSearch.getPLSpezification();
					break;
				}
				nodeToSearch = (ProgramComplexityNode) nodeToSearch.getParent();
			}

			if (pLSpezification != null)
			{
				// Both line and column pairs are turned into character offsets inside that
				// specification text; -1 means the position lies at or beyond the end of the text.
				int startSourcePos = getSourcePosition(startLine, startPos, pLSpezification);
				int endSourcePos = getSourcePosition(endLine, endPos, pLSpezification);
				// The hint is taken only when both positions exist and the end lies strictly after
				// the start.
				if (startSourcePos != - 1 && endSourcePos != - 1 && endSourcePos > startSourcePos)
				{
					// The end character is included. For example, a start offset of 10 and an end
					// offset of 14 give a length of 14 + 1 - 10 = 5, so the characters at offsets
					// 10 through 14 are taken.
					hinweis = pLSpezification.Substring(startSourcePos, (endSourcePos + 1) - (startSourcePos));
					// Only the first line of a multi-line span is kept.
					int posNl = hinweis.IndexOf('\n');
					if (posNl != - 1)
						hinweis = hinweis.Substring(0, posNl);
					// Truncated to 30 characters. The "..." is appended in every case, even when
					// the excerpt was already shorter.
					if (hinweis.Length > MAX_HINWEIS_LEN)
						hinweis = hinweis.Substring(0, MAX_HINWEIS_LEN);
					hinweis = hinweis + "...";
				}
			}
			if (hinweis == null)
			{
				hinweis = "";
			}
			else
			{
				// A found excerpt "abc" therefore ends up as the suffix " (abc...)" on the node
				// label.
				hinweis = " (" + hinweis + ")";
			}
			return hinweis;
		}

		/// <summary>
		/// Creates a leaf: the node is pushed and popped again at once, so nothing can be attached
		/// below it.
		/// </summary>
		private void startEndLevel(System.String overrideName, Icon overrideIcon, meta.MetaElement ce)
		{
			int startLine = ce.startLine();
			int startPos = ce.startColumn();
			int endLine = ce.endLine();
			int endPos = ce.endColumn();
			// keine Kindknoten
			bool b = false;
			startLevel(overrideName, overrideIcon, ce, startLine, startPos, endLine, endPos, null, b);
			endLevel(ce);
		}

		/// <summary>
		/// Pops the top node and compares its element by reference with the given one. A mismatch
		/// means some startLevel and endLevel calls were not paired and throws a RuntimeException.
		/// The check therefore requires nodes to be closed in exact reverse order of opening.
		/// </summary>
		private void endLevel(meta.MetaElement ce)
		{
			ProgramComplexityNode n = (ProgramComplexityNode) currentNode.pop();
			if (n.getElement() != ce)
			{
				throw new java.lang.RuntimeException("Fehler!!!");
			}
		}

		private int getSourcePosition(int line, int col, System.String source)
		{
			int pos = 0;
			// die aktuelle Referenz (der wievielte Char) im Source-String
			int currLine = 1;
			// aktuelle Zeilennummer
			int currCol = 1;
			// aktuelle Spalte
			// laufe jeden char im source char für char durch und suche die
			// zeile und position, deren Position gefunden werden soll
			while ((currLine != line || currCol != col) && pos < source.Length)
			{
				if (pos < source.Length)
				{
					if (source[pos] == '\n')
					{
						currLine++;
						currCol = 1;
					}
					else
					{
						currCol++;
					}
					pos++;
				}
			}
			// A position not reached before the end of the text, including one just past the last
			// character, is reported as -1.
			if (pos >= source.Length)
			{
				pos = - 1;
			}
			return pos;
		}

		/// <summary>
		/// Leaf with the default display name and no icon.
		/// </summary>
		private void startEndLevel(meta.MetaElement ce)
		{
			startEndLevel(null, null, ce);
		}

		/// <summary>
		/// Opens a node with the default name, no icon and the element's own source span.
		/// </summary>
		private void startLevel(meta.MetaElement ce)
		{
			int startLine = ce.startLine();
			int startPos = ce.startColumn();
			int endLine = ce.endLine();
			int endPos = ce.endColumn();
			startLevel(null, null, ce, startLine, startPos, endLine, endPos, null, false);
		}

		/// <summary>
		/// Same as the full overload but with a caller-chosen name and icon and the element's own
		/// span.
		/// </summary>
		private void startLevel(System.String overrideName, Icon overrideIcon, meta.MetaElement ce, bool b)
		{
			int startLine = ce.startLine();
			int startPos = ce.startColumn();
			int endLine = ce.endLine();
			int endPos = ce.endColumn();
			startLevel(overrideName, overrideIcon, ce, startLine, startPos, endLine, endPos, null, b);
		}

		/// <summary>
		/// Used for named definitions: overrideKode becomes the node's specification text, which
		/// getHinweis later reads for the descendants.
		/// </summary>
		private void startLevel(System.String overrideName, Icon overrideIcon, meta.MetaElement ce, System.String overrideKode, bool b)
		{
			int startLine = ce.startLine();
			int startPos = ce.startColumn();
			int endLine = ce.endLine();
			int endPos = ce.endColumn();
			startLevel(overrideName, overrideIcon, ce, startLine, startPos, endLine, endPos, overrideKode, b);
		}

		/// <summary>
		/// Custom name, no icon. visitStatementSequence uses it to forward the frequency flag.
		/// </summary>
		private void startLevel(System.String overrideName, meta.MetaElement ce, bool b)
		{
			int startLine = ce.startLine();
			int startPos = ce.startColumn();
			int endLine = ce.endLine();
			int endPos = ce.endColumn();
			startLevel(overrideName, null, ce, startLine, startPos, endLine, endPos, null, b);
		}

		/// <summary>
		/// Lets the caller choose the source span. visitPruefeStatement uses it to end the span at
		/// its function part.
		/// </summary>
		private void startLevel(meta.MetaElement ce, int startLine, int startPos, int endLine, int endPos)
		{
			startLevel(null, null, ce, startLine, startPos, endLine, endPos, null, false);
		}

		/// <summary>
		/// Builds the dotted name of the field referenced by a check statement, such as "a.b", by
		/// visiting its field access. The name buffer is reset by each getName call, so one
		/// instance can be reused.
		/// </summary>
		internal class FieldNamensExtractor : meta.AbstractElementVisitor
		{
			private StringBuffer name;
			internal ProgramComplexityNodeBuilder enclosingInstance;

			internal FieldNamensExtractor(ProgramComplexityNodeBuilder b)
			{
				enclosingInstance = b;
			}

			public virtual System.String getName(meta.MetaCheckFeldStatement cfs)
			{
				name = new StringBuffer();
				cfs.field().accept(this);
				return name.toString();
			}

			public override void visitFieldAccess(meta.MetaFieldAccess fa)
			{
				// A dot is written only between parts, so the first field name has no leading dot.
				if (name.length() > 0)
				{
					name.append('.');
				}
				name.append(fa.accessedField().value());
			}

			public override void visitStructureAccess(meta.MetaStructureAccess sa)
			{
				// The container is visited before the selected element, which keeps the parts in
				// left-to-right order.
				sa.structureAccess().accept(this);
				sa.selectedElement().accept(this);
			}
		}

		/// <summary>
		/// The visitor that drives the walk. Most visit methods open a node for their element,
		/// visit the children in source order and close the node. Literals and some operators
		/// become leaves. Definitions such as Merkmal, Pruefung, Ablauf and Funktion are expanded
		/// only outside a program.
		/// </summary>
		internal class Resolver : java.lang.Object, meta.MetaElementVisitor, generated.MetaTechnicalElementVisitor
		{
			/// <summary>
			/// Read only in visitStatementSequence, which passes it to the new node and then clears
			/// it. Loops and conditionals set it right before visiting their body, so in practice
			/// only that body's sequence node receives true.
			/// </summary>
			private bool frequencyEnabled;
			private meta.MetaCustomThemenbereich rootThemenbereich;
			internal ProgramComplexityNodeBuilder enclosingInstance;

			internal Resolver(ProgramComplexityNodeBuilder b)
			{
				enclosingInstance = b;
			}

			public virtual void setRootThemenbereich(meta.MetaCustomThemenbereich thema)
			{
				this.rootThemenbereich = thema;
			}

			private bool inProgramm()
			{
				// True while at least one visitProgram call is active; nested programs simply add
				// more entries.
				if (enclosingInstance.inProgramm.size() > 0)
					return true;
				return false;
			}

			private void visitMetaFaktor(meta.MetaFactor f)
			{
				f.accept(this);
			}

			private void setFrequencyEnabled(bool enabled)
			{
				frequencyEnabled = enabled;
			}

			private bool isFrequencyEnabled()
			{
				return frequencyEnabled;
			}

			private void visitMetaRightValue(meta.MetaRightValue right)
			{
				// The value is handed to its own accept method in both branches; the factor branch
				// only routes it through visitMetaFaktor.
				meta.MetaElement value = (meta.MetaElement) right.value();
				if (value is meta.MetaFactor)
				{
					visitMetaFaktor((meta.MetaFactor) value);
				}
				else
				{
					value.accept(this);
				}
			}

			private void visitElements(Iterator elements)
			{
				// A null iterator is treated as empty. Each element is dispatched through the
				// builder's resolver field, which during build is this same instance.
				while (elements != null && elements.hasNext())
				{
					((meta.MetaElement) elements.next()).accept(enclosingInstance.resolver);
				}
			}

			public virtual void visitFieldAccess(meta.MetaFieldAccess fa)
			{
				enclosingInstance.startEndLevel(fa);
			}

			public virtual void visitLiteralAccess(meta.MetaLiteralAccess la)
			{
				la.accessedLiteral().accept(this);
			}

			public virtual void visitClassificationReference(meta.MetaClassificationReference cr)
			{
				// The referred element is visited inside this node, so its nodes appear as
				// children of the reference.
				enclosingInstance.startLevel(cr);
				meta.MetaElement referred = cr.referredElement();
				referred.accept(this);
				// The functional complexity is copied from the referred element only after that
				// element has been visited.
				cr.setFunctionalComplexity(referred.getFunctionalComplexity());
				enclosingInstance.endLevel(cr);
			}

			public virtual void visitAuspraegungsgruppe(generated.MetaAuspraegungsgruppe ag)
			{
				// The group's node is always created, but its components are listed only outside a
				// program; inside a program the group is a leaf.
				enclosingInstance.startLevel(ag.getName(), ICON_AUSPRAEGUNGSGRUPPE, ag, false);
				if (!inProgramm())
				{
					generated.MetaAuspraegungsgruppeComps comps = ag.getAuspraegungsComps();
					comps.accept(this);
				}
				enclosingInstance.endLevel(ag);
			}

			public virtual void visitPLAuspraegung(generated.MetaPLAuspraegung pa)
			{
				// Inside a program only a leaf is created for the Auspraegung.
				if (inProgramm())
				{
					enclosingInstance.startLevel(pa.getName(), ICON_AUSPRAEGUNG, pa, false);
					enclosingInstance.endLevel(pa);
				}
				else
				{
					meta.MetaCustomAuspraegung customAusp = (meta.MetaCustomAuspraegung) pa;
					// An Auspraegung with sub-Auspraegungen lists them as children. One without
					// them carries its plain classification code as the node's specification and
					// has its code program expanded below it.
					if (customAusp.sizeOfAuspraegungen() > 0)
					{
						enclosingInstance.startLevel(pa.getName(), ICON_AUSPRAEGUNG, pa, false);
						for (int i = 0; i < pa.sizeOfAuspraegungen(); i++)
						{
							generated.MetaAuspraegung ca = pa.getFromAuspraegungen(i);
							ca.accept(this);
						}
						enclosingInstance.endLevel(pa);
					}
					else
					{
						System.String txtKode = customAusp.getPlainClassificationKode();
						enclosingInstance.startLevel(pa.getName(), ICON_AUSPRAEGUNG, pa, txtKode, false);
						meta.MetaProgram program = customAusp.getKodeSpezifikation();
						// Visiting the program sets inProgramm, so definitions referenced in that
						// code appear without being expanded again.
						program.accept(this);
						enclosingInstance.endLevel(pa);
					}
				}
			}

			public virtual void visitRangeSeries(meta.MetaRangeSeries mrs)
			{
				enclosingInstance.startLevel(mrs);
				Iterator ranges = mrs.ranges();
				while (ranges.hasNext())
				{
					meta.MetaElement range = (meta.MetaElement) ranges.next();
					range.accept(this);
				}
				enclosingInstance.endLevel(mrs);
			}

			public virtual void visitSingleValueRange(meta.MetaSingleValueRange m)
			{
				meta.MetaFactor value = m.value();
				visitMetaFaktor(value);
			}

			public virtual void visitSequence(meta.MetaSequence s)
			{
				enclosingInstance.startLevel(s);
				// The three parts are visited as first, second and last, so their nodes appear in
				// that order.
				visitMetaFaktor(s.first());
				visitMetaFaktor(s.second());
				visitMetaFaktor(s.last());
				enclosingInstance.endLevel(s);
			}

			public virtual void visitInterval(meta.MetaInterval i)
			{
				enclosingInstance.startLevel(i);
				visitMetaFaktor(i.first());
				visitMetaFaktor(i.last());
				enclosingInstance.endLevel(i);
			}

			public virtual void visitArrayAccess(meta.MetaArrayAccess a)
			{
				enclosingInstance.startLevel(a);
				Iterator indices = a.indices();
				while (indices.hasNext())
				{
					meta.MetaElement elem = (meta.MetaElement) indices.next();
					if (elem is meta.MetaFactor)
					{
						visitMetaFaktor((meta.MetaFactor) elem);
					}
					else
					{
						elem.accept(this);
					}
				}
				enclosingInstance.endLevel(a);
			}

			public virtual void visitStructureAccess(meta.MetaStructureAccess sa)
			{
				enclosingInstance.startLevel(sa);
				sa.structureAccess().accept(this);
				sa.selectedElement().accept(this);
				enclosingInstance.endLevel(sa);
			}

			public virtual void visitMaterialAccess(meta.MetaMaterialAccess ma)
			{
				// The flag is set and cleared around opening this node; the children that follow
				// see it as false.
				setFrequencyEnabled(true);
				enclosingInstance.startLevel(ma);
				setFrequencyEnabled(false);
				// The material is visited first, then the selected fields, then the selection
				// conditions, all as children of this node.
				ma.material().accept(this);
				Iterator enumeration = ma.selectedFields();
				meta.MetaElement elem;
				while (enumeration.hasNext())
				{
					elem = (meta.MetaElement) enumeration.next();
					elem.accept(this);
				}
				enumeration = ma.selectionConditions();
				while (enumeration.hasNext())
				{
					elem = (meta.MetaElement) enumeration.next();
					elem.accept(this);
				}
				enclosingInstance.endLevel(ma);
			}

			public virtual void visitStatementSequence(meta.MetaStatementSequence ss)
			{
				System.String prefix;
				// Inside a branch of a conditional the label becomes prefix, hyphen and display
				// name; for example "Dann" and the display name X give "Dann-X".
				if (enclosingInstance.prefixDannSonst != null)
				{
					prefix = enclosingInstance.prefixDannSonst + "-" + enclosingInstance.displayNames.getDisplayName(ss);
					// Cleared at once, so sequences nested inside this branch do not inherit the
					// prefix.
					enclosingInstance.prefixDannSonst = null;
				}
				else
				{
					prefix = null;
				}
				enclosingInstance.startLevel(prefix, ss, isFrequencyEnabled());
				// Reset after use, so nested statement sequences get false unless a loop or
				// conditional sets the flag again.
				setFrequencyEnabled(false);
				Iterator statements = ss.statements();
				while (statements.hasNext())
				{
					meta.MetaElement elem = (meta.MetaElement) statements.next();
					elem.accept(this);
				}
				enclosingInstance.endLevel(ss);
			}

			public virtual void visitSingleAssignment(meta.MetaSingleAssignment sa)
			{
				enclosingInstance.startLevel(sa);
				meta.MetaValueAccess left = sa.leftValue();
				// The left-hand side is visited before the right-hand value, so its node comes
				// first among the children.
				left.accept(this);
				meta.MetaRightValue right = sa.rightValue();
				visitMetaRightValue(right);
				enclosingInstance.endLevel(sa);
			}

			public virtual void visitMultiAssignment(meta.MetaMultiAssignment ma)
			{
				enclosingInstance.startLevel(ma);
				Iterator leftValues = ma.leftValues();
				while (leftValues.hasNext())
				{
					meta.MetaElement elem = (meta.MetaElement) leftValues.next();
					elem.accept(this);
				}
				visitMetaRightValue(ma.rightValue());
				enclosingInstance.endLevel(ma);
			}

			public virtual void visitConditionalStatement(meta.MetaConditionalStatement cs)
			{
				enclosingInstance.startLevel(cs);
				// The condition is visited first. An empty branch gets no node at all, and in that
				// case neither the prefix nor the flag is set.
				visitMetaFaktor(cs.condition());
				meta.MetaStatementSequence ifTrueSequence = cs.ifTrue();
				if (ifTrueSequence.numberOfStatements() > 0)
				{
					// Prefix and flag are set directly before the accept call, so the branch's own
					// statement sequence consumes them.
					enclosingInstance.prefixDannSonst = "Dann";
					setFrequencyEnabled(true);
					ifTrueSequence.accept(this);
				}
				meta.MetaStatementSequence ifFalseSequence = cs.ifFalse();
				if (ifFalseSequence.numberOfStatements() > 0)
				{
					enclosingInstance.prefixDannSonst = "Sonst";
					setFrequencyEnabled(true);
					ifFalseSequence.accept(this);
				}
				enclosingInstance.endLevel(cs);
			}

			public virtual void visitForNextLoop(meta.MetaForNextLoop fnl)
			{
				enclosingInstance.startLevel(fnl);
				// The start assignment, end condition and step are visited before the body. Only
				// the body is visited with the frequency flag set.
				fnl.startAssignment().accept(this);
				visitMetaFaktor(fnl.endCondition());
				visitMetaFaktor(fnl.stepExpression());
				setFrequencyEnabled(true);
				fnl.loopBody().accept(this);
				enclosingInstance.endLevel(fnl);
			}

			public virtual void visitForEachLoop(meta.MetaForEachLoop fel)
			{
				enclosingInstance.startLevel(fel);
				Iterator variables = fel.variables();
				// A null variables iterator is treated as empty.
				while (variables != null && variables.hasNext())
				{
					meta.MetaElement var = (meta.MetaElement) variables.next();
					var.accept(this);
				}
				meta.MetaFactor value = fel.value();
				visitMetaFaktor(value);
				setFrequencyEnabled(true);
				fel.loopBody().accept(this);
				enclosingInstance.endLevel(fel);
			}

			public virtual void visitForEachCheck(meta.MetaForEachCheck fec)
			{
				enclosingInstance.startLevel(fec);
				Iterator variables = fec.variables();
				while (variables != null && variables.hasNext())
				{
					meta.MetaElement elem = (meta.MetaElement) variables.next();
					elem.accept(this);
				}
				// Unlike the loops, this check has no body, so the frequency flag is left
				// untouched.
				visitMetaFaktor(fec.value());
				visitMetaFaktor(fec.condition());
				enclosingInstance.endLevel(fec);
			}

			public virtual void visitWhileLoop(meta.MetaWhileLoop wl)
			{
				enclosingInstance.startLevel(wl);
				// The condition is visited before the body, which gets the frequency flag.
				visitMetaFaktor(wl.condition());
				setFrequencyEnabled(true);
				wl.loopBody().accept(this);
				enclosingInstance.endLevel(wl);
			}

			public virtual void visitPrintStatement(meta.MetaPrintStatement ps)
			{
				enclosingInstance.startLevel(ps);
				Iterator toPrint = ps.toPrint();
				while (toPrint.hasNext())
				{
					meta.MetaElement elem = (meta.MetaElement) toPrint.next();
					if (elem is meta.MetaFactor)
					{
						visitMetaFaktor((meta.MetaFactor) elem);
					}
					else
					{
						elem.accept(this);
					}
				}
				enclosingInstance.endLevel(ps);
			}

			public virtual void visitPruefeStatement(meta.MetaPruefeStatement ps)
			{
				// The span runs from the statement's start only to the end of its function part,
				// so the hint covers that part and not the whole statement.
				enclosingInstance.startLevel(ps, ps.startLine(), ps.startColumn(), ps.function().endLine(), ps.function().endColumn());
				meta.MetaCustomPruefung pruefung = (meta.MetaCustomPruefung) ps.referredElement();
				// The referred Pruefung is visited as a child. While inProgramm is set,
				// visitPLPruefung adds a node for it without expanding its specification.
				pruefung.accept(this);
				enclosingInstance.endLevel(ps);
			}

			public virtual void visitAblaufStatement(meta.MetaAblaufStatement as_Renamed)
			{
				enclosingInstance.startLevel(as_Renamed);
				meta.MetaCustomAblauf ablauf = (meta.MetaCustomAblauf) as_Renamed.referredElement();
				ablauf.accept(this);
				enclosingInstance.endLevel(as_Renamed);
			}

			public virtual void visitCheckFeldStatement(meta.MetaCheckFeldStatement cfs)
			{
				System.String tempText = enclosingInstance.displayNames.getDisplayName(cfs);
				FieldNamensExtractor fne = new FieldNamensExtractor(enclosingInstance);
				// The label is the display name followed by the dotted field name in parentheses,
				// built by FieldNamensExtractor.
				tempText = tempText + " (" + fne.getName(cfs) + ")";
				enclosingInstance.startLevel(tempText, cfs, false);
				// The field access nodes are added first. Then the Merkmal that is the class of
				// the referenced TB field is visited as a child.
				cfs.field().accept(this);
				meta.MetaCustomTBFeld feld = (meta.MetaCustomTBFeld) cfs.referredElement();
				meta.MetaCustomMerkmal merkmal = (meta.MetaCustomMerkmal) feld.getKlasse();
                merkmal.accept(this);
				enclosingInstance.endLevel(cfs);
			}

			public virtual void visitReturnStatement(meta.MetaReturnStatement rs)
			{
				enclosingInstance.startLevel(rs);
				visitMetaFaktor(rs.returnValue());
				enclosingInstance.endLevel(rs);
			}

			public virtual void visitFunctionCall(meta.MetaFunctionCall fc)
			{
				enclosingInstance.startLevel(fc);
				Iterator parameters = fc.parameters();
				while (parameters != null && parameters.hasNext())
				{
					meta.MetaElement param = (meta.MetaElement) parameters.next();
					if (param is meta.MetaFactor)
					{
						visitMetaFaktor((meta.MetaFactor) param);
					}
					else
					{
						param.accept(this);
					}
				}
				// Internal functions have no definition of their own to show. Only calls to other
				// functions visit the referred Funktion under the call node.
				if (!meta.InternalFunctions.instance().identifiesInternalFunction(fc.function()))
				{
					meta.MetaCustomFunktion funktion = (meta.MetaCustomFunktion) fc.referredElement();
					funktion.accept(this);
				}
				enclosingInstance.endLevel(fc);
			}

			public virtual void visitProgram(meta.MetaProgram p)
			{
				// A program adds no node of its own; its statements are attached directly to the
				// current node. The push and pop bracket the statements so that inProgramm reports
				// true while they are visited.
				enclosingInstance.inProgramm.push("true");
				visitElements(p.statements().statements());
				enclosingInstance.inProgramm.pop();
			}

			public virtual void visitVarDeclaration(meta.MetaVarDeclaration vd)
			{
				enclosingInstance.startLevel(vd);
				Iterator identifiers = vd.identifiers();
				while (identifiers.hasNext())
				{
					meta.MetaElement elem = (meta.MetaElement) identifiers.next();
					elem.accept(this);
				}
				enclosingInstance.endLevel(vd);
			}

			public virtual void visitMathOperator(meta.MetaMathOperator mo)
			{
				// First and second operand are visited in that order under the operator node.
				enclosingInstance.startLevel(mo);
				visitMetaFaktor(mo.firstOperand());
				visitMetaFaktor(mo.secondOperand());
				enclosingInstance.endLevel(mo);
			}

			public virtual void visitSignOperator(meta.MetaSignOperator so)
			{
				enclosingInstance.startLevel(so);
				visitMetaFaktor(so.operand());
				enclosingInstance.endLevel(so);
			}

			public virtual void visitUnaryBoolOperator(meta.MetaUnaryBoolOperator bo)
			{
				enclosingInstance.startLevel(bo);
				visitMetaFaktor(bo.operand());
				enclosingInstance.endLevel(bo);
			}

			public virtual void visitBooleanOperator(meta.MetaBooleanOperator bo)
			{
				enclosingInstance.startLevel(bo);
				visitMetaFaktor(bo.firstOperand());
				visitMetaFaktor(bo.secondOperand());
				enclosingInstance.endLevel(bo);
			}

			public virtual void visitTestingOperator(meta.MetaTestingOperator to_Renamed)
			{
				enclosingInstance.startLevel(to_Renamed);
				visitMetaFaktor(to_Renamed.firstOperand());
				visitMetaFaktor(to_Renamed.secondOperand());
				enclosingInstance.endLevel(to_Renamed);
			}

			public virtual void visitSizeOfOperator(meta.MetaSizeOfOperator so)
			{
				enclosingInstance.startLevel(so);
				visitMetaFaktor(so.operand());
				enclosingInstance.endLevel(so);
			}

			public virtual void visitIndexOfOperator(meta.MetaIndexOfOperator io)
			{
				enclosingInstance.startLevel(io);
				visitMetaFaktor(io.operand());
				enclosingInstance.endLevel(io);
			}

			public virtual void visitTypeCheck(meta.MetaTypeCheck tc)
			{
				enclosingInstance.startLevel(tc);
				visitMetaFaktor(tc.value());
				// The mask is optional and visited only when present.
				if (tc.maske() != null)
				{
					tc.maske().accept(this);
				}
				enclosingInstance.endLevel(tc);
			}

			public virtual void visitSetStatement(meta.MetaSetStatement set_Renamed)
			{
				// Shown as a leaf: the statement is opened and closed without visiting anything
				// inside it.
				enclosingInstance.startLevel(set_Renamed);
				enclosingInstance.endLevel(set_Renamed);
			}

			public virtual void visitPLPruefung(generated.MetaPLPruefung pp)
			{
				meta.MetaCustomPruefung pruefung = (meta.MetaCustomPruefung) pp;
				// The node stores the Pruefung's PL specification, which getHinweis reads as the
				// source text for hints on descendant nodes. The specification is expanded only
				// outside a program.
				enclosingInstance.startLevel(pp.getName(), ICON_PRUEFUNG, pp, pruefung.getPLSpezifikation(), false);
				if (!inProgramm())
				{
					pruefung.getMetaSpezifikation().accept(this);
				}
				enclosingInstance.endLevel(pp);
			}

			/// <summary>
			/// Element kinds with an empty visit add no node, and the walk does not descend into
			/// them.
			/// </summary>
			public virtual void visitDsbObjekt(generated.MetaDsbObjekt mdo)
			{
				// do nothing
			}

			public virtual void visitEinzelfeld(generated.MetaEinzelfeld ef)
			{
				// do nothing
			}

			public virtual void visitRawField(generated.MetaRawField rf)
			{
				// do nothing
			}

			public virtual void visitAuspraegungsgruppeComps(generated.MetaAuspraegungsgruppeComps ag)
			{
				// Adds no node of its own; each Auspraegung is attached to the node of the
				// enclosing group.
				Iterator auspraegungen = ag.getAuspraegungen();
				while (auspraegungen.hasNext())
				{
					generated.MetaAuspraegung ausp = (generated.MetaAuspraegung) auspraegungen.next();
					ausp.accept(this);
				}
			}

			public virtual void visitPLAblauf(generated.MetaPLAblauf pa)
			{
				meta.MetaCustomAblauf ablauf = (meta.MetaCustomAblauf) pa;
				// Stores the Ablauf's specification text as the node's source for hints; the meta
				// specification is expanded only outside a program.
				enclosingInstance.startLevel(ablauf.getName(), ICON_ABLAUF, pa, ablauf.getSpezifikation(), false);
				if (!inProgramm())
				{
					ablauf.getMetaSpezifikation().accept(this);
				}
				enclosingInstance.endLevel(pa);
			}

			public virtual void visitAuspraegung(generated.MetaAuspraegung a)
			{
				// do nothing
			}

			public virtual void visitDsbFeld(generated.MetaDsbFeld df)
			{
				// do nothing
			}

			public virtual void visitMelsavanKomponente(generated.MetaMelsavanKomponente sk)
			{
				// do nothing
			}

			public virtual void visitDsbMultiKommentar(generated.MetaDsbMultiKommentar dk)
			{
				// do nothing
			}

			public virtual void visitPlausibilisierung(generated.MetaPlausibilisierung mm)
			{
				// Starts every walk: it creates the root node and fresh stacks, so earlier state
				// is discarded.
				enclosingInstance.rootNode = new ProgramComplexityNode(null, mm, mm.getPLName(), ICON_PLAUSI, "Plausibilisierung", false);
				enclosingInstance.inProgramm = new Stack();
				enclosingInstance.currentNode = new Stack();
				enclosingInstance.currentNode.push(enclosingInstance.rootNode);
				// Four group nodes with a null element follow, each made with the root as parent.
				// Each is pushed while its elements are visited and popped afterwards. The order
				// is Merkmale, Ausprägungsgruppen, Themenbereiche, then Funktionen.
				ProgramComplexityNode merkmale = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Merkmale", null, null, false);
				enclosingInstance.currentNode.push(merkmale);
				visitElements(mm.getMerkmale());
				enclosingInstance.currentNode.pop();
				ProgramComplexityNode apgrp = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Ausprägungsgruppen", null, null, false);
				enclosingInstance.currentNode.push(apgrp);
				visitElements(mm.getAuspraegungsgruppen());
				enclosingInstance.currentNode.pop();
				ProgramComplexityNode tb = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Themenbereiche", null, null, false);
				enclosingInstance.currentNode.push(tb);
				visitElements(mm.getThemenbereiche());
				enclosingInstance.currentNode.pop();
				ProgramComplexityNode node = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Funktionen", null, null, false);
				enclosingInstance.currentNode.push(node);
				visitElements(mm.getFunktionen());
				enclosingInstance.currentNode.pop();
			}

			public virtual void visitPLInitwert(generated.MetaPLInitwert pi)
			{
				// do nothing
			}

			public virtual void visitMelsavanObjekt(generated.MetaMelsavanObjekt so)
			{
				// do nothing
			}

			public virtual void visitPLEigenschaft(generated.MetaPLEigenschaft pe)
			{
				// do nothing
			}

			public virtual void visitDsbKommentar(generated.MetaDsbKommentar dk)
			{
				// do nothing
			}

			public virtual void visitTBFeld(generated.MetaTBFeld tf)
			{
				// do nothing
			}

			public virtual void visitRawSet(generated.MetaRawSet rs)
			{
				// do nothing
			}

			public virtual void visitRawDataSet(generated.MetaRawDataSet rds)
			{
				// do nothing
			}

			public virtual void visitPLVariable(generated.MetaPLVariable pv)
			{
				// do nothing
			}

			public virtual void visitDsbZeilenKommentar(generated.MetaDsbZeilenKommentar dk)
			{
				// do nothing
			}

			public virtual void visitRawFieldGroup(generated.MetaRawFieldGroup rf)
			{
				// do nothing
			}

			public virtual void visitPLFunktion(generated.MetaPLFunktion pf)
			{
				meta.MetaCustomFunktion funktion = (meta.MetaCustomFunktion) pf;
				// The function's statement text becomes the node's specification, so hints inside
				// the function are cut from it.
				enclosingInstance.startLevel(pf.getName(), ICON_FUNCTION, pf, funktion.getAnweisungen(), false);
				if (!inProgramm())
				{
					funktion.getMetaSpezifikation().accept(this);
				}
				enclosingInstance.endLevel(funktion);
			}

			public virtual void visitPLMaterial(generated.MetaPLMaterial mm)
			{
				// do nothing
			}

			public virtual void visitMerkmal(generated.MetaMerkmal m)
			{
				meta.MetaCustomMerkmal merkmal = (meta.MetaCustomMerkmal) m;
				// The Merkmal's PL specification is stored on its node; its meta specification is
				// expanded only outside a program.
				enclosingInstance.startLevel(m.getName(), ICON_MERKMAL, m, merkmal.getPLSpezifikation(), false);
				if (!inProgramm())
				{
					merkmal.getMetaSpezifikation().accept(this);
				}
				enclosingInstance.endLevel(m);
			}

			public virtual void visitSatzart(generated.MetaSatzart sa)
			{
				// do nothing
			}

			public virtual void visitPLParameter(generated.MetaPLParameter pp)
			{
				// do nothing
			}

			public virtual void visitMapping(generated.MetaMapping map)
			{
				// do nothing
			}

			public virtual void visitMappingElement(generated.MetaMappingElement me)
			{
				// do nothing
			}

			public virtual void visitDsbComps(generated.MetaDsbComps dc)
			{
				// do nothing
			}

			public virtual void visitRefAuspraegung(generated.MetaRefAuspraegung ra)
			{
				// do nothing
			}

			public virtual void visitTBMaterialReferenz(generated.MetaTBMaterialReferenz mtb)
			{
				// do nothing
			}

			public virtual void visitThemenbereich(generated.MetaThemenbereich tb)
			{
				// The node is created and pushed directly rather than through startLevel. It
				// therefore gets no source hint and is popped at the end without the endLevel
				// identity check.
				ProgramComplexityNode tbNode = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), tb, tb.getName(), ICON_THEMENBEREICH, null, false);
				// Only the Themenbereich given to setRootThemenbereich, reached outside a program,
				// is marked as root; the comparison is by reference.
				if (!inProgramm() && tb == rootThemenbereich)
				{
					tbNode.setRootTB(true);
				}

				enclosingInstance.currentNode.push(tbNode);
				// Pruefungen, Funktionen and Abläufe each get a group node with a null element,
				// pushed while their elements are visited.
				ProgramComplexityNode pruefungenNode = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Prüfungen", null, null, false);
				enclosingInstance.currentNode.push(pruefungenNode);
				visitElements(tb.getPruefungen());
				enclosingInstance.currentNode.pop();
				ProgramComplexityNode funktionenNode = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Funktionen", null, null, false);
				enclosingInstance.currentNode.push(funktionenNode);
				visitElements(tb.getFunktionen());
				enclosingInstance.currentNode.pop();
				ProgramComplexityNode ablaufeNode = new ProgramComplexityNode((ProgramComplexityNode) enclosingInstance.currentNode.peek(), null, "Abläufe", null, null, false);
				enclosingInstance.currentNode.push(ablaufeNode);
				visitElements(tb.getAblaeufe());
				enclosingInstance.currentNode.pop();
				// This second pop removes the Themenbereich node itself, after its three group
				// nodes have been closed.
				enclosingInstance.currentNode.pop();
			}

			public virtual void visitNumber(meta.MetaNumber n)
			{
				// The label is the display name, a space and the numeric value, and the node is a
				// leaf.
				enclosingInstance.startEndLevel(enclosingInstance.displayNames.getDisplayName(n) + " " + java.lang.String.valueOf(n.value()), null, n);
			}

			public virtual void visitBoolean(meta.MetaBoolean b)
			{
				enclosingInstance.startEndLevel(b);
			}

			public virtual void visitString(meta.MetaString s)
			{
				enclosingInstance.startEndLevel(s);
			}

			public virtual void visitDate(meta.MetaDate d)
			{
				enclosingInstance.startEndLevel(d);
			}

			public virtual void visitNoValue(meta.MetaNoValue nv)
			{
				enclosingInstance.startEndLevel(nv);
			}

			public virtual void visitIdentifier(meta.MetaIdentifier id)
			{
				// The label is the display name, a space and the identifier's value.
				enclosingInstance.startEndLevel(enclosingInstance.displayNames.getDisplayName(id) + " " + id.value(), null, id);
			}

			public virtual void visitSelfAccess(meta.MetaSelfAccess sa)
			{
				enclosingInstance.startEndLevel(sa);
			}

			public virtual void visitForEachIndexOperand(meta.MetaForEachIndexOperator feio)
			{
				enclosingInstance.startEndLevel(feio);
			}

			public virtual void visitBreakStatement(meta.MetaBreakStatement bs)
			{
				enclosingInstance.startEndLevel(bs);
			}

			public virtual void visitErrorStatement(meta.MetaErrorStatement es)
			{
				enclosingInstance.startEndLevel(es);
			}

			public virtual void visitProgramParameter(meta.MetaProgramParameter pp)
			{
				enclosingInstance.startEndLevel(pp);
			}

			public virtual void visitMapStatement(meta.MetaMapStatement ms)
			{
				enclosingInstance.startEndLevel(ms);
			}

			public virtual void visitWithOperator(meta.MetaWithOperator wo)
			{
				enclosingInstance.startLevel(wo);
				// The operand is visited as the only child.
				visitMetaFaktor(wo.operand());
				enclosingInstance.endLevel(wo);
			}

			public virtual void visitSizeTestingOperator(meta.MetaSizeTestingOperator sto)
			{
				// These operators and the hierarchical loop are shown as single leaves; nothing
				// inside them is visited.
				enclosingInstance.startEndLevel(sto);
			}

			public virtual void visitHierarchicalOperator(meta.MetaHierarchicalOperator ho)
			{
				enclosingInstance.startEndLevel(ho);
			}

			public virtual void visitContextOperator(meta.MetaContextOperator co)
			{
				enclosingInstance.startEndLevel(co);
			}

			public virtual void visitHierarchicalForEachLoop(meta.MetaHierarchicalForEachLoop hfel)
			{
				enclosingInstance.startEndLevel(hfel);
			}
		}

		/// <summary>
		/// An empty subclass; its instance is passed to Class.forName as the identity of the
		/// calling class.
		/// </summary>
		private sealed class CallerIdentity : ikvm.@internal.CallerID
		{
			internal CallerIdentity()
			{
			}
		}
	}
}
