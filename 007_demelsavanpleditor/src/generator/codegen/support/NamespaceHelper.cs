/*
 * Keeps the current namespace as a stack of sub-namespace names, plus a second stack of saved
 * namespaces. startNewNamespace saves the current stack and begins an empty one.
 * leaveThisNamespace drops the current stack and restores the last saved one as it was.
 */
namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <summary>
	/// Fuehrt den aktuellen Namensraum ("Kontext" plus die betretenen Unter-Namensraeume, z.B.
	/// "Kontext.Person.Adresse"); startNewNamespace beginnt einen leeren, leaveThisNamespace kehrt
	/// zum vorigen zurueck.
	/// </summary>
	internal class NamespaceHelper : global::java.lang.Object
	{
		private global::java.util.Stack currentNamespace = new global::java.util.Stack();

		private global::java.util.Stack namespaces = new global::java.util.Stack();

		public virtual string @namespace()
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer(TbScopeBuilder.ROOT_NAMESPACE);
			global::java.util.Iterator iterator = currentNamespace.iterator();
			while (iterator.hasNext())
			{
				// A Stack iterates from bottom to top, so after entering Person and then Adresse
				// this returns the root namespace followed by .Person.Adresse.
				buffer.append(".").append((string)iterator.next());
			}
			return buffer.toString();
		}

		public virtual string prettyNamespace()
		{
			global::java.lang.StringBuffer buffer = new global::java.lang.StringBuffer();
			global::java.util.Iterator iterator = currentNamespace.iterator();
			while (iterator.hasNext())
			{
				if (buffer.length() > 0)
				{
					buffer.append(".");
				}
				buffer.append((string)iterator.next());
			}
			return buffer.toString();
		}

		public virtual string prettyNamespacePlusSep()
		{
			string pretty = prettyNamespace();
			// Adds the dot only when something precedes it: Person.Adresse becomes
			// Person.Adresse., while an empty namespace stays empty.
			return pretty.Length > 0 ? pretty + "." : pretty;
		}

		public virtual string[] namespaceAsArray()
		{
			return (string[])currentNamespace.toArray(new string[0]);
		}

		public virtual void enterSubNamespace(string name)
		{
			currentNamespace.push(name);
		}

		public virtual string leaveSubNamespace()
		{
			// Throws on an empty stack, so every leave needs an earlier enter in the same
			// namespace.
			return (string)currentNamespace.pop();
		}

		public virtual void startNewNamespace()
		{
			namespaces.push(currentNamespace);
			currentNamespace = new global::java.util.Stack();
		}

		public virtual void leaveThisNamespace()
		{
			currentNamespace = (global::java.util.Stack)namespaces.pop();
		}
	}
}
