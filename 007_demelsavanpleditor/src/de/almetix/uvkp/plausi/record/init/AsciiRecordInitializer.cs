namespace de.almetix.uvkp.plausi.@record.init
{
	using de.almetix.uvkp.plausi.runtime;

	/// <summary>
	/// Cuts a fixed-width record into the fields of its layout, in layout order. A group is read
	/// when its existence condition holds, as often as its counter field says (once without a
	/// counter field). A record that ends inside a field or goes on after the last one, a counter
	/// or condition field that is not there, a counter that is no number and a condition that
	/// cannot be compared are format errors (DataFormatException with its format type).
	/// </summary>
	public class AsciiRecordInitializer : java.lang.Object
	{
		private string satzkennzeichen;

		private string version;

		private string satzart;

		private string datensatz;

		private int position;

		public AsciiRecordInitializer(string satzkennzeichen, string version, string satzart)
		{
			this.satzkennzeichen = satzkennzeichen;
			this.version = version;
			this.satzart = satzart;
		}

		public virtual DataRecord initializeDataRecord(string str, RecordDefinition rd)
		{
			DataRecord dataRecord = new DataRecord();
			datensatz = str;
			position = 0;
			readFields(dataRecord, rd.getFieldDefinitions(), "");
			if (position < datensatz.Length)
			{
				throw new DataFormatException(satzkennzeichen, version, satzart, 25, null, "Der Datensatz ist zu lang. Nach dem letzten Feld folgen noch " + (datensatz.Length - position) + " Zeichen.");
			}
			return dataRecord;
		}

		private void readFields(DataRecord dataRecord, java.util.Collection fieldDefinitions, string prefix)
		{
			java.util.Iterator iterator = fieldDefinitions.iterator();
			while (iterator.hasNext())
			{
				FieldDefinition fieldDefinition = (FieldDefinition)iterator.next();
				if (fieldDefinition is SingleFieldDefinition single)
				{
					string path = prefix + single.getName();
					if (position + single.getLength() > datensatz.Length)
					{
						throw new DataFormatException(satzkennzeichen, version, satzart, 20, path, "Der Datensatz ist zu kurz für das Feld " + path + ".");
					}
					dataRecord.setValue(path, datensatz.Substring(position, single.getLength()));
					position += single.getLength();
				}
				else
				{
					StructureFieldDefinition structure = (StructureFieldDefinition)fieldDefinition;
					string path = prefix + structure.getName();
					int anzahl = 0;
					if (structure.getExistenceCondition() == null || holds(dataRecord, structure.getExistenceCondition(), prefix, path))
					{
						anzahl = 1;
						string counterFieldName = structure.getCounterFieldName();
						if (counterFieldName != null && counterFieldName.Length > 0)
						{
							string counter = getField(dataRecord, counterFieldName, prefix, path);
							try
							{
								anzahl = java.lang.Integer.parseInt(counter.Trim());
							}
							catch (java.lang.NumberFormatException)
							{
								throw new DataFormatException(satzkennzeichen, version, satzart, 5, counterFieldName, "Das Anzahlfeld " + counterFieldName + " für " + path + " ist nicht numerisch.");
							}
						}
					}
					for (int i = 0; i < anzahl; i++)
					{
						readFields(dataRecord, structure.getFieldDefinitions(), path + "[" + i + "].");
					}
					dataRecord.setAnzahl(path, anzahl);
				}
			}
		}

		/// <summary>
		/// A field named by a counter or condition: in the same group, else in the record.
		/// </summary>
		private string getField(DataRecord dataRecord, string name, string prefix, string path)
		{
			string value = dataRecord.getValue(prefix + name);
			if (value == null)
			{
				value = dataRecord.getValue(name);
			}
			if (value == null)
			{
				throw new DataFormatException(satzkennzeichen, version, satzart, 10, path, "Das Feld " + name + " für " + path + " ist nicht vorhanden.");
			}
			return value;
		}

		/// <summary>
		/// EQUAL and NOT_EQUAL compare the trimmed texts; GREATER, LESS and the OR_EQUAL forms compare
		/// numbers.
		/// </summary>
		private bool holds(DataRecord dataRecord, FieldCondition condition, string prefix, string path)
		{
			string value = getField(dataRecord, condition.getReferenceFieldName(), prefix, path).Trim();
			string compareValue = condition.getCompareValue() == null ? "" : condition.getCompareValue().Trim();
			FieldCondition.CompareOperator op = condition.getCompareOperator();
			if (op == FieldCondition.CompareOperator.EQUAL)
			{
				return value.Equals(compareValue);
			}
			if (op == FieldCondition.CompareOperator.NOT_EQUAL)
			{
				return !value.Equals(compareValue);
			}
			int comparison;
			try
			{
				comparison = java.lang.Long.compare(java.lang.Long.parseLong(value), java.lang.Long.parseLong(compareValue));
			}
			catch (java.lang.NumberFormatException)
			{
				throw new DataFormatException(satzkennzeichen, version, satzart, 15, path, "Die Bedingung für " + path + " kann nicht ausgewertet werden.");
			}
			if (op == FieldCondition.CompareOperator.GREATER)
			{
				return comparison > 0;
			}
			if (op == FieldCondition.CompareOperator.GREATER_OR_EQUAL)
			{
				return comparison >= 0;
			}
			if (op == FieldCondition.CompareOperator.LESS)
			{
				return comparison < 0;
			}
			return comparison <= 0;
		}
	}
}
