/*
 * Binds a field descriptor to plausi runtime values: reads and writes go through the current
 * record of the runtime context, and reads also mark the field access in a section context. Copies
 * are made through the copy constructor, and getVariableAt uses such a copy to address one array
 * element.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;
using java.io;
using java.lang;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime
{
	[System.Serializable]
	[Modifiers(Modifiers.Super, true)]
	[Implements(new string[] { "de.melsavan.pleditor.generator.runtime.Variable", "java.io.Serializable" })]
	internal class FeatureVariable : FeldDeskriptorImpl, Variable, Serializable.__Interface
	{
		// IKVM's trigger that runs the class's static initialisation before first use.
		public static void ensureInitialized()
		{
		}

		[LineNumberTable(new byte[]
		{
			43,
			107
		})]
		public FeatureVariable(FeldDeskriptorInterface modell, FeldDeskriptor deskriptor, int[] indizes) : base(modell, deskriptor, indizes)
		{
		}

		[LineNumberTable(new byte[]
		{
			54,
			150,
			141,
			145,
			162,
			136,
			172
		})]
		public virtual Value get(PlausiRuntimeContext kontext)
		{
			// For plausi system versions below 3.0 the section context comes from the plausi
			// itself, and for later versions from the runtime context; if the chosen one is null,
			// no access is marked but the value is still read.
			if (kontext.getPlausi().getPlausiSystemVersion() < 3.0)
			{
				if (kontext.getPlausi().currentSectionContext() != null)
				{
					kontext.getPlausi().currentSectionContext().markFieldAccess(this);
				}
			}
			else if (kontext.currentSectionContext() != null)
			{
				kontext.currentSectionContext().markFieldAccess(this);
			}
			return getValueFrom(kontext.getSatz(), kontext.isAccessValueAsString());
		}

		[LineNumberTable(new byte[]
		{
			77,
			139,
			149
		})]
		public virtual void set(PlausiRuntimeContext kontext, Value wert)
		{
			// A null or Nil value leaves the record unchanged, so assigning Nil through this
			// method never clears a field.
			if (wert != null && wert != NilValue.instance())
			{
				setValueWith(kontext.getSatz(), wert, kontext.isAccessValueAsString());
			}
		}

		[LineNumberTable(156)]
		public virtual string toString(PlausiRuntimeContext kontext)
		{
			// Goes through get, so printing a field also marks it as accessed.
			return get(kontext).toString();
		}

		[LineNumberTable(137)]
		public virtual Variable copy(PlausiRuntimeContext kontext)
		{
			return new FeatureVariable(this);
		}

		[LineNumberTable(new byte[]
		{
			116,
			105
		})]
		protected internal FeatureVariable(FeatureVariable original) : base(original)
		{
		}

		[LineNumberTable(new byte[]
		{
			96,
			103,
			103
		})]
		public virtual FeatureVariable getVariableAt(int[] indizes)
		{
			FeatureVariable featureVariable = new FeatureVariable(this);
			// The indices are set on the copy, not on this variable.
			featureVariable.setIndizes(indizes);
			return featureVariable;
		}

		[HideFromJava]
		protected FeatureVariable(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
