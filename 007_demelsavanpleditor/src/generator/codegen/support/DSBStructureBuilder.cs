using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.support
{
	using java = global::java;
	/// <summary>
	/// Builds the structures of each record description: the record's components are a flat list
	/// with level numbers; every structure field (Str, Wfgr, VKWG) gets the fields that follow it
	/// with a higher level, up to the next field of its own level or above, as its component list.
	/// A structure whose list is already filled is left as it is, so the builder may run again.
	/// </summary>
	internal class DSBStructureBuilder : Traverser
	{
		public static bool istStrukturTyp(string typ)
		{
			return "Str".Equals(typ) || "Wfgr".Equals(typ) || "VKWG".Equals(typ);
		}

		public override void visitDsbObjekt(MetaDsbObjekt dsb)
		{
			if (dsb.getComps() == null)
			{
				return;
			}
			java.util.Vector fields = new java.util.Vector();
			for (java.util.Iterator it = dsb.getComps().getCompList(); it.hasNext();)
			{
				fields.add(it.next());
			}
			for (int i = 0; i < fields.size(); i++)
			{
				if (!(fields.get(i) is MetaCustomEinzelfeld structure) || !istStrukturTyp(structure.getTyp()) || structure.sizeOfCompList() > 0)
				{
					continue;
				}
				for (int j = i + 1; j < fields.size(); j++)
				{
					MetaDsbFeld member = (MetaDsbFeld)fields.get(j);
					if (member is MetaEinzelfeld field && field.getStufenNr() <= structure.getStufenNr())
					{
						break;
					}
					structure.addToCompList(member);
				}
			}
		}
	}
}
