/*
 * Keeps a chain of nested symbol scopes for the code generator. Each symbol is stored under a
 * string key made of the scope, a dot and the identifier's value. That key maps to the symbol's
 * own table of named properties, one of which holds its descriptor. Lookups and writes try the
 * local table first and then pass up to the parent scope, so a nested scope sees and can update
 * its parents' symbols. A symbol must be registered with define before its properties can be set
 * locally.
 */
using System;
using java.lang;
using java.util;

namespace de.melsavan.pleditor.generator.codegen.support
{
	using java = global::java;
	internal class ScopeImpl : global::java.lang.Object, Scope
	{
		/// <summary>
		/// Returns a new table with the keys of this scope and its ScopeImpl parents, filled by
		/// dumpTo, so local keys win over parent keys with the same name.
		/// </summary>
		public virtual global::java.util.Hashtable dumpToHashtable()
		{
			global::java.util.Hashtable hashtable = new global::java.util.Hashtable();
			dumpTo(hashtable);
			return hashtable;
		}
		
		/// <summary>
		/// Links a nested scope to the given parent; a null parent is rejected with AssertionError
		/// only when assertions are enabled for this class.
		/// </summary>
		public ScopeImpl(global::de.melsavan.pleditor.generator.codegen.support.Scope super)
		{
			scopeTable = new global::java.util.Hashtable();
			if (assertionsDisabled || super != null)
			{
				superScope = super;
				return;
			}
			throw new global::java.lang.AssertionError("Super-Scope ist null");
		}
		
		/// <summary>
		/// Without an explicit parent, a scope hangs under the RootScope singleton, while the
		/// RootScope itself gets no parent and so forms the top of the chain.
		/// </summary>
		public ScopeImpl()
		{
			scopeTable = new global::java.util.Hashtable();
			if (!(this is global::de.melsavan.pleditor.generator.codegen.support.RootScope))
			{
				superScope = global::de.melsavan.pleditor.generator.codegen.support.RootScope.instance();
			}
			else
			{
				superScope = null;
			}
		}
		
		/// <summary>
		/// Throws SymbolAlreadyDefinedException, carrying both the new and the existing descriptor,
		/// when the key is already present here or in any parent, so a nested scope cannot redefine
		/// an outer symbol.
		/// </summary>
		public virtual void define(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope, global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor descriptor)
		{
			if (isDefined(ident, scope))
			{
				global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor existingDescriptor = symbolDescriptor(ident, scope);
				throw new SymbolAlreadyDefinedException(ident, scope, descriptor, existingDescriptor);
			}
			// The empty property table must be stored before the descriptor is set, or setProperty
			// would find no local entry and pass the write to the parent; for example, scope
			// "main" and identifier "x" give the key "main.x".
			scopeTable.put((new System.Text.StringBuilder().Append(global::java.lang.String.valueOf(scope)).Append(".").Append(global::java.lang.String.valueOf(ident.value()))).ToString(), (new global::java.util.Hashtable()));
			setSymbolDescriptor(ident, scope, descriptor);
		}

		public virtual global::System.Boolean isDefined(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope)
		{
			// A local hit answers at once; otherwise the question goes up the parent chain.
			if (scopeTable.containsKey((new System.Text.StringBuilder().Append(global::java.lang.String.valueOf(scope)).Append(".").Append(global::java.lang.String.valueOf(ident.value()))).ToString()))
			{
				return true;
			}
			return superScope.isDefined(ident, scope);
		}
		
		public virtual global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor symbolDescriptor(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope)
		{
			return (global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor)property(ident, scope, "SymbolDescriptor");
		}

		public virtual void setSymbolDescriptor(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope, global::de.melsavan.pleditor.generator.codegen.support.SymbolDescriptor descriptor)
		{
			setProperty(ident, scope, "SymbolDescriptor", descriptor);
		}

		public virtual void setProperty(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope, global::System.String key, global::System.Object propval)
		{
			global::java.util.Hashtable hashtable = (global::java.util.Hashtable)scopeTable.get((new System.Text.StringBuilder().Append(global::java.lang.String.valueOf(scope)).Append(".").Append(global::java.lang.String.valueOf(ident.value()))).ToString());
			// The write lands in the nearest scope of the chain that holds the key, which need not
			// be this one.
			if (hashtable != null)
			{
				hashtable.put(key, propval);
			}
			else
			{
				superScope.setProperty(ident, scope, key, propval);
			}
		}

		public virtual global::System.Object property(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope, global::System.String key)
		{
			// Fails with IllegalArgumentException when no scope in the chain defines the symbol; a
			// defined symbol without the requested key yields null instead.
			if (!isDefined(ident, scope))
			{
				throw new java.lang.IllegalArgumentException((new System.Text.StringBuilder().Append(global::java.lang.String.valueOf(ident.value())).Append(" ist in diesem Geltungsbereich ").Append("nicht definiert").ToString()));
			}
			return propertyImpl(ident, scope, key);
		}
		
		protected internal virtual global::System.Object propertyImpl(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope, global::System.String key)
		{
			global::System.Object obj = null;
			global::java.util.Hashtable hashtable = (global::java.util.Hashtable)scopeTable.get((new System.Text.StringBuilder().Append(global::java.lang.String.valueOf(scope)).Append(".").Append(global::java.lang.String.valueOf(ident.value()))).ToString());
			if (hashtable != null)
			{
				obj = hashtable.get(key);
			}
			// Only ScopeImpl parents are searched further, so the search returns null at any other
			// kind of Scope.
			if (obj == null && superScope is global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl)
			{
				obj = ((global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl)superScope).propertyImpl(ident, scope, key);
			}
			return obj;
		}
		
		public virtual void dump()
		{
			// Parents print first, so output runs from the outermost scope inward; only keys are
			// printed, not their properties.
			if (superScope is global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl)
			{
				((global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl)superScope).dump();
			}
			global::java.util.Iterator iterator = scopeTable.keySet().iterator();
			while (iterator.hasNext())
			{
				global::System.String str = (global::System.String)iterator.next();
				global::java.lang.System.@out.println(str);
			}
		}
		
		protected internal virtual void dumpTo(global::java.util.Map map)
		{
			if (superScope is global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl)
			{
				((global::de.melsavan.pleditor.generator.codegen.support.ScopeImpl)superScope).dumpTo(map);
			}
			// Applying the parent first lets this scope's entries overwrite equal keys from outer
			// scopes.
			map.putAll(scopeTable);
		}
		
		public virtual global::System.Object property(global::de.melsavan.pleditor.generator.meta.MetaIdentifier ident, global::System.String scope, global::System.String key, global::System.Object defaultvalue)
		{
			global::System.Object p_value;
			p_value = (property(ident, scope, key));
			// The default applies only to a defined symbol lacking the key; an undefined symbol
			// still throws from the three-argument property.
			if (p_value == null)
			{
				p_value = defaultvalue;
			}
			return p_value;
		}
		
		public const global::System.String SYMBOL_DESCRIPTOR_PROPERTY = "SymbolDescriptor";
		
		protected internal global::de.melsavan.pleditor.generator.codegen.support.Scope superScope;
		
		/// <summary>
		/// Maps each scope-and-identifier key to that symbol's property table, for this level only;
		/// parents keep their own.
		/// </summary>
		private global::java.util.Hashtable scopeTable;

		/// <summary>
		/// Read once from the runtime's assertion setting for this class; when true, the
		/// constructor skips its null check on the parent.
		/// </summary>
		internal static bool assertionsDisabled = !global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ScopeImpl).TypeHandle).desiredAssertionStatus();
	}
}
