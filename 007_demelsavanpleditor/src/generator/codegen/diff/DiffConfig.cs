/*
 * Holds the settings of one diff run and maps each diff result to the error level set for its
 * kind. getErrorLevel first tests the result's class, then switches on its diff type code. A new
 * change kind therefore needs both an EL_ field and a case in the switch, or it falls to
 * EL_UNKNOWN. All level fields start at 0, meaning none, until something sets them. As a result, a
 * fresh config reports no result as a warning or an error.
 */
namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>
	/// Settings of one rule-set diff: which parts are compared, the context type that new results
	/// carry, the column names of the diff view and the error level (0 none, 1 warning, 2 error) of
	/// each change kind. The EL_ fields are read and written by name through DiffConfigUIUtil.
	/// </summary>
	internal class DiffConfig : global::java.lang.Object
	{
		/// <summary>
		/// DiffConfigUIUtil finds these fields by name, so renaming one changes the name it must
		/// use.
		/// </summary>
		public int EL_ABLAUF_ADDED;
		public int EL_ABLAUF_CHANGED;
		public int EL_ABLAUF_REMOVED;
		public int EL_ELEMENT_TYPE_CHANGED;
		public int EL_FUNKTION_ADDED;
		public int EL_FUNKTION_CHANGED;
		public int EL_FUNKTION_REMOVED;
		public int EL_EIGENSCHAFT_ADDED;
		public int EL_EIGENSCHAFT_CHANGED;
		public int EL_EIGENSCHAFT_REMOVED;
		public int EL_INITWERT_ADDED;
		public int EL_INITWERT_CHANGED;
		public int EL_INITWERT_REMOVED;
		public int EL_MERKMAL_ADDED;
		public int EL_MERKMAL_CHANGED;
		public int EL_MERKMAL_REMOVED;
		public int EL_MERKMAL_STRUCTURE_CHANGED;
		public int EL_PRUEFUNG_ADDED;
		public int EL_PRUEFUNG_CHANGED;
		public int EL_PRUEFUNG_REMOVED;
		public int EL_TBFELD_ADDED;
		public int EL_TBFELD_CHANGED;
		public int EL_TBFELD_REMOVED;
		public int EL_TBFELD_STRUCTURE_CHANGED;
		public int EL_VARIABLE_ADDED;
		public int EL_VARIABLE_CHANGED;
		public int EL_VARIABLE_REMOVED;
		public int EL_MATERIALREFERENZ_ADDED;
		public int EL_MATERIALREFERENZ_CHANGED;
		public int EL_MATERIALREFERENZ_REMOVED;
		public int EL_THEMENBEREICH_ADDED;
		public int EL_THEMENBEREICH_CHANGED;
		public int EL_THEMENBEREICH_REMOVED;
		public int EL_AUSPRAEGUNGSGRUPPE_ADDED;
		public int EL_AUSPRAEGUNGSGRUPPE_CHANGED;
		public int EL_AUSPRAEGUNGSGRUPPE_REMOVED;
		/// <summary>
		/// This level is chosen by the class of the result (DiffResultPlausiDiffers), not by a diff
		/// type code.
		/// </summary>
		public int EL_PLAUSI_DIFFERS;
		/// <summary>
		/// Returned for every diff type that has no case in getErrorLevel.
		/// </summary>
		public int EL_UNKNOWN;

		/// <summary>
		/// New results default to the structure context type.
		/// </summary>
		private int contextType = DiffResult.CT_STRUCTURE;
		/// <summary>
		/// Both column names start as the same placeholder text until the view sets them.
		/// </summary>
		private string diffColumnName1 = "__default_diff_column_name__";
		private string diffColumnName2 = "__default_diff_column_name__";
		/// <summary>
		/// All four switches default to on, so a fresh config compares ids, global elements and
		/// referenced materials, and it shows the error icon.
		/// </summary>
		private bool checkId = true;
		private bool checkGlobal = true;
		private bool checkReferencedPLMaterials = true;
		private bool showErrorStatusIcon = true;

		public virtual int getContextType() { return contextType; }
		public virtual void setContextType(int contextType) { this.contextType = contextType; }
		public virtual string getDiffColumnName1() { return diffColumnName1; }
		public virtual void setDiffColumnName1(string name) { diffColumnName1 = name; }
		public virtual string getDiffColumnName2() { return diffColumnName2; }
		public virtual void setDiffColumnName2(string name) { diffColumnName2 = name; }
		public virtual bool isCheckId() { return checkId; }
		public virtual void setCheckId(bool checkId) { this.checkId = checkId; }
		public virtual bool isCheckGlobal() { return checkGlobal; }
		public virtual void setCheckGlobal(bool checkGlobal) { this.checkGlobal = checkGlobal; }
		public virtual bool isCheckReferencedPLMaterials() { return checkReferencedPLMaterials; }
		public virtual void setCheckReferencedPLMaterials(bool check) { checkReferencedPLMaterials = check; }
		public virtual bool isShowErrorStatusIcon() { return showErrorStatusIcon; }
		public virtual void setShowErrorStatusIcon(bool show) { showErrorStatusIcon = show; }

		/// <summary>
		/// The level set for the change kind of diffResult (its DiffElement.DT_ type); kinds
		/// without a setting give EL_UNKNOWN.
		/// </summary>
		public virtual int getErrorLevel(DiffResult diffResult)
		{
			// This test runs before the switch, so a DiffResultPlausiDiffers gets
			// EL_PLAUSI_DIFFERS whatever its getDiffType returns. diffResult must not be null,
			// because the switch calls a method on it.
			if (diffResult is DiffResultPlausiDiffers)
			{
				return EL_PLAUSI_DIFFERS;
			}
			// As an example, a result of type DT_FUNKTION_REMOVED returns EL_FUNKTION_REMOVED. If
			// that field holds 2, the result counts as an error. DiffUITreeNode.hideNoDiff keeps a
			// node shown when any of its results has a level above 0.
			switch (diffResult.getDiffType())
			{
				case DiffElement.DT_ELEMENT_TYPE_CHANGED: return EL_ELEMENT_TYPE_CHANGED;
				case DiffElement.DT_ABLAUF_ADDED: return EL_ABLAUF_ADDED;
				case DiffElement.DT_ABLAUF_CHANGED: return EL_ABLAUF_CHANGED;
				case DiffElement.DT_ABLAUF_REMOVED: return EL_ABLAUF_REMOVED;
				case DiffElement.DT_FUNKTION_ADDED: return EL_FUNKTION_ADDED;
				case DiffElement.DT_FUNKTION_CHANGED: return EL_FUNKTION_CHANGED;
				case DiffElement.DT_FUNKTION_REMOVED: return EL_FUNKTION_REMOVED;
				case DiffElement.DT_EIGENSCHAFT_ADDED: return EL_EIGENSCHAFT_ADDED;
				case DiffElement.DT_EIGENSCHAFT_CHANGED: return EL_EIGENSCHAFT_CHANGED;
				case DiffElement.DT_EIGENSCHAFT_REMOVED: return EL_EIGENSCHAFT_REMOVED;
				case DiffElement.DT_INITWERT_ADDED: return EL_INITWERT_ADDED;
				case DiffElement.DT_INITWERT_CHANGED: return EL_INITWERT_CHANGED;
				case DiffElement.DT_INITWERT_REMOVED: return EL_INITWERT_REMOVED;
				case DiffElement.DT_MERKMAL_ADDED: return EL_MERKMAL_ADDED;
				case DiffElement.DT_MERKMAL_CHANGED: return EL_MERKMAL_CHANGED;
				case DiffElement.DT_MERKMAL_REMOVED: return EL_MERKMAL_REMOVED;
				case DiffElement.DT_MERKMAL_STRUCTURE_CHANGED: return EL_MERKMAL_STRUCTURE_CHANGED;
				case DiffElement.DT_PRUEFUNG_ADDED: return EL_PRUEFUNG_ADDED;
				case DiffElement.DT_PRUEFUNG_CHANGED: return EL_PRUEFUNG_CHANGED;
				case DiffElement.DT_PRUEFUNG_REMOVED: return EL_PRUEFUNG_REMOVED;
				case DiffElement.DT_TBFELD_ADDED: return EL_TBFELD_ADDED;
				case DiffElement.DT_TBFELD_CHANGED: return EL_TBFELD_CHANGED;
				case DiffElement.DT_TBFELD_REMOVED: return EL_TBFELD_REMOVED;
				case DiffElement.DT_TBFELD_STRUCTURE_CHANGED: return EL_TBFELD_STRUCTURE_CHANGED;
				case DiffElement.DT_THEMENBEREICH_ADDED: return EL_THEMENBEREICH_ADDED;
				case DiffElement.DT_THEMENBEREICH_CHANGED: return EL_THEMENBEREICH_CHANGED;
				case DiffElement.DT_THEMENBEREICH_REMOVED: return EL_THEMENBEREICH_REMOVED;
				case DiffElement.DT_VARIABLE_ADDED: return EL_VARIABLE_ADDED;
				case DiffElement.DT_VARIABLE_CHANGED: return EL_VARIABLE_CHANGED;
				case DiffElement.DT_VARIABLE_REMOVED: return EL_VARIABLE_REMOVED;
				case DiffElement.DT_MATERIALREFERENZ_ADDED: return EL_MATERIALREFERENZ_ADDED;
				case DiffElement.DT_MATERIALREFERENZ_CHANGED: return EL_MATERIALREFERENZ_CHANGED;
				case DiffElement.DT_MATERIALREFERENZ_REMOVED: return EL_MATERIALREFERENZ_REMOVED;
				case DiffElement.DT_AUSPRAEGUNGSGRUPPE_ADDED: return EL_AUSPRAEGUNGSGRUPPE_ADDED;
				case DiffElement.DT_AUSPRAEGUNGSGRUPPE_CHANGED: return EL_AUSPRAEGUNGSGRUPPE_CHANGED;
				case DiffElement.DT_AUSPRAEGUNGSGRUPPE_REMOVED: return EL_AUSPRAEGUNGSGRUPPE_REMOVED;
				// This branch catches any type code without its own case, including codes added to
				// DiffElement later.
				default: return EL_UNKNOWN;
			}
		}
	}
}
