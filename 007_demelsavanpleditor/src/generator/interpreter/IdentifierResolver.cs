/*
 * Walks a meta element tree as a visitor and turns an identifier expression into a name, optional
 * zero-based indices and a field descriptor. The descriptor is left null when the name is a
 * declared variable. Each resolve call resets the per-call state, seeds currentField when
 * identifying a method, and lets the element accept this visitor. visitIdentifier only records the
 * name. Field and array visits then call checkCurrentIdentifier, which looks the name up relative
 * to the field resolved before it, so nested accesses chain lookups from outer to inner. Callers
 * read the result afterwards through the getters, and because that result sits in instance fields,
 * each resolve overwrites the previous one.
 */
using IKVM.Attributes;
using de.melsavan.pleditor.generator.meta;
using FeldDeskriptorImpl = de.melsavan.pleditor.generator.runtime.FeldDeskriptorImpl;

namespace de.melsavan.pleditor.generator.interpreter
{
	[Modifiers(Modifiers.Super, true)]
	internal class IdentifierResolver : AbstractElementVisitor
	{
		private void  InitBlock()
		{
			firstStructureAccess = true;
		}
		[LineNumberTable(new byte[] { 159, 119, 130, 107 })]
		public virtual void  resolve(MetaElement m, bool b)
		{
			// Forwards to the three-argument overload without a factory, so lookups go through the
			// context's factory.
			int identifiesMethod0 = b?1:0;
			resolve(m, identifiesMethod0 != 0, null);
		}
		[LineNumberTable(new byte[] { 25, 136, 103, 103, 103, 103, 103, 103, 103, 103 })]
		public IdentifierResolver(InterpreterContext context)
		{
			InitBlock();
			this.context = context;
			privateValueResolver = null;
			currentName = null;
			currentIndices = null;
			currentField = null;
			identifiesMethod = false;
			fieldDescriptorFactory = null;
		}
		[LineNumberTable(new byte[] { 39, 107 })]
		public virtual void  resolve(MetaElement m)
		{
			resolve(m, false, null);
		}
		[LineNumberTable(new byte[] { 159, 118, 162, 103, 103, 103, 103, 103, 135, 131, 113, 162, 167, 105 })]
		public virtual void  resolve(MetaElement m, bool b, FieldDescriptorFactory factory)
		{
			// Every result field is cleared first so that names, indices or descriptors from an
			// earlier resolve cannot leak into this one.
			int identifiesMethod1 = b?1:0;
			currentName = null;
			currentIndices = null;
			currentField = null;
			this.identifiesMethod = identifiesMethod1 != 0;
			firstStructureAccess = true;
			fieldDescriptorFactory = factory;
			// In method mode, lookups start inside the current structure instead of at top level.
			if (identifiesMethod1 != 0)
			    currentField = context.getCurrentStructure();
			else
			    currentField = null;
			m.accept(this);
		}
		[LineNumberTable(new byte[] { 93, 136, 182 })]
		private ValueResolver valueResolver()
		{
			// Created on first use and reused for all later index evaluations of this resolver.
			if (privateValueResolver == null)
			{
			    privateValueResolver = new ValueResolver(context);
			}
			return privateValueResolver;
		}
		[LineNumberTable(new byte[] { 103, 171, 214, 136, 97, 102, 102, 102, 225, 61, 37, 229, 69, 162, 97, 107, 102, 102, 235, 61, 37, 247, 70, 101, 129, 117, 47, 235, 73, 136, 97, 102, 102, 102, 230, 61, 37, 229, 69, 162, 97, 107, 102, 102, 230, 61, 37, 244, 70, 98, 129, 117, 47, 235, 69, 208, 145 })]
		private void  checkCurrentIdentifier()
		{
			// With no enclosing field, a declared variable keeps currentField null, which
			// isVariable reports as true. Any other name is looked up at top level: a supplied
			// factory gets no structure, while the context's factory gets the current structure.
			if (currentField == null)
			{
			    if (!context.isVariableDeclared(currentName))
			    {
			        try
			        {
			            if (fieldDescriptorFactory != null)
			                currentField = fieldDescriptorFactory.getFieldDecriptor(currentName, currentIndices, null);
			            else
			                currentField = context.getFieldDescriptorFactory().getFieldDecriptor(currentName, currentIndices, context.getCurrentStructure());
			        }
			        catch (java.lang.NoSuchFieldException)
			        {
			            throw new java.lang.RuntimeException("Feld " + currentName + " ist in diesem Gültigkeitsbereich nicht definiert.");
			        }
			    }
			}
            else
            {
                // There is an enclosing field, so the name is looked up as a member of it, and the
                // result replaces it as the new enclosing field.
                try
                {
                    if (fieldDescriptorFactory != null)
                        currentField = fieldDescriptorFactory.getFieldDecriptor(currentName, currentIndices, currentField);
                    else
                        currentField = context.getFieldDescriptorFactory().getFieldDecriptor(currentName, currentIndices, currentField);
                }
                catch (java.lang.NoSuchFieldException)
                {
                    throw new java.lang.RuntimeException("Feld " + currentName + " ist in diesem Gültigkeitsbereich nicht definiert.");
                }
            }
			// Only lookups made through the context's own factory are registered as referenced
			// fields.
			if (currentField != null && fieldDescriptorFactory == null)
			    context.noteReferencedField(currentField);
		}
		[LineNumberTable(new byte[] { 160, 112, 136, 136, 103, 98, 162, 130, 162, 162, 140, 131, 135, 43, 129, 108, 162, 142 })]
		public override void  visitStructureAccess(MetaStructureAccess structAccess)
		{
			int resolveFirst;
			// In method mode, only the outermost structure access, which is visited first, is
			// treated specially: its selected element must be a MetaFieldAccess, and only that
			// element's name is recorded, with no field lookup. For example, in (a.b).c, a and b
			// are resolved as fields and c stays just a name.
			if (identifiesMethod)
			{
			    if (firstStructureAccess)
			    {
			        firstStructureAccess = false;
			        resolveFirst = 1;
			    }
			    else
			        resolveFirst = 0;
			}
			else
			    resolveFirst = 0;
			structAccess.structureAccess().accept(this);
			if (resolveFirst != 0)
			{
			    // Indices left over from the structure part must not be attached to the
			    // unlooked-up final name.
			    currentIndices = null;
			    MetaFieldAccess accessedElement = (MetaFieldAccess) structAccess.selectedElement();
			    accessedElement.accessedField().accept(this);
			}
			else
			    structAccess.selectedElement().accept(this);
		}
		[LineNumberTable(new byte[] { 160, 146, 113, 132, 103, 58, 1, 237, 70, 140, 104 })]
		public override void  visitArrayAccess(MetaArrayAccess arrayAccess)
		{
			// Indices are evaluated before the array name is visited, so they are in place when
			// the lookup runs. They are shifted from one-based to zero-based, so a source index of
			// 1 becomes 0.
			currentIndices = new int[arrayAccess.numberOfIndices()];
            for (int i = 0; i < arrayAccess.numberOfIndices(); i++)
                currentIndices[i] = (int)valueResolver().resolve(arrayAccess.indexAt(i)).asLong() - 1;
			arrayAccess.accessedArray().accept(this);
			checkCurrentIdentifier();
		}
		[LineNumberTable(new byte[] { 160, 160, 135, 140, 104 })]
		public override void  visitFieldAccess(MetaFieldAccess fieldAccess)
		{
			// Clears indices left by an earlier array access so a plain field is not looked up
			// with stale indices.
			currentIndices = null;
			fieldAccess.accessedField().accept(this);
			checkCurrentIdentifier();
		}
		[LineNumberTable(new byte[] { 160, 169, 108 })]
		public override void  visitIdentifier(MetaIdentifier identifier)
		{
			// Only records the name; the enclosing field or array visit performs the lookup.
			currentName = identifier.value();
		}
		
		private InterpreterContext context;
		
		private ValueResolver privateValueResolver;
		
		private string currentName;
		
		private int[] currentIndices;
		
		private FeldDeskriptorImpl currentField;
		
		private bool identifiesMethod;
		
		private bool firstStructureAccess;
		
		private FieldDescriptorFactory fieldDescriptorFactory;
		
		public virtual string getName()
		{
			return currentName;
		}
		
		public virtual int[] getIndices()
		{
			return currentIndices;
		}
		
		public virtual FeldDeskriptorImpl getFieldDescriptor()
		{
			return currentField;
		}
		
		/// <summary>
		/// True whenever no descriptor was resolved, as for declared variables with no enclosing
		/// field.
		/// </summary>
		public virtual bool isVariable()
		{
			if (currentField == null)
			{
			    return true;
			}
			return false;
		}
	}
}
