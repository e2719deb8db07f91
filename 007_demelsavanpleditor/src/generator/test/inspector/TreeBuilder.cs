/*
 * Turns a tree of meta elements into a Swing tree model for display by walking it depth first with
 * a visitor. Each visit method creates a DefaultMutableTreeNode that holds the visited element as
 * its user object. It then asks each child element to accept the same visitor, pops the node that
 * child pushed, attaches it, and finally pushes its own node. The shared nodeStack is the only
 * link between visits, so every accept call must leave exactly one new node on top, which the
 * caller pops right away. build starts a walk and pops the finished root, and createTree wraps
 * that root in a DefaultTreeModel. Warning 1591, about missing XML comments on public members, is
 * switched off for the whole file.
 */
#pragma warning disable 1591

namespace de.melsavan.pleditor.generator.test.inspector
{
	/// <summary>
	/// Overrides the element callbacks of AbstractElementVisitor. Elements without sub-elements
	/// become nodes created with allowsChildren false. Swing's DefaultMutableTreeNode.add throws
	/// IllegalStateException when asked to attach a child to such a node, so a leaf visit that
	/// later gains children must also switch its flag to true.
	/// </summary>
	internal class TreeBuilder : global::de.melsavan.pleditor.generator.meta.AbstractElementVisitor
	{
		/// <summary>
		/// Holds finished subtrees between a child's accept and the parent's pop. It is empty
		/// between top-level walks only while every visit pushes exactly one node and none throws;
		/// after an exception, the nodes pushed so far stay behind. It is an untyped
		/// java.util.Stack, so every pop needs a cast.
		/// </summary>
		private global::java.util.Stack nodeStack;
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TreeBuilder()
		{
			// Each builder starts with its own empty stack. One instance can serve several build
			// calls in a row, because a walk that completes pops everything it pushed.
			this.nodeStack = new global::java.util.Stack();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual global::javax.swing.tree.DefaultMutableTreeNode build(global::de.melsavan.pleditor.generator.meta.MetaElement @object)
		{
			// accept dispatches to the matching visit method below. That method recursively builds
			// the whole subtree and leaves its root as the single new item on the stack.
			@object.accept(this);
			// Takes that root off the stack. Any new visit method must push exactly one node: if
			// it pushed none, this pop would return an unrelated older node or throw
			// EmptyStackException on an empty stack.
			return (global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private global::javax.swing.tree.DefaultMutableTreeNode buildForEachNode(global::de.melsavan.pleditor.generator.meta.MetaForEachStatement @object)
		{
			// Shared by visitForEachLoop and visitForEachCheck. It returns the node without
			// pushing it, and the caller appends its own final child (body or condition) and does
			// the push. Nested accept calls inside push and pop in pairs, so the stack is
			// unchanged when this returns.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			// The "variables" label node is attached as the first child, but the loop below adds
			// the variable nodes to the for-each node itself, after the label. Example with
			// variables v1 and v2, one restriction r and a loop body: the children are
			// "variables", v1, v2, value, "restrictions" (holding r), body.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode2 = new global::javax.swing.tree.DefaultMutableTreeNode("variables", true);
			defaultMutableTreeNode.add(defaultMutableTreeNode2);
			// variables() already returns an iterator, while restrictions() below is used as a
			// collection through size() and iterator().
			for (global::java.util.Iterator iterator = @object.variables(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			// The value node comes right after the variables. accept is called on it directly, so
			// value() must not be null here.
			@object.value().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			// The "restrictions" label is created only when the list has entries, so an element
			// with no restrictions shows no empty label node.
			if (@object.restrictions().size() > 0) 
			{
				global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode3 = new global::javax.swing.tree.DefaultMutableTreeNode("restrictions", true);
				defaultMutableTreeNode.add(defaultMutableTreeNode3);
				for (global::java.util.Iterator iterator = @object.restrictions().iterator(); iterator.hasNext(); ) 
				{
					global::de.melsavan.pleditor.generator.meta.MetaRange metaRange = (global::de.melsavan.pleditor.generator.meta.MetaRange)iterator.next();
					// A null entry is not visited, since calling accept on it would throw
					// NullReferenceException. It is shown as a fixed "all" leaf instead, so the
					// position of each restriction in the list is kept.
					if (metaRange != null) 
					{
						metaRange.accept(this);
						defaultMutableTreeNode3.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
					} 
					else 
					{
						defaultMutableTreeNode3.add(new global::javax.swing.tree.DefaultMutableTreeNode("all", false));
					}
				}
			}
			// Returned rather than pushed, so the caller can still add its final child before
			// publishing the node on the stack.
			return defaultMutableTreeNode;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static global::javax.swing.tree.TreeModel createTree(global::de.melsavan.pleditor.generator.meta.MetaElement e)
		{
			// A new builder per call means the walk starts on an empty stack, so no nodes can
			// carry over from an earlier walk.
			global::de.melsavan.pleditor.generator.test.inspector.TreeBuilder treeBuilder = new global::de.melsavan.pleditor.generator.test.inspector.TreeBuilder();
			// This DefaultTreeModel constructor decides whether a node is a leaf by its child
			// count, not by its allowsChildren flag. A node made with true but given no children
			// is therefore still drawn as a leaf.
			return new global::javax.swing.tree.DefaultTreeModel(treeBuilder.build(e));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitNumber(global::de.melsavan.pleditor.generator.meta.MetaNumber @object)
		{
			// Leaf pattern: no sub-elements are visited, and the node refuses children. Its label
			// in the view comes from the element's toString.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = 
			new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitString(global::de.melsavan.pleditor.generator.meta.MetaString @object)
		{
			// Same leaf pattern as numbers: the string element is stored as the user object with
			// no children.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = 
			new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitIdentifier(global::de.melsavan.pleditor.generator.meta.MetaIdentifier @object)
		{
			// Identifiers are leaves. Any inner structure the element may have is not expanded
			// here.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitDate(global::de.melsavan.pleditor.generator.meta.MetaDate @object)
		{
			// A date gets exactly one child, the subtree of its specification. That subtree is
			// visited and popped before the date node is pushed, so the stack holds only one new
			// item when this returns.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.specification().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitNoValue(global::de.melsavan.pleditor.generator.meta.MetaNoValue @object)
		{
			// A leaf for the absence of a value, built the same way as the other leaves.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = 
			new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitFieldAccess(global::de.melsavan.pleditor.generator.meta.MetaFieldAccess @object)
		{
			// The accessed field is visited before the parent node exists. This order is harmless
			// because the parent is never on the stack while its child is being built. Result: an
			// access node with one child.
			@object.accessedField().accept(this);
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = (global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop();
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode2 = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			defaultMutableTreeNode2.add(defaultMutableTreeNode);
			nodeStack.push(defaultMutableTreeNode2);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSelfAccess(global::de.melsavan.pleditor.generator.meta.MetaSelfAccess @object)
		{
			// Self access has no operand to visit, so it is a leaf.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = 
			new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitLiteralAccess(global::de.melsavan.pleditor.generator.meta.MetaLiteralAccess @object)
		{
			// Same shape as field access: the accessed literal becomes the only child of the
			// access node.
			@object.accessedLiteral().accept(this);
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = (global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop();
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode2 = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			defaultMutableTreeNode2.add(defaultMutableTreeNode);
			nodeStack.push(defaultMutableTreeNode2);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitClassificationReference(global::de.melsavan.pleditor.generator.meta.MetaClassificationReference @object)
		{
			// This constructor has no allowsChildren argument, and Swing defaults that flag to
			// true, so the node behaves like the explicit true nodes. Levels are attached in
			// iterator order; zero levels give a childless node.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object);
			for (global::java.util.Iterator iterator = @object.levels(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitRangeSeries(global::de.melsavan.pleditor.generator.meta.MetaRangeSeries @object)
		{
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			// Each range in the series becomes one child, in iterator order. Each child is popped
			// right after its accept, so two children's nodes are never on the stack together.
			for (global::java.util.Iterator iterator = @object.ranges(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSingleValueRange(global::de.melsavan.pleditor.generator.meta.MetaSingleValueRange @object)
		{
			// A single value range gets its value's subtree as its only child.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.value().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSequence(global::de.melsavan.pleditor.generator.meta.MetaSequence @object)
		{
			// The three parts are attached in the fixed order first, second, last. Each part is
			// popped immediately after its accept, which keeps the pairing between a part and its
			// node.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.first().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.second().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.last().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitInterval(global::de.melsavan.pleditor.generator.meta.MetaInterval @object)
		{
			// An interval has two children, first then last. Both must be non-null, since accept
			// is called on them directly.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.first().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.last().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitArrayAccess(global::de.melsavan.pleditor.generator.meta.MetaArrayAccess @object)
		{
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			// Each index becomes one child in iterator order, so the view preserves the dimension
			// order of the access.
			for (global::java.util.Iterator iterator = @object.indices(); iterator.hasNext(); ) 
			{
				global::de.melsavan.pleditor.generator.meta.MetaElement metaElement = (global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next();
				// A null index is not visited; it is shown as an "ALLE" label node. Unlike the
				// "all" leaf used for restrictions, this label allows children, but it never
				// receives any. Example: indices [i, null] give the children i and "ALLE".
				if (metaElement != null) 
				{
					metaElement.accept(this);
					defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
				} 
				else 
				{
					defaultMutableTreeNode.add(new global::javax.swing.tree.DefaultMutableTreeNode("ALLE", true));
				}
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitStructureAccess(global::de.melsavan.pleditor.generator.meta.MetaStructureAccess @object)
		{
			// Two children in this order: the accessed structure, then the selected element.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.structureAccess().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.selectedElement().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMaterialAccess(global::de.melsavan.pleditor.generator.meta.MetaMaterialAccess @object)
		{
			// The material subtree becomes the first child, and the two group nodes follow it.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.material().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			// The "Fields" group is always attached, even when no fields are selected, unlike the
			// "restrictions" group, which appears only when it has entries. It is filled before
			// being attached, which makes no difference to the final tree.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode2 = new global::javax.swing.tree.DefaultMutableTreeNode("Fields", true);
			for (global::java.util.Iterator iterator = @object.selectedFields(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode2.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			defaultMutableTreeNode.add(defaultMutableTreeNode2);
			// The "Conditions" group follows "Fields", so the child order is material, Fields,
			// Conditions. This group is also present when there are no conditions.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode3 = new global::javax.swing.tree.DefaultMutableTreeNode("Conditions", true);
			for (global::java.util.Iterator iterator = @object.selectionConditions(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode3.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			defaultMutableTreeNode.add(defaultMutableTreeNode3);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitStatementSequence(global::de.melsavan.pleditor.generator.meta.MetaStatementSequence @object)
		{
			// Each statement becomes one child, in the order the iterator returns them. An empty
			// sequence yields a childless node.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			for (global::java.util.Iterator iterator = @object.statements(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSingleAssignment(global::de.melsavan.pleditor.generator.meta.MetaSingleAssignment @object)
		{
			// The left and right sides are each popped into a local before the assignment node is
			// created. Because each accept pushes exactly one node, the pop after the left accept
			// always returns the left subtree. The children end up as left, then right.
			@object.leftValue().accept(this);
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = (global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop();
			@object.rightValue().accept(this);
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode2 = (global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop();
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode3 = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			defaultMutableTreeNode3.add(defaultMutableTreeNode);
			defaultMutableTreeNode3.add(defaultMutableTreeNode2);
			nodeStack.push(defaultMutableTreeNode3);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMultiAssignment(global::de.melsavan.pleditor.generator.meta.MetaMultiAssignment @object)
		{
			// All left values go under a "left_values" group node. The right value is attached
			// directly to the assignment node after the group. Example: a, b := x gives the
			// children "left_values" (holding a and b) and then x.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode2 = new global::javax.swing.tree.DefaultMutableTreeNode("left_values", true);
			defaultMutableTreeNode.add(defaultMutableTreeNode2);
			for (global::java.util.Iterator iterator = @object.leftValues(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode2.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			@object.rightValue().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitConditionalStatement(global::de.melsavan.pleditor.generator.meta.MetaConditionalStatement @object)
		{
			// The condition, the true branch and the false branch are always visited in that
			// order. ifFalse() is called without a null check, unlike print's leftValue or the
			// type check's maske, so a missing else branch must still be a non-null element.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.condition().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.ifTrue().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.ifFalse().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForNextLoop(global::de.melsavan.pleditor.generator.meta.MetaForNextLoop @object)
		{
			// Four children in a fixed order: start assignment, end condition, step expression,
			// loop body. None of them may be null.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.startAssignment().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.endCondition().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.stepExpression().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.loopBody().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaForEachLoop @object)
		{
			// The helper builds the variables, value and restrictions. The loop body is then
			// appended as the last child before the node is pushed.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = buildForEachNode(@object);
			@object.loopBody().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitForEachCheck(global::de.melsavan.pleditor.generator.meta.MetaForEachCheck @object)
		{
			// Same helper as the for-each loop, but the check's condition is the last child
			// instead of a loop body.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = buildForEachNode(@object);
			@object.condition().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitWhileLoop(global::de.melsavan.pleditor.generator.meta.MetaWhileLoop @object)
		{
			// A while loop has two children: the condition, then the body.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.condition().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.loopBody().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitBreakStatement(global::de.melsavan.pleditor.generator.meta.MetaBreakStatement @object)
		{
			// The node allows children but none are ever added, so the model still shows a break
			// as a leaf.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitPrintStatement(global::de.melsavan.pleditor.generator.meta.MetaPrintStatement @object)
		{
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			// The items to print come first, in iterator order. The optional left value, if
			// present, is attached after them as the last child.
			for (global::java.util.Iterator iterator = @object.toPrint(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			// leftValue() may be null here, and it is only visited when it is not, so a print
			// without a target has just its items as children.
			if (@object.leftValue() != null) 
			{
				@object.leftValue().accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitErrorStatement(global::de.melsavan.pleditor.generator.meta.MetaErrorStatement @object)
		{
			// Error statements are shown as leaves, and no sub-elements are visited even if the
			// element has any.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = 
			new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitPruefeStatement(global::de.melsavan.pleditor.generator.meta.MetaPruefeStatement @object)
		{
			// One child: the subtree of function().
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.function().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitAblaufStatement(global::de.melsavan.pleditor.generator.meta.MetaAblaufStatement @object)
		{
			// The function comes first, then each parameter in iterator order, the same layout as
			// a function call.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.function().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			for (global::java.util.Iterator iterator = @object.parameters(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitCheckFeldStatement(global::de.melsavan.pleditor.generator.meta.MetaCheckFeldStatement @object)
		{
			// The field is the only child. It must be non-null, since accept is called on it
			// directly.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.field().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitReturnStatement(global::de.melsavan.pleditor.generator.meta.MetaReturnStatement @object)
		{
			// returnValue() is visited without a null check, so a return statement always needs a
			// value element.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.returnValue().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitFunctionCall(global::de.melsavan.pleditor.generator.meta.MetaFunctionCall @object)
		{
			// The function node is the first child, followed by the parameters in order. Example:
			// f(a, b) gives the children f, a, b, and a call with no parameters has only f.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.function().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			for (global::java.util.Iterator iterator = @object.parameters(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitProgram(global::de.melsavan.pleditor.generator.meta.MetaProgram @object)
		{
			// statements() is a single element, not an iterator, so a program node always has
			// exactly one child. The cast to DefaultMutableTreeNode works because every node
			// pushed in this class is of that type.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.statements().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitVarDeclaration(global::de.melsavan.pleditor.generator.meta.MetaVarDeclaration @object)
		{
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			// Each declared identifier becomes one child. The narrower cast relies on every pushed
			// node being a DefaultMutableTreeNode.
			for (global::java.util.Iterator iterator = @object.identifiers(); iterator.hasNext(); ) 
			{
				((global::de.melsavan.pleditor.generator.meta.MetaElement)iterator.next()).accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.DefaultMutableTreeNode)nodeStack.pop());
			}
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMathOperator(global::de.melsavan.pleditor.generator.meta.MetaMathOperator @object)
		{
			// Binary operator shape: the first operand then the second, so the view keeps operand
			// order.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.firstOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.secondOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSignOperator(global::de.melsavan.pleditor.generator.meta.MetaSignOperator @object)
		{
			// The single operand is the only child.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitUnaryBoolOperator(global::de.melsavan.pleditor.generator.meta.MetaUnaryBoolOperator @object)
		{
			// Same single-operand shape as the sign operator.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitBoolean(global::de.melsavan.pleditor.generator.meta.MetaBoolean @object)
		{
			// Boolean literals are leaves.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = 
			new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitBooleanOperator(global::de.melsavan.pleditor.generator.meta.MetaBooleanOperator @object)
		{
			// Both operands are visited and attached left to right.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.firstOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.secondOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaTestingOperator @object)
		{
			// A testing operator has two children in operand order; both operands must be
			// non-null.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.firstOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.secondOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSizeOfOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeOfOperator @object)
		{
			// One child, the operand whose size is taken.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitIndexOfOperator(global::de.melsavan.pleditor.generator.meta.MetaIndexOfOperator @object)
		{
			// One child, the operand.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitMapStatement(global::de.melsavan.pleditor.generator.meta.MetaMapStatement @object)
		{
			// The map statement is shown as a leaf. None of its parts are visited, so the view
			// does not expand its contents.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, false);
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitTypeCheck(global::de.melsavan.pleditor.generator.meta.MetaTypeCheck @object)
		{
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			// The value subtree is always the first child.
			@object.value().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			// maske() may be null; only a present maske is visited and attached, so the node has
			// two or three children.
			if (@object.maske() != null) 
			{
				@object.maske().accept(this);
				defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			}
			// type() is boxed as a java.lang.Integer in a leaf, so the view shows its number
			// through toString. Example: with no maske, the children are the value node, then the
			// type number.
			defaultMutableTreeNode.add(
			new global::javax.swing.tree.DefaultMutableTreeNode(new global::java.lang.Integer(@object.type()), false));
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitWithOperator(global::de.melsavan.pleditor.generator.meta.MetaWithOperator @object)
		{
			// One child, the operand.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitSizeTestingOperator(global::de.melsavan.pleditor.generator.meta.MetaSizeTestingOperator @object)
		{
			// Two operands, attached first then second.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.firstOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.secondOperand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitHierarchicalOperator(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalOperator @object)
		{
			// One child, the operand.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitContextOperator(global::de.melsavan.pleditor.generator.meta.MetaContextOperator @object)
		{
			// One child, the operand.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.operand().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void visitHierarchicalForEachLoop(global::de.melsavan.pleditor.generator.meta.MetaHierarchicalForEachLoop @object)
		{
			// Unlike the for-each loop built by buildForEachNode, there are no variable or
			// restriction children here: only the value, then the loop body.
			global::javax.swing.tree.DefaultMutableTreeNode defaultMutableTreeNode = new global::javax.swing.tree.DefaultMutableTreeNode(@object, true);
			@object.value().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			@object.loopBody().accept(this);
			defaultMutableTreeNode.add((global::javax.swing.tree.MutableTreeNode)nodeStack.pop());
			nodeStack.push(defaultMutableTreeNode);
		}
	}
}
