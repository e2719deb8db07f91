/*
 * Implements ProgramFactory with no programs at all. Each of the four lookups returns null
 * whatever the name or context, so any caller that treats null as "not defined" finds nothing.
 * None of the lookups throws the NoSuchFieldException that its signature declares.
 */
using System;
using de.melsavan.pleditor.generator.runtime;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

using IKVM.Runtime;
using ikvm.@internal;

namespace de.melsavan.pleditor.generator.interpreter
{
    /// <original>de.melsavan.pleditor.generator.interpreter.DefaultProgramFactory</original>
    internal class DefaultProgramFactory : java.lang.Object, ProgramFactory
    {
        [LineNumberTable(35)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DefaultProgramFactory()
        {
        }

        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getCheck(string name, FeldDeskriptorImpl context)
        {
            // Null is this factory's only answer, here and in getFieldCheck, getFlow and
            // getFunction.
            return null;
        }

        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getFieldCheck(string name, FeldDeskriptorImpl context)
        {
            return null;
        }

        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getFlow(string name, FeldDeskriptorImpl context)
        {
            return null;
        }

        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getFunction(string name, FeldDeskriptorImpl context)
        {
            return null;
        }
    }
}
