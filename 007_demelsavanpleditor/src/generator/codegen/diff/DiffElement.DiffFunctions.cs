/*
 * Seven stateless adapters implement DiffElement.DiffFunctionPointer, each turning the untyped
 * diff(left, right, config) call into a typed call to EdtDiffFacade.diffElement for one metadata
 * class. Each diff rejects a null side with NullPointerException, then requires both arguments to
 * have exactly the same runtime type, and only then casts both and forwards them with the config
 * unchanged. DiffElement's static constructor creates one instance of each adapter and keeps it in
 * a DFP_ field, and the DiffElement entries hand that instance out through getDiffFunction. The
 * list returned is whatever the facade overload for that type yields.
 */
#pragma warning disable 1591
namespace de.melsavan.pleditor.generator.codegen.diff
{
	/// <summary>
	/// Adapter for MetaCustomInitwert pairs. Like the other six below it holds no fields, so the
	/// single instance that DiffElement stores in DFP_INIT_WERT can be shared by every caller.
	/// </summary>
	internal class InitwertDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal InitwertDiffFunction()
		{
		}
		
		/// <summary>
		/// Returns the facade's result list for the pair. The two guards run in this order, so a
		/// null side raises NullPointerException before any type comparison is tried.
		/// </summary>
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			// Compares exact runtime types by reference. A subclass instance paired with an
			// instance of its base class is therefore rejected with IllegalArgumentException, even
			// though both casts below would succeed.
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			// If both sides share a type other than MetaCustomInitwert, the guards pass and this
			// cast throws InvalidCastException instead.
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomInitwert) left, (global::de.melsavan.pleditor.generator.meta.MetaCustomInitwert) right, config);
		}
	}

	/// <summary>
	/// Same two guards as InitwertDiffFunction, forwarding MetaCustomMerkmal pairs. DiffElement
	/// keeps its instance in DFP_MERKMAL for the MERKMAL entry.
	/// </summary>
	internal class MerkmalDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal MerkmalDiffFunction()
		{
		}
		
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal) left, (global::de.melsavan.pleditor.generator.meta.MetaCustomMerkmal) right, config);
		}
	}

	/// <summary>
	/// Forwards MetaCustomPruefung pairs after the same guards. The instance lives in DFP_PRUEFUNG
	/// and serves PRUEFUNG.
	/// </summary>
	internal class PruefungDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal PruefungDiffFunction()
		{
		}
		
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung) left, (global::de.melsavan.pleditor.generator.meta.MetaCustomPruefung) right, config);
		}
	}

	/// <summary>
	/// Forwards MetaCustomTBFeld pairs. DiffElement uses this one instance, DFP_TBFELD, for both
	/// TB_FELD and TB_FELD_STR, so both entries diff the same way.
	/// </summary>
	internal class TBFeldDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal TBFeldDiffFunction()
		{
		}
		
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomTBFeld) left, (global::de.melsavan.pleditor.generator.meta.MetaCustomTBFeld) right, config);
		}
	}

	/// <summary>
	/// Forwards MetaCustomThemenbereich pairs and is reached through DFP_THEMENBEREICH.
	/// </summary>
	internal class ThemenbereichDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal ThemenbereichDiffFunction()
		{
		}
		
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich) left, (global::de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich) right, config);
		}
	}

	/// <summary>
	/// Forwards MetaCustomPLMaterial pairs and is reached through DFP_PLMATERIAL, the diff function
	/// of PL_MATERIAL.
	/// </summary>
	internal class PLMaterialDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal PLMaterialDiffFunction()
		{
		}
		
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial)left, (global::de.melsavan.pleditor.generator.meta.MetaCustomPLMaterial)right, config);
		}
	}

	/// <summary>
	/// Forwards MetaCustomVariable pairs and is reached through DFP_VARIABLE, the diff function of
	/// VARIABLE.
	/// </summary>
	internal class VariableDiffFunction : global::java.lang.Object, DiffElement.DiffFunctionPointer
	{
		internal VariableDiffFunction()
		{
		}
		
		public virtual global::java.util.List diff(global::de.melsavan.pleditor.generator.meta.MetaElement left, global::de.melsavan.pleditor.generator.meta.MetaElement right, global::de.melsavan.pleditor.generator.codegen.diff.DiffConfig config)
		{
			if (left == null || right == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (left.GetType() != (object)right.GetType())
			{
				throw new global::java.lang.IllegalArgumentException("Klassen müssen gleich sein!");
			}
			// As in each adapter, the config is passed through untouched and the facade's
			// java.util.List is returned as is.
			return global::de.melsavan.pleditor.generator.codegen.diff.EdtDiffFacade.diffElement((global::de.melsavan.pleditor.generator.meta.MetaCustomVariable) left, (global::de.melsavan.pleditor.generator.meta.MetaCustomVariable) right, config);
		}
	}
}
#pragma warning restore 1591
