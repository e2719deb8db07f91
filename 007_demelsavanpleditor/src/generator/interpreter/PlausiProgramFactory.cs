/*
 * Resolves named functions, field checks, checks and flows from a plausibility model for a given
 * field context. Each lookup first calls getTopicForStructure to walk the context's predecessor
 * chain from the outside in. The walk starts at the constructor's topic, which is the plausi's
 * root topic by default, and yields the topic that applies. That topic's list is then searched by
 * exact name, and the match is wrapped through createProgramDescriptor. Functions fall back to the
 * plausi's global functions, and checks also resolve their main reference fields into a field
 * descriptor. An unknown program name gives null, while a context naming an unknown field throws
 * NoSuchFieldException.
 */
using System;
using de.melsavan.pleditor.generator.runtime;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using IKVM.Attributes;
using System.Runtime.CompilerServices;

using IKVM.Runtime;
using ikvm.@internal;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.interpreter
{
    /// <original>de.melsavan.pleditor.generator.interpreter.PlausiProgramFactory</original>
    internal class PlausiProgramFactory : java.lang.Object, ProgramFactory
    {
        /// <summary>
        /// Without an explicit topic, lookups start at the plausi's root topic.
        /// </summary>
        [LineNumberTable(new byte[]
		{
			20, 111
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlausiProgramFactory(MetaCustomPlausibilisierung plausi) : this(plausi, plausi.rootThemenbereich())
        {
        }

        /// <summary>
        /// Builds the field descriptor factory from the same topic, so getCheck resolves reference
        /// fields against it.
        /// </summary>
        [LineNumberTable(new byte[]
		{
			26, 112
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlausiProgramFactory(MetaCustomPlausibilisierung plausi, MetaThemenbereich topic) : this(plausi, topic, new TBFieldDescriptorFactory(topic))
        {
        }

        [LineNumberTable(new byte[]
		{
			29, 200, 103, 103, 103
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PlausiProgramFactory(MetaCustomPlausibilisierung plausi, MetaThemenbereich topic, TBFieldDescriptorFactory fdf)
        {
            this.plausi = plausi;
            this.topic = topic;
            this.fieldDescriptorFactory = fdf;
        }

        [LineNumberTable(new byte[]
		{
			160, 123, 131, 194, 97, 97, 11, 199, 
			103, 130, 108, 147, 236, 59, 232, 73, 
			117, 47
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        private MetaThemenbereich getTopicForStructure(MetaThemenbereich topic, FeldDeskriptorImpl context)
        {
            // An empty context resolves to the starting topic itself; this ends the recursion.
            if (context == null)
            {
                return topic;
            }
            // The predecessor is resolved first, so the path is followed from the outermost field
            // inward. For a context "b" whose predecessor is "a", the field "a" is looked up in
            // the start topic, and "b" is then looked up in the class of "a".
            topic = this.getTopicForStructure(topic, (FeldDeskriptorImpl)context.getVorgaenger());
            Iterator iterator = topic.getFelder();
            while (iterator.hasNext())
            {
                MetaCustomTBFeld metaCustomTBFeld = (MetaCustomTBFeld)iterator.next();
                if (metaCustomTBFeld.getName().Equals(context.getFeldNameTB()))
                {
                    // The matching field's class becomes the topic for the next, inner step, or
                    // the result for the innermost field.
                    return (MetaThemenbereich)metaCustomTBFeld.getKlasse();
                }
            }
            // Raised when no field in the current topic has the context's field name, so an
            // invalid context path fails here rather than returning null.
            throw new NoSuchFieldException(new StringBuffer("Feld ").append(context.getFeldNameTB()).append(" ist in diesem Gültigkeitsbereich nicht definiert.").toString());
        }

        [LineNumberTable(272)]
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected internal virtual ProgramDescriptor createProgramDescriptor(MetaProgram metaSpec, string[] paramNames, MetaElement element)
        {
            return new ProgramDescriptor(metaSpec, paramNames, element);
        }

        [LineNumberTable(new byte[]
		{
			44, 206, 198, 103, 133, 108, 142, 108, 
			133, 17, 208, 241, 54, 235, 81, 108, 
			133, 108, 142, 108, 133, 17, 208, 241, 
			54, 235, 78
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getFunction(string name, FeldDeskriptorImpl context)
        {
            MetaThemenbereich topicForStructure = this.getTopicForStructure(this.topic, context);
            Iterator funktionen;
            // The topic is null only when the starting topic is null and there is no context; in
            // that case only the global functions are searched.
            if (topicForStructure != null)
            {
                funktionen = topicForStructure.getFunktionen();
                while (funktionen.hasNext())
                {
                    MetaCustomFunktion metaCustomFunktion = (MetaCustomFunktion)funktionen.next();
                    if (metaCustomFunktion.getName().Equals(name))
                    {
                        // Parameter names keep the function's declared order, so index i matches
                        // the i-th argument.
                        string[] array = new string[metaCustomFunktion.sizeOfParameter()];
                        for (int i = 0; i < metaCustomFunktion.sizeOfParameter(); i++)
                        {
                            array[i] = metaCustomFunktion.getFromParameter(i).getName();
                        }
                        return this.createProgramDescriptor(metaCustomFunktion.getMetaSpezifikation(), array, metaCustomFunktion);
                    }
                }
            }
            // A function defined in the topic shadows a global function with the same name,
            // because the topic is searched first.
            funktionen = this.plausi.getFunktionen();
            while (funktionen.hasNext())
            {
                MetaCustomFunktion metaCustomFunktion = (MetaCustomFunktion)funktionen.next();
                if (metaCustomFunktion.getName().Equals(name))
                {
                    string[] array = new string[metaCustomFunktion.sizeOfParameter()];
                    for (int i = 0; i < metaCustomFunktion.sizeOfParameter(); i++)
                    {
                        array[i] = metaCustomFunktion.getFromParameter(i).getName();
                    }
                    return this.createProgramDescriptor(metaCustomFunktion.getMetaSpezifikation(), array, metaCustomFunktion);
                }
            }
            // Neither the topic nor the plausi defines the name.
            return null;
        }

        [LineNumberTable(new byte[]
		{
			94, 142, 103, 130, 108, 142, 141, 108, 
			254, 56, 232, 77
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getFieldCheck(string name, FeldDeskriptorImpl context)
        {
            Iterator felder = this.getTopicForStructure(this.topic, context).getFelder();
            while (felder.hasNext())
            {
                MetaCustomTBFeld metaCustomTBFeld = (MetaCustomTBFeld)felder.next();
                // The name must match and the field's class must be a MetaCustomMerkmal; a
                // same-named field of another class is skipped and the search continues.
                if (metaCustomTBFeld.getName().Equals(name) && metaCustomTBFeld.getKlasse() is MetaCustomMerkmal)
                {
                    MetaCustomMerkmal metaCustomMerkmal = (MetaCustomMerkmal)metaCustomTBFeld.getKlasse();
                    // A field check always takes exactly one parameter, named "feld".
                    return this.createProgramDescriptor(metaCustomMerkmal.getMetaSpezifikation(), new string[]
					{
						"feld"
					}, metaCustomMerkmal);
                }
            }
            return null;
        }

        [LineNumberTable(new byte[]
		{
			119, 142, 103, 133, 108, 145, 111, 104, 
			141, 99, 130, 142, 247, 60, 233, 70, 
			168, 226, 45, 235, 87
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getCheck(string name, FeldDeskriptorImpl context)
        {
            Iterator pruefungen = this.getTopicForStructure(this.topic, context).getPruefungen();
            while (pruefungen.hasNext())
            {
                MetaCustomPruefung metaCustomPruefung = (MetaCustomPruefung)pruefungen.next();
                if (metaCustomPruefung.getName().Equals(name))
                {
                    // Checks get no parameter names; only their reference field, if any, is
                    // attached.
                    ProgramDescriptor programDescriptor = this.createProgramDescriptor(metaCustomPruefung.getMetaSpezifikation(), null, metaCustomPruefung);
                    Iterator hauptBezugsfeld = metaCustomPruefung.getHauptBezugsfeld();
                    // A null or empty iterator of main reference fields leaves the descriptor
                    // without a reference field.
                    if (hauptBezugsfeld != null && hauptBezugsfeld.hasNext())
                    {
                        FeldDeskriptorImpl feldDeskriptorImpl = context;
                        while (hauptBezugsfeld.hasNext())
                        {
                            MetaTBFeld metaTBFeld = (MetaTBFeld)hauptBezugsfeld.next();
                            // Each field name is resolved relative to the previous descriptor,
                            // starting at the context. For reference fields "x" then "y", the
                            // result is the descriptor for "y" inside "x" inside the context.
                            feldDeskriptorImpl = this.fieldDescriptorFactory.getFieldDecriptor(metaTBFeld.getName(), null, feldDeskriptorImpl);
                        }
                        programDescriptor.setRefField(feldDeskriptorImpl);
                    }
                    return programDescriptor;
                }
            }
            return null;
        }

        [LineNumberTable(new byte[]
		{
			160, 90, 142, 103, 133, 108, 142, 108, 
			133, 17, 208, 241, 54, 235, 78
		})]
        [MethodImpl(MethodImplOptions.NoInlining)]
        [Throws(new string[] { "java.lang.NoSuchFieldException" })]
        public virtual ProgramDescriptor getFlow(string name, FeldDeskriptorImpl context)
        {
            MetaThemenbereich topicForStructure = this.getTopicForStructure(this.topic, context);
            Iterator ablaeufe = topicForStructure.getAblaeufe();
            while (ablaeufe.hasNext())
            {
                MetaCustomAblauf metaCustomAblauf = (MetaCustomAblauf)ablaeufe.next();
                if (metaCustomAblauf.getName().Equals(name))
                {
                    // Flow parameters come from the topic's initialization values, not from the
                    // flow itself, so every flow in a topic gets the same names.
                    string[] array = new string[topicForStructure.sizeOfInitialisierungswerte()];
                    for (int i = 0; i < topicForStructure.sizeOfInitialisierungswerte(); i++)
                    {
                        array[i] = topicForStructure.getFromInitialisierungswerte(i).getName();
                    }
                    return this.createProgramDescriptor(metaCustomAblauf.getMetaSpezifikation(), array, metaCustomAblauf);
                }
            }
            // The topic has no flow with this name.
            return null;
        }

        private MetaCustomPlausibilisierung plausi;

        private MetaThemenbereich topic;

        private TBFieldDescriptorFactory fieldDescriptorFactory;
    }
}
