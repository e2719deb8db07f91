/*
 * Collects the DefaultPlausiError instances for one record together with the record's
 * satzkennzeichen, version and plausi type, and keeps the highest error type seen. addError
 * updates that maximum before appending, so getMaxErrorType is never below the type of any error
 * added. The constructor does not set plausiVersion, which stays null until setPlausiVersion is
 * called.
 */
namespace de.almetix.uvkp.plausi.runtime
{
    using System;
    using System.Runtime.CompilerServices;
    using java.lang;
    using ikvm.@internal;
    using ikvm.lang;
    using IKVM.Attributes;
    using IKVM.Runtime;
    
    
    [SourceFile("DefaultPlausiResult.java")]
    public class DefaultPlausiResult : java.lang.Object, PlausiResult
    {
        
        /// <summary>
        /// Created empty in the constructor and appended to only by addError, which skips nulls, so
        /// it holds no null entries.
        /// </summary>
        protected internal java.util.ArrayList errors;
        
        /// <summary>
        /// Starts at 0, so it reports 0 for an empty result and for a result whose errors all have
        /// type 0 or lower.
        /// </summary>
        protected internal int maxErrorType;
        
        protected internal string satzkennzeichen;
        
        protected internal string version;
        
        protected internal string plausiType;
        
        protected internal string plausiVersion;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                24, 232, 33, 231, 69, 231, 69, 231, 
                69, 231, 69, 231, 69, 231, 71, 103, 
                103, 103, 107})]
        public DefaultPlausiResult(string str1, string str2, string str3) : 
                base()
        {
            this.errors = null;
            this.maxErrorType = 0;
            this.satzkennzeichen = null;
            this.version = null;
            this.plausiType = null;
            this.plausiVersion = null;
            this.satzkennzeichen = str1;
            this.version = str2;
            this.plausiType = str3;
            this.errors = new java.util.ArrayList();
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                55, 131, 142, 140, 141})]
        public virtual void addError(DefaultPlausiError dpe)
        {
            // A null error is ignored: it is neither counted nor compared.
            if (dpe != null)
            {
                // The check is strictly greater; adding types 2, 5 and 3 in that order leaves the
                // maximum at 5.
                if (dpe.getErrorType() > this.maxErrorType)
                {
                    this.maxErrorType = dpe.getErrorType();
                }
                this.errors.@add(dpe);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] {
                40, 98, 142, 146})]
        public virtual PlausiError getError(int i)
        {
            PlausiError err = null;
            // An index at or beyond the count gives null instead of an exception; with 2 errors
            // stored, getError(2) returns null.
            if (this.errors.size() > i)
            {
                err = ((PlausiError)this.errors.@get(i));
            }
            return err;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(122)]
        public virtual int getErrorCount()
        {
            return errors.size();
        }
        
        public virtual int getMaxErrorType()
        {
            return this.maxErrorType;
        }
        
        public virtual string getSatzkennzeichen()
        {
            return this.satzkennzeichen;
        }
        
        public virtual string getVersion()
        {
            return this.version;
        }
        
        public virtual string getPlausiType()
        {
            return this.plausiType;
        }
        
        public virtual string getPlausiVersion()
        {
            return this.plausiVersion;
        }
        
        public virtual void setPlausiVersion(string str)
        {
            this.plausiVersion = str;
        }
    }
}
