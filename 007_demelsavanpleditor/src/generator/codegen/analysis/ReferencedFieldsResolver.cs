/*
 * Collects the qualified names of the fields that a PL check reads, seen from a given
 * Themenbereich. getReferencedFields runs a Resolver over the check. Each field or array access
 * that is not a local name is qualified with the current structure path and the prefix, translated
 * through mappedNames, and added once. Structure accesses push their path, gathered by
 * FunctionPathCollector, onto a shared stack while the selected element is visited. Calls to
 * non-internal functions descend into the Themenbereich named by that path, and a nested Resolver
 * that shares the same result list handles them.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis
{
	using System;
	
	/// <summary>
	/// Records the names along a structure-access path in visit order, without qualifying them.
	/// Array index expressions go back to the owning Resolver, so fields used as indices count as
	/// references.
	/// </summary>
	internal class FunctionPathCollector:de.melsavan.pleditor.generator.codegen.support.Traverser
	{
		internal de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver resolver;
		
		private global::java.util.List path;
		
		internal FunctionPathCollector(de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver resolver, global::java.util.List path):base()
		{
			this.resolver = resolver;
			this.path = path;
		}
		
		public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess)
		{
			this.path.add(fieldAccess.accessedField().value());
		}
		
		public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess)
		{
			// Indices are resolved before the array name is appended, using the Resolver's current
			// structure stack.
			de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver.visitElementsOf(this.resolver, arrayAccess.indices());
			this.path.add(arrayAccess.accessedArray().value());
		}
	}
	
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Super, true)]
	internal class ReferencedFieldsResolver:global::java.lang.Object
	{
		public ReferencedFieldsResolver():base()
		{
		}
		
		/// <summary>
		/// The result keeps first-encounter order. prefix may be null, but mappedNames is always
		/// queried, so it must be non-null.
		/// </summary>
		public virtual string[] getReferencedFields(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich, de.melsavan.pleditor.generator.meta.generated.MetaPLPruefung pruefung, string prefix, global::java.util.Map mappedNames)
		{
			global::java.util.ArrayList referencedFields = new global::java.util.ArrayList();
			pruefung.accept(new de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver(this, themenbereich, referencedFields, prefix, mappedNames));
			return (string[])referencedFields.toArray(new string[referencedFields.size()]);
		}
		
		internal class Resolver:de.melsavan.pleditor.generator.codegen.support.Traverser
		{
			private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich;
			
			private global::java.util.List referencedFields;
			
			/// <summary>
			/// Path segments in force for the current access. The bottom holds the outermost
			/// segment and the top the innermost.
			/// </summary>
			private global::java.util.Stack structure;
			
			/// <summary>
			/// Names treated as local and never reported: Themenbereich variables, initialisation
			/// values, program parameters and declared variables.
			/// </summary>
			private global::java.util.Set variables;
			
			private string prefix;
			
			private global::java.util.Map mappedNames;
			
			internal de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver outer;
			
			internal static void visitElementsOf(de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver resolver, global::java.util.Iterator elements)
			{
				resolver.visitElements(elements);
			}
			
			/// <summary>
			/// Example: with structure [a, b], fieldName "x" and prefix "p.", the loop builds "b.x"
			/// and then "a.b.x", and the prefix gives "p.a.b.x". The prefix is joined without a
			/// separator, so it carries its own trailing dot.
			/// </summary>
			private void addField(string fieldName)
			{
				if (!this.variables.contains(fieldName))
				{
					string qualifiedName = fieldName;
					for (int index = this.structure.size() - 1; index >= 0; index--)
					{
						qualifiedName = this.structure.get(index) + "." + qualifiedName;
					}
					if (this.prefix != null)
					{
						qualifiedName = this.prefix + qualifiedName;
					}
					string mappedName = (string)this.mappedNames.get(qualifiedName);
					// An empty mapping is treated the same as no mapping, and the qualified name
					// is used as is.
					if (mappedName == null || mappedName.Length == 0)
					{
						mappedName = qualifiedName;
					}
					// Duplicates are removed with a linear List.contains check, which keeps the
					// insertion order.
					if (!this.referencedFields.contains(mappedName))
					{
						this.referencedFields.add(mappedName);
					}
				}
			}
			
			public Resolver(de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver outer, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich themenbereich, global::java.util.List referencedFields, string prefix, global::java.util.Map mappedNames):base()
			{
				this.outer = outer;
				this.themenbereich = themenbereich;
				this.referencedFields = referencedFields;
				this.prefix = prefix;
				this.mappedNames = mappedNames;
				this.structure = new global::java.util.Stack();
				this.variables = new global::java.util.HashSet();
				// Seeds the exclusion set so that the Themenbereich's own variables and
				// initialisation values are not reported as fields.
				global::java.util.Iterator iterator = this.themenbereich.getVariablen();
				while (iterator.hasNext())
				{
					this.variables.add(((de.melsavan.pleditor.generator.meta.generated.MetaPLVariable)iterator.next()).getName());
				}
				iterator = this.themenbereich.getInitialisierungswerte();
				while (iterator.hasNext())
				{
					this.variables.add(((de.melsavan.pleditor.generator.meta.generated.MetaPLInitwert)iterator.next()).getName());
				}
			}
			
			public override void visitProgram(de.melsavan.pleditor.generator.meta.MetaProgram program)
			{
				// A program with a hierarchical function is turned into code and parsed again. The
				// original parameters are visited first so they join the exclusion set before the
				// converted statements are walked.
				if (program.containsHierarchicalFunction())
				{
					de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter converter = new de.melsavan.pleditor.generator.codegen.pl.HierarchicalCodeConverter();
					string code = converter.generate(program);
					de.melsavan.pleditor.generator.meta.MetaProgram convertedProgram = de.melsavan.pleditor.generator.parser.Helper.metaStructureFor(code);
					this.visitElements(program.parameters());
					convertedProgram.statements().accept(this);
				}
				else
				{
					base.visitProgram(program);
				}
			}
			
			public override void visitProgramParameter(de.melsavan.pleditor.generator.meta.MetaProgramParameter parameter)
			{
				this.variables.add(parameter.name().value());
			}
			
			public override void visitFieldAccess(de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess)
			{
				this.addField(fieldAccess.accessedField().value());
			}
			
			public override void visitArrayAccess(de.melsavan.pleditor.generator.meta.MetaArrayAccess arrayAccess)
			{
				this.addField(arrayAccess.accessedArray().value());
				// The accessed array is recorded first, and then the base traversal continues with
				// the access.
				base.visitArrayAccess(arrayAccess);
			}
			
			public override void visitStructureAccess(de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess)
			{
				global::java.util.ArrayList path = new global::java.util.ArrayList();
				structureAccess.structureAccess().accept(new de.melsavan.pleditor.generator.codegen.analysis.FunctionPathCollector(this, path));
				global::java.util.Iterator iterator = path.iterator();
				while (iterator.hasNext())
				{
					// Segments are pushed in path order, so the last one ends up on top. addField
					// prepends from the top down, which makes the qualified name read outermost
					// first.
					this.structure.push(iterator.next());
				}
				structureAccess.selectedElement().accept(this);
				// Pops exactly as many segments as were pushed, so the caller's structure stack is
				// restored.
				for (int index = 0; index < path.size(); index++)
				{
					this.structure.pop();
				}
			}
			
			public override void visitFunctionCall(de.melsavan.pleditor.generator.meta.MetaFunctionCall functionCall)
			{
				// Arguments are resolved first, in the caller's structure context.
				this.visitElements(functionCall.parameters());
				global::java.util.ArrayList path = new global::java.util.ArrayList();
				string functionName;
				// The callee is either a plain identifier or a structure access whose selected
				// element is assumed to be a field access; the casts below fail for anything else.
				if (functionCall.function().adaptedObject() is de.melsavan.pleditor.generator.meta.MetaIdentifier)
				{
					de.melsavan.pleditor.generator.meta.MetaIdentifier identifier = (de.melsavan.pleditor.generator.meta.MetaIdentifier)functionCall.function().adaptedObject();
					functionName = identifier.value();
				}
				else
				{
					de.melsavan.pleditor.generator.meta.MetaStructureAccess structureAccess = (de.melsavan.pleditor.generator.meta.MetaStructureAccess)functionCall.function().adaptedObject();
					de.melsavan.pleditor.generator.meta.MetaFieldAccess fieldAccess = (de.melsavan.pleditor.generator.meta.MetaFieldAccess)structureAccess.selectedElement();
					functionName = fieldAccess.accessedField().value();
					structureAccess.structureAccess().accept(new de.melsavan.pleditor.generator.codegen.analysis.FunctionPathCollector(this, path));
				}
				// Internal functions have no body in the model, so no descent happens and the path
				// is not pushed.
				if (!de.melsavan.pleditor.generator.meta.InternalFunctions.instance().isInternalFunction(functionName))
				{
					// Each segment moves target to the Klasse of the field with that name when the
					// Klasse is a Themenbereich. For example, path [a, b] leads to the class of
					// field a, then to the class of its field b. If no field matches, target stays
					// unchanged.
					de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich target = this.themenbereich;
					global::java.util.Iterator iterator = path.iterator();
					while (iterator.hasNext())
					{
						this.structure.push(iterator.next());
						global::java.util.Iterator fields = target.getFelder();
						while (fields.hasNext())
						{
							de.melsavan.pleditor.generator.meta.generated.MetaTBFeld field = (de.melsavan.pleditor.generator.meta.generated.MetaTBFeld)fields.next();
							// peek returns the segment that was just pushed. If several fields
							// match, the last one wins.
							if (field.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich && field.getName().Equals(this.structure.peek()))
							{
								target = (de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)field.getKlasse();
							}
						}
					}
					iterator = target.getFunktionen();
					while (iterator.hasNext())
					{
						de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion function = (de.melsavan.pleditor.generator.meta.generated.MetaPLFunktion)iterator.next();
						if (function.getName().Equals(functionName))
						{
							// With stack [a, b] and prefix "p.", this builds "a.b." and then
							// "p.a.b.". The nested Resolver uses target as its Themenbereich, so
							// the callee's own variables are excluded.
							string functionPrefix = "";
							for (int index = this.structure.size() - 1; index >= 0; index--)
							{
								functionPrefix = this.structure.get(index) + "." + functionPrefix;
							}
							if (this.prefix != null)
							{
								functionPrefix = this.prefix + functionPrefix;
							}
							function.accept(new de.melsavan.pleditor.generator.codegen.analysis.ReferencedFieldsResolver.Resolver(this.outer, target, this.referencedFields, functionPrefix, this.mappedNames));
							// Only the first function with a matching name is resolved.
							break;
						}
					}
					// Balances the pushes made in the path loop above.
					for (int index = 0; index < path.size(); index++)
					{
						this.structure.pop();
					}
				}
			}
			
			/// <summary>
			/// Declared names stay excluded for the rest of this Resolver's walk, because nothing
			/// removes them at the end of a scope.
			/// </summary>
			public override void visitVarDeclaration(de.melsavan.pleditor.generator.meta.MetaVarDeclaration declaration)
			{
				global::java.util.Iterator identifiers = declaration.identifiers();
				while (identifiers.hasNext())
				{
					this.variables.add(((de.melsavan.pleditor.generator.meta.MetaIdentifier)identifiers.next()).value());
				}
			}
			
			/// <summary>
			/// Only the selection conditions are searched for field references.
			/// </summary>
			public override void visitMaterialAccess(de.melsavan.pleditor.generator.meta.MetaMaterialAccess materialAccess)
			{
				this.visitElements(materialAccess.selectionConditions());
			}
		}
	}
}
