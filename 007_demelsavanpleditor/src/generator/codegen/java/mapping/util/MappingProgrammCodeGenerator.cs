/*
 * Adapts the program code generator to mapping code that reads from a source and writes to a
 * target. The generator is configured through its setters. On each access, hvScope and
 * getTopicClassPrefix pick either the mapping scope and prefix or the base ones, depending on
 * whether a set-value access is in progress and on the direction flag. Blocks push nested scopes
 * onto internScopeStack, locals are declared into the current scope, and generated accesses are
 * prefixed with source or target.
 */
using de.melsavan.pleditor.generator.codegen.java.mapping.util;
using de.melsavan.pleditor.generator.codegen.support;
using de.melsavan.pleditor.generator.common;
using de.melsavan.pleditor.generator.meta;
using java.lang;
using IllegalArgumentException = java.lang.IllegalArgumentException;
using StringBuffer = java.lang.StringBuffer;
using Stack = java.util.Stack;
namespace de.melsavan.pleditor.generator.codegen.java.mapping.util
{

	internal class MappingProgrammCodeGenerator : ProgramCodeGenerator
	{
		public MappingProgrammCodeGenerator()
		{
			this.revert = false;
			this.internScopeStack = new Stack();
		}

		public virtual void setScope(ScopeImpl s)
		{
			this.scope = s;
		}

		public virtual void setDirection(bool direction)
		{
			this.revert = direction;
		}

		public virtual void setClassName(string str)
		{
			this.className = str;
		}

		public virtual void setSegmentCounterGiver(SegmentCounterGiver giver)
		{
			this.segmentGiver = giver;
		}

		public virtual void setPrefix(string str)
		{
			this.mappingPrefix = str;
		}

		/// <summary>
		/// Without revert, reads (outside a set-value access) resolve against the mapping scope and
		/// writes against the base scope; with revert the two roles swap. If no mapping scope was
		/// set, the base scope is used in every case.
		/// </summary>
		public override Scope hvScope()
		{
			if (this.withinSetValueAccess())
			{
				if (!this.revert)
				{
					return base.hvScope();
				}
				if (this.scope != null)
				{
					return this.scope;
				}
			}
			else
			{
				if (!this.revert)
				{
					if (this.scope != null)
					{
						return this.scope;
					}
				}
				else
				{
					return base.hvScope();
				}
			}
			return base.hvScope();
		}

		protected internal override void declareLocalVariable(MetaIdentifier identifier)
		{
			base.declareLocalVariable(identifier);
			// Besides the base declaration, the identifier is defined in the current mapping scope
			// as a generic-typed local. An IllegalArgumentException from define is reported
			// through error on the identifier instead of propagating.
			try
			{
				GenericSymbolDescriptor genericSymbolDescriptor = new GenericSymbolDescriptor();
				genericSymbolDescriptor.setHasGenericType(true);
				genericSymbolDescriptor.setIsLokaleVariable(true);
				this.scope.define(identifier, this.hvNamespace(), genericSymbolDescriptor);
			}
			catch (IllegalArgumentException ex)
			{
				this.error(identifier, ex.getMessage());
			}
		}

		protected internal override void startBlock()
		{
			// The new scope has the current one as parent, and the old one is saved so endBlock
			// can restore it; locals declared inside the block go only into the child. startBlock
			// and endBlock must be paired, or the pop fails or the wrong scope stays active.
			ScopeImpl scopeImpl = new ScopeImpl(this.scope);
			this.internScopeStack.push(this.scope);
			this.scope = scopeImpl;
			base.startBlock();
		}

		protected internal override void endBlock()
		{
			this.scope = (ScopeImpl)this.internScopeStack.pop();
			base.endBlock();
		}

		protected internal override void printAccessPrefix(MetaIdentifier id)
		{
			SymbolDescriptor symbolDescriptor = this.hvScope().symbolDescriptor(id, this.hvNamespace());
			// Locals get no prefix. Others get target. inside a set-value access or source.
			// otherwise, preceded by map. within a segment, which gives for example map.source.
			// before the name.
			if (!symbolDescriptor.isLokaleVariable())
			{
				string text;
				if (this.withinSetValueAccess())
				{
					text = "target";
				}
				else
				{
					text = "source";
				}
				if (this.withinSegment())
				{
					this.@out.print("map.");
				}
				this.@out.print(text);
				this.@out.print(".");
			}
		}

		protected internal override void startNewSection(MessageContextInterface messageContext)
		{
			// The message context is not used; every new section emits the same fixed call.
			this.indentNewLine();
			this.@out.print("context.startNewPruefSection(\"map\");");
		}

		protected internal override string getTopicClassPrefix()
		{
			if (this.withinSetValueAccess())
			{
				if (!this.revert)
				{
					return base.getTopicClassPrefix();
				}
				if (this.scope != null)
				{
					return this.mappingPrefix;
				}
			}
			else
			{
				if (!this.revert)
				{
					if (this.scope != null)
					{
						return this.mappingPrefix;
					}
				}
				else
				{
					return base.getTopicClassPrefix();
				}
			}
			return base.getTopicClassPrefix();
		}

		protected internal override string getPlausiClassName()
		{
			return this.className;
		}

		protected internal override string getPlausiClassVarName()
		{
			return "map";
		}

		protected internal override string getNextSegmentClassName()
		{
			// With class name M, this yields M followed by the counter's segment suffix.
			return new StringBuffer(String.valueOf(className)).append(this.segmentGiver.getSegmentSuffix()).toString();
		}

		protected internal override void printPlausiClassAccess()
		{
			// mappingPrefix is printed in the same cases in which hvScope would choose the mapping
			// scope, and then the base access follows.
			if (this.withinSetValueAccess())
			{
				if (!this.revert)
				{
					base.getTopicClassPrefix();
				}
				else if (this.scope != null)
				{
					this.@out.print(this.mappingPrefix);
					base.getTopicClassPrefix();
				}
			}
			else
			{
				if (!this.revert)
				{
					if (this.scope != null)
					{
						this.@out.print(this.mappingPrefix);
						base.getTopicClassPrefix();
					}
				}
				else
				{
					base.getTopicClassPrefix();
				}
			}
			base.getTopicClassPrefix();
			base.printPlausiClassAccess();
		}

		/// <summary>
		/// Empty, so nothing is printed for topic access in mapping code.
		/// </summary>
		protected internal override void printTopicAccess()
		{
		}

		protected internal override SymbolDescriptor checkIfExistsAndArray(MetaIdentifier id)
		{
			// Only checks that the identifier is defined in the chosen scope and namespace. If it
			// is not, the method reports an error naming the namespace and returns null, so
			// callers must handle null.
			if (!this.hvScope().isDefined(id, this.hvNamespace()))
			{
				this.error(id, new StringBuffer(String.valueOf(id.toString())).append(" ist nicht in diesem Gueltigkeitsbereich definiert ").append("(Scope:").append(this.hvNamespace()).append(")").toString());
				return null;
			}
			return this.hvScope().symbolDescriptor(id, this.hvNamespace());
		}

		private ScopeImpl scope;

		private bool revert;

		private string mappingPrefix;

		private string className;

		private SegmentCounterGiver segmentGiver;

		private Stack internScopeStack;
	}
}
