/*
 * Serves reference-file rows that are read as separator-split text lines from class-path
 * resources, one resource per material name. The first access for a material loads and parses its
 * rows into a vector of EinfacherEFSatz and keeps it in referenzDateiHashMap for the life of the
 * instance, so the later extension or separator settings affect only materials not yet loaded.
 * Filtering, access checks and value-combination checks all work over that cached vector. A
 * single-field check without a filter uses a second cache that holds the distinct string values of
 * each field per material.
 */
using java.io;
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.runtime.plausi;
namespace de.melsavan.pleditor.generator.runtime.refdat.csv
{
	
	internal class CSVReferenzDateiVerwaltung : AbstractReferenzDateiZugriff
	{
		
		public const string PATH_SEP = "/";
		
		public const string DEFAULT_REFDAT_FILE_EXTENSION = ".refdat";
		
		public const string DEFAULT_CSV_SPLIT_STRING = ";";
		
		public const string DEFAULT_RES_PATH = "/";
		
		/// <summary>
		/// Prefix placed directly before the material name; the string constructor makes sure it
		/// ends with PATH_SEP.
		/// </summary>
		protected internal string resourcePath;
		
		protected internal string refdatFileExtension;
		
		protected internal string csvSplitString;
		
		/// <summary>
		/// Material name to a Vector of EinfacherEFSatz rows; entries are added on first load and
		/// never removed.
		/// </summary>
		protected internal HashMap referenzDateiHashMap;
		
		/// <summary>
		/// Material name to a HashMap from field name (getFeldNameTB) to a HashSet of that field's
		/// distinct string values.
		/// </summary>
		protected internal HashMap referenzDateiFeldwerteHashMap;
		
		public CSVReferenzDateiVerwaltung()
		{
			resourcePath = DEFAULT_RES_PATH;
			refdatFileExtension = DEFAULT_REFDAT_FILE_EXTENSION;
			csvSplitString = DEFAULT_CSV_SPLIT_STRING;
			referenzDateiHashMap = new HashMap();
			referenzDateiFeldwerteHashMap = new HashMap();
		}
		
		private Vector getReferenzDatei(MaterialDeskriptorInterface materialDeskriptor)
		{
			Vector vector = (Vector)referenzDateiHashMap.get(getMaterialBezeichner(materialDeskriptor));
			if (vector == null)
			{
				vector = new Vector();
				string text;
				try
				{
					Class classz = Object.instancehelper_getClass(this);
					// For example, resourcePath "/daten/" and material "ABC" give
					// "/daten/ABC.refdat"; a name without a leading slash is resolved by
					// Class.getResourceAsStream relative to this class's package.
					string resourceName = new StringBuffer(String.valueOf(resourcePath)).append(getMaterialBezeichner(materialDeskriptor)).append(refdatFileExtension).toString();
					// A missing resource yields a null stream, which makes the InputStreamReader
					// constructor throw; the catch below turns that into NoSuchFieldException.
					BufferedReader bufferedReader = new BufferedReader(new InputStreamReader(classz.getResourceAsStream(resourceName)));
					while ((text = bufferedReader.readLine()) != null)
					{
						string[] array = String.instancehelper_split(text, csvSplitString);
						// Blank lines and lines whose first column is empty are skipped rather
						// than stored as rows.
						if (array != null && array.Length > 0 && array[0] != null && array[0].Length > 0)
						{
							vector.addElement(new EinfacherEFSatz(array));
						}
					}
				}
				catch (System.Exception ex)
				{
					Throwable.instancehelper_printStackTrace(ex);
					// Nothing is cached on failure, so the next call for this material tries to
					// load again.
					throw new NoSuchFieldException(new StringBuffer("Referenzdatei \"").append(getMaterialBezeichner(materialDeskriptor)).append("\" konnte im Ressource-Pfad ").append(resourcePath).append(" nicht gelesen werden: ").append(Throwable.instancehelper_getMessage(ex)).toString());
				}
				referenzDateiHashMap.put(getMaterialBezeichner(materialDeskriptor), vector);
			}
			return vector;
		}
		
		protected internal virtual string getMaterialBezeichner(MaterialDeskriptorInterface materialDeskriptor)
		{
			string result = null;
			if (materialDeskriptor != null)
			{
				result = materialDeskriptor.getMaterialName();
			}
			return result;
		}
		
		private HashSet getAlleFeldwerte(MaterialDeskriptorInterface materialDeskriptor, FeldDeskriptorInterface feldDeskriptor)
		{
			// Both cache levels are created on demand; a field's set is built once and is then
			// reused even if the rows are asked for again.
			HashMap hashMap = (HashMap)referenzDateiFeldwerteHashMap.get(getMaterialBezeichner(materialDeskriptor));
			if (hashMap == null)
			{
				hashMap = new HashMap();
				referenzDateiFeldwerteHashMap.put(getMaterialBezeichner(materialDeskriptor), hashMap);
			}
			HashSet hashSet = (HashSet)hashMap.get(feldDeskriptor.getFeldNameTB());
			if (hashSet == null)
			{
				hashSet = new HashSet();
				Vector vector = getReferenzDatei(materialDeskriptor);
				if (vector != null)
				{
					for (int i = 0; i < vector.size(); i++)
					{
						EinfacherEFSatz einfacherEFSatz = (EinfacherEFSatz)vector.get(i);
						string text;
						try
						{
							text = einfacherEFSatz.getString(feldDeskriptor);
							if (text != null && !hashSet.contains(text))
							{
								hashSet.add(text);
							}
						}
						catch (WertNichtTypgerechtException ex)
						{
							// A row whose value cannot be read as a string is left out of the set
							// after its stack trace is printed, and the other rows are still
							// collected.
							ex.printStackTrace();
						}
					}
				}
				hashMap.put(feldDeskriptor.getFeldNameTB(), hashSet);
			}
			return hashSet;
		}
		
		/// <summary>
		/// Returns all cached rows when there are no filter conditions, and otherwise only the rows
		/// that meet every condition; returns null, not an empty array, when no row is left.
		/// </summary>
		public override SatzInterface[] gibSaetzeGefiltert(FeldDeskriptorInterface[] felder, SatzFilter filter, MaterialDeskriptorInterface materialDeskriptor)
		{
			Vector vector = getReferenzDatei(materialDeskriptor);
			Vector vector2;
			if (filter == null || filter.getFilterBedingungen() == null || filter.getFilterBedingungen().Length == 0)
			{
				vector2 = vector;
			}
			else
			{
				vector2 = new Vector();
				for (int i = 0; i < vector.size(); i++)
				{
					EinfacherEFSatz einfacherEFSatz = (EinfacherEFSatz)vector.get(i);
					bool passt = true;
					SatzFilter.FilterBedingung[] array = null;
					if (filter != null)
					{
						array = filter.getFilterBedingungen();
					}
					if (array != null && array.Length > 0)
					{
						// Conditions are joined by AND, and the loop stops at the first condition
						// that fails.
						for (int j = 0; j < array.Length && passt; j++)
						{
							if (array[j].feld is FeldDeskriptorImpl)
							{
								FeldDeskriptorImpl feldDeskriptorImpl = (FeldDeskriptorImpl)array[j].feld;
								Value valueFrom = feldDeskriptorImpl.getValueFrom(einfacherEFSatz);
								Value vergleichsWert = array[j].vergleichsWert;
								// An operator code not listed here leaves passt unchanged, so that
								// condition does not reject the row.
								switch (array[j].@operator)
								{
								case 1:
									passt = valueFrom.eq(vergleichsWert);
									break;
								case 3:
									passt = valueFrom.gt(vergleichsWert);
									break;
								case 6:
									passt = valueFrom.ge(vergleichsWert);
									break;
								case 2:
									passt = valueFrom.lt(vergleichsWert);
									break;
								case 5:
									passt = valueFrom.le(vergleichsWert);
									break;
								case 4:
									passt = valueFrom.ne(vergleichsWert);
									break;
								}
							}
							else
							{
								// Only FeldDeskriptorImpl can read a value out of a row, so any
								// other descriptor type aborts the whole filtering.
								throw new NoSuchFieldException(new StringBuffer("Felddeskriptor für Referenzdateifeld \"").append(array[j].feld.getFeldNameTB()).append("\" nicht FeldDeskriptorImpl.").toString());
							}
						}
					}
					if (passt)
					{
						vector2.addElement(einfacherEFSatz);
					}
				}
			}
			if (vector2.size() == 0)
			{
				return null;
			}
			return (EinfacherEFSatz[])vector2.toArray(new EinfacherEFSatz[0]);
		}
		
		/// <summary>
		/// For example, "refdat" becomes "refdat/", while null or "" falls back to "/".
		/// </summary>
		public CSVReferenzDateiVerwaltung(string resourcePath)
			: this()
		{
			this.resourcePath = resourcePath;
			if (this.resourcePath == null || this.resourcePath.Length == 0)
			{
				this.resourcePath = DEFAULT_RES_PATH;
			}
			else if (!String.instancehelper_endsWith(this.resourcePath, PATH_SEP))
			{
				this.resourcePath = new StringBuffer(String.valueOf(this.resourcePath)).append(PATH_SEP).toString();
			}
		}

		public virtual string getCsvSplitString()
		{
			return csvSplitString;
		}

		public virtual void setCsvSplitString(string csvSplitString)
		{
			this.csvSplitString = csvSplitString;
		}

		public virtual string getRefdatFileExtension()
		{
			return refdatFileExtension;
		}

		public virtual void setRefdatFileExtension(string refdatFileExtension)
		{
			this.refdatFileExtension = refdatFileExtension;
		}
		
		/// <summary>
		/// getReferenzDatei either returns a vector or throws, so the result reports whether the
		/// file could be loaded; a successful check also leaves the rows cached.
		/// </summary>
		public override bool liefertDenZugriffAuf(MaterialDeskriptorInterface materialDeskriptor)
		{
			bool result = false;
			try
			{
				Vector vector = getReferenzDatei(materialDeskriptor);
				if (vector != null)
				{
					result = true;
				}
			}
			catch (System.Exception)
			{
				result = false;
			}
			return result;
		}
		
		public override bool wertKombinationGueltig(Value[] werte, FeldDeskriptorInterface[] felder, SatzFilter filter, MaterialDeskriptorInterface materialDeskriptor)
		{
			bool result = false;
			// If the parameter check fails, the result stays false.
			if (prüfeParameterWertKombinationGueltig(werte, felder, filter, materialDeskriptor))
			{
				// This is the fast path for a single value with no filter: a lookup of the value's
				// asString form in the cached set of distinct field values.
				if (werte.Length == 1)
				{
					if (filter == null || filter.getFilterBedingungen() == null || filter.getFilterBedingungen().Length == 0)
					{
						HashSet alleFeldwerte = getAlleFeldwerte(materialDeskriptor, felder[0]);
						string wert = werte[0].asString();
						return alleFeldwerte != null && alleFeldwerte.contains(wert);
					}
				}
				// Otherwise the combination is valid if at least one filtered row matches every
				// value, position by position against felder; a field counts as matching when ne
				// is false.
				EinfacherEFSatz[] array = (EinfacherEFSatz[])gibSaetzeGefiltert(felder, filter, materialDeskriptor);
				for (int i = 0; array != null && i < array.Length; i++)
				{
					bool passt = true;
					EinfacherEFSatz einfacherEFSatz = array[i];
					for (int j = 0; j < felder.Length; j++)
					{
						if (felder[j] is FeldDeskriptorImpl)
						{
							FeldDeskriptorImpl feldDeskriptorImpl = (FeldDeskriptorImpl)felder[j];
							Value valueFrom = feldDeskriptorImpl.getValueFrom(einfacherEFSatz);
							Value wert2 = werte[j];
							if (!valueFrom.ne(wert2))
							{
								continue;
							}
							passt = false;
							break;
						}
						throw new NoSuchFieldException(new StringBuffer("Felddeskriptor für Feld \"").append(felder[j].getFeldNameTB()).append("\" nicht FeldDeskriptorImpl.").toString());
					}
					if (passt)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}
		
		public override string getAktuelleVersion(string materialOderReferenzdatei)
		{
			// This source keeps no version information, so null is returned for every name.
			return null;
		}

		public override string[] getReferenzdateien()
		{
			// Returns one descriptive text instead of file names, for example "Alle
			// *.refdat-Dateien im Ressource-Pfad /".
			return new string[] { new StringBuffer("Alle *").append(refdatFileExtension).append("-Dateien im Ressource-Pfad ").append(resourcePath).toString() };
		}
	}
}
