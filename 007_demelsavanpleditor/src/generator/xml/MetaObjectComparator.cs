using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.xml
{
	/// <summary>
	/// Orders the objects a generator writes by name, so the written spec does not depend on the
	/// order of the lists in the model; objects without a name come first.
	/// </summary>
	internal class MetaObjectComparator : java.lang.Object, java.util.Comparator
	{
		private AbstractXmlGenerator generator;

		public MetaObjectComparator(AbstractXmlGenerator generator)
		{
			this.generator = generator;
		}

		public virtual int compare(object o1, object o2)
		{
			string name1 = (o1 as MetaMelsavanObjekt)?.getName();
			string name2 = (o2 as MetaMelsavanObjekt)?.getName();
			if (name1 == null || name2 == null)
			{
				return name1 == null ? (name2 == null ? 0 : -1) : 1;
			}
			return java.lang.String.instancehelper_compareTo(name1, name2);
		}
	}
}
