/*
 * Tracks one nested program section during code generation: its name, its parent, whether it lies
 * inside a PL check, the variables and arrays defined in it, and a stack of field accesses.
 * markFieldAccess records on this context and forwards to the parent. The parent passes the access
 * further up while it and its own parent are both in a PL check, and it is recorded at the topmost
 * context of that run. A context outside a PL check ignores forwarded accesses.
 * felderSortiertNachZugriff drains the stack into a distinct list in first-access order.
 */
using java.lang;
using java.util;
using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime
{
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class ProgramSectionContext : Object
	{
		// Counts the sections begun, advanced before each new section context.
		private static int sectionId;

		public static void incId()
		{
			sectionId++;
		}

		private ProgramSectionContext parent;

		private string sectionName;

		private bool inPLPruefung;

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 67, 141, 130 })]
		public virtual FeldDeskriptorInterface lastAccessedField()
		{
			// An empty stack gives null rather than letting peek throw.
			if (fields.empty())
			{
				return null;
			}
			return (FeldDeskriptorInterface)fields.peek();
		}

		public virtual ProgramSectionContext parentContext()
		{
			return parent;
		}

		/// <summary>
		/// Accesses are pushed in order, duplicates included, until felderSortiertNachZugriff
		/// clears them.
		/// </summary>
		private Stack fields;

		/// <summary>
		/// Variables and arrays share this one map, so defining an array under a variable's name
		/// replaces it, and a later getVariable cast fails.
		/// </summary>
		private HashMap variables;

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		internal static bool assertionsDisabled;

		internal static Class classLiteral;

		private static ikvm.@internal.CallerID callerId;

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 159, 113, 130, 232, 24, 235, 69, 235, 103, 103, 103, 103 })]
		public ProgramSectionContext(string name, ProgramSectionContext parentCtx, bool plPruefung)
			: base()
		{
			fields = new Stack();
			variables = new HashMap();
			sectionName = name;
			parent = parentCtx;
			inPLPruefung = plPruefung;
		}

		public virtual string section()
		{
			return sectionName;
		}

		/// <summary>
		/// Inherits the PL-check flag from the parent; with a null parent it is false.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 51, 97, 97, 97, 115 })]
		public ProgramSectionContext(string name, ProgramSectionContext parentCtx)
			: this(name, parentCtx, parentCtx != null && parentCtx.isInPLPruefung())
		{
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 84, 134, 132, 114, 137, 232, 59, 242, 74, 139 })]
		public virtual FeldDeskriptorInterface[] felderSortiertNachZugriff()
		{
			Vector distinct = new Vector();
			// Index 0 is the first push, so order is by first access: pushes A, B, A give [A, B].
			for (int index = 0; index < fields.size(); index++)
			{
				FeldDeskriptorInterface field = (FeldDeskriptorInterface)fields.get(index);
				if (!distinct.contains(field))
				{
					distinct.add(field);
				}
			}
            // The stack is drained, so a second call without new accesses returns an empty array.
            fields.clear();
			return (FeldDeskriptorInterface[])distinct.toArray(new FeldDeskriptorInterface[distinct.size()]);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 120, 110 })]
		public virtual void defineVariable(string name, Variable variable)
		{
			variables.put(name, variable);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 132, 146, 159, 21 })]
		public virtual Variable getVariable(string name)
		{
			Variable variable = (Variable)variables.get(name);
			// Only with assertions enabled does an undefined name throw; otherwise null is
			// returned.
			if (!assertionsDisabled && variable == null)
			{
				throw new AssertionError(new StringBuffer("Variable ").append(name).append(" ist in diesem Kontext nicht definiert.").toString());
			}
			return variable;
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 148, 110 })]
		public virtual void defineArray(string name, Array array)
		{
			variables.put(name, array);
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 160, 146, 159, 21 })]
		public virtual Array getArray(string name)
		{
			Array array = (Array)variables.get(name);
			if (!assertionsDisabled && array == null)
			{
				throw new AssertionError(new StringBuffer("Array ").append(name).append(" ist in diesem Kontext nicht definiert.").toString());
			}
			return array;
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 112, 122, 205, 136, 142 })]
		public virtual void markFieldAccess(FeldDeskriptorInterface field)
		{
			if (!assertionsDisabled && field == null)
			{
				throw new AssertionError("Feld ist null");
			}
			fields.push(field);
			if (parent != null)
			{
				// Only the direct parent is called here; markFieldAccessParent decides whether to
				// record or climb further.
				parent.markFieldAccessParent(field);
			}
		}

		public virtual bool isInPLPruefung()
		{
			return inPLPruefung;
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 180, 154, 149, 108, 98, 136, 141 })]
		protected internal virtual void markFieldAccessParent(FeldDeskriptorInterface field)
		{
			if (!assertionsDisabled && field == null)
			{
				throw new AssertionError("Feld ist null");
			}
			// Chain root (no PL) ← p (PL) ← q (PL): q forwards to p, and p, whose parent is not in
			// a PL check, pushes the field. If q were not in a PL check, nothing is recorded.
			if (isInPLPruefung() && parent != null && parent.isInPLPruefung())
			{
				parent.markFieldAccessParent(field);
			}
			else if (isInPLPruefung())
			{
				fields.push(field);
			}
		}

		[global::IKVM.Attributes.LineNumberTableAttribute(53)]
		static ProgramSectionContext()
		{
			// Loads the class once and caches it, then reads its assertion status into
			// assertionsDisabled.
			Class cls = classLiteral;
			if (cls == null)
			{
				try
				{
					cls = Class.forName("de.melsavan.pleditor.generator.runtime.ProgramSectionContext", getCallerId());
				}
				catch (ClassNotFoundException e)
				{
					throw new NoClassDefFoundError(Throwable.instancehelper_getMessage(e));
				}
				classLiteral = cls;
			}
			assertionsDisabled = !cls.desiredAssertionStatus();
		}

		public virtual void setSection(string name)
		{
			sectionName = name;
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			if (callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		/// <summary>
		/// An empty CallerID subclass that serves as the caller identity passed to Class.forName.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
