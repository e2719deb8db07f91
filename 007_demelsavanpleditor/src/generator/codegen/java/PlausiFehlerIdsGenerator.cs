/*
 * Generates the Java source of a method `getPlausiFehlerIds(String ablauf)`, which returns the
 * Plausi error ids that `PruefschluesselErmittler` finds for each Ablauf of the root
 * Themenbereich. The ids are written into a `java.util.Vector` in the generated code. When one
 * method would hold too many ids, `generate` moves the rest into extra public classes, each in its
 * own `.java` file from the context. Each extra file is pushed on the `segments` stack until it is
 * closed, so output and indentation return to the file that called it. The same unit also holds a
 * visitor that finds the Merkmal symbol an access names, and a block that writes a for-each check
 * as a Java while loop.
 */
using System.Runtime.CompilerServices;

namespace de.melsavan.pleditor.generator.codegen.java
{
	
	using de.melsavan.pleditor.generator.codegen.analysis;
	using de.melsavan.pleditor.generator.meta;
	using de.melsavan.pleditor.generator.meta.generated;
	
	internal class PlausiFehlerIdsGenerator:JavaCodeGenerator
	{
		
		
		private const string GET_FEHLER_IDS_METHOD = "getPlausiFehlerIds";
		private const string ADD_FEHLER_IDS_METHOD = "addPlausiFehlerIds";
		
		private const string FLOW_VAR = "ablauf";
		private const string IDS_VAR = "ids";
		/// <summary>
		/// Set once in the static constructor to the fully qualified name `java.util.Vector`, so
		/// generated code needs no import for it.
		/// </summary>
		private static string VECTOR_CLASS_NAME;
		
		private CodegenContext context;
		/// <summary>
		/// Number of ids written into the current output since the last new segment; compared with
		/// `getMaxElementsInSegment` to decide when to open another file.
		/// </summary>
		private int numOfIds;
		
		/// <summary>
		/// Stack of `SegmentInfo`; it is empty while the original output is active, and the top
		/// entry is the file being written.
		/// </summary>
		private global::java.util.Stack segments;
		
		/// <summary>
		/// Say the limit is 3: ids one to three raise the count to 3 in place; the fourth finds 3
		/// &gt;= 3, writes a call to a new class, and goes into that class as its first id with the
		/// count reset to 1.
		/// </summary>
		private void startNewOutsourcedSegmentIfNecessary()
		{
			if (numOfIds >= context.getMaxElementsInSegment(4))
			{
				numOfIds = 1;
				
				string newSegmentClassName = context.getNextPlausiSegmentClassName();
				
				indentNewLine();
				@out.print(newSegmentClassName);
				@out.print(".");
				@out.print(ADD_FEHLER_IDS_METHOD);
				@out.print("(");
				@out.print(IDS_VAR);
				@out.print(");");
				
				string filename = newSegmentClassName + ".java";
				global::java.io.Writer writer = context.createWriter(filename);
				// The current writer and indent level are saved before switching, so
				// `closeCurrentSegment` can restore them.
				segments.push(new SegmentInfo(this, filename, writer, @out, indentLevel()));
				setOutput(writer);
				setIndentLevel(0);
				@out.print("package ");
				@out.print(context.getPlausiPackage());
				@out.print(";");
				
				indentNewLine();
				defineClass(newSegmentClassName, "public", null);
				// Ids that follow are appended to the caller's `Vector` through this parameter, so
				// the caller still returns a single array.
				defineMethod("public static", "void", ADD_FEHLER_IDS_METHOD, VECTOR_CLASS_NAME + " " + IDS_VAR);
			}
			else
				numOfIds++;
		}
		
		private void closeCurrentSegment()
		{
			if (withinSegment())
			{
				endMethodDefinition();
				endClassDefinition();
				@out.flush();
				SegmentInfo last = (SegmentInfo) segments.pop();
				context.destroyWriter(last.filename, last.writer);
				@out = last.previousOut;
				setIndentLevel(SegmentInfo.Get_previousIndentLevel(last));
			}
		}
		
		/// <summary>
		/// Used between Ablaeufe after a split: the current method returns by delegating to a new
		/// class. The remaining if-branches and the final throw are then written into that class's
		/// static `getPlausiFehlerIds`.
		/// </summary>
		private void  startNewSplittedSegment()
		{
			numOfIds = 1;
			
			string newSegmentClassName = context.getNextPlausiSegmentClassName();
			
			indentNewLine();
			@out.print("return ");
			@out.print(newSegmentClassName);
			@out.print(".");
			@out.print(GET_FEHLER_IDS_METHOD);
			@out.print("(");
			@out.print(FLOW_VAR);
			@out.print(");");
			
			// start new segment
			string filename = newSegmentClassName + ".java";
			global::java.io.Writer writer = context.createWriter(filename);
			segments.push(new SegmentInfo(this, filename, writer, @out, indentLevel()));
			setOutput(writer);
			setIndentLevel(0);
			@out.print("package ");
			@out.print(context.getPlausiPackage());
			@out.print(";");
			
			indentNewLine();
			defineClass(newSegmentClassName, "public", null);
			defineMethod("public static", "String[]", GET_FEHLER_IDS_METHOD, 
				"String " + FLOW_VAR);
		}
		
		// the current file is a class belonging to a splitted / outsourced segment
		private bool  withinSegment()
		{
			return (!segments.isEmpty());
		}
		
		/// <summary>
		/// `generate` resets the instance fields `context`, `numOfIds` and `segments`, so calls on
		/// one instance run one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext context)
		{
			
			this.context = context;
			this.numOfIds = 0;
			
			segments = new global::java.util.Stack();
			
			PruefschluesselErmittler ermittler = new PruefschluesselErmittler();
			
			// start method
			defineMethod("public", "String[]", GET_FEHLER_IDS_METHOD, 
				"String " + FLOW_VAR);
			
			global::java.util.Iterator iter = ((MetaCustomPlausibilisierung) context.getPlausi()).rootThemenbereich().getAblaeufe();
			while (iter.hasNext())
			{
				MetaPLAblauf ablauf = (MetaPLAblauf) iter.next();
				string[] ids = ermittler.ermittlePruefschluessel(ablauf);
				// Any splitted segment opened before this Ablauf is already counted here, so the
				// loop below closes only the outsourced segments that this Ablauf opened.
				int firstSegmentInAblauf = segments.size();
				indentNewLine();
				@out.print("if (\"");
				@out.print(ablauf.getName());
				@out.print("\".equals(" + FLOW_VAR + "))");
				openBlock();
				
				indentNewLine();
				@out.print(VECTOR_CLASS_NAME);
				@out.print(" ");
				@out.print(IDS_VAR);
				@out.print(" = new ");
				@out.print(VECTOR_CLASS_NAME);
				@out.print("();");
				
				bool segmentSplitted = false;
				for (int i = 0; i < ids.Length; i++)
				{
					startNewOutsourcedSegmentIfNecessary();
					
					indentNewLine();
					@out.print(IDS_VAR + ".add(\"");
					@out.print(ids[i]);
					@out.print("\");");
				}
				// After the ids loop, this records whether this Ablauf needed more than one file;
				// only then is the rest of the method moved into a new class.
				segmentSplitted = (segments.size() - firstSegmentInAblauf) > 0;
				while (segments.size() > firstSegmentInAblauf)
				{
					closeCurrentSegment();
				}
				
				indentNewLine();
				// The return is written after the segments are closed, so it lands in the method
				// that declared the `Vector`.
				@out.print("return (String[])" + IDS_VAR + ".toArray(new String[0]);");
				
				closeBlock();
				
				// No split is started after the last Ablauf, because the only code still to come
				// is the throw.
				if (segmentSplitted && iter.hasNext())
					startNewSplittedSegment();
			}
			
			// The generated method ends here when no Ablauf name matches. This runs inside the
			// innermost splitted segment, if there is one.
			indentNewLine();
			@out.print("throw new IllegalArgumentException(\"Ungueltiger Ablauf \" + ");
			@out.print(FLOW_VAR);
			@out.print(");");
			
			// This closes the splitted segments in reverse order. `endMethodDefinition` then ends
			// the method started at the top of `generate`.
			while (withinSegment())
			{
				closeCurrentSegment();
			}
			
			endMethodDefinition();
		}
		
		static PlausiFehlerIdsGenerator()
		{
			VECTOR_CLASS_NAME = global::java.lang.Class.forName("java.util.Vector").getName();
		}
		
		// this class is needed for the outsourcing of the ids methods
		internal class SegmentInfo:global::java.lang.Object
		{
			public string filename;
			public global::java.io.Writer writer;
			public global::java.io.PrintWriter previousOut;
			/// <summary>
			/// Restored through `Get_previousIndentLevel` when the segment is popped.
			/// </summary>
			private int previousIndentLevel;
			internal PlausiFehlerIdsGenerator enclosingInstance;
			
			public SegmentInfo(PlausiFehlerIdsGenerator enclosingInstance, string filename, global::java.io.Writer writer, global::java.io.PrintWriter previousOut, int previousIndentLevel)
			{
				this.enclosingInstance = enclosingInstance;
				this.filename = filename;
				this.writer = writer;
				this.previousOut = previousOut;
				this.previousIndentLevel = previousIndentLevel;
			}
			
			internal static int Get_previousIndentLevel(SegmentInfo x)
			{
				return x.previousIndentLevel;
			}
		}
	}
}
namespace de.melsavan.pleditor.generator.codegen.java
{
	
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;
	
	/// <summary> Determines the Merkmal referenced by an access.
	/// </summary>
	internal partial class GetMerkmalFromAccess:HelperVisitor
	{
		private SymbolDescriptor foundMerkmal;
		private string myNamespace;
		
		/// <summary>
		/// The namespace is read once here, and every scope lookup in this visitor uses it.
		/// </summary>
		public GetMerkmalFromAccess(HelperVisitorAdapter helperVisitor):base(helperVisitor)
		{
			
			foundMerkmal = null;
			myNamespace = @namespace();
		}
		
		public virtual SymbolDescriptor merkmal()
		{
			return foundMerkmal;
		}
		
		/// <summary>
		/// Reports an error if the field is not defined in the namespace or has no descriptor.
		/// Otherwise the descriptor is recorded unless `fieldReferencesTb` is true. A later match
		/// overwrites an earlier one, and `merkmal()` stays null if nothing matched.
		/// </summary>
		private void handleField(MetaIdentifier field)
		{
			if (!scope().isDefined(field, myNamespace))
				error(field, field.ToString() + " ist nicht in diesem Gueltigkeitsbereich definiert " + "(Scope:" + myNamespace + ")");
			else
			{
				SymbolDescriptor sd = scope().symbolDescriptor(field, myNamespace);
				if (sd == null)
				{
					error(field, "fuer " + field.ToString() + " ist kein SymbolDescriptor definiert.");
				}
				else
				{
					if (!sd.fieldReferencesTb())
					{
						this.foundMerkmal = sd;
					}
				}
			}
		}
		
		public override void  visitFieldAccess(MetaFieldAccess node)
		{
			handleField(node.accessedField());
		}
		
		public override void  visitArrayAccess(MetaArrayAccess node)
		{
			handleField(node.accessedArray());
		}
		
		public override void  visitStructureAccess(MetaStructureAccess node)
		{
			GetMerkmalFromAccess vistTopLevel = this;
			StructureTraverser structureTraverser = new StructureTraverser(node);
			// Each structure element is handled by `StructureElementBlock`, which is given this
			// visitor twice. As a result, matches found in nested elements are written to this
			// visitor's `foundMerkmal`.
			structureTraverser.eachElement(new StructureElementBlock(this, vistTopLevel));
		}
	}
}
namespace de.melsavan.pleditor.generator.codegen.java
{
	
	using de.melsavan.pleditor.generator.codegen.support;
	using de.melsavan.pleditor.generator.meta;
	
	internal partial class ProgramCodeGenerator
	{
		internal class ForEachIteratorBlock:global::java.lang.Object, ForEachCheckIterator.CodeBlock
		{
			internal ProgramCodeGenerator enclosingInstance;
			private ProgramCodeGenerator alias_PCG;
			
			internal ForEachIteratorBlock(ProgramCodeGenerator enclosingInstance, ProgramCodeGenerator alias_PCG)
			{
				this.enclosingInstance = enclosingInstance;
				this.alias_PCG = alias_PCG;
			}
			
			/// <summary>
			/// The generated loop starts with the result TRUE, so an empty iteration yields TRUE.
			/// It assigns the condition's value on each element and breaks at the first element
			/// whose value is not true, so the result holds the last value evaluated.
			/// </summary>
			public virtual void  doForCheck(MetaForEachCheck forCheck)
			{
				string resultVar = StringHelper.getEscapedName(forCheck.resultVar().value());
				
				// initialize result var
				enclosingInstance.indentNewLine();
				// The result variable is declared before the opening brace below. It stays visible
				// after the iterator's scope is closed.
				enclosingInstance.@out.print("Value " + resultVar + " = BooleanValue.TRUE;");
				// start variable scope
				enclosingInstance.startBlock();
				enclosingInstance.indentNewLine();
				
				// assign iterator
				string varName = enclosingInstance.declareIteratorVariable(forCheck);
				
				enclosingInstance.indentNewLine();
				
				// check evaluation 'while' loop
				enclosingInstance.@out.print("while (" + varName + ".hasNext())");
				
				// start loop body
				enclosingInstance.startBlock();
				enclosingInstance.indentNewLine();
				
				// assign loop var
				enclosingInstance.createPerIterationStatements(forCheck, varName);
				
				enclosingInstance.indentNewLine();
				
				// assign result var
				enclosingInstance.@out.print(resultVar + " = ");
				// The condition is emitted inline by visiting it with the generator, which writes
				// the expression into the same output.
				forCheck.condition().accept(alias_PCG);
				enclosingInstance.@out.print(";");
				
				// check evaluation
				enclosingInstance.indentNewLine();
				enclosingInstance.@out.print("if (");
				enclosingInstance.@out.print("OperatorLib.not(context, " + resultVar + ")");
				enclosingInstance.@out.print(".asBoolean()");
				enclosingInstance.@out.print(")");
				enclosingInstance.startBlock();
				enclosingInstance.indentNewLine();
				enclosingInstance.@out.print("break;");
				enclosingInstance.endBlock();
				
				// end loop body
				enclosingInstance.endBlock();
				// end variable scope
				enclosingInstance.endBlock();
				
				enclosingInstance.indentNewLine();
			}
		}
	}
}
