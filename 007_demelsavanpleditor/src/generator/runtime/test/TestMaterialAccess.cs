/*
 * Serves reference-file records for tests from in-memory data: the constructor turns each
 * material's rows of field values into SimpleDatasets and stores them by material name.
 * gibSaetzeGefiltert returns the rows of a material that pass every filter condition.
 * wertKombinationGueltig uses either the distinct values of one field or those filtered rows to
 * decide whether a value combination occurs. liefertDenZugriffAuf and getReferenzdateien answer
 * from the keys of the same map.
 */
using de.melsavan.pleditor.generator.interpreter;
using de.melsavan.pleditor.generator.runtime.plausi;
using de.melsavan.pleditor.generator.runtime.refdat;

namespace de.melsavan.pleditor.generator.runtime.test
{
    internal class TestMaterialAccess : AbstractReferenzDateiZugriff
    {
        // Fields

        private global::java.util.Map materialDatasetMap;

        // Methods

        public TestMaterialAccess(global::java.util.Map materialValuesMap)
            : base()
        {
            // Maps material name to an ArrayList of SimpleDataset, one per FieldValues row, in the
            // order getFieldValues yields them.
            this.materialDatasetMap = new global::java.util.HashMap();
            global::java.util.Iterator iterator = materialValuesMap.keySet().iterator();

            while (iterator.hasNext())
            {
                // Keys are cast to string and values to MaterialValues, so the input map must hold
                // exactly those types.
                string str = (string)iterator.next();
                global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
                MaterialValues materialValues = (MaterialValues)materialValuesMap.get(str);
                global::java.util.Iterator iterator2 = materialValues.getFieldValues();

                while (iterator2.hasNext())
                {
                    FieldValues fieldValues = (FieldValues)iterator2.next();
                    global::java.util.HashMap hashMap2 = new global::java.util.HashMap();
                    global::java.util.Iterator iterator3 = fieldValues.getFields();

                    while (iterator3.hasNext())
                    {
                        string str2 = (string)iterator3.next();
                        hashMap2.put(str2, fieldValues.getValue(str2));
                    }

                    SimpleDataset simpleDataset = new SimpleDataset(hashMap2);
                    // Datasets use bracketed index notation, the same setting the field test
                    // case's Java run uses.
                    simpleDataset.setIndicesPrefix("[");
                    simpleDataset.setIndicesSuffix("]");
                    arrayList.add(simpleDataset);
                }

                this.materialDatasetMap.put(str, arrayList);
            }
        }

        /// <summary>
        /// Collects the distinct non-null string values of one field across all rows of a material,
        /// in first-seen order; an unknown material gives an empty list.
        /// </summary>
        private global::java.util.List getAlleFeldwerte(MaterialDeskriptorInterface materialDeskriptor, FeldDeskriptorInterface refFeldDeskriptor)
        {
            global::java.util.List list = (global::java.util.List)this.materialDatasetMap.get(materialDeskriptor.getMaterialName());
            global::java.util.ArrayList arrayList = new global::java.util.ArrayList();

            if (list != null)
            {
                for (int i = 0; i < list.size(); i++)
                {
                    SatzInterface satzInterface = (SatzInterface)list.get(i);

                    try
                    {
                        string str = satzInterface.getString(refFeldDeskriptor);

                        if (str != null && !arrayList.contains(str))
                        {
                            arrayList.add(str);
                        }
                    }
                    catch (WertNichtTypgerechtException ex)
                    {
                        // A row whose value does not fit the string type is printed to the error
                        // stream and skipped, so one bad row does not stop the scan.
                        global::java.lang.Throwable.instancehelper_printStackTrace(ex);
                    }
                }
            }

            return arrayList;
        }

        public override SatzInterface[] gibSaetzeGefiltert(FeldDeskriptorInterface[] refFeldDeskriptoren, SatzFilter filter, MaterialDeskriptorInterface materialDeskriptor)
        {
            global::java.util.List list = (global::java.util.List)this.materialDatasetMap.get(materialDeskriptor.getMaterialName());
            global::java.util.List list2;

            // Without filter conditions the stored list is returned as is; for an unknown material
            // that list is null, which ends in an empty array below.
            if (filter == null || filter.getFilterBedingungen() == null || filter.getFilterBedingungen().Length == 0)
            {
                list2 = list;
            }
            else
            {
                list2 = new global::java.util.ArrayList();
                for (int i = 0; i < list.size(); i++)
                {
                    SatzInterface satzInterface = (SatzInterface)list.get(i);
                    // A row starts as accepted, and the loop stops at the first condition that
                    // fails, so all conditions must hold.
                    int flag = 1;
                    SatzFilter.FilterBedingung[] filterBedingungen_splitted = null;

                    if (filter != null)
                    {
                        filterBedingungen_splitted = filter.getFilterBedingungen();
                    }

                    if (filterBedingungen_splitted != null && filterBedingungen_splitted.Length > 0)
                    {
                        for (int j = 0; j < filterBedingungen_splitted.Length && flag != 0; j++)
                        {
                            if (filterBedingungen_splitted[j].feld is FeldDeskriptorImpl)
                            {
                                FeldDeskriptorImpl fieldDescriptorImpl = (FeldDeskriptorImpl)filterBedingungen_splitted[j].feld;
                                Value value = fieldDescriptorImpl.getValueFrom(satzInterface);
                                Value value2 = filterBedingungen_splitted[j].vergleichsWert;

                                // Operator codes: 1 equal, 2 less, 3 greater, 4 not equal, 5 less
                                // or equal, 6 greater or equal; any other code leaves flag
                                // unchanged, so that condition counts as met.
                                switch (filterBedingungen_splitted[j].@operator)
                                {
                                    case 1:
                                        flag = value.eq(value2) ? 1 : 0;
                                        break;
                                    case 3:
                                        flag = value.gt(value2) ? 1 : 0;
                                        break;
                                    case 6:
                                        flag = value.ge(value2) ? 1 : 0;
                                        break;
                                    case 2:
                                        flag = value.lt(value2) ? 1 : 0;
                                        break;
                                    case 5:
                                        flag = value.le(value2) ? 1 : 0;
                                        break;
                                    case 4:
                                        flag = value.ne(value2) ? 1 : 0;
                                        break;
                                }
                            }
                            else
                            {
                                // Only FeldDeskriptorImpl reads a value from a row here, so any
                                // other descriptor type ends the whole query with
                                // NoSuchFieldException.
                                string jstring = new global::java.lang.StringBuffer("Felddeskriptor für Referenzdateifeld \"").append(filterBedingungen_splitted[j].feld.getFeldNameTB()).append("\" nicht FeldDeskriptorImpl.").toString();
                                throw new global::java.lang.NoSuchFieldException(jstring);
                            }
                        }
                    }

                    if (flag != 0)
                    {
                        list2.add(satzInterface);
                    }
                }
            }

            if (list2 != null && list2.size() != 0)
            {
                // The array is typed SatzInterface so that toArray fills and returns it with that
                // element type, which lets the cast succeed.
                object[] array = new SatzInterface[list2.size()];
                return (SatzInterface[])list2.toArray(array);
            }

            return new SatzInterface[0];
        }

        public override bool liefertDenZugriffAuf(MaterialDeskriptorInterface material)
        {
            // True only for material names registered in the constructor.
            return this.materialDatasetMap.containsKey(material.getMaterialName());
        }

        public override string[] getReferenzdateien()
        {
            // Order follows the HashMap key set and is not fixed.
            return (string[])this.materialDatasetMap.keySet().toArray(new string[this.materialDatasetMap.size()]);
        }

        public override bool wertKombinationGueltig(Value[] values, FeldDeskriptorInterface[] refFeldDeskriptoren, SatzFilter filter, MaterialDeskriptorInterface materialDeskriptor)
        {
            // Stays 0, giving false, unless the parameter check passes and a match is found.
            int flag = 0;

            if (this.prüfeParameterWertKombinationGueltig(values, refFeldDeskriptoren, filter, materialDeskriptor))
            {
                // One value and no filter: tests values[0].asString() against the distinct field
                // values; for example value A against rows holding A, B, A checks the list [A, B]
                // and returns true.
                if (values.Length == 1 && (filter == null || filter.getFilterBedingungen() == null || filter.getFilterBedingungen().Length == 0))
                {
                    global::java.util.List list = this.getAlleFeldwerte(materialDeskriptor, refFeldDeskriptoren[0]);
                    string jstring = values[0].asString();
                    flag = (list != null && list.contains(jstring)) ? 1 : 0;
                }
                else
                {
                    // Otherwise a filtered row matches when, for every position j, its value of
                    // refFeldDeskriptoren[j] is not unequal to values[j]; values and descriptors
                    // are paired by position, and the first matching row ends the search with
                    // true.
                    SatzInterface[] array = this.gibSaetzeGefiltert(refFeldDeskriptoren, filter, materialDeskriptor);

                    for (int i = 0; i < array.Length; i++)
                    {
                        SatzInterface satzInterface = array[i];
                        int flag2 = 1;

                        for (int j = 0; j < refFeldDeskriptoren.Length; j++)
                        {
                            if (refFeldDeskriptoren[j] is FeldDeskriptorImpl)
                            {
                                FeldDeskriptorImpl fieldDescriptorImpl = (FeldDeskriptorImpl)refFeldDeskriptoren[j];
                                Value value = fieldDescriptorImpl.getValueFrom(satzInterface);
                                Value value2 = values[j];

                                if (value.ne(value2))
                                {
                                    flag2 = 0;
                                    break;
                                }
                            }
                            else
                            {
                                throw new global::java.lang.NoSuchFieldException(new global::java.lang.StringBuffer("Felddeskriptor für Feld \"").append(refFeldDeskriptoren[j].getFeldNameTB()).append("\" nicht FeldDeskriptorImpl.").toString());
                            }
                        }

                        if (flag2 != 0)
                        {
                            flag = 1;
                            break;
                        }
                    }
                }
            }

            return flag != 0;
        }
    }
}
