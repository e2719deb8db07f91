/*
 * Turns a Mapping into program text in a line-oriented target language, with loop headers, index
 * variables and assignments. createMappingProgram builds a MappingCodeGenerator, whose constructor
 * installs fresh source and target name maps on the outer instance. generate then fills those maps
 * with index-variable names and emits a declaration and initialisation for each name. It then
 * sorts the mapping elements by source hierarchy string and walks them recursively by depth,
 * appending to one StringBuffer that getMappingCode returns. Optional collections of source and
 * target field names limit which elements produce output, and the stack of open source loops is
 * created once per outer instance and shared by every call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using de.melsavan.pleditor.generator.codegen.mapping.structure;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.meta.generated;
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.function;
using Console = System.Console;
using ICollection = System.Collections.ICollection;
using IComparable = System.IComparable;
using IComparer = System.Collections.IComparer;
using IDictionary = System.Collections.IDictionary;
using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;
using Object = java.lang.Object;

namespace de.melsavan.pleditor.generator.codegen.mapping
{
	using java = global::java;

	/// <summary>
	/// Holds the state shared with the inner generator: two maps from hierarchy keys to variable
	/// names, a flag for element comments and a stack of open source loops. The inner class reaches
	/// them through the static accessors below.
	/// </summary>
	[Modifiers(Modifiers.Super, true)]
	internal class MappingProgramGenerator : Object
	{
		
		/// <summary>
		/// Maps target hierarchy strings, and "parent#leaf" keys for elements with source
		/// dimensions, to generated names with a Z_ prefix. It stays null until the first
		/// createMappingProgram call replaces it.
		/// </summary>
		private HashMap targetVARNames;
		
		/// <summary>
		/// Maps source hierarchy strings to generated names with a Q_ prefix, and is replaced on
		/// each createMappingProgram call.
		/// </summary>
		private HashMap sourceVARNames;
		
		/// <summary>
		/// When true, each emitted element is preceded by a quoted "source -&gt; target" line at
		/// its indentation.
		/// </summary>
		private bool generateMappingElementComments;
		
		/// <summary>
		/// Source hierarchies whose loop a type 1 element has opened while its nested elements are
		/// generated. Dimensioned type 0 elements check it so they do not open a second loop over
		/// the same parent.
		/// </summary>
		private Stack sourceLoopVars;
		
		[LineNumberTable(new byte[]
		{
			78, 232, 50, 231, 70, 235, 
			73
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public MappingProgramGenerator()
		{
			generateMappingElementComments = false;
			this.sourceLoopVars = new Stack();
		}
		
		[LineNumberTable(new byte[]
		{
			89, 130, 138
		}), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"java.lang.IllegalArgumentException"
		})]
		public virtual string createMappingProgram(Mapping @in)
		{
			// Null collections disable filtering, so every type 0 or type 1 element in the mapping
			// can produce output.
			return this.createMappingProgram(@in, null, null);
		}
		
		[LineNumberTable(103)]
		internal static void setTargetVARNames(MappingProgramGenerator generator, HashMap names)
		{
			// Called by the inner constructor with a new map, so each generation run starts with
			// no names left over from earlier runs.
			generator.targetVARNames = names;
		}
		
		[LineNumberTable(109)]
		internal static void setSourceVARNames(MappingProgramGenerator generator, HashMap names)
		{
			generator.sourceVARNames = names;
		}
		
		[LineNumberTable(109)]
		internal static HashMap getSourceVARNames(MappingProgramGenerator generator)
		{
			return generator.sourceVARNames;
		}
		
		[LineNumberTable(103)]
		internal static HashMap getTargetVARNames(MappingProgramGenerator generator)
		{
			return generator.targetVARNames;
		}
		
		[LineNumberTable(120)]
		internal static Stack getSourceLoopVars(MappingProgramGenerator generator)
		{
			// The same stack instance serves every run; pushes and pops in
			// generateCodeForHierarchiestufe come in pairs.
			return generator.sourceLoopVars;
		}
		
		public virtual bool isGenerateMappingElementComments()
		{
			return this.generateMappingElementComments;
		}
		
		[LineNumberTable(new byte[]
		{
			106, 162, 97, 97, 1, 198, 135, 167
		}), MethodImpl(MethodImplOptions.NoInlining), ThrowsAttribute(new string[]
		{
			"java.lang.IllegalArgumentException"
		})]
		public virtual string createMappingProgram(Mapping @in, Collection collection, Collection collection2)
		{
			// Construction replaces both name maps on this instance, so generate must run on this
			// same generator before getMappingCode has anything to return.
			MappingProgramGenerator.MappingCodeGenerator mappingCodeGenerator = new MappingProgramGenerator.MappingCodeGenerator(this, collection, collection2);
			mappingCodeGenerator.generate(@in);
			return mappingCodeGenerator.getMappingCode();
		}
		
		[LineNumberTable(new byte[]
		{
			163, 182, 98, 131, 132, 139, 228, 60, 
			237, 72
		}), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual int depth(string text)
		{
			// Counts the dots, so "a.b.c" has depth 2, a top-level name has depth 0, and null or
			// "" also gives 0.
			int result = 0;
			if (text != null)
			{
				for (int i = 0; i < text.Length; i++)
				{
					if (text[i] == '.')
					{
						result++;
					}
				}
			}
			return result;
		}
		
		public virtual void setGenerateMappingElementComments(bool value)
		{
			this.generateMappingElementComments = value;
		}
		
		[Implements(new string[]
		{
			"de.melsavan.pleditor.generator.codegen.mapping.IndexVariableSupplier"
		}), InnerClass(null, Modifiers.Private)]
		internal class MappingCodeGenerator : AbstractElementVisitor, IndexVariableSupplier
		{
			
			// Orders elements by plain string comparison of their source hierarchy strings, so
			// "a.b" sorts before "a.b.c". The depth-driven walk relies on meeting a parent before
			// its descendants.
			[InnerClass(null, Modifiers.Private)]
			internal class MapElementComparator : Object, Comparator
			{
				
				[Modifiers(Modifiers.Final)]
				internal MappingProgramGenerator.MappingCodeGenerator codeGenerator;
				
				[LineNumberTable(new byte[]
				{
					163, 144, 103, 104
				}), MethodImpl(MethodImplOptions.NoInlining)]
				public MapElementComparator(MappingProgramGenerator.MappingCodeGenerator codeGenerator)
				{
					this.codeGenerator = codeGenerator;
				}
				
				[LineNumberTable(new byte[]
				{
					163, 156, 130, 104, 136, 108, 108, 136
				}), MethodImpl(MethodImplOptions.NoInlining)]
				public virtual int compare(object o1, object o2)
				{
					// A pair that is not two MappingElement values compares as -1.
					int result = -1;
					if (o1 is MappingElement && o2 is MappingElement)
					{
						string sourceHierarchyAsString = ((MappingElement)o1).getSourceHierarchyAsString();
						string sourceHierarchyAsString2 = ((MappingElement)o2).getSourceHierarchyAsString();
						result = java.lang.String.instancehelper_compareTo(sourceHierarchyAsString, sourceHierarchyAsString2);
					}
					return result;
				}
				
				/// <summary>
				/// This member and the ones below forward to the interface's default
				/// implementations, so the class fully implements Comparator.
				/// </summary>
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator thenComparing(Comparator other)
				{
					return Comparator.__DefaultMethods.thenComparing(this, other);
				}
				
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator reversed()
				{
					return Comparator.__DefaultMethods.reversed(this);
				}
				
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator thenComparing(Function keyExtractor, Comparator keyComparator)
				{
					return Comparator.__DefaultMethods.thenComparing(this, keyExtractor, keyComparator);
				}
				
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator thenComparing(Function keyExtractor)
				{
					return Comparator.__DefaultMethods.thenComparing(this, keyExtractor);
				}
				
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator thenComparingInt(ToIntFunction keyExtractor)
				{
					return Comparator.__DefaultMethods.thenComparingInt(this, keyExtractor);
				}
				
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator thenComparingLong(ToLongFunction keyExtractor)
				{
					return Comparator.__DefaultMethods.thenComparingLong(this, keyExtractor);
				}
				
				[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
				public virtual Comparator thenComparingDouble(ToDoubleFunction keyExtractor)
				{
					return Comparator.__DefaultMethods.thenComparingDouble(this, keyExtractor);
				}
				
				[HideFromJava]
				bool Comparator.equals(object obj)
				{
					// Equality is the plain object equality inherited from Object.
					return Object.instancehelper_equals(this, obj);
				}
			}
			
			// Cursor over the sorted element array. aktIndex -1 means no element has been consumed
			// yet; next moves the cursor, while actual, nextDepth and hasSubStructure only inspect
			// elements around it.
			[InnerClass(null, Modifiers.Private)]
			internal class MappingListAdapter : Object
			{
				
				private int aktIndex;
				
				private MappingElement[] mappingListe;
				
				[Modifiers(Modifiers.Final)]
				internal MappingProgramGenerator.MappingCodeGenerator codeGenerator;
				
				[LineNumberTable(new byte[]
				{
					162, 250, 103, 232, 56, 231, 73, 103, 
					103
				}), MethodImpl(MethodImplOptions.NoInlining)]
				public MappingListAdapter(MappingProgramGenerator.MappingCodeGenerator codeGenerator, MappingElement[] mappingElement)
				{
					this.codeGenerator = codeGenerator;
					this.aktIndex = -1;
					this.aktIndex = -1;
					this.mappingListe = mappingElement;
				}
				
				[LineNumberTable(887)]
				public virtual bool hasNext()
				{
					// A null array behaves as an empty list.
					if (this.mappingListe != null && this.aktIndex + 1 < this.mappingListe.Length)
					{
						return true;
					}
					return false;
				}
				
				[LineNumberTable(new byte[]
				{
					163, 115, 98, 136, 112, 103, 140, 178
				}), MethodImpl(MethodImplOptions.NoInlining)]
				public virtual int nextDepth()
				{
					// Peeks at the following element without moving the cursor. At the end of the
					// list, or for a null or empty hierarchy, it returns 0, the same as a
					// top-level element; for example "a.b" gives 1.
					int result = 0;
					if (this.hasNext())
					{
						MappingElement mappingElement = this.mappingListe[this.aktIndex + 1];
						string sourceHierarchyAsString = mappingElement.getSourceHierarchyAsString();
						if (sourceHierarchyAsString != null && sourceHierarchyAsString.Length > 0)
						{
							result = MappingProgramGenerator.MappingCodeGenerator.getProgramGenerator(this.codeGenerator).depth(sourceHierarchyAsString);
						}
					}
					return result;
				}
				
				[LineNumberTable(new byte[]
				{
					163, 43, 98, 136, 110, 142
				}), MethodImpl(MethodImplOptions.NoInlining)]
				public virtual MappingElement next()
				{
					// At the end of the list it returns null and leaves the cursor where it is.
					MappingElement result = null;
					if (this.hasNext())
					{
						this.aktIndex++;
						result = this.mappingListe[this.aktIndex];
					}
					return result;
				}
				
				[LineNumberTable(new byte[]
				{
					163, 13, 98, 139, 103, 131, 98, 162, 
					112, 103, 104, 103, 115, 138, 194
				}), MethodImpl(MethodImplOptions.NoInlining)]
				public virtual bool hasSubStructure()
				{
					// Reports whether the following element lies under the current one, for
					// example current "a.b" and next "a.b.c". It is a plain string-prefix test on
					// the hierarchy strings, and it also returns true before any element has been
					// consumed.
					int num = 0;
					if (this.hasNext())
					{
						// Null here means the cursor is still at -1.
						MappingElement mappingElement = this.actual();
						if (mappingElement == null)
						{
							num = 1;
						}
						else
						{
							MappingElement mappingElement2 = this.mappingListe[this.aktIndex + 1];
							string sourceHierarchyAsString = mappingElement.getSourceHierarchyAsString();
							string sourceHierarchyAsString2 = mappingElement2.getSourceHierarchyAsString();
							if (sourceHierarchyAsString != null && sourceHierarchyAsString2 != null && sourceHierarchyAsString.Length > 0 && sourceHierarchyAsString2.Length > 0 && java.lang.String.instancehelper_startsWith(sourceHierarchyAsString2, sourceHierarchyAsString))
							{
								num = 1;
							}
						}
					}
					return num != 0;
				}
				
				[LineNumberTable(new byte[]
				{
					163, 57, 98, 113, 143, 142
				})]
				public virtual MappingElement actual()
				{
					MappingElement result = null;
					if (this.mappingListe != null && this.aktIndex >= 0 && this.aktIndex < this.mappingListe.Length)
					{
						result = this.mappingListe[this.aktIndex];
					}
					return result;
				}
			}
			
			// One nesting level of indentation for generated lines.
			private const string INDENT = "   ";
			
			// Output buffer. generateCodeForHierarchiestufe swaps it temporarily to capture nested
			// output separately.
			private StringBuffer code;
			
			// Filled by visitMappingElement.
			private ArrayList mappingElementList;
			
			private MappingProgramGenerator.MappingCodeGenerator.MappingListAdapter listAdapter;
			
			// Current indentation used by blockBeginn and blockEnde; it starts empty.
			private string einrueckung;
			
			// When non-null, only elements whose source hierarchy string is contained here are
			// emitted; mappingTargetFieldNames filters target hierarchy strings the same way.
			internal Collection mappingSourceFieldNames;
			
			internal Collection mappingTargetFieldNames;
			
			[Modifiers(Modifiers.Final)]
			internal MappingProgramGenerator programGenerator;
			
			[LineNumberTable(new byte[]
			{
				160, 123, 103, 232, 47, 231, 71, 231, 
				76, 103, 135, 107, 107, 107, 171, 107
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public MappingCodeGenerator(MappingProgramGenerator generator, Collection fieldNames, Collection fieldNames2)
			{
				this.programGenerator = generator;
				this.mappingSourceFieldNames = null;
				this.mappingTargetFieldNames = null;
				this.mappingSourceFieldNames = fieldNames;
				this.mappingTargetFieldNames = fieldNames2;
				this.code = new StringBuffer();
				this.mappingElementList = new ArrayList();
				// Both maps are installed on the outer generator, where the static accessors and
				// getSourceIndexVariable and getTargetIndexVariable read them.
				MappingProgramGenerator.setTargetVARNames(generator, new HashMap());
				MappingProgramGenerator.setSourceVARNames(generator, new HashMap());
				this.einrueckung = "";
			}
			
			[LineNumberTable(new byte[]
			{
				160, 168, 109
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void schreiben(string st)
			{
				this.code.append(st);
			}
			
			[LineNumberTable(new byte[]
			{
				160, 176, 113
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void umbruch()
			{
				this.code.append("\n");
			}
			
			[LineNumberTable(new byte[]
			{
				160, 216, 104
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string generateSourceVar(string quellHierarchie)
			{
				// Encodes the name, replaces each dot with an underscore and adds a Q_ prefix. If
				// encodeName leaves "a.b" unchanged, the result is "Q_a_b".
				quellHierarchie = MappingUtil.encodeName(quellHierarchie);
				return new StringBuffer("Q_").append(java.lang.String.instancehelper_replaceAll(quellHierarchie, "\\.", "_")).toString();
			}
			
			[LineNumberTable(new byte[]
			{
				160, 210, 104
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string generateTargetVar(string zielHierarchie)
			{
				// Same scheme as generateSourceVar but with a Z_ prefix, so source and target
				// names for the same path stay distinct.
				zielHierarchie = MappingUtil.encodeName(zielHierarchie);
				return new StringBuffer("Z_").append(java.lang.String.instancehelper_replaceAll(zielHierarchie, "\\.", "_")).toString();
			}
			
			[LineNumberTable(new byte[]
			{
				161, 24, 118, 130, 124, 127, 7, 47, 230, 61, 
				232, 70, 118, 130, 124, 127, 7, 47, 230, 61, 
				232, 70
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void generateLoopVARiableDeclarations()
			{
				// Emits two lines per variable, for example "VAR Q_a_b" and "Q_a_b := 1", target
				// variables first and then source variables. Order within each map follows HashMap
				// iteration, so it is not fixed. Because these lines precede the body, every index
				// starts at 1.
				Iterator iterator = MappingProgramGenerator.getTargetVARNames(this.programGenerator).keySet().iterator();
				while (iterator.hasNext())
				{
					string newLoopVar = (string)MappingProgramGenerator.getTargetVARNames(this.programGenerator).get(iterator.next());
					this.code.append(new StringBuffer("VAR ").append(newLoopVar).append("\n").append(newLoopVar).append(" := 1\n").toString());
				}
				iterator = MappingProgramGenerator.getSourceVARNames(this.programGenerator).keySet().iterator();
				while (iterator.hasNext())
				{
					string newLoopVar = (string)MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(iterator.next());
					this.code.append(new StringBuffer("VAR ").append(newLoopVar).append("\n").append(newLoopVar).append(" := 1\n").toString());
				}
			}
			
			[LineNumberTable(new byte[]
			{
				161, 72, 135, 151, 135, 141, 136, 141, 
				206
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void generateCodeBySourceHierarchy(Mapping mapping)
			{
				// Sorts a copy of the element list so parents precede descendants, then starts the
				// recursive walk at depth 0 with empty indentation.
				MappingProgramGenerator.MappingCodeGenerator.MapElementComparator comparator = new MappingProgramGenerator.MappingCodeGenerator.MapElementComparator(this);
				// toArray returns a new array, so sorting does not reorder the mapping's own list.
				MappingElement[] array = (MappingElement[])mapping.getMappingElementList().toArray(new MappingElement[0]);
				Arrays.sort(array, comparator);
				this.listAdapter = new MappingProgramGenerator.MappingCodeGenerator.MappingListAdapter(this, array);
				if (this.listAdapter != null && this.listAdapter.hasNext())
				{
					// generateCodeForHierarchiestufe consumes elements at its depth and recurses
					// for deeper ones. For each accepted type 0 or type 1 element it builds six
					// text pieces plus the nested output. It appends them in this order: the
					// optional comment, text (loop header), text2 (rule pre-code and assignment),
					// nested code, text3 (child index resets), text4 (type 1 rule post-code) and
					// text5 (increments, ENDE and source index reset).
					this.generateCodeForHierarchiestufe(0, "");
				}
			}
			
			[LineNumberTable(new byte[]
			{
				161, 96, 130, 133, 140, 228, 69, 106, 
				101, 228, 69, 98, 229, 69, 236, 70, 
				104, 172, 103, 200, 110, 107, 110, 140, 
				127, 2, 103, 103, 103, 103, 103, 99, 
				104, 104, 8, 198, 136, 210, 132, 103, 
				101, 33, 133, 105, 105, 159, 3, 119, 
				97, 108, 1, 170, 106, 97, 109, 1, 
				138, 234, 57, 231, 72, 101, 210, 238, 
				69, 132, 113, 162, 243, 69, 99, 155, 
				164, 132, 164, 122, 119, 106, 119, 106, 
				97, 109, 1, 138, 234, 57, 231, 72, 
				164, 132, 103, 108, 105, 105, 191, 3, 
				98, 135, 150, 109, 108, 139, 127, 73, 
				127, 10, 162, 97, 108, 1, 231, 69, 
				120, 103, 106, 97, 109, 1, 138, 234, 
				59, 231, 74, 152, 132, 127, 10, 49, 
				199, 155, 100, 132, 132, 127, 9, 159, 
				32, 101, 172, 132, 103, 101, 34, 133, 
				98, 37, 130, 98, 37, 130, 255, 3, 70, 
				107, 44, 162, 103, 135, 99, 122, 119, 
				106, 119, 106, 97, 109, 1, 138, 234, 
				57, 231, 73, 147, 107, 43, 130, 97, 46, 
				167, 199, 136, 127, 2, 49, 167, 132, 
				127, 9, 223, 16, 104, 107, 237, 69, 
				139, 104, 136, 137, 146, 103, 103, 103, 
				103, 103, 199, 132, 177, 141, 191, 45, 
				110, 142, 110, 142, 110, 238, 158, 237, 
				243, 161, 25
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void generateCodeForHierarchiestufe(int depth, string einrueckungHierarchie)
			{
				bool flag = true;
				// The loop stops when the elements run out or when the next element is shallower
				// than this level; the caller then continues at its own depth.
				while (this.listAdapter.hasNext() && flag)
				{
					int num = this.listAdapter.nextDepth();
					// For example, at depth 0 with next element "a.b.c" (depth 2), this recurses
					// to 1 and then to 2, which consumes the element. Indentation is not deepened
					// for such jumps.
					if (num > depth)
					{
						this.generateCodeForHierarchiestufe(depth + 1, einrueckungHierarchie);
					}
					else if (num < depth)
					{
						flag = false;
					}
					else
					{
						MappingElement mappingElement = this.listAdapter.next();
						// Elements of any other type are consumed and produce no output.
						if (mappingElement.getType() == 0 || mappingElement.getType() == 1)
						{
							string targetHierarchyAsString = mappingElement.getTargetHierarchyAsString();
							string sourceHierarchyAsString = mappingElement.getSourceHierarchyAsString();
							// A null filter collection accepts every hierarchy.
							if (this.mappingTargetFieldNames == null || this.mappingTargetFieldNames.contains(targetHierarchyAsString))
							{
								if (this.mappingSourceFieldNames == null || this.mappingSourceFieldNames.contains(sourceHierarchyAsString))
								{
									// Indentation for lines inside a block this element opens; a
									// type 1 rule deepens it further.
									string unterEinrueckung = einrueckungHierarchie + MappingProgramGenerator.MappingCodeGenerator.INDENT;
									string text = "";
									string text2 = "";
									string text3 = "";
									string text4 = "";
									string text5 = "";
									// flag2 is set only when a type 1 element opens a source loop.
									// It decides whether an empty loop is dropped and whether the
									// stack is popped.
									bool flag2 = false;
									// flag3 marks a type 0 element with source or target
									// dimensions, which needs loop and index handling instead of a
									// single assignment.
									bool flag3 = mappingElement.getType() == 0 && (mappingElement.getSourceDimensions() != null || mappingElement.getTargetDimensions() != null);
									MetaProgram mappingRule = mappingElement.getMappingRule();
									// Plain type 0: one "target := source" line, with the index of
									// each enclosing registered level inserted on both sides,
									// including the last level. A rule wraps it in pre-code and
									// post-code and indents the assignment one more level.
									if (mappingElement.getType() == 0 && !flag3)
									{
										if (mappingRule != null)
										{
											MappingRegelGenerator mappingRegelGenerator = new MappingRegelGenerator();
											// The rule generator receives this object as its
											// IndexVariableSupplier, so it can look up index
											// variable names through the methods below.
											mappingRegelGenerator.generieren(mappingRule, this, einrueckungHierarchie);
											text = mappingRegelGenerator.getPreMappingCode();
											text5 = mappingRegelGenerator.getPostMappingCode();
											text2 = text2 + MappingProgramGenerator.MappingCodeGenerator.INDENT;
										}
										text2 = string.Concat(text2, einrueckungHierarchie, this.getHierarchyAsStringWithIndices(targetHierarchyAsString, MappingProgramGenerator.getTargetVARNames(this.programGenerator), true), " := ", this.getHierarchyAsStringWithIndices(sourceHierarchyAsString, MappingProgramGenerator.getSourceVARNames(this.programGenerator), true), "\n");
									}
									else if (mappingElement.getType() == 0 && flag3)
									{
										// flag4 is true when the source side has dimensions. text6
										// is then the target's parent path; otherwise it is the
										// source's parent path. For example, "a.b.c" gives "a.b".
										// A path without a dot makes lastIndexOf return -1, and
										// substring then throws.
										bool flag4 = mappingElement.getSourceDimensions() != null;
										string text6;
										if (flag4)
										{
											text6 = java.lang.String.instancehelper_substring(targetHierarchyAsString, 0, java.lang.String.instancehelper_lastIndexOf(targetHierarchyAsString, '.'));
										}
										else
										{
											text6 = java.lang.String.instancehelper_substring(sourceHierarchyAsString, 0, java.lang.String.instancehelper_lastIndexOf(sourceHierarchyAsString, '.'));
										}
										string zeilenEinrueckung = einrueckungHierarchie;
										string text7;
										// A loop header is emitted unless the target has
										// dimensions and an enclosing type 1 element already
										// opened a loop on the same source parent. The loop runs
										// over the element's own source path when flag4 is set,
										// otherwise over the source parent. Its bound leaves the
										// last level unindexed, so it counts the entries of the
										// whole list.
										if (flag4 || !MappingProgramGenerator.getSourceLoopVars(this.programGenerator).contains(text6))
										{
											text7 = sourceHierarchyAsString;
											if (!flag4)
											{
												text7 = text6;
											}
											text = einrueckungHierarchie + "WIEDERHOLE FUER " + java.lang.String.valueOf(MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(text7)) + " := 1 BIS " + java.lang.String.valueOf(MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(text7)) + " > ANZAHL VON " + this.getHierarchyAsStringWithIndices(text7, MappingProgramGenerator.getSourceVARNames(this.programGenerator), false) + "\n";
											// When a loop is opened, body lines go one level
											// deeper.
											zeilenEinrueckung = unterEinrueckung;
										}
										// In this branch text2 is still empty, so taking the
										// rule's pre-code loses nothing.
										if (mappingRule != null)
										{
											MappingRegelGenerator mappingRegelGenerator2 = new MappingRegelGenerator();
											mappingRegelGenerator2.generieren(mappingRule, this, zeilenEinrueckung);
											text2 = mappingRegelGenerator2.getPreMappingCode();
											text5 = mappingRegelGenerator2.getPostMappingCode();
											text2 = text2 + MappingProgramGenerator.MappingCodeGenerator.INDENT;
										}
										if (flag4)
										{
											// Target path for source dimensions: the indexed
											// parent, then the variable stored under "parent#leaf"
											// in brackets, then ".leaf". For "a.b.c" this gives
											// "a.b" with its indices, then "[" plus the value
											// under "a.b#c" plus "]", then ".c".
											text7 = this.getHierarchyAsStringWithIndices(text6, MappingProgramGenerator.getTargetVARNames(this.programGenerator), false);
											int num2 = java.lang.String.instancehelper_lastIndexOf(targetHierarchyAsString, ".");
											string str = java.lang.String.instancehelper_substring(targetHierarchyAsString, num2 + 1);
											string text8 = java.lang.String.instancehelper_substring(targetHierarchyAsString, 0, num2);
											text7 = text7 + "[" + java.lang.String.valueOf(MappingProgramGenerator.getTargetVARNames(this.programGenerator).get(text8 + "#" + str)) + "]";
											text7 = text7 + "." + str;
										}
										else
										{
											// Target dimensions: the full target path with
											// indices, including the last level.
											text7 = this.getHierarchyAsStringWithIndices(targetHierarchyAsString, MappingProgramGenerator.getTargetVARNames(this.programGenerator), true);
										}
										text2 = string.Concat(new string[]
										{
											text2,
											zeilenEinrueckung,
											text7,
											" := ",
											this.getHierarchyAsStringWithIndices(sourceHierarchyAsString, MappingProgramGenerator.getSourceVARNames(this.programGenerator), true),
											"\n"
										});
										// Non-null when the target path itself has a variable, as
										// registered by generate for target-dimensioned elements.
										// That index is then advanced after each assignment.
										string text9 = (string)MappingProgramGenerator.getTargetVARNames(this.programGenerator).get(targetHierarchyAsString);
										if (text9 != null)
										{
											text5 = string.Concat(new string[]
											{
												text5,
												zeilenEinrueckung,
												text9,
												" := ",
												text9,
												" + 1\n"
											});
										}
										// Uses the same condition as the header above, so ENDE and
										// the reset to 1 pair with exactly the loops that were
										// opened. The reset lets the next entry into this loop
										// start again at 1.
										if (flag4 || !MappingProgramGenerator.getSourceLoopVars(this.programGenerator).contains(text6))
										{
											text7 = sourceHierarchyAsString;
											if (!flag4)
											{
												text7 = text6;
											}
											text5 = text5 + string.Concat(new string[]
											{
												einrueckungHierarchie,
												"ENDE\n",
												einrueckungHierarchie,
												java.lang.String.valueOf(MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(text7)),
												" := 1\n"
											});
										}
									}
									else if (mappingElement.getType() == 1)
									{
										// Type 1 (structure level): rule pre-code goes into text2
										// and post-code into text4, and nested lines are indented
										// one extra level.
										if (mappingRule != null)
										{
											MappingRegelGenerator mappingRegelGenerator3 = new MappingRegelGenerator();
											mappingRegelGenerator3.generieren(mappingRule, this, unterEinrueckung);
											text2 = mappingRegelGenerator3.getPreMappingCode();
											text4 = mappingRegelGenerator3.getPostMappingCode();
											unterEinrueckung += MappingProgramGenerator.MappingCodeGenerator.INDENT;
										}
										// A source loop opens only when the source hierarchy has a
										// registered variable. The hierarchy is pushed so nested
										// dimensioned elements over the same parent reuse this
										// loop.
										string text10 = (string)MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(sourceHierarchyAsString);
										text = "";
										if (text10 != null)
										{
											flag2 = true;
											text = einrueckungHierarchie + "WIEDERHOLE FUER " + java.lang.String.valueOf(MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(sourceHierarchyAsString)) + " := 1 BIS " + java.lang.String.valueOf(MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(sourceHierarchyAsString)) + " > ANZAHL VON " + this.getHierarchyAsStringWithIndices(sourceHierarchyAsString, MappingProgramGenerator.getSourceVARNames(this.programGenerator), false) + "\n";
											MappingProgramGenerator.getSourceLoopVars(this.programGenerator).push(sourceHierarchyAsString);
										}
										string text11 = (string)MappingProgramGenerator.getTargetVARNames(this.programGenerator).get(targetHierarchyAsString);
										// text3 resets to 1 each target variable whose key starts
										// with the target string and has exactly one more
										// dot-separated part. For example, "a.b.c" qualifies for
										// prefix "a.b"; "a.b.c.d" does not.
										text3 = this.generateLoopVARiableZeroForDirectAncestors(targetHierarchyAsString, MappingProgramGenerator.getTargetVARNames(this.programGenerator), unterEinrueckung);
										text5 = "";
										// The target index is advanced once per source iteration,
										// and only when both a target and a source variable exist.
										if (text11 != null && text10 != null)
										{
											text5 = string.Concat(new string[]
											{
												einrueckungHierarchie,
												text11,
												" := ",
												text11,
												" + 1\n"
											});
										}
										// Closes the loop and resets the source index to 1 for the
										// next time the loop is entered.
										if (text10 != null)
										{
											text5 = text5 + einrueckungHierarchie + "ENDE\n";
											text5 = text5 + einrueckungHierarchie + text10 + " := 1\n";
										}
									}
									// Swaps in a new buffer so nested output can be inspected,
									// dropped or placed between this element's pieces; the
									// original buffer is restored afterwards.
									StringBuffer savedCode = this.code;
									this.code = new StringBuffer();
									// Nested elements are generated only when the next element
									// lies under this one, and they use unterEinrueckung.
									if (this.listAdapter.hasSubStructure())
									{
										this.generateCodeForHierarchiestufe(depth + 1, unterEinrueckung);
									}
									StringBuffer stringBuffer = this.code;
									this.code = savedCode;
									string text12 = stringBuffer.toString();
									// A type 1 loop whose nested output is only whitespace is
									// dropped completely, including its rule code, increments and
									// ENDE.
									if (flag2 && java.lang.String.instancehelper_trim(text12).Length == 0)
									{
										text = "";
										text2 = "";
										text12 = "";
										text3 = "";
										text4 = "";
										text5 = "";
									}
									// Matches the push made when the loop was opened. It comes
									// after the recursion so nested elements could see this
									// hierarchy on the stack.
									if (flag2)
									{
										MappingProgramGenerator.getSourceLoopVars(this.programGenerator).pop();
									}
									if (this.programGenerator.isGenerateMappingElementComments())
									{
										this.code.append(string.Concat(new string[]
										{
											einrueckungHierarchie,
											"\"",
											sourceHierarchyAsString,
											" -> ",
											targetHierarchyAsString,
											"\"",
											"\n"
										}));
									}
									// Order matters: loop header, body, nested code, resets, rule
									// post-code, then closing lines.
									this.code.append(text);
									this.code.append(text2);
									this.code.append(text12);
									this.code.append(text3);
									this.code.append(text4);
									this.code.append(text5);
								}
							}
						}
					}
				}
			}
			
			// Rebuilds the dotted path one segment at a time and inserts "[var]" after each prefix
			// that has a variable in the map. The last segment gets one only when bMitLetzerEbene
			// is true. With {"a.b"→"Q_a_b"}, "a.b.c" gives "a.b[Q_a_b].c", while "a.b" with false
			// stays "a.b".
			[LineNumberTable(new byte[]
			{
				158, 196, 162, 134, 102, 108, 134, 136, 
				133, 127, 1, 159, 1, 127, 0, 127, 0, 
				137, 139, 255, 23, 51, 239, 103
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string getHierarchyAsStringWithIndices(string hierarchieString, HashMap ersetzungsMap, bool bMitLetzerEbene)
			{
				int num = bMitLetzerEbene ? 1 : 0;
				string text = "";
				string text2 = "";
				string[] array = java.lang.String.instancehelper_split(hierarchieString, "\\.");
				if (array != null)
				{
					for (int i = 0; i < array.Length; i++)
					{
						if (i > 0)
						{
							text2 += ".";
							text += ".";
						}
						text2 += array[i];
						text += array[i];
						if (ersetzungsMap.containsKey(text2) && (num != 0 || i + 1 < array.Length))
						{
							text = text + "[" + java.lang.String.valueOf(ersetzungsMap.get(text2)) + "]";
						}
					}
				}
				return text;
			}
			
			// Emits a reset line, for example "Z_a_b_c := 1", for each key one dot level below
			// prefix that begins with prefix as a string. Keys holding "#" split into fewer parts
			// and so are not matched at that level.
			[LineNumberTable(new byte[]
			{
				161, 47, 107, 109, 108, 130, 108, 137, 
				110, 135, 255, 19, 56, 235, 76
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private string generateLoopVARiableZeroForDirectAncestors(string prefix, HashMap loopVarMap, string einrueckung)
			{
				StringBuffer stringBuffer = new StringBuffer("");
				int num = java.lang.String.instancehelper_split(prefix, "\\.").Length;
				Iterator iterator = loopVarMap.keySet().iterator();
				while (iterator.hasNext())
				{
					string text = (string)iterator.next();
					if (java.lang.String.instancehelper_startsWith(text, prefix))
					{
						int num2 = java.lang.String.instancehelper_split(text, "\\.").Length;
						if (num2 == num + 1)
						{
							stringBuffer.append(einrueckung + java.lang.String.valueOf(loopVarMap.get(text)) + " := 1\n");
						}
					}
				}
				return stringBuffer.toString();
			}
			
			// Overload without field-name filters; every element can be emitted.
			[LineNumberTable(new byte[]
			{
				160, 144, 107
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public MappingCodeGenerator(MappingProgramGenerator generator) : this(generator, null, null)
			{
			}
			
			// Returns an empty string before generate has run.
			[LineNumberTable(268), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual string getMappingCode()
			{
				return this.code.toString();
			}
			
			// einruecken, blockBeginn and blockEnde work on einrueckung: blockBeginn writes the
			// current indentation and a newline and then deepens it by one INDENT. blockEnde
			// removes one INDENT and writes the shorter indentation.
			[LineNumberTable(new byte[]
			{
				160, 184, 114
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void einruecken()
			{
				this.code.append(this.einrueckung);
			}
			
			[LineNumberTable(new byte[]
			{
				160, 193, 108, 102, 127, 15
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void blockBeginn()
			{
				this.schreiben(this.einrueckung);
				this.umbruch();
				this.einrueckung = this.einrueckung + MappingProgramGenerator.MappingCodeGenerator.INDENT;
			}
			
			[LineNumberTable(new byte[]
			{
				160, 204, 123, 110
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private void blockEnde()
			{
				// Must follow a matching blockBeginn. With fewer than three characters of
				// indentation, substring throws.
				this.einrueckung = java.lang.String.instancehelper_substring(this.einrueckung, MappingProgramGenerator.MappingCodeGenerator.INDENT.Length);
				this.schreiben(this.einrueckung);
			}
			
			// Does nothing for null. Otherwise it registers names for every source and target
			// structure hierarchy, then for dimensioned elements, emits the declarations and then
			// the body. The maps must be complete before the body is built, because index
			// insertion and loop headers read them.
			[LineNumberTable(new byte[]
			{
				160, 225, 134, 140, 130, 108, 249, 61, 
				232, 70, 140, 130, 108, 249, 61, 232, 
				70, 103, 135, 110, 140, 105, 123, 105, 
				110, 108, 109, 127, 10, 127, 10, 123, 
				98, 137, 105, 251, 46, 240, 86, 102, 
				169
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual void generate(Mapping list)
			{
				if (list != null)
				{
					Iterator iterator = list.getSourceStructureHierarchyNames().iterator();
					while (iterator.hasNext())
					{
						string text = (string)iterator.next();
						MappingProgramGenerator.getSourceVARNames(this.programGenerator).put(text, this.generateSourceVar(text));
					}
					iterator = list.getTargetStructureHierarchyNames().iterator();
					while (iterator.hasNext())
					{
						string text = (string)iterator.next();
						MappingProgramGenerator.getTargetVARNames(this.programGenerator).put(text, this.generateTargetVar(text));
					}
					List mappingElementList = list.getMappingElementList();
					for (int i = 0; i < mappingElementList.size(); i++)
					{
						MappingElement mappingElement = (MappingElement)mappingElementList.get(i);
						// Source dimensions take precedence; an element with both kinds registers
						// only the source-side names.
						if (mappingElement.getSourceDimensions() != null)
						{
							string text2 = mappingElement.getSourceHierarchyAsString();
							MappingProgramGenerator.getSourceVARNames(this.programGenerator).put(text2, this.generateSourceVar(text2));
							string text3 = mappingElement.getTargetHierarchyAsString();
							// For target "x.y.z" this gives key "x.y#z" and a variable built from
							// "x.y.FUER.z". A target without a dot makes substring throw.
							int num = java.lang.String.instancehelper_lastIndexOf(text3, ".");
							string text4 = java.lang.String.instancehelper_substring(text3, 0, num);
							string text5 = java.lang.String.instancehelper_substring(text3, num + 1);
							string key = text4 + "#" + text5;
							string text6 = text4 + ".FUER." + text5;
							MappingProgramGenerator.getTargetVARNames(this.programGenerator).put(key, this.generateTargetVar(text6));
						}
						else if (mappingElement.getTargetDimensions() != null)
						{
							string text2 = mappingElement.getTargetHierarchyAsString();
							MappingProgramGenerator.getTargetVARNames(this.programGenerator).put(text2, this.generateTargetVar(text2));
						}
					}
					this.generateLoopVARiableDeclarations();
					this.generateCodeBySourceHierarchy(list);
				}
			}
			
			// Hands the mapping list to the inherited visitElements.
			[LineNumberTable(new byte[]
			{
				162, 130, 110
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMapping(MetaMapping metaMapping)
			{
				this.visitElements(metaMapping.getMappingliste());
			}
			
			[LineNumberTable(new byte[]
			{
				162, 138, 237, 76
			}), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public override void visitMappingElement(MetaMappingElement metaMappingElement)
			{
				// Collects each visited meta element in mappingElementList.
				this.mappingElementList.add(metaMappingElement);
			}
			
			// Returns null when no variable is registered for that hierarchy string;
			// getTargetIndexVariable does the same for target names.
			[LineNumberTable(787), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual string getSourceIndexVariable(string sourceHierarchieString)
			{
				return (string)MappingProgramGenerator.getSourceVARNames(this.programGenerator).get(sourceHierarchieString);
			}
			
			[LineNumberTable(799), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public virtual string getTargetIndexVariable(string zielHierarchieString)
			{
				return (string)MappingProgramGenerator.getTargetVARNames(this.programGenerator).get(zielHierarchieString);
			}
			
			// Used by MappingListAdapter to reach depth on the outer generator.
			[LineNumberTable(181)]
			internal static MappingProgramGenerator getProgramGenerator(MappingProgramGenerator.MappingCodeGenerator codeGenerator)
			{
				return codeGenerator.programGenerator;
			}
		}
	}
}
