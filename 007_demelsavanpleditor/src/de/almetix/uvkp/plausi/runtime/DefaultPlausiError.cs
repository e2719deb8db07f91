/*
 * Holds one plausibility finding as a mutable object implementing PlausiError: a field name, an
 * error code, an error text, an integer error type and an optional exception. Each property starts
 * as null or 0 and is filled through its setter. DefaultPlausiResult reads the error type when the
 * error is added, to keep track of the largest type.
 */
namespace de.almetix.uvkp.plausi.runtime
{
    using System;
    using System.Runtime.CompilerServices;
    using ikvm.@internal;
    using ikvm.lang;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    [SourceFile("DefaultPlausiError.java")]
    public class DefaultPlausiError : java.lang.Object, PlausiError
    {
        
        protected internal string fieldname;
        
        protected internal string errorCode;
        
        protected internal string errorText;
        
        /// <summary>
        /// Compared by DefaultPlausiResult.addError. It stays 0 unless set, so an error whose type
        /// is never set does not raise the result's maximum.
        /// </summary>
        protected internal int errorType;
        
        /// <summary>
        /// Optional attached exception; hasThrowable reports whether one is present.
        /// </summary>
        protected internal Exception throwable;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                20, 232, 34, 231, 69, 231, 69, 231, 
                71, 231, 70, 231, 72})]
        public DefaultPlausiError() : 
                base()
        {
            this.fieldname = null;
            this.errorCode = null;
            this.errorText = null;
            this.errorType = 0;
            this.throwable = null;
        }
        
        public virtual void setErrorCode(string str)
        {
            this.errorCode = str;
        }
        
        public virtual void setErrorText(string str)
        {
            this.errorText = str;
        }
        
        /// <summary>
        /// Passing null removes an exception attached earlier, and hasThrowable then returns false.
        /// </summary>
        public virtual void setThrowable(Exception t)
        {
            this.throwable = t;
        }
        
        public virtual void setErrorType(int i)
        {
            this.errorType = i;
        }
        
        public virtual string getFieldname()
        {
            return this.fieldname;
        }
        
        public virtual void setFieldname(string str)
        {
            this.fieldname = str;
        }
        
        public virtual string getErrorCode()
        {
            return this.errorCode;
        }
        
        public virtual string getErrorText()
        {
            return this.errorText;
        }
        
        public virtual int getErrorType()
        {
            return this.errorType;
        }
        
        public virtual bool hasThrowable()
        {
            return (this.throwable != null);
        }
        
        public virtual Exception getThrowable()
        {
            return this.throwable;
        }
    }
}
