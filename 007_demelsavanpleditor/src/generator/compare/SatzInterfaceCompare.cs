/*
 * Compares two records under a rule set: compare creates a new Comparator, passes it the ignored
 * fields and the display option kept here, and wraps the root node it builds into a CompareResult.
 * The settings stay in this object between calls, so they apply to every later compare until
 * changed.
 */
using System;

namespace de.melsavan.pleditor.generator.compare
{
	internal class SatzInterfaceCompare : global::java.lang.Object
	{
		public const int WITH_DIFFERENCE_ONLY = 1;
		public const int WITH_VALUE_ONLY = 2;
		public const int ALL_FIELDS = 0;
		private int displayOption;
		private global::java.util.List ignoredFields;

		public SatzInterfaceCompare()
		{
			this.ignoredFields = new global::java.util.ArrayList();
			this.displayOption = 0;
		}

		public virtual void setDisplayOption(int displayOption)
		{
			this.displayOption = displayOption;
		}

		public virtual int getDisplayOption()
		{
			return this.displayOption;
		}

		public virtual global::java.util.List getIgnoredFields()
		{
			return this.ignoredFields;
		}

		public virtual void setIgnoredFields(global::java.util.List ignoredFields)
		{
			this.ignoredFields = ignoredFields;
		}

		public virtual global::de.melsavan.pleditor.generator.compare.CompareResult compare(global::de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung plausibilisierung, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz1, global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz2)
		{
			global::de.melsavan.pleditor.generator.compare.Comparator comparator = new global::de.melsavan.pleditor.generator.compare.Comparator();
			// setIgnoredFields is called only for a non-null, non-empty list, so null and an empty
			// list behave the same here.
			if (this.ignoredFields != null && !this.ignoredFields.isEmpty())
			{
				comparator.setIgnoredFields(this.ignoredFields);
			}
			global::de.melsavan.pleditor.generator.compare.ComparedNode rootNode = comparator.build(plausibilisierung, satz1, satz2, this.displayOption);
			// With no root node the result is null, so callers must check it.
			if (rootNode != null)
			{
				return new global::de.melsavan.pleditor.generator.compare.CompareResult(rootNode);
			}
			return null;
		}
	}
}
