using java.util;
using de.melsavan.pleditor.generator.meta.generated;

namespace de.melsavan.pleditor.generator.codegen.doku
{
	/// <summary>
	/// Collects the single fields (MetaEinzelfeld) of the record description used by the survey
	/// and the links between single fields and topic-area fields that the mappings set up.
	/// </summary>
	internal class EinzelfeldStat : BaseStat
	{
		private Hashtable efFieldTable = new Hashtable();
		private Hashtable fieldEfTable = new Hashtable();

		/// <summary>
		/// Adds the single fields of the record description and of each of its record types;
		/// only the first field with a given id is recorded.
		/// </summary>
		public virtual void addAll(MetaDsbObjekt dsb)
		{
			addAll(dsb.getComps().getCompList());
			Iterator satzarten = dsb.getComps().getSatzList();
			while (satzarten != null && satzarten.hasNext())
			{
				addAll(((MetaSatzart)satzarten.next()).getFelder());
			}
		}

		private void addAll(Iterator felder)
		{
			while (felder != null && felder.hasNext())
			{
				object feld = felder.next();
				if (feld is MetaEinzelfeld)
				{
					MetaEinzelfeld einzelfeld = (MetaEinzelfeld)feld;
					if (!idElementTable.containsKey(einzelfeld.getId()))
					{
						DokuElement element = new DokuElement(einzelfeld.getId(), einzelfeld.getName());
						element.setElement(einzelfeld);
						idElementTable.put(einzelfeld.getId(), element);
					}
				}
			}
		}

		/// <summary>Links the single field efId with the topic-area field fieldId (both ways).</summary>
		public virtual void addEfFieldReference(string efId, string fieldId)
		{
			efFieldTable.put(efId, fieldId);
			fieldEfTable.put(fieldId, efId);
		}

		/// <summary>The id of the field linked with the single field, or null.</summary>
		public virtual string getFieldIdFromEFId(string efId)
		{
			return (string)efFieldTable.get(efId);
		}

		/// <summary>The id of the single field linked with the field, or null.</summary>
		public virtual string getEfFromFieldId(string fieldId)
		{
			return (string)fieldEfTable.get(fieldId);
		}
	}
}
