/*
 * Holds the per-run state that check code reads and writes: the check object, the current record
 * and context, the field being processed, a stack of nested section contexts, global variable
 * values and three access flags. Sections are opened with startNewSection or startNewPruefSection
 * and closed with leaveCurrentSection, so these calls must be paired. Variable and array access,
 * lastAccessedField and writeSectionInfosToError all start from the top of that stack, and some
 * walk up through parent contexts. Output goes to the context's logger when it supplies one,
 * otherwise to the check object's logger.
 */
#pragma warning disable 109

using System;

namespace de.melsavan.pleditor.generator.runtime
{
	internal class PlausiRuntimeContext : java.lang.Object
	{
		// IKVM's trigger that runs the class's static initialisation before first use.
		public static void ensureInitialized()
		{
		}

		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private static string LINE_SEPARATOR;
		private BasePlausi plausi;
		private de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz;
		private de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext plausiKontext;
		private de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl currentField;
		/// <summary>
		/// The top is the innermost open section. Each new context is created with the previous top
		/// as its parent, so the contexts also form a parent chain.
		/// </summary>
		private java.util.Stack sectionContextStack;
		/// <summary>
		/// Keyed by GlobalVariable and kept for the whole lifetime of this object, separate from
		/// the section stack.
		/// </summary>
		private java.util.HashMap globalValues;
		/// <summary>
		/// Defaults to true but is only consulted when no PlausiKontext is set; see
		/// isCheckArrayIndices.
		/// </summary>
		private bool checkArrayIndices;
		private bool readConstArrayLength;
		private bool accessValueAsString;
		/// <summary>
		/// Stays null until getRandom first runs.
		/// </summary>
		private java.util.Random random;

		[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		internal static bool assertionsDisabled;
		internal static java.lang.Class thisClass;
		private static ikvm.@internal.CallerID callerId;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 177, 130, 142, 177
		})]
		public virtual de.melsavan.pleditor.generator.runtime.ProgramSectionContext currentSectionContext()
		{
			global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext result = null;
			// On an empty stack this returns null rather than letting peek throw, and
			// lastAccessedField relies on that null to end its walk.
			if (sectionContextStack.size() > 0)
			{
				result = (global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext)sectionContextStack.peek();
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 156, 130, 136, 172, 131,
			172
		})]
		public virtual de.melsavan.pleditor.generator.runtime.plausi.Logger getLogger()
		{
			global::de.melsavan.pleditor.generator.runtime.plausi.Logger logger = null;
			// A logger from the context takes precedence. The check object's logger is used when
			// no context is set or the context returns null.
			if (plausiKontext != null)
			{
				logger = plausiKontext.getLogger();
			}
			if (logger == null)
			{
				logger = plausi.logger();
			}
			return logger;
		}

		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			40, 159, 58
		})]
		static PlausiRuntimeContext()
		{
			// Resolves the class object only if it is not already cached. A ClassNotFoundException
			// is rethrown as NoClassDefFoundError with the same message.
			global::java.lang.Class cls = thisClass;
			if (cls == null)
			{
				try
				{
					cls = global::java.lang.Class.forName("de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext", getCallerId());
				}
				catch (global::java.lang.ClassNotFoundException e)
				{
					throw new global::java.lang.NoClassDefFoundError(e.getMessage());
				}
				thisClass = cls;
			}
			// Read once when the class loads, so every instance sees the same assertion setting.
			assertionsDisabled = !cls.desiredAssertionStatus();
			LINE_SEPARATOR = global::java.lang.System.getProperty("line.separator");
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			88, 232, 20, 103, 103, 103, 231, 70,
			235, 70, 235, 72, 231, 71, 231, 71,
			231, 73, 122, 103
		})]
		public PlausiRuntimeContext(BasePlausi plausi)
		{
			// Default state: no record, context or field, an empty section stack and global map,
			// array index checks on, and the other two flags off.
			this.plausi = null;
			satz = null;
			plausiKontext = null;
			currentField = null;
			sectionContextStack = new global::java.util.Stack();
			globalValues = new global::java.util.HashMap();
			checkArrayIndices = true;
			readConstArrayLength = false;
			accessValueAsString = false;
			// A null check object is rejected only when assertions are enabled; otherwise it is
			// stored as given.
			if (!assertionsDisabled && plausi == null)
			{
				throw new global::java.lang.AssertionError("plausi ist null");
			}
			this.plausi = plausi;
		}

		public virtual BasePlausi getPlausi()
		{
			return plausi;
		}

		public virtual global::de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext getPlausiKontext()
		{
			return plausiKontext;
		}

		public virtual global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface getSatz()
		{
			return satz;
		}

		public virtual void setPlausiKontext(global::de.melsavan.pleditor.generator.runtime.plausi.PlausiKontext kontext)
		{
			plausiKontext = kontext;
		}

		public virtual void setSatz(global::de.melsavan.pleditor.generator.runtime.plausi.SatzInterface satz)
		{
			this.satz = satz;
		}

		public virtual void setCurrentField(global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl field)
		{
			currentField = field;
		}

		public virtual global::de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl getCurrentField()
		{
			return currentField;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 101, 231, 69, 136, 172
		})]
		public virtual bool isCheckArrayIndices()
		{
			bool flag = checkArrayIndices;
			// A set context overrides the local flag completely. For example, if the local flag is
			// true and the context returns false, the result is false. setCheckArrayIndices
			// therefore only matters while no context is set.
			if (plausiKontext != null)
			{
				flag = plausiKontext.isPruefeArrayIndexZugriffe();
			}
			return flag;
		}

		public virtual void setCheckArrayIndices(bool check)
		{
			checkArrayIndices = check;
		}

		public virtual bool isReadConstArrayLength()
		{
			return readConstArrayLength;
		}

		public virtual void setReadConstArrayLength(bool read)
		{
			readConstArrayLength = read;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 137, 103, 130, 130, 103, 231, 61,
			230, 70
		})]
		public virtual de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface lastAccessedField()
		{
			// Walks from the innermost section outward and returns the first non-null field. With
			// section B open inside A, and B holding no field, A's field is returned. The result
			// is null if no section has a field or the stack is empty.
			global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext programSectionContext = currentSectionContext();
			global::de.melsavan.pleditor.generator.runtime.plausi.FeldDeskriptorInterface result = null;
			while (result == null && programSectionContext != null)
			{
				result = programSectionContext.lastAccessedField();
				programSectionContext = programSectionContext.parentContext();
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 195, 101, 97, 102, 225, 61, 37,
			225, 69, 109, 127, 8
		})]
		public virtual void startNewPruefSection(string section)
		{
			// Differs from startNewSection only in passing true as the third constructor argument.
			// The parent is the current top, or null if no section is open.
			global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext programSectionContext = new global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext(section, currentSectionContext(), true);
			sectionContextStack.push(programSectionContext);
			// Entry is traced with "-->" and leaveCurrentSection traces "<--", so the trace log
			// shows how sections nest.
			getLogger().trace(new global::java.lang.StringBuffer("--> ").append(programSectionContext.section()).toString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 211, 101, 97, 6, 37, 193, 109,
			127, 8
		})]
		public virtual void startNewSection(string section)
		{
			// The new context's parent is the current top, or null for the outermost section.
			global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext programSectionContext = new global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext(section, currentSectionContext());
			sectionContextStack.push(programSectionContext);
			getLogger().trace(new global::java.lang.StringBuffer("--> ").append(programSectionContext.section()).toString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 224, 191, 5, 48, 129, 127, 8
		})]
		public virtual void leaveCurrentSection()
		{
			// With assertions disabled, an empty stack instead makes pop throw
			// java.util.EmptyStackException.
			if (!assertionsDisabled && sectionContextStack.isEmpty())
			{
				throw new global::java.lang.AssertionError("Keine Abschnitts-Kontexte mehr.");
			}
			// The popped context is discarded here; only its name is used, for the trace line.
			global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext programSectionContext = (global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext)sectionContextStack.pop();
			getLogger().trace(new global::java.lang.StringBuffer("<-- ").append(programSectionContext.section()).toString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			160, 237, 167, 102, 98, 130, 103, 131,
			134, 104, 231, 56, 227, 74, 183, 110
		})]
		public virtual void writeSectionInfosToError(de.melsavan.pleditor.generator.runtime.plausi.PlausiFehler fehler)
		{
			global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext programSectionContext = currentSectionContext();
			global::java.util.Vector vector = new global::java.util.Vector();
			// Collects section names from innermost to outermost. For example, C inside B inside A
			// gives [C, B, A]. A section without a name gets a fixed placeholder text.
			for (global::de.melsavan.pleditor.generator.runtime.ProgramSectionContext programSectionContext2 = programSectionContext; programSectionContext2 != null; programSectionContext2 = programSectionContext2.parentContext())
			{
				string text = programSectionContext2.section();
				if (text == null)
				{
					text = "Unbekannter Plausi-Abschnitt";
				}
				vector.add(text);
			}
			fehler.setAbschnittInfos((string[])vector.toArray(new string[0]));
			// The field list comes only from the innermost section, not from its parents, so this
			// needs at least one open section.
			fehler.setFelder(programSectionContext.felderSortiertNachZugriff());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 12, 159, 5, 111
		})]
		public virtual void defineVariable(string name, de.melsavan.pleditor.generator.runtime.Variable variable)
		{
			// The variable is registered in the innermost section only, so it is gone from the
			// stack once that section is left.
			if (!assertionsDisabled && sectionContextStack.isEmpty())
			{
				throw new global::java.lang.AssertionError("Keine Abschnitts-Kontext definiert.");
			}
			currentSectionContext().defineVariable(name, variable);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 27, 159, 5
		})]
		public virtual de.melsavan.pleditor.generator.runtime.Variable getVariable(string name)
		{
			if (!assertionsDisabled && sectionContextStack.isEmpty())
			{
				throw new global::java.lang.AssertionError("Keine Abschnitts-Kontext definiert.");
			}
			// Lookup starts at the innermost section; whether outer sections are searched is
			// decided by ProgramSectionContext.getVariable.
			return currentSectionContext().getVariable(name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 42, 159, 5, 111
		})]
		public virtual void defineArray(string name, de.melsavan.pleditor.generator.runtime.Array array)
		{
			if (!assertionsDisabled && sectionContextStack.isEmpty())
			{
				throw new global::java.lang.AssertionError("Keine Abschnitts-Kontext definiert.");
			}
			// Arrays follow the same rule as variables: they are stored in the innermost open
			// section.
			currentSectionContext().defineArray(name, array);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 56, 159, 5
		})]
		public virtual de.melsavan.pleditor.generator.runtime.Array getArray(string name)
		{
			if (!assertionsDisabled && sectionContextStack.isEmpty())
			{
				throw new global::java.lang.AssertionError("Keine Abschnitts-Kontext definiert.");
			}
			// Resolved through the innermost section's getArray, just as getVariable does.
			return currentSectionContext().getArray(name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 71, 110
		})]
		public virtual void setGlobalValue(de.melsavan.pleditor.generator.runtime.GlobalVariable variable, de.melsavan.pleditor.generator.runtime.Value value)
		{
			// Replaces any earlier value for the same key, with equality decided by
			// GlobalVariable's equals and hashCode.
			globalValues.put(variable, value);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 83, 146, 131, 166
		})]
		public virtual de.melsavan.pleditor.generator.runtime.Value getGlobalValue(de.melsavan.pleditor.generator.runtime.GlobalVariable variable)
		{
			global::de.melsavan.pleditor.generator.runtime.Value value = (global::de.melsavan.pleditor.generator.runtime.Value)globalValues.get(variable);
			// A variable that was never set, or was set to null, reads as the NilValue instance,
			// so this method never returns null.
			if (value == null)
			{
				value = global::de.melsavan.pleditor.generator.runtime.NilValue.instance();
			}
			return value;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 100, 110
		})]
		public virtual void print(string text)
		{
			// Both print and println log at trace level; println only adds LINE_SEPARATOR.
			getLogger().trace(text);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 111, 127, 13
		})]
		public virtual void println(string text)
		{
			de.melsavan.pleditor.generator.runtime.plausi.Logger logger = getLogger();
			logger.trace(new global::java.lang.StringBuffer().append(text).append(LINE_SEPARATOR).toString());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 121, 110
		})]
		public virtual void printErr(string text)
		{
			// Error-level counterparts of print and println, sent to the same logger that
			// getLogger selects.
			getLogger().error(text);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 132, 127, 13
		})]
		public virtual void printlnErr(string text)
		{
			de.melsavan.pleditor.generator.runtime.plausi.Logger logger = getLogger();
			logger.error(new global::java.lang.StringBuffer().append(text).append(LINE_SEPARATOR).toString());
		}

		public virtual void setAccessValueAsString(bool asString)
		{
			accessValueAsString = asString;
		}

		public virtual bool isAccessValueAsString()
		{
			return accessValueAsString;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[]
		{
			161, 147, 136, 139
		})]
		public virtual global::java.util.Random getRandom()
		{
			// Created on the first call and reused afterwards, so all callers on this context draw
			// from one sequence.
			if (random == null)
			{
				random = new global::java.util.Random();
			}
			return random;
		}

		internal static ikvm.@internal.CallerID getCallerId()
		{
			// Created lazily and cached; the static initialiser passes it to Class.forName.
			if (callerId == null)
			{
				callerId = new CallerIdImpl();
			}
			return callerId;
		}

		/// <summary>
		/// An empty subclass whose only purpose is to serve as this class's CallerID instance.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
