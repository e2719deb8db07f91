/*
 * Range over the records of a reference material, exposing the chosen fields of each matching
 * record as values. iterator asks the plausi context's reference files for the records that match
 * the fields, filter and material, and yields one MaterialValue per field per record, record by
 * record. The scalar conversions use only the first value produced, which is cached until the next
 * iterator call. containsImpl asks the same reference files whether a combination of values, one
 * per field, is valid for the material. Access failures in either path are printed and rethrown as
 * a RuntimeException naming the material.
 */
using System;
using ikvm.runtime;
using java.lang;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class Material : de.melsavan.pleditor.generator.runtime.Range
	{
		private de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface material;
		/// <summary>
		/// Holds the result of firstValue; null means not yet computed. iterator resets it to null.
		/// </summary>
		private de.melsavan.pleditor.generator.runtime.Value cachedFirstValue;
		private de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] fields;
        /// <summary>
        /// Built once by the constructor and passed unchanged to both the record lookup and the
        /// combination check.
        /// </summary>
        private de.melsavan.pleditor.generator.runtime.plausi.SatzFilter satzFilter;
		private de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context;
		/// <summary>
		/// Takes the first element of a fresh iteration, which is the first field's value in the
		/// first matching record. With no records it stores NilValue, so later calls do not query
		/// again. The iterator call clears the cache before the assignment that follows it, so the
		/// result survives, but any later iterator call forces a new query on the next firstValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        public virtual de.melsavan.pleditor.generator.runtime.Value firstValue()
		{
            if (cachedFirstValue == null)
			{
				de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator varIterator;
                varIterator = this.iterator();
                if ((varIterator != null) && varIterator.hasNext())
				{
                    cachedFirstValue = (de.melsavan.pleditor.generator.runtime.Value)varIterator.next();
                }
                if (cachedFirstValue == null)
				{
                    cachedFirstValue = de.melsavan.pleditor.generator.runtime.NilValue.instance();
                }
            }
            return cachedFirstValue;
        }
		/// <summary>
		/// The filter conditions go into a new SatzFilter that belongs to this instance.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Material(de.melsavan.pleditor.generator.runtime.plausi.MaterialDeskriptorInterface aMaterial, de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface[] aFields, de.melsavan.pleditor.generator.runtime.plausi.SatzFilter.FilterBedingung[] aFilterBedingungen, de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext aContext)
		{
            this.material = null;
            this.cachedFirstValue = null;
            this.satzFilter = null;
            this.context = null;
            this.material = aMaterial;
            this.fields = aFields;
            this.context = aContext;
            satzFilter = new de.melsavan.pleditor.generator.runtime.plausi.SatzFilter();
			satzFilter.setFilterBedingungen(aFilterBedingungen);
		}
		
		/// <summary>
		/// Each record becomes a MaterialValueSet of its field values, and IteratorIterator chains
		/// those sets. With fields A and B and two records, the order is A1, B1, A2, B2. Records
		/// are fetched again on every call; if none match, no iterators are added.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        public override de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator iterator()
		{
            try
			{
                de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface varReferenzDateien;
                varReferenzDateien = this.context.getPlausiKontext().getReferenzDateien();
                de.melsavan.pleditor.generator.runtime.plausi.SatzInterface[] varSaetze;
                varSaetze = varReferenzDateien.gibSaetzeGefiltert(this.fields, satzFilter, material);
                IteratorIterator varIterator;
                varIterator = new IteratorIterator();
                int varSatzIndex;
                for (varSatzIndex = 0; varSatzIndex < varSaetze.Length; ++varSatzIndex)
				{
                    de.melsavan.pleditor.generator.runtime.Value[] varValues;
                    varValues = new de.melsavan.pleditor.generator.runtime.Value[this.fields.Length];
                    int varFieldIndex;
                    for (varFieldIndex = 0; varFieldIndex < this.fields.Length; ++varFieldIndex)
					{
                        varValues[varFieldIndex] = new de.melsavan.pleditor.generator.runtime.MaterialValue(fields[varFieldIndex], varSaetze[varSatzIndex]);
                    }
                    varIterator.addIterator(new de.melsavan.pleditor.generator.runtime.MaterialValueSet(varValues).iterator());
                }
                // Clears the cached first value so the next firstValue reflects this query.
                this.cachedFirstValue = null;
                return varIterator;
            }
			catch (global::System.Exception _ex)
			{
                // Only exceptions that map to java.lang.Exception are wrapped; others propagate
                // unchanged.
                java.lang.Exception varException;
                varException = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(_ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (varException == null)
				{
                    throw;
                }
                java.lang.Exception varCause;
                varCause = varException;
                java.lang.Throwable.instancehelper_printStackTrace(varCause);
                string varMessage;
                varMessage = new java.lang.StringBuffer("Auf das Material ").append(this.material.getMaterialName()).append(" kann nicht zugegriffen werden.").toString();
                java.lang.Exception varRootException;
                varRootException = varCause;
                throw new java.lang.RuntimeException(varMessage, varRootException);
            }
        }
		
		/// <summary>
		/// All four scalar conversions delegate to firstValue, so a material with several fields or
		/// records converts only its first value, and an empty one converts NilValue.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
        
        public override double asDouble()
		{
            return this.firstValue().asDouble();
        }   
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
        
        public override long asLong()
		{
            return this.firstValue().asLong();
        }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
        
        public override bool asBoolean()
		{
            return this.firstValue().asBoolean();
        }
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.ThrowsAttribute(new string[] {"de.melsavan.pleditor.generator.runtime.ValueConversionException"})]
        
        public override string asString()
		{
            return this.firstValue().asString();
        }   
		
		/// <summary>
		/// Collects exactly one value per field. A plain value fills the single first slot; a Range
		/// contributes at most fields.Length of its elements. For example, with two fields, a Range
		/// yielding three values uses the first two, while a plain value gives 1 of the 2 expected
		/// and fails. The check itself uses the same fields, filter and material as iterator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        
        protected internal override bool containsImpl(de.melsavan.pleditor.generator.runtime.Value aValue)
		{
            try
			{
                int varMemberCount;
                varMemberCount = 0;
                de.melsavan.pleditor.generator.runtime.Value[] varValues;
                varValues = new de.melsavan.pleditor.generator.runtime.Value[this.fields.Length];
                if (!(aValue is de.melsavan.pleditor.generator.runtime.Range))
				{
                    varValues[0] = aValue;
                    varMemberCount = 1;
                }
				else
				{
                    for (de.melsavan.pleditor.generator.runtime.PlausiRuntimeIterator varIterator = ((de.melsavan.pleditor.generator.runtime.Range)aValue).iterator(); varIterator.hasNext() && (varMemberCount < varValues.Length); ++varMemberCount)
					{
                        varValues[varMemberCount] = (de.melsavan.pleditor.generator.runtime.Value)varIterator.next();
                    }
                }
                // The RuntimeException thrown here is caught by the handler below, which prints
                // its stack trace and wraps it in the material-access message.
                if (varMemberCount != varValues.Length)
				{
                    string varMessage;
                    varMessage = new java.lang.StringBuffer(java.lang.String.valueOf(java.lang.Integer.toString(varValues.Length))).append(" Wert erwartet aber nur ").append(java.lang.Integer.toString(varMemberCount)).append(" erhalten.").toString();
                    throw new java.lang.RuntimeException(varMessage);
                }
                de.melsavan.pleditor.generator.runtime.plausi.ReferenzDateiInterface varReferenzDateien;
                varReferenzDateien = this.context.getPlausiKontext().getReferenzDateien();
                return varReferenzDateien.wertKombinationGueltig(varValues, fields, this.satzFilter, material);
            }
			catch (global::System.Exception _ex)
			{
                // Exceptions that do not map to java.lang.Exception bypass the wrapping and are
                // rethrown as they are.
                java.lang.Exception varException;
                varException = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(_ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (varException == null)
				{
                    throw;
                }
                java.lang.Exception varCause;
                varCause = varException;
                java.lang.Throwable.instancehelper_printStackTrace(varCause);
                string varMessage;
                varMessage = new java.lang.StringBuffer("Auf das Material ").append(this.material.getMaterialName()).append(" kann nicht zugegriffen werden.").toString();
                java.lang.Exception varRootException;
                varRootException = varCause;
                throw new java.lang.RuntimeException(varMessage, varRootException);
            }
        }
    }
}
