/*
 * Emits Java source for material topic classes and the material instance declarations of a
 * plausibility check. generate(context, topic) resets the shared state and walks the topic through
 * the visitor callbacks. A topic with more fields than the segment maximum is split into a chain
 * of abstract segment classes. Each segment class is written to its own file and extends the one
 * before it. A stack tracks the open files and the output and indent level to restore.
 * Constructors come from MaterialConstructorGenerator only when a class is closed, because they
 * need the fields that class received.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[Modifiers(Modifiers.Super)]
	internal class MaterialCodeGenerator : PlausiElementCodeGenerator
	{
		/// <summary>
		/// Bookkeeping for one open segment file: its class name and file name, the writer it
		/// prints to, the output writer and indent level active before it opened (restored by
		/// closeCurrentSegment), and the field elements declared in it, which are later handed to
		/// its constructor.
		/// </summary>
		[InnerClass(null, Modifiers.Private)]
		internal class SegmentInfo : global::java.lang.Object
		{
			public string className;
			public string filename;
			public global::java.io.Writer writer;

			public global::java.io.PrintWriter previousOut;

			private int previousIndentLevel;

			private global::java.util.Vector fields;

			[Modifiers(Modifiers.Final)]
			internal MaterialCodeGenerator outer;

			[LineNumberTable(new byte[] { 161, 132, 231, 59, 232, 70, 103, 103, 104, 104, 104, 107 }), MethodImpl(MethodImplOptions.NoInlining)]
			public SegmentInfo(MaterialCodeGenerator paramMaterialCodeGenerator, string paramString1, string paramString2, global::java.io.Writer paramWriter, global::java.io.PrintWriter paramPrintWriter, int paramInt)
				: base()
			{
				
				outer = paramMaterialCodeGenerator;

				className = paramString1;
				filename = paramString2;
				writer = paramWriter;
				previousOut = paramPrintWriter;
				previousIndentLevel = paramInt;
				fields = new global::java.util.Vector();
			}

			/// <summary>
			/// Static accessors through which the outer generator reaches the private fields list
			/// and the saved indent level.
			/// </summary>
			[LineNumberTable(495)]
			internal static global::java.util.Vector getFields(MaterialCodeGenerator.SegmentInfo paramSegmentInfo)
			{
				return paramSegmentInfo.fields;
			}

			[LineNumberTable(494)]
			internal static int getPreviousIndentLevel(MaterialCodeGenerator.SegmentInfo paramSegmentInfo)
			{
				return paramSegmentInfo.previousIndentLevel;
			}
		}

		/// <summary>
		/// Set by generate(context, topic); supplies the segment maximum, the class and package
		/// names and the writers for segment files.
		/// </summary>
		private CodegenContext context;

		/// <summary>
		/// Fields counted in the current class; if it has already reached the segment maximum when
		/// a field arrives, a new segment starts and the count restarts at 1.
		/// </summary>
		private int numOfFields;

		/// <summary>
		/// Open segments, innermost on top; empty means output still goes to the writer the caller
		/// supplied.
		/// </summary>
		private global::java.util.Stack segments;

		/// <summary>
		/// Fields declared outside any segment, i.e. in an unsplit topic class; stays empty when
		/// the topic is split, since every field then lands in a segment.
		/// </summary>
		private global::java.util.Vector fields;

		/// <summary>
		/// True exactly when at least one segment is open.
		/// </summary>
		[LineNumberTable(331), MethodImpl(MethodImplOptions.NoInlining)]
		private bool withinSegment()
		{
			bool tmp4_1;
			if (segments.isEmpty())
				tmp4_1 = false;
			else
				tmp4_1 = true;
			int tmp7_4 = (tmp4_1 ? 1 : 0);
			
			return tmp7_4 != 0;
		}

		/// <summary>
		/// A generated material class name is the base topic class name with a "Material" prefix.
		/// </summary>
		[LineNumberTable(482), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override string getTbClass(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich)
		{
			return new global::java.lang.StringBuffer("Material").append(base.getTbClass(paramMetaThemenbereich)).toString();
		}

		[LineNumberTable(new byte[] { 160, 123, 102, 136, 182, 140, 127, 1, 141, 102, 97, 97, 97, 97, 102, 230, 59, 37, 230, 72, 103, 135, 112, 118, 144, 134, 102, 
	112, 112, 112, 102, 112, 112, 144, 134, 111 }), MethodImpl(MethodImplOptions.NoInlining)]
		private void startNewSegment()
		{
			// The first segment extends the runtime MaterialThemenbereich; each later one extends
			// the segment opened before it, which is still on top of the stack.
			string str1 = "MaterialThemenbereich";
			if (withinSegment())
				str1 = ((MaterialCodeGenerator.SegmentInfo)segments.peek()).className;

			string str2 = context.getNextPlausiSegmentClassName();
			string str3 = new global::java.lang.StringBuffer(str2).append(".java").toString();

			global::java.io.Writer localWriter = context.createWriter(str3);

			// The current output and indent level are saved before switching, so closing this
			// segment can return to the enclosing writer.
			segments.push(new MaterialCodeGenerator.SegmentInfo(this, str2, str3, localWriter, @out, indentLevel()));
			setOutput(localWriter);
			setIndentLevel(0);

			// Each segment is its own file, so it needs its own package line and runtime imports.
			@out.print("package ");
			@out.print(context.getPlausiPackage());
			@out.print(";");
			indentNewLine();
			indentNewLine();

			@out.print("import ");
			@out.print("de.melsavan.pleditor.generator.runtime.");
			@out.print("*;");
			indentNewLine();

			@out.print("import ");
			@out.print("de.melsavan.pleditor.generator.runtime.plausi.");
			@out.print("*;");
			indentNewLine();

			// Segments are abstract; only the final topic class is instantiated through
			// getInstance.
			defineClass(str2, "public abstract", str1);
		}

		/// <summary>
		/// Hands the constructor to a fresh MaterialConstructorGenerator writing to the same output
		/// at the same indent. paramBoolean marks a superclass that is another generated class, so
		/// the super call forwards the plausi object and isReference. withinSegment() is read at
		/// call time, so a segment constructor gets its plausi parameter only while its segment is
		/// still on the stack.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 101, 66, 102, 108, 108, 113, 97, 102, 97, 97, 97, 102, 231, 58, 231, 71 }), MethodImpl(MethodImplOptions.NoInlining)]
		private void createMaterialTbConstructor(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich, string paramString, bool paramBoolean, global::java.util.Vector paramVector)
		{
			int j;
			if (paramBoolean)
				j = 1;
			else
				j = 0;

			MaterialConstructorGenerator localMaterialConstructorGenerator = new MaterialConstructorGenerator();

			localMaterialConstructorGenerator.setOutput(@out);
			localMaterialConstructorGenerator.setIndentLevel(indentLevel());
			localMaterialConstructorGenerator.setErrorContext(context.getMessageContext());

			localMaterialConstructorGenerator.generate(context, paramMetaThemenbereich, paramString, j != 0, withinSegment(), paramVector.iterator());
		}

		/// <summary>
		/// Finishes the innermost segment, and does nothing when none is open. The constructor and
		/// closing brace go to the segment file, which is flushed and returned to the context
		/// before the saved output and indent are restored. The pop must follow the constructor
		/// call, or withinSegment() and segments.size() would describe the enclosing segment.
		/// Example with three segments open: the top one closes with size 3 &gt; 1 and forwards to
		/// its superclass segment; the bottom one, at size 1, calls the plain MaterialThemenbereich
		/// constructor.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 191, 139, 145, 134, 97, 97, 102, 110, 230, 60, 229, 70, 102, 139, 140, 151, 108, 142 }), MethodImpl(MethodImplOptions.NoInlining)]
		private void closeCurrentSegment(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich)
		{
			if (withinSegment())
			{
				MaterialCodeGenerator.SegmentInfo localSegmentInfo = (MaterialCodeGenerator.SegmentInfo)segments.peek();

				indentNewLine();

				createMaterialTbConstructor(paramMetaThemenbereich, localSegmentInfo.className, segments.size() > 1, MaterialCodeGenerator.SegmentInfo.getFields(localSegmentInfo));
				endClassDefinition();
				@out.flush();

				segments.pop();
				context.destroyWriter(localSegmentInfo.filename, localSegmentInfo.writer);
				@out = localSegmentInfo.previousOut;
				setIndentLevel(MaterialCodeGenerator.SegmentInfo.getPreviousIndentLevel(localSegmentInfo));
			}
		}

		/// <summary>
		/// Emits getInstance(int[] indizes), which builds a new instance of this topic's material
		/// class. It reuses the current parent, descriptor, material name and DSB name, takes the
		/// given indices and sets isReference to true.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 69, 97, 101, 101, 101, 229, 60, 229, 70, 102, 112, 114, 112, 112, 112, 112, 112, 112, 112, 112, 112, 144, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		private void createGetInstanceMethod(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich)
		{
			defineMethod("public", "MaterialThemenbereich", "getInstance", "int[] indizes");
			indentNewLine();

			@out.print("return new ");
			@out.print(getTbClass(paramMetaThemenbereich));
			@out.print("(");
			@out.print("getVorgaenger");
			@out.print("(), ");
			@out.print("getFeldDeskriptor");
			@out.print("(), indizes, ");
			@out.print("getMaterialName");
			@out.print("(), ");
			@out.print("getMaterialDSBName");
			@out.print("(), true);");

			endMethodDefinition();
		}

		/// <summary>
		/// Emits an assignment to __material_&lt;escaped name&gt; that creates the topic's material
		/// class. The parent is null and the descriptor is a custom-type FeldDeskriptor built from
		/// mappingsForMaterial and the mapped topic's name. Indices are null and isReference is
		/// false. The escaped name forms the identifier, while the raw name goes into the string
		/// literals.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 101, 43, 161, 102, 112, 118, 112, 114, 112, 112, 112, 113, 112, 123, 112, 113, 112, 118, 114 }), MethodImpl(MethodImplOptions.NoInlining)]
		private void declareMaterialTbInstance(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial paramMetaPLMaterial)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich localMetaCustomThemenbereich = (de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)paramMetaPLMaterial.getThemenbereich();

			indentNewLine();
			@out.print("__material_");
			@out.print(StringHelper.getEscapedName(paramMetaPLMaterial.getName()));
			@out.print(" = new ");
			@out.print(getTbClass(localMetaCustomThemenbereich));
			@out.print("(null, new ");
			@out.print("FeldDeskriptor");
			@out.print("(mappingsForMaterial(\"");
			@out.print(paramMetaPLMaterial.getName());
			@out.print("\"), \"");
			@out.print(paramMetaPLMaterial.getMapping().getThemenbereich().getName());
			@out.print("\", null, RuntimeSettings.RT_TYPE_CUSTOM), null, \"");
			@out.print(paramMetaPLMaterial.getName());
			@out.print("\", \"");
			@out.print(paramMetaPLMaterial.getDSB().getName());
			@out.print("\", false);");
		}

		/// <summary>
		/// Runs before each field's declaration, so the field is written into the segment it
		/// belongs to. Example with a maximum of 5 and 12 fields: visitThemenbereich opens the
		/// first segment with the count at 0, and fields 1–5 raise the count to 5. Field 6 sees 5
		/// &gt;= 5, so it opens a second segment and resets the count to 1. Field 11 opens a third,
		/// giving segments of 5, 5 and 2.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 167, 102, 142, 135, 102, 162, 174, 136, 124, 162, 141 }), MethodImpl(MethodImplOptions.NoInlining)]
		private void startNewSegmentIfNecessary(de.melsavan.pleditor.generator.meta.MetaElement paramMetaElement)
		{
			if (numOfFields >= context.getMaxElementsInSegment(5))
			{
				numOfFields = 1;
				startNewSegment();
			}
			else
			{
				numOfFields += 1;
			}
			
			if (withinSegment())
			{
				MaterialCodeGenerator.SegmentInfo.getFields((MaterialCodeGenerator.SegmentInfo)segments.peek()).add(paramMetaElement);
			}
			else
			{
				fields.add(paramMetaElement);
			}
		}

		[LineNumberTable(new byte[] { 46, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		public MaterialCodeGenerator()
			: base()
		{
			
		}

		/// <summary>
		/// A topic that neither describes a material nor is referenced by one is rejected. The
		/// per-run state is reset before the visit, so nothing from an earlier run carries over.
		/// Being synchronized, calls on one instance do not interleave on that state. Errors
		/// collected during the visit are checked before the output is flushed.
		/// </summary>
		[LineNumberTable(new byte[] { 65, 109, 141, 106, 107, 15, 235, 69, 135, 103, 107, 139, 103, 102, 109 }), MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext paramCodegenContext, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich)
		{
			if ((!((de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)paramMetaThemenbereich).describesMaterial()) && (!((de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)paramMetaThemenbereich).referencedByMaterial()))
			{
				string str = new global::java.lang.StringBuffer("Fatal Fehler: der Themenbereich ").append(paramMetaThemenbereich.getName()).append(" beschreibt kein Material.").toString();

				throw new de.melsavan.pleditor.generator.codegen.support.CodegenException(str);
			}

			context = paramCodegenContext;
			numOfFields = 0;
			segments = new global::java.util.Stack();
			fields = new global::java.util.Vector();

			paramMetaThemenbereich.accept(this);
			checkForErrors();
			@out.flush();
		}

		/// <summary>
		/// Leads to visitPlausibilisierung and one visitPLMaterial per used material; the segment
		/// state is not touched.
		/// </summary>
		[LineNumberTable(new byte[] { 98, 103, 102, 109 }), MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void generate(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung paramMetaPlausibilisierung)
		{
			paramMetaPlausibilisierung.accept(this);
			checkForErrors();
			@out.flush();
		}

		/// <summary>
		/// Splitting happens only when the field count exceeds the segment maximum, so a count
		/// equal to it still fits one class. When split, every field goes into a segment, and all
		/// segments are closed innermost first after the visit. Only then is the final public class
		/// opened in the original output, extending the last segment. Its constructor gets the
		/// outer fields list, which is empty in that case.
		/// </summary>
		[LineNumberTable(new byte[] { 160, 235, 102, 102, 33, 167, 130, 102, 162, 130, 97, 103, 101, 229, 61, 229, 70, 140, 131, 150, 130, 7, 232, 69, 97, 
	103, 101, 225, 61, 229, 70, 97, 97, 103, 97, 230, 60, 229, 70, 102, 135, 104 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitThemenbereich(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich)
		{
			int j;
			if (paramMetaThemenbereich.sizeOfFelder() > context.getMaxElementsInSegment(5))
			{
				j = 1;
				startNewSegment();
			}
			else
			{
				j = 0;
				defineClass(getTbClass(paramMetaThemenbereich), "public", "MaterialThemenbereich");
			}

			visitElements(paramMetaThemenbereich.getFelder());
			if (j != 0)
			{
				// Taken before the loop, because closing pops the stack.
				string str = ((MaterialCodeGenerator.SegmentInfo)segments.peek()).className;
				while (withinSegment())
				closeCurrentSegment(paramMetaThemenbereich);

				defineClass(getTbClass(paramMetaThemenbereich), "public", str);
			}

			createMaterialTbConstructor(paramMetaThemenbereich, getTbClass(paramMetaThemenbereich), j != 0, fields);
			indentNewLine();
			createGetInstanceMethod(paramMetaThemenbereich);
			endClassDefinition();
		}

		/// <summary>
		/// A null or empty list of used materials emits nothing.
		/// </summary>
		[LineNumberTable(new byte[] { 161, 33, 103, 136, 132, 9, 233, 69 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPlausibilisierung(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung paramMetaPlausibilisierung)
		{
			de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial[] arrayOfMetaPLMaterial = de.melsavan.pleditor.generator.codegen.support.CodegenUtil.getUsedMaterials(paramMetaPlausibilisierung);
			if ((arrayOfMetaPLMaterial != null) && (arrayOfMetaPLMaterial.Length > 0))
			{
				for (int i = 0; i < arrayOfMetaPLMaterial.Length; i++)
				{
					arrayOfMetaPLMaterial[i].accept(this);
				}
			}
		}

		[LineNumberTable(new byte[] { 161, 49, 105 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitPLMaterial(de.melsavan.pleditor.generator.meta.generated.MetaPLMaterial paramMetaPLMaterial)
		{
			declareMaterialTbInstance(paramMetaPLMaterial);
		}

		/// <summary>
		/// Declares a public field whose type follows the field's class. A MetaMerkmal becomes
		/// MaterialArray for a list or MaterialVariable otherwise. A topic becomes
		/// TopicMaterialArray for a list or its own material class otherwise. Inside a segment that
		/// class name is qualified with the plausi class name, since the segment lives in its own
		/// file. Any other class is reported through error().
		/// </summary>
		[LineNumberTable(new byte[] { 161, 58, 135, 135, 98, 141, 136, 102, 165, 134, 101, 141, 136, 102, 165, 114, 139, 191, 17, 162, 108, 107, 106, 107, 239, 60, 229, 71, 102, 112, 108, 112, 118, 114 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld paramMetaTBFeld)
		{
			startNewSegmentIfNecessary(paramMetaTBFeld);

			de.melsavan.pleditor.generator.meta.MetaCustomTBFeld localMetaCustomTBFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)paramMetaTBFeld;
			string str = null;

			if ((localMetaCustomTBFeld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaMerkmal))
			{
				if (paramMetaTBFeld.getListe())
				{
					str = "MaterialArray";
				}
				else
				{
					str = "MaterialVariable";
				}
				
			}
			else if ((localMetaCustomTBFeld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich))
			{
				if (paramMetaTBFeld.getListe())
				{
					str = "TopicMaterialArray";
				}
				else
				{
					str = getTbClass((de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)localMetaCustomTBFeld.getKlasse());
					if (withinSegment())
					{
						str = new global::java.lang.StringBuffer(context.getPlausiClassName()).append(".").append(str).toString();
					}
				}
			}
			else
			{
				error(paramMetaTBFeld, new global::java.lang.StringBuffer("Das Feld ").append(localMetaCustomTBFeld.getName()).append(" hat eine ungueltige Feld-Klasse (").append(paramMetaTBFeld.getKlasse()).append(")").toString());
			}

			indentNewLine();
			@out.print("public ");
			@out.print(str);
			@out.print(" ");
			@out.print(StringHelper.getEscapedName(paramMetaTBFeld.getName()));
			@out.print(";");
		}
	}
}
