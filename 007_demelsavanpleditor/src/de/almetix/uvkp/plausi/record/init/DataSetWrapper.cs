/*
 * Adapts a DataRecord to the SatzInterface used by the plausibility runtime, turning typed reads
 * and writes into string gets and sets on the wrapped record. Getters read the raw string, trim it
 * and parse it, and turn a NumberFormatException into a WertNichtTypgerechtException whose message
 * names the field and the raw value. Setters format the value as a string and store it. Next to
 * the record the wrapper carries plausiType, satzkennzeichen, version and a DataFormatException,
 * which it only stores and returns. The object-typed overloads at the end cast their first
 * argument to FeldDeskriptorInterface and call the typed methods, so both entry points share one
 * implementation.
 */
namespace de.almetix.uvkp.plausi.@record.init
{
    using System.Runtime.CompilerServices;
    using java.lang;
    using ikvm.@internal;
    using ikvm.lang;
    using IKVM.Attributes;
    using IKVM.Runtime;
    using de.melsavan.pleditor.generator.runtime.plausi;
    using de.almetix.uvkp.plausi.runtime;
    
    
    [SourceFile("DataSetWrapper.java")]
    public class DataSetWrapper : java.lang.Object, SatzInterface
    {
        
        /// <summary>
        /// Backing record for every field access. Only the constructor sets it, and every field
        /// accessor calls it without a null check; only debugMap checks for null.
        /// </summary>
        protected internal DataRecord dataRecord;
        
        /// <summary>
        /// Filled only through setPlausiType and returned by getPlausiType; none of the field
        /// accessors read it or the two fields below.
        /// </summary>
        protected internal string plausiType;
        
        protected internal string satzkennzeichen;
        
        protected internal string version;
        
        /// <summary>
        /// Holds a format error attached from outside through setDataFormatException; nothing in
        /// this class reads it itself.
        /// </summary>
        protected internal DataFormatException dataFormatException;
        
        /// <summary>
        /// Plausi type, satzkennzeichen, version and the format error start as null and get a value
        /// only through their setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                20, 232, 42, 231, 69, 231, 69, 135, 
                231, 75, 103})]
        public DataSetWrapper(DataRecord dr) : 
                base()
        {
            this.plausiType = null;
            this.satzkennzeichen = null;
            this.version = null;
            this.dataFormatException = null;
            // The record is kept by reference, so writes through this wrapper change the caller's
            // DataRecord, and changes made through the caller's reference show up here.
            this.dataRecord = dr;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(85)]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual int getLaenge(FeldDeskriptorInterface fdi, int[] iarr)
        {
            // The length is whatever DataRecord.getAnzahl reports for the field descriptor.
            return this.dataRecord.getAnzahl(fdi);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                48, 141})]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual bool hatWert(FeldDeskriptorInterface fdi)
        {
            string wert = this.dataRecord.getValue(fdi);
            // A value counts as present only if it is non-null and not blank after trimming. For
            // example "  " trims to "" of length 0 and gives false, while " 7 " gives true.
            return (wert != null) && (String.instancehelper_length(String.instancehelper_trim(wert)) > 0);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(114)]
        [ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException", 
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual string getString(FeldDeskriptorInterface fdi)
        {
            // Returns the stored string as it is, without trimming and without any type check.
            return this.dataRecord.getValue(fdi);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                80, 111})]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual void setString(FeldDeskriptorInterface fdi, string str)
        {
            this.dataRecord.setValue(fdi, str);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                97, 255, 3, 74, 226, 56, 161, 
                255, 48, 70})]
        [ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException", 
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual long getLong(FeldDeskriptorInterface fdi)
        {
            try
            {
                string wert = this.dataRecord.getValue(fdi);
                // Surrounding whitespace is trimmed before parsing, so " 42 " gives 42. A null
                // value is passed on as null, which Long.parseLong rejects with
                // NumberFormatException, so a missing value also ends up in the catch below.
                return Long.parseLong((wert == null) ? null : String.instancehelper_trim(wert));
            }
            catch (NumberFormatException)
            {
                // The value is read from the record again to build the message, so the text shows
                // the untrimmed original next to the field name from getFeldNameTB.
                throw new WertNichtTypgerechtException(new StringBuilder().append("Auslesen einer Ganzzahl: Feld \"").append(fdi.getFeldNameTB()).append("\" Wert: \"").append(this.dataRecord.getValue(fdi)).append("\" kann nicht in eine Ganzzahl geparst werden.").toString());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                122, 116})]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual void setLong(FeldDeskriptorInterface fdi, long l)
        {
            // Long.toString writes plain decimal digits with a leading minus for negatives; -42
            // becomes "-42", which getLong parses back to the same value.
            this.dataRecord.setValue(fdi, Long.toString(l));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                160, 75, 255, 4, 74, 226, 56, 
                161, 255, 48, 70})]
        [ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException", 
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual double getDouble(FeldDeskriptorInterface fdi)
        {
            try
            {
                // The value is trimmed before parsing, so " 2.5 " reads as 2.5. Text that is not a
                // valid double, such as "abc", comes out below as WertNichtTypgerechtException.
                return Double.parseDouble(String.instancehelper_trim(this.dataRecord.getValue(fdi)));
            }
            catch (NumberFormatException)
            {
                throw new WertNichtTypgerechtException(new StringBuilder().append("Auslesen einer Doubles: Feld \"").append(fdi.getFeldNameTB()).append("\" Wert: \"").append(this.dataRecord.getValue(fdi)).append("\" kann nicht in eine Doubles geparst werden.").toString());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                160, 101, 149})]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual void setDouble(FeldDeskriptorInterface fdi, double d)
        {
            // Double.toString switches to exponent notation for large or small magnitudes; 1e10 is
            // written as "1.0E10". Double.parseDouble in getDouble accepts that form, so the value
            // reads back unchanged.
            this.dataRecord.setValue(fdi, Double.toString((d)));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                160, 119, 255, 8, 74, 226, 56, 161, 
                255, 48, 70})]
        [ThrowsAttribute(new string[] {
                "de.melsavan.pleditor.generator.runtime.plausi.WertNichtTypgerechtException", 
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual bool getBool(FeldDeskriptorInterface fdi)
        {
            try
            {
                // Boolean.valueOf treats only "true", in any letter case, as true and every other
                // string as false. After trimming, " TRUE " gives true and "yes" gives false
                // rather than an error.
                return Boolean.valueOf(String.instancehelper_trim(this.dataRecord.getValue(fdi))).booleanValue();
            }
            catch (NumberFormatException)
            {
                throw new WertNichtTypgerechtException(new StringBuilder().append("Auslesen einer Booleans: Feld \"").append(fdi.getFeldNameTB()).append("\" Wert: \"").append(this.dataRecord.getValue(fdi)).append("\" kann nicht in eine Booleans geparst werden.").toString());
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                159, 78, 162, 116})]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual void setBool(FeldDeskriptorInterface fdi, bool b)
        {
            // Boolean.toString writes "true" or "false", and getBool reads either one back to the
            // same value.
            this.dataRecord.setValue(fdi, Boolean.toString(b));
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                160, 158, 111})]
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual void setLeerWert(FeldDeskriptorInterface fdi)
        {
            // Clears the field by storing null rather than an empty string.
            this.dataRecord.setValue(fdi, null);
        }
        
        [ThrowsAttribute(new string[] {
                "java.lang.NoSuchFieldException", 
                "java.lang.ArrayIndexOutOfBoundsException"})]
        public virtual SatzInterface getSubSatz(FeldDeskriptorInterface fdi)
        {
            // The wrapper itself is returned for every descriptor, so a sub-record lookup reads
            // and writes the same flat record, and the descriptor argument has no effect.
            return this;
        }
        
        public virtual string getPlausiType()
        {
            return this.plausiType;
        }
        
        public virtual void setPlausiType(string str)
        {
            this.plausiType = str;
        }
        
        public virtual string getSatzkennzeichen()
        {
            return this.satzkennzeichen;
        }
        
        public virtual void setSatzkennzeichen(string str)
        {
            this.satzkennzeichen = str;
        }
        
        public virtual string getVersion()
        {
            return this.version;
        }
        
        public virtual void setVersion(string str)
        {
            this.version = str;
        }
        
        public virtual DataFormatException getDataFormatException()
        {
            return this.dataFormatException;
        }
        
        public virtual void setDataFormatException(DataFormatException dfe)
        {
            this.dataFormatException = dfe;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                161, 11, 136, 141})]
        public virtual void debugMap()
        {
            // The null check lets debugMap run on a wrapper built with a null record without
            // failing, which the field accessors do not allow.
            if (this.dataRecord != null)
            {
                this.dataRecord.debugMap();
            }
        }
        
        [HideFromJava]
        [NameSig("getLaenge", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;[I)I" +
            "")]
        public int getLaenge(object b, int[] c)
        {
            // Each object-typed overload casts its argument to FeldDeskriptorInterface and
            // delegates. A non-null argument of any other type therefore fails with
            // InvalidCastException before the record is touched.
            return this.getLaenge(((FeldDeskriptorInterface)b), c);
        }
        
        [HideFromJava]
        [NameSig("hatWert", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;)Z")]
        public bool hatWert(object b)
        {
            return this.hatWert(((FeldDeskriptorInterface)b));
        }
        
        [HideFromJava]
        [NameSig("getString", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;)" +
            "Ljava.lang.String;")]
        public string getString(object b)
        {
            return this.getString(((FeldDeskriptorInterface)b));
        }
        
        [HideFromJava]
        [NameSig("setString", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;" +
            "Ljava.lang.String;)V")]
        public void setString(object b, string c)
        {
            this.setString(((FeldDeskriptorInterface)b), c);
        }
        
        [HideFromJava]
        [NameSig("getLong", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;)J" +
            "")]
        public long getLong(object b)
        {
            return this.getLong(((FeldDeskriptorInterface)b));
        }
        
        [HideFromJava]
        [NameSig("setLong", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;J)V" +
            "")]
        public void setLong(object b, long c)
        {
            this.setLong(((FeldDeskriptorInterface)b), c);
        }
        
        [HideFromJava]
        [NameSig("getDouble", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;" +
            ")D")]
        public double getDouble(object b)
        {
            return this.getDouble(((FeldDeskriptorInterface)b));
        }
        
        [HideFromJava]
        [NameSig("setDouble", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;" +
            "D)V")]
        public void setDouble(object b, double c)
        {
            this.setDouble(((FeldDeskriptorInterface)b), c);
        }
        
        [HideFromJava]
        [NameSig("getBool", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;)Z" +
            "")]
        public bool getBool(object b)
        {
            return this.getBool(((FeldDeskriptorInterface)b));
        }
        
        [HideFromJava]
        [NameSig("setBool", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;Z)" +
            "V")]
        public void setBool(object b, bool c)
        {
            this.setBool(((FeldDeskriptorInterface)b), c);
        }
        
        [HideFromJava]
        [NameSig("setLeerWert", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface;)" +
            "V")]
        public void setLeerWert(object b)
        {
            this.setLeerWert(((FeldDeskriptorInterface)b));
        }
        
        [HideFromJava]
        [NameSig("getSubSatz", "(Lde.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface" +
            ";)Lde.melsavan.pleditor.generator.runtime.plausi.SatzInterface;")]
        public object getSubSatz(object b)
        {
            // Typed as object to match this overload's signature; the returned value is still this
            // wrapper.
            return this.getSubSatz(((FeldDeskriptorInterface)b));
        }
    }
}
