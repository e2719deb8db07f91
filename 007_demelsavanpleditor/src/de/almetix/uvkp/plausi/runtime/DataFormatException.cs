/*
 * Defines a checked exception that describes a malformed data record. Next to the message it
 * carries the record's satzkennzeichen, version, satzart, a field path and a numeric error
 * category. The FORMAT_ERROR_* constants give the categories in steps of five, from
 * FORMAT_ERROR_TYPE_NONE at 0 to FORMAT_ERROR_TYPE_WRONG_MMDBAP at 55. The constructors store
 * whatever int they receive without checking it against this set, and callers read the details
 * back through the getters.
 */
namespace de.almetix.uvkp.plausi.runtime
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using ikvm.@internal;
    using ikvm.lang;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    [Serializable()]
    [SourceFile("DataFormatException.java")]
    public class DataFormatException : java.lang.Exception
    {
        
        /// <summary>
        /// Java serialization identity of the class; changing it makes instances serialized with
        /// the old value incompatible.
        /// </summary>
        private const long serialVersionUID = 4810601424736533042;
        
        /// <summary>
        /// Default category, held by formatErrorType only until the constructor stores its
        /// argument.
        /// </summary>
        public const int FORMAT_ERROR_TYPE_NONE = 0;
        
        public const int FORMAT_ERROR_TYPE_LENGTH_FIELD_NOT_NUMERIC = 5;
        
        public const int FORMAT_ERROR_TYPE_FIELD_NOT_FOUND = 10;
        
        public const int FORMAT_ERROR_TYPE_CONDITION_NOT_EVALUABLE = 15;
        
        public const int FORMAT_ERROR_TYPE_DATASET_TO_SHORT = 20;
        
        public const int FORMAT_ERROR_TYPE_DATASET_TO_LONG = 25;
        
        public const int FORMAT_ERROR_TYPE_NO_DATASET_IDENTIFIER = 30;
        
        public const int FORMAT_ERROR_TYPE_WRONG_DATASET_IDENTIFIER = 35;
        
        public const int FORMAT_ERROR_TYPE_DATASET_NOT_KNOWN = 40;
        
        public const int FORMAT_ERROR_VERSION_NOT_NUMERIC = 45;
        
        public const int FORMAT_ERROR_VERSION_NOT_KNOWN = 50;
        
        public const int FORMAT_ERROR_TYPE_WRONG_MMDBAP = 55;
        
        protected internal string satzkennzeichen;
        
        protected internal string version;
        
        protected internal string satzart;
        
        protected internal string fieldPath;
        
        /// <summary>
        /// One of the FORMAT_ERROR_* values when callers keep to them, for example 20 for
        /// FORMAT_ERROR_TYPE_DATASET_TO_SHORT.
        /// </summary>
        protected internal int formatErrorType;

        /// <summary>
        /// Arguments come in this order: satzkennzeichen, version, satzart, error type, field path,
        /// and last the message (str5). The message goes to the base exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                93, 234, 34, 231, 69, 231, 69, 231, 
                70, 231, 69, 231, 74, 103, 103, 103, 
                104, 104})]
        public DataFormatException(string str1, string str2, string str3, int i, string str4, string str5) : 
                base(str5)
        {
            this.satzkennzeichen = null;
            this.version = null;
            this.satzart = null;
            this.fieldPath = null;
            // These defaults are overwritten at once by the arguments below, so a null argument
            // leaves the matching field null.
            this.formatErrorType = FORMAT_ERROR_TYPE_NONE;
            this.satzkennzeichen = str1;
            this.version = str2;
            this.satzart = str3;
            this.formatErrorType = i;
            this.fieldPath = str4;
        }
        
        /// <summary>
        /// Same field mapping as the constructor above, and t is also passed to the base exception
        /// as the cause.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                110, 236, 17, 231, 69, 231, 69, 231, 
                70, 231, 69, 231, 91, 103, 103, 103, 
                104, 104})]
        public DataFormatException(string str1, string str2, string str3, int i, string str4, string str5, Exception t) : 
                base(str5, t)
        {
            this.satzkennzeichen = null;
            this.version = null;
            this.satzart = null;
            this.fieldPath = null;
            this.formatErrorType = FORMAT_ERROR_TYPE_NONE;
            this.satzkennzeichen = str1;
            this.version = str2;
            this.satzart = str3;
            this.formatErrorType = i;
            this.fieldPath = str4;
        }
        
        public virtual string getFieldPath()
        {
            return this.fieldPath;
        }
        
        public virtual int getFormatErrorType()
        {
            return this.formatErrorType;
        }
        
        public virtual string getSatzkennzeichen()
        {
            return this.satzkennzeichen;
        }
        
        public virtual string getVersion()
        {
            return this.version;
        }
        
        public virtual string getSatzart()
        {
            return this.satzart;
        }
        
        /// <summary>
        /// Serialization constructor with no body of its own, so it restores nothing beyond what
        /// the base constructor reads.
        /// </summary>
        [HideFromJava]
        protected DataFormatException(SerializationInfo b, StreamingContext c) : 
                base(b, c)
        {
        }
    }
}
