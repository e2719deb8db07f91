/*
 * Detects material descriptions declared more than once within a Plausibilisierung. The traversal
 * enters through the Plausibilisierung, visits its materials, and records each material under its
 * name in a map from name to a list of contexts. After the traversal, every name with more than
 * one entry yields one error per occurrence, and all of these errors are thrown together in a
 * single CodegenException. The map is created only in the constructor and is never cleared, so a
 * second check on the same instance also compares against names from earlier checks.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis
{
	internal class MaterialNamenPruefer : de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		/// <summary>
		/// Java-style assertion switch, read once from the class's desired assertion status; the
		/// guarded checks run only when assertions are enabled.
		/// </summary>
		internal static readonly bool assertionsDisabled = !global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::de.melsavan.pleditor.generator.codegen.analysis.MaterialNamenPruefer).TypeHandle).desiredAssertionStatus();
		
		private global::java.util.Map matNames;
		
		public MaterialNamenPruefer() 
		{
			this.matNames = new global::java.util.Hashtable();
		}
		
		public virtual void checkForDuplicates(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausibilisierung) 
		{
			// With assertions disabled, a null argument is not reported here and fails at the
			// accept call instead.
			if (!global::de.melsavan.pleditor.generator.codegen.analysis.MaterialNamenPruefer.assertionsDisabled)
			{
				if (plausibilisierung == null)
				{
					throw new global::java.lang.AssertionError();
				}
			}
			// The traversal must fill matNames before errorCheck reads it.
			plausibilisierung.accept(this);
			this.errorCheck();
		}
		
		private void errorCheck() 
		{
			global::java.util.LinkedList errors = new global::java.util.LinkedList();
			((global::java.util.List)errors).addAll(this.createErrorMessages("Die Materialbeschreibung wurde mehrfach deklariert.", this.matNames));
			// Nothing is thrown when no name repeats; otherwise every collected error is attached
			// to the same exception before it is thrown.
			if (((global::java.util.List)errors).size() > 0)
			{
				de.melsavan.pleditor.generator.codegen.support.CodegenException codegenException = new de.melsavan.pleditor.generator.codegen.support.CodegenException("Fehler bei der Materialnamenprüfung.");
				global::java.util.Iterator iterator = ((global::java.util.List)errors).iterator();
				while (iterator.hasNext())
				{
					codegenException.addError((de.melsavan.pleditor.generator.common.ErrorMessage)iterator.next());
				}
				throw codegenException;
			}
		}
		
		/// <summary>
		/// Returns true when the name was already present. For example, materials named Stahl in
		/// packages a and b give the list [a.Stahl, b.Stahl], and the second call returns true.
		/// </summary>
		private bool addElement(global::java.util.Map map, de.melsavan.pleditor.generator.meta.generated.MetaMelsavanObjekt element) 
		{
			object list;
			global::System.Int32 i;
			if (map.containsKey(element.getName()))
			{
				list = (global::java.util.List)map.get(element.getName());
				i = 1;
			}
			else
			{
				list = new global::java.util.LinkedList();
				map.put(element.getName(), list);
				i = 0;
			}
			((global::java.util.List)list).add(new de.melsavan.pleditor.generator.common.DefaultMessageContext(new global::java.lang.StringBuffer(global::java.lang.String.valueOf(element.getMetaObjectContext().getObjectPakage())).append(".").append(element.getName()).toString()));
			return i != 0;
		}
		
		private de.melsavan.pleditor.generator.common.ErrorMessage createErrorMessage(string msg, de.melsavan.pleditor.generator.common.MessageContextInterface context) 
		{
			return new de.melsavan.pleditor.generator.common.ErrorMessage(context, msg, -1, -1);
		}
		
		private global::java.util.List createErrorMessages(string msg, global::java.util.Map namesMap) 
		{
			global::java.util.LinkedList messages = new global::java.util.LinkedList();
			for (global::java.util.Iterator it = namesMap.keySet().iterator(); it.hasNext(); )
			{
				string key = (string)it.next();
				global::java.util.List nameList = (global::java.util.List)namesMap.get(key);
				// Only names with at least two entries are reported, and every occurrence is
				// reported, including the first. Hashtable key order is unspecified, so the order
				// of messages across different names is not fixed.
				if (nameList.size() > 1)
				{
					for (global::java.util.Iterator iter = nameList.iterator(); iter.hasNext(); )
					{
						((global::java.util.List)messages).add(this.createErrorMessage(msg, (de.melsavan.pleditor.generator.common.MessageContextInterface)iter.next()));
					}
				}
			}
			return messages;
		}
		
		public override void visitPLMaterial(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial element) 
		{
			this.addElement(this.matNames, element);
		}
		
		public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung element) 
		{
			// Assumes every Plausibilisierung reaching this point is the custom subtype; any other
			// subtype makes the cast throw.
			de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung custom = (de.melsavan.pleditor.generator.meta.MetaCustomPlausibilisierung)element;
			this.visitElements(custom.getPLMaterialien());
		}
	}
}
