/*
 * Keeps a record's field values in one flat java.util.Map, each stored under a path key that
 * createKey builds from a field descriptor and its chain of predecessors (names joined by ".",
 * indices written as "#n"). The typed getters and setters read and write that map under the key,
 * and the getters convert stored strings into the requested type. Repeating subrecords keep their
 * count as a string under the path plus "#anzahl"; appendSatz raises that count, and removeSatz
 * deletes one entry, moves the keys of later entries down by one index and lowers the count.
 * getSubSatz returns this same dataset, because every key already holds the full path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.interpreter
{
    internal class SimpleDataset : ExtendedSatzInterface
    {
        public const string DEFAULT_NAME_SEPARATOR = ".";

        public const string DEFAULT_INDICES_PREFIX = "#";

        public const string DEFAULT_INDICES_SUFFIX = "";

        /// <summary>
        /// Appended to a path to form the key under which a repeating field's entry count is
        /// stored, e.g. "A.B#anzahl".
        /// </summary>
        public const string DEFAULT_NUMBER_OF_SUFFIX = "#anzahl";

        public const string DEFAULT_DECIMAL_POINT = ",";

        public const string DEFAULT_THOUSEND_POINT = ".";

        /// <summary>
        /// The constructor stores the caller's map reference, so every write is made directly in
        /// that map; values may be strings, longs, doubles or bools, and counts are written as
        /// strings.
        /// </summary>
        private java.util.Map values;

        private string nameSeparator;

        private string indicesPrefix;

        private string indicesSuffix;

        private string numberOfSuffix;

        private string decimalPoint;

        private string thousandPoint;

        /// <summary>
        /// Collects the keys of fields whose descriptor is marked as a PL variable; entries are
        /// added as a side effect each time createKey builds such a key.
        /// </summary>
        private java.util.Set plVariables = new java.util.HashSet();

        public virtual string getIndicesSuffix()
        {
            return indicesSuffix;
        }

        public virtual string getIndicesPrefix()
        {
            return indicesPrefix;
        }

        public virtual string getNameSeparator()
        {
            return nameSeparator;
        }

        public virtual string getThousandPoint()
        {
            return thousandPoint;
        }

        /// <summary>
        /// Builds the key by walking from the field up through its predecessors and prepending each
        /// part. For a child "B" with indices [2] under a root "A", the buffer becomes "#2", then
        /// "B#2", then ".B#2", and finally "A.B#2".
        /// </summary>
        private string createKey(FeldDeskriptorInterface feldDeskriptor)
        {
            var buffer = "";
            for (FeldDeskriptorInterface fd = feldDeskriptor; fd != null; fd = fd.getVorgaenger())
            {
                if (fd.getIndizes() != null)
                    for (int i = fd.getIndizes().Length - 1; i >= 0; i--)
                    {
                        buffer = getIndicesSuffix() + buffer;
                        buffer = fd.getIndizes()[i] + buffer;
                        buffer = getIndicesPrefix() + buffer;
                    }
                buffer = fd.getFeldNameTB() + buffer;
                if (fd.getVorgaenger() != null)
                    buffer = getNameSeparator() + buffer;
            }
            // Only a FeldDeskriptorImpl wrapping a FeldDeskriptorExt that carries the marker label
            // has its key recorded in plVariables; every other descriptor just gets its key.
            if (feldDeskriptor is FeldDeskriptorImpl impl)
            {
                var feldDeskriptor2 = impl.getFeldDeskriptor();
                if (feldDeskriptor2 is FeldDeskriptorExt fde)
                    if (fde.getFeldBezeichnung() != null && fde.getFeldBezeichnung() == ("###PL-VARIABLE###"))
                        plVariables.add(buffer);
            }
            return buffer;
        }

        public virtual string getNumberOfSuffix()
        {
            return numberOfSuffix;
        }

        /// <summary>
        /// Reads an entry count from the key formed by the field path, the extra indices and the
        /// count suffix, e.g. "A.B" with [1] gives "A.B#1#anzahl". A missing entry, an unparsable
        /// string or any other type all yield 0.
        /// </summary>
        public virtual int getLaenge(FeldDeskriptorInterface feldDeskriptor, int[] indizes)
        {
            var key = createKey(feldDeskriptor);
            var buffer = key;
            if (indizes != null)
                for (int i = 0; i < indizes.Length; i++)
                {
                    buffer = buffer + getIndicesPrefix();
                    buffer = buffer + indizes[i];
                    buffer = buffer + getIndicesSuffix();
                }
            buffer = buffer + numberOfSuffix;
            var value = values.get(buffer);
            int returnValue;
            if (value == null)
            {
                returnValue = 0;
            }
            else if (value is int _i)
            {
                returnValue = _i;
            }
            else if (value is string _s)
            {
                try
                {
                    returnValue = int.Parse(_s);
                }
                catch (Exception)
                {
                    // ignore
                    returnValue = 0;
                }
            }
            else
            {
                returnValue = 0;
            }
            return returnValue;
        }

        public SimpleDataset(java.util.Map _values)
        {
            values = _values;
            nameSeparator = DEFAULT_NAME_SEPARATOR;
            indicesPrefix = DEFAULT_INDICES_PREFIX;
            indicesSuffix = DEFAULT_INDICES_SUFFIX;
            numberOfSuffix = DEFAULT_NUMBER_OF_SUFFIX;
            decimalPoint = DEFAULT_DECIMAL_POINT;
            thousandPoint = DEFAULT_THOUSEND_POINT;
        }

        public virtual void setNameSeparator(string _nameSeparator)
        {
            nameSeparator = _nameSeparator;
        }

        public virtual void setIndicesPrefix(string _indicesPrefix)
        {
            indicesPrefix = _indicesPrefix;
        }

        public virtual void setIndicesSuffix(string _indicesSuffix)
        {
            indicesSuffix = _indicesSuffix;
        }

        public virtual void setNumberOfSuffix(string _numberOfSuffix)
        {
            numberOfSuffix = _numberOfSuffix;
        }

        public virtual string getDecimalPoint()
        {
            return decimalPoint;
        }

        /// <summary>
        /// Only the decimal separator is checked; null or empty is rejected, while the other
        /// setters accept any value, including empty.
        /// </summary>
        public virtual void setDecimalPoint(string point)
        {
            if (point == null || point.Length == 0)
                throw new ArgumentException("Dezimaltrenner muss angegeben werden.");
            decimalPoint = point;
        }

        public virtual void setThousandPoint(string point)
        {
            thousandPoint = point;
        }

        public virtual java.util.Set getPlVariables()
        {
            return plVariables;
        }

        /// <summary>
        /// A "." separator comes back as backslash-dot; null and any other separator are returned
        /// unchanged.
        /// </summary>
        private string getThousandPointEscaped()
        {
            return getThousandPoint() == null ? null : getThousandPoint() == (".") ? "\\." : getThousandPoint();
        }

        /// <summary>
        /// True only when the map holds a non-null value under the field's key; a value removed by
        /// setLeerWert counts as missing.
        /// </summary>
        public virtual bool hatWert(FeldDeskriptorInterface feldDeskriptor)
        {
            var key = createKey(feldDeskriptor);
            return values.get(key) != null;
        }

        /// <summary>
        /// A missing value reads as an empty string, but a value stored as a non-string, such as
        /// one written by setLong, throws instead of being converted.
        /// </summary>
        public virtual string getString(FeldDeskriptorInterface feldDeskriptor)
        {
            var key = createKey(feldDeskriptor);
            var value = values.get(key);
            string returnValue;
            if (value == null)
                returnValue = "";
            else if (value is string)
                returnValue = (string)value;
            else
                throw new WertNichtTypgerechtException(key);
            return returnValue;
        }

        public virtual void setString(FeldDeskriptorInterface feldDeskriptor, string value)
        {
            values.put(createKey(feldDeskriptor), value);
        }

        /// <summary>
        /// Stored longs are returned directly and strings are parsed by NumberValue; a missing
        /// value gives 0, while any other stored type, such as a double, throws.
        /// </summary>
        public virtual long getLong(FeldDeskriptorInterface feldDeskriptor)
        {
            var key = createKey(feldDeskriptor);
            var value = values.get(key);
            long returnValue;
            if (value == null)
            {
                returnValue = 0L;
            }
            else if (value is long vl)
            {
                returnValue = vl;
            }
            else if (value is string s)
            {
                try
                {
                    NumberValue number = new NumberValue(s);
                    // A string containing a comma is rejected as not being a whole number, even if
                    // NumberValue could parse it.
                    if (s.IndexOf(',') < 0)
                    {
                        returnValue = number.asLong();
                    }
                    else
                        throw new WertNichtTypgerechtException(key);
                }
                catch (Exception)
                {
                    throw new WertNichtTypgerechtException(key);
                }
            }
            else
                throw new WertNichtTypgerechtException(key);

            return returnValue;
        }

        public virtual void setLong(FeldDeskriptorInterface feldDeskriptor, long _value)
        {
            values.put(createKey(feldDeskriptor), _value);
        }

        /// <summary>
        /// Same conversion as getLong, without the comma check, so any string that NumberValue
        /// accepts is returned as a double.
        /// </summary>
        public virtual double getDouble(FeldDeskriptorInterface feldDeskriptor)
        {
            var key = createKey(feldDeskriptor);
            var value = values.get(key);
            double returnValue;
            if (value == null)
            {
                returnValue = 0;
            }
            else if (value is double vd)
            {
                returnValue = vd;
            }
            else if (value is string s)
            {
                try
                {
                    NumberValue number = new NumberValue(s);
                    returnValue = number.asDouble();
                }
                catch (Exception)
                {
                    throw new WertNichtTypgerechtException(key);
                }
            }
            else
                throw new WertNichtTypgerechtException(key);

            return returnValue;
        }

        public virtual void setDouble(FeldDeskriptorInterface feldDeskriptor, double _value)
        {
            values.put(createKey(feldDeskriptor), _value);
        }

        /// <summary>
        /// A string gives true only for "true" in any letter case; any other text, such as "yes" or
        /// "1", gives false and does not throw.
        /// </summary>
        public virtual bool getBool(FeldDeskriptorInterface feldDeskriptor)
        {
            var key = createKey(feldDeskriptor);
            var value = values.get(key);
            bool returnValue;
            if (value == null)
            {
                returnValue = false;
            }
            else if (value is bool vb)
            {
                returnValue = vb;
            }
            else if (value is string s)
            {
                returnValue = string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            }
            else
                throw new WertNichtTypgerechtException(key);

            return returnValue;
        }

        public virtual void setBool(FeldDeskriptorInterface feldDeskriptor, bool _value)
        {
            values.put(createKey(feldDeskriptor), _value);
        }

        /// <summary>
        /// Empties a field by removing its key, so hatWert then returns false and the getters fall
        /// back to their empty defaults.
        /// </summary>
        public virtual void setLeerWert(FeldDeskriptorInterface feldDeskriptor)
        {
            values.remove(createKey(feldDeskriptor));
        }

        public virtual SatzInterface getSubSatz(FeldDeskriptorInterface feldDeskriptor)
        {
            return this;
        }

        /// <summary>
        /// Raises the entry count by one and stores it as a string; with no count present getLaenge
        /// gives 0, so the first call stores "1".
        /// </summary>
        public virtual void appendSatz(FeldDeskriptorInterface feldDeskriptor)
        {
            var key = createKey(feldDeskriptor) + getNumberOfSuffix();
            var buffer = getLaenge(feldDeskriptor, null) + 1;
            values.put(key, buffer.ToString());
        }

        /// <summary>
        /// Removes one entry of a repeating field. For "A.B#1" with a count of 3, the keys of entry
        /// 1 are deleted, the keys of entries 2 and 3 move to 1 and 2, and "A.B#anzahl" becomes
        /// "2".
        /// </summary>
        public virtual void removeSatz(FeldDeskriptorInterface feldDeskriptor)
        {
            var keys = values.keySet();
            var feldName = createKey(feldDeskriptor);
            var objects = keys.toArray();
            // The entry index is read from the last prefix onwards, starting one character after
            // the prefix position.
            int i = feldName.LastIndexOf(getIndicesPrefix());
            var s5 = feldName.Substring(0, i) + numberOfSuffix;
            // The count must be stored as a string at this key; a missing count or one of another
            // type makes the cast or the parse throw.
            var s6 = (string)values.get(s5);
            int l1 = int.Parse(s6);
            int j1 = feldName.LastIndexOf(indicesSuffix);
            // With an empty suffix the index runs to the end of the key.
            if (j1 == -1 || indicesSuffix.Length == 0)
                j1 = feldName.Length;
            int l2 = int.Parse(feldName.Substring(i + 1, j1 - (i + 1)));
            // Indices are zero-based: with a count of 3, only 0 to 2 are accepted.
            if (l1 == 0 || l2 >= l1)
            {
                throw new IndexOutOfRangeException();
            }
            // This is a prefix match, so the record's own fields and anything nested below it are
            // all dropped; a digit after the prefix belongs to another index ("A.B#10" for "A.B#1").
            foreach (string _key_ in objects)
                if (_key_.StartsWith(feldName) && (_key_.Length == feldName.Length || !char.IsDigit(_key_[feldName.Length])))
                    values.remove(_key_);

            keys = values.keySet();
            // From here on feldName is the bare array path without the index, e.g. "A.B", and the
            // remaining keys are scanned for entries to shift.
            feldName = feldName.Substring(0, i);
            objects = keys.toArray();
            var arraylist = new List<string>();
            Dictionary<string, object> hashmap = new Dictionary<string, object>();
            for (int j2 = 0; j2 < objects.Length; j2++)
            {
                var obj = System.Convert.ToString(objects[j2]);
                // The count key must be excluded, because "A.B#anzahl" also starts with "A.B#"
                // under the default settings.
                if (obj.StartsWith(feldName + getIndicesPrefix()) && !obj.StartsWith(feldName + getNumberOfSuffix()))
                {
                    // k marks where the index digits end; with an empty suffix both lookups land
                    // at the name's end, so the check below switches to the next ".".
                    int k = obj.IndexOf(indicesSuffix, feldName.Length);
                    if (k == -1 || indicesSuffix.Length == 0)
                    {
                        k = obj.IndexOf(getIndicesPrefix(), feldName.Length);
                    }
                    // When no suffix position is found past the name, the index ends at the next
                    // ".", i.e. at the field name of the nested entry, and that "." is kept.
                    if (k == feldName.Length)
                    {
                        k = obj.IndexOf(".", feldName.Length);
                    }
                    string s1 = obj.Substring(feldName.Length + 1, (k) - (feldName.Length + 1));
                    int i1 = int.Parse(s1);
                    // Only entries after the removed one move down, e.g. "A.B#2.C" becomes
                    // "A.B#1.C"; the old key is queued for removal and the value for the new key.
                    if (i1 > l2)
                    {
                        i1--;
                        string s2 = feldName + getIndicesPrefix() + i1 + getIndicesSuffix() + obj.Substring(k + indicesSuffix.Length);
                        object obj1 = values.get(obj);
                        arraylist.Add(obj);
                        hashmap[s2] = obj1;
                    }
                }
                else if (obj.StartsWith(feldName + getNumberOfSuffix()))
                {
                    // The count is read with ToString, so an int count is also decremented here
                    // and written back as a string.
                    s6 = values.get(obj).ToString();
                    values.put(obj, (int.Parse(s6) - 1).ToString());
                }
            }
            // The old keys are removed before any new key is written; otherwise removing "A.B#2.C"
            // would delete the value just moved there from "A.B#3.C".
            for (int k2 = 0; k2 < arraylist.Count; k2++)
            {
                values.remove(arraylist[k2]);
            }
            var collection = hashmap.Keys;
            var iterator = collection.GetEnumerator();
            while (iterator.MoveNext())
            {
                var obj2 = iterator.Current;
                values.put(obj2, hashmap[obj2]);
            }
        }

        /// <summary>
        /// Writes each key with its value as "key : value" to standard output, in the map's
        /// iteration order.
        /// </summary>
        public virtual void printDebug()
        {
            var iterator = values.keySet().iterator();
            while (iterator.hasNext())
            {
                var s = (string)iterator.next();
                global::System.Console.Out.Write(s + " : ");
                global::System.Console.Out.WriteLine(values.get(s));
            }
        }
    }
}
