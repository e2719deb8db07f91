namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// A classification that holds further classifications (the elements of a classification, or a
	/// nested level of them); each added classification gets this group, so its full code is the
	/// group's code path. IN a group asks for one of its codes.
	/// </summary>
	internal class ClassificationGroup : Classification
	{
		private java.util.Vector classifications = new java.util.Vector();

		public static void ensureInitialized()
		{
		}

		public ClassificationGroup(Value code, Value value)
			: base(code, value)
		{
		}

		public virtual void addClassfication(Classification classification)
		{
			classification.setGroup(this);
			classifications.add(classification);
		}

		public virtual java.util.Iterator getClassifications()
		{
			return classifications.iterator();
		}

		// A value lies in the group when it equals the code of one of its classifications, at any level.
		protected internal override bool containsImpl(Value b)
		{
			for (java.util.Iterator it = classifications.iterator(); it.hasNext();)
			{
				Classification classification = (Classification)it.next();
				if (classification.eq(b) || (classification is ClassificationGroup && classification.contains(b)))
				{
					return true;
				}
			}
			return false;
		}
	}
}
