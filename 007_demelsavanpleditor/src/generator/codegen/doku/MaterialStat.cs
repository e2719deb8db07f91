using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Collects the PL materials of a specification by id.
	/// </summary>
	internal class MaterialStat : AbstractStat
	{
		/// <summary>Only the first material with a given id is recorded.</summary>
		public override void add(MetaMelsavanObjekt element)
		{
			MetaPLMaterial material = (MetaPLMaterial)element;
			if (idElementTable.containsKey(material.getId()))
			{
				return;
			}
			DokuElement dokuElement = new DokuElement(material.getId(), material.getName());
			dokuElement.setElement(material);
			idElementTable.put(material.getId(), dokuElement);
			if (material.getFreigabeStatus() == 0)
			{
				addToLocked(material.getId());
			}
			if (material.getKommentar() != null && material.getKommentar().Trim().Length > 0)
			{
				addToWithAnnotation(material.getId());
			}
		}
	}
}
