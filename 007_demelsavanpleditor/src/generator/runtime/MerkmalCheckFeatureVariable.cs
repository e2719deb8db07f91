/*
 * Wraps a FeatureVariable and changes only how its value is read. All writing, printing and
 * copying is passed straight to the wrapped variable. When the context's value-query strategy is 2
 * and the field type is 0 or 2, get reads the field itself. It records the access in the current
 * section context, walks from the context's record down to the sub-record that holds the field,
 * and turns a missing value or a conversion failure into special Value objects. In every other
 * case the read is also passed to the wrapped variable.
 */
using System;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.runtime.plausi;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class MerkmalCheckFeatureVariable : global::java.lang.Object, global::de.melsavan.pleditor.generator.runtime.Variable
	{
		//
		// constructors
		//
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			8, 136, 103
		})]
		public MerkmalCheckFeatureVariable(global::de.melsavan.pleditor.generator.runtime.FeatureVariable variable) : base()
		{
			this.variable = variable;
		}
		
		//
		// instance methods
		//
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			23, 113, 114, 182, 246, 70, 141, 150, 162, 136, 241, 73, 102, 108, 130, 104,
			231, 61, 227, 70, 103, 130, 108, 232, 61, 232, 70, 142, 119, 194, 159, 21,
			98, 162, 143, 130, 106, 112, 17, 235, 72, 173
		})]
		public virtual global::de.melsavan.pleditor.generator.runtime.Value get(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context)
		{
			Value value;
			// The direct read is taken only when both checks pass. Any other strategy or field
			// type falls through to the plain delegated get further down.
			if (2 == context.getPlausiKontext().getMerkmalsPruefungWertAbfrageStrategie())
			{
				if (this.variable.getFeldDeskriptor().getFeldTyp() == 0 || 2 == this.variable.getFeldDeskriptor().getFeldTyp())
				{
					// Plausi system versions below 3.0 keep the section context on the plausi
					// object, while later versions keep it on the runtime context. Either way,
					// marking is skipped when no section is active.
					if (context.getPlausi().getPlausiSystemVersion() < 3.0)
					{
						if (context.getPlausi().currentSectionContext() != null)
						{
							context.getPlausi().currentSectionContext().markFieldAccess(this.variable);
						}
					}
					else if (context.currentSectionContext() != null)
					{
						context.currentSectionContext().markFieldAccess(this.variable);
					}
					try
					{
						Stack stack = new Stack();
						// Predecessors run from the field outward, so they are pushed and then
						// popped outermost first. With field predecessor B and B's predecessor A,
						// the descent is getSatz().getSubSatz(A).getSubSatz(B).
						FeldDeskriptorInterface feldDeskriptorInterface = this.variable.getVorgaenger();
						while (feldDeskriptorInterface != null)
						{
							stack.push(feldDeskriptorInterface);
							feldDeskriptorInterface = feldDeskriptorInterface.getVorgaenger();
						}
						SatzInterface satzInterface = context.getSatz();
						while (!stack.empty())
						{
							feldDeskriptorInterface = (FeldDeskriptorInterface)stack.pop();
							satzInterface = satzInterface.getSubSatz(feldDeskriptorInterface);
						}
						// A record without a value for the field yields the InvalidValue instance
						// rather than an exception.
						if (satzInterface.hatWert(this.variable))
						{
							NumberValue.ensureInitialized();
							value = new NumberValue(satzInterface.getString(this.variable));
						}
						else
						{
							value = InvalidValue.instance();
						}
					}
					catch (WertNichtTypgerechtException ex)
					{
						WertNichtTypgerechtException mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<WertNichtTypgerechtException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
						// A value of the wrong type becomes an InconvertibleValue carrying the
						// exception message, so the caller gets a Value instead of an error.
						value = new InconvertibleValue(mapped.getMessage());
					}
					catch (global::System.Exception ex)
					{
						global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						// If the exception does not map to a Java exception, it is rethrown
						// unchanged. Otherwise it is wrapped in a RuntimeException naming the
						// field.
						if (mapped == null)
						{
							throw;
						}
						throw new RuntimeException(new StringBuffer().append("Das Feld ").append(this.variable.getFeldNameTB()).append(" kann nicht gelesen werden").toString(), mapped);
					}
					return value;
				}
			}
			value = this.variable.get(context);
			return value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(new byte[] {
			103, 111
		})]
		public virtual void set(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context, global::de.melsavan.pleditor.generator.runtime.Value value)
		{
			this.variable.set(context, value);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(161)]
		public virtual string toString(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context)
		{
			return this.variable.toString(context);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(169)]
		public virtual global::de.melsavan.pleditor.generator.runtime.Variable copy(global::de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext context)
		{
			// Returns the wrapped variable's copy as is, without wrapping it again in this class.
			return this.variable.copy(context);
		}
		
		//
		// fields
		//
		private global::de.melsavan.pleditor.generator.runtime.FeatureVariable variable;
	} /* class MerkmalCheckFeatureVariable */
	
}
