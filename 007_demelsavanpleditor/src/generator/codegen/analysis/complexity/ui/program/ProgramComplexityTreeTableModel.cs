/*
 * Adapts a ProgramComplexityNode tree to the three-column tree table used by
 * ProgramComplexityPanel: structure, complexity and frequency. Tree navigation is delegated to the
 * ComplexityNode children, and column values come from each node's getComplexity and getFrequency.
 * Only the frequency column can be edited, and only when the model was created editable and the
 * node has frequency enabled. A changed frequency is written into the node and announced as a
 * tree-nodes-changed event, which the panel uses to recalculate complexity.
 */
using de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.treetable;
using ikvm.@internal;
using java.lang;
using javax.swing.tree;

namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program
{
	using java = global::java;
	internal class ProgramComplexityTreeTableModel : AbstractTreeTableModel
	{
		/// <summary>
		/// Header texts in display order; their count defines the column count.
		/// </summary>
		private static string[] COLUMN_NAME;
		
		private bool editable;
		
		internal static Class treeTableModelClass;
		
		internal static Class doubleClass;
		
		private static CallerID callerId;
		
		public ProgramComplexityTreeTableModel(ProgramComplexityNode root, bool editable) : base(root)
		{
			int _editable = editable ? 1 : 0;

			this.editable = _editable != 0;
		}
		
		static ProgramComplexityTreeTableModel()
		{
			ProgramComplexityTreeTableModel.COLUMN_NAME = new string[]
			{
				ComplexityEditorConstants.COLUMN_NAME_PROGRAMSTRUCTURE, ComplexityEditorConstants.COLUMN_NAME_COMPLEXITY, ComplexityEditorConstants.COLUMN_NAME_FREQUENCY
			};
		}
		
		public override object getChild(object anObject, int num)
		{
			ComplexityNode complexityNode = (ComplexityNode) anObject;
			return complexityNode.getChild(num);
		}
		
		public override int getChildCount(object anObject)
		{
			ComplexityNode complexityNode = (ComplexityNode) anObject;
			return complexityNode.getChildCount();
		}
		
		/// <summary>
		/// Column 0 reports this model's class, matching the renderer key the panel registers for
		/// the tree column; every other index reports Double.
		/// </summary>
		public override Class getColumnClass(int column)
		{
			Class result;
			if (column == 0)
			{
				result = ProgramComplexityTreeTableModel.treeTableModelClass;
				if (result == null)
				{
					try
					{
						result = Class.forName(
						             "de.melsavan.pleditor.generator.codegen.analysis.complexity.ui.program.ProgramComplexityTreeTableModel",
						             ProgramComplexityTreeTableModel.getCallerId());
					}
					catch (ClassNotFoundException classNotFoundException)
					{
						throw new NoClassDefFoundError(classNotFoundException.getMessage());
					}

					ProgramComplexityTreeTableModel.treeTableModelClass = result;
				}
			}
			else
			{
				result = ProgramComplexityTreeTableModel.doubleClass;
				if (result == null)
				{
					try
					{
						result = Class.forName(
						             "java.lang.Double",
						             ProgramComplexityTreeTableModel.getCallerId());
					}
					catch (ClassNotFoundException classNotFoundException)
					{
						throw new NoClassDefFoundError(classNotFoundException.getMessage());
					}

					ProgramComplexityTreeTableModel.doubleClass = result;
				}
			}

			return result;
		}
		
		public override int getColumnCount()
		{
			return ProgramComplexityTreeTableModel.COLUMN_NAME.Length;
		}
		
		public override string getColumnName(int column)
		{
			return ProgramComplexityTreeTableModel.COLUMN_NAME[column];
		}
		
		/// <summary>
		/// Column 0 returns the model itself because the tree renderer draws that cell; unknown
		/// columns yield an empty string.
		/// </summary>
		public override object getValueAt(object theObject, int column)
		{
			ProgramComplexityNode programComplexityNode = (ProgramComplexityNode) theObject;
			object result;
			switch (column)
			{
				case 0:
				{
					result = this;
					return result;
				}
				case 1:
				{
					result = programComplexityNode.getComplexity();
					return result;
				}
				case 2:
				{
					result = programComplexityNode.getFrequency();
					return result;
				}
				default:
				{
					result = "";
					return result;
				}
			}
		}
		
		/// <summary>
		/// Editable only in column 2, only when the model was created editable and the node enables
		/// frequency.
		/// </summary>
		public override bool isCellEditable(object node, int column)
		{
			int result = 0;
			if (this.editable && column == 2)
			{
				ComplexityNode complexityNode = (ComplexityNode) node;
				if (complexityNode != null)
				{
					result = complexityNode.isFrequencyEnabled() ? 1 : 0;
				}
			}

			return result != 0;
		}
		
		/// <summary>
		/// Accepts a Double or a parsable string; any other value, including text that fails to
		/// parse, becomes null and clears an existing frequency.
		/// </summary>
		public override void setValueAt(object value, object theObject, int column)
		{
			ProgramComplexityNode programComplexityNode = (ProgramComplexityNode) theObject;
			if (column == 2)
			{
				Double newFrequency = null;
				if (value is Double)
				{
					newFrequency = (Double) value;
				}
				else if (value is string)
				{
					try
					{
						newFrequency = new Double(Double.parseDouble((string) value));
					}
					catch (java.lang.Exception)
					{
						newFrequency = null;
					}
				}

				Double frequency = programComplexityNode.getFrequency();
				// Fires only on a real change. Example: stored 2.0 and "2.0" entered gives no
				// event; stored null and "abc" entered gives null as well, so nothing happens.
				if (frequency != null && newFrequency == null || (frequency == null && newFrequency != null || frequency != null && newFrequency != null && !frequency.equals(newFrequency)))
				{
					programComplexityNode.setFrequency(newFrequency);
					// Listeners, such as the panel's tree model listener, react to this event; the
					// path and indices carry no node detail.
					this.fireTreeNodesChanged(this, new TreePath[]
					{
						new TreePath(
						    "root")
					}, new int[0], null);
					return;
				}
			}

			return;
		}
		
		/// <summary>
		/// Created on first request and reused by both lazy Class.forName lookups.
		/// </summary>
		internal static CallerID getCallerId()
		{
			if (ProgramComplexityTreeTableModel.callerId == null)
			{
				ProgramComplexityTreeTableModel.callerId = new ProgramComplexityTreeTableModel.ModelCallerId();
			}

			return ProgramComplexityTreeTableModel.callerId;
		}
		
		private sealed class ModelCallerId : CallerID
		{
			internal ModelCallerId()
			{
			}
		}
	}
}
