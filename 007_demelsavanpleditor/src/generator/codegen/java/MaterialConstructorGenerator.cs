/*
 * Writes the constructor of one generated material topic class. generate emits the signature and
 * the super call, then visits the given field elements; each visitTBFeld appends one assignment
 * creating that field's runtime object. withinSegment adds a leading plausi parameter and routes
 * topic classes through it. The subclass flag makes the super call forward the plausi object and
 * isReference. generate stores topic and withinSegment for the callbacks, so it must run before
 * them.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[Modifiers(Modifiers.Super)]
	internal class MaterialConstructorGenerator : PlausiElementCodeGenerator
	{
		private const string PLAUSI_VAR = "plausi";

		private const string FIELD_DESCRIPTOR_VAR = "feldDeskriptor";

		private const string IS_REFERENCE_VAR = "isReference";


		/// <summary>
		/// Topic whose constructor is being written; its count of referencing fields decides
		/// whether created objects get parent links.
		/// </summary>
		private de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich topic;

		private bool withinSegment;

		[LineNumberTable(40), MethodImpl(MethodImplOptions.NoInlining)]
		public MaterialConstructorGenerator()
			: base()
		{
		}

		/// <summary>
		/// Example of a subclass super call outside a segment: super(&lt;PlausiClass&gt;.this,
		/// parent, feldDeskriptor, indices, materialName, materialDSB, isReference). Java's
		/// qualified this supplies the enclosing plausi instance there, while a segment passes its
		/// plausi parameter instead. Without the subclass flag the call is super(parent,
		/// feldDeskriptor, indices, materialName, materialDSB).
		/// </summary>
		[LineNumberTable(new byte[] { 159, 117, 102, 103, 135, 139, 102, 101, 97, 127, 20, 116, 127, 9, 106, 106, 106, 244, 58, 229, 61, 229, 74, 162, 102, 101, 
	97, 229, 61, 229, 76, 102, 112, 131, 136, 112, 162, 113, 144, 144, 112, 112, 112, 131, 112, 144, 112, 134, 136, 104 }), MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		public virtual void generate(CodegenContext paramCodegenContext, de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich, string paramString, bool paramBoolean1, bool paramBoolean2, global::java.util.Iterator paramIterator)
		{
			int j;
			if (paramBoolean2)
				j = 1;
			else
				j = 0;

			int k;
			if (paramBoolean1)
				k = 1;
			else
				k = 0;

			topic = paramMetaThemenbereich;
			withinSegment = (j != 0);

			if (withinSegment)
			{
				// A segment has no enclosing plausi instance, so that object arrives as an
				// explicit first parameter typed with the plausi class.
				base.defineMethod("public", "", paramString, new global::java.lang.StringBuffer(paramCodegenContext.getPlausiClassName()).append(" ").append("plausi").append(", ").append("FeldDeskriptorInterface").append(" parent, ").append("FeldDeskriptor").append(" ").append("feldDeskriptor").append(", ").append("int[] indices, ").append("String materialName, ").append("String materialDSB, ").append("boolean ").append("isReference").toString());
			}
			else
			{
				defineMethod("public", "", paramString, "FeldDeskriptorInterface parent, FeldDeskriptor feldDeskriptor, int[] indices, String materialName, String materialDSB, boolean isReference");
			}
			
			indentNewLine();

			@out.print("super(");
			if (k != 0)
			{
				if (withinSegment)
				@out.print("plausi");
				else
				{
					@out.print(paramCodegenContext.getPlausiClassName());
					@out.print(".this");
				}
				
				@out.print(", ");
			}

			@out.print("parent, ");
			@out.print("feldDeskriptor");
			@out.print(", indices, materialName, materialDSB");

			if (k != 0)
			{
				@out.print(", ");
				@out.print("isReference");
			}
			
			@out.print(");");
			indentNewLine();

			visitElements(paramIterator);
			endMethodDefinition();
		}

		/// <summary>
		/// j is set when the topic has no referencing fields. In that case each created object gets
		/// null for its parent and parent descriptor. Otherwise it gets "isReference ? this : null"
		/// and this constructor's feldDeskriptor. Example, a non-list MetaMerkmal field x without
		/// mask in such a topic: this.x = new MaterialVariable(null, new
		/// FeldDeskriptor(feldDeskriptor.getMappings(), "x", null, &lt;rtType&gt;), null);
		/// </summary>
		[LineNumberTable(new byte[] { 120, 135, 54, 161, 102, 112, 118, 112, 176, 53, 129, 132, 108, 107, 15, 229, 69, 145, 136, 112, 108, 144, 112, 131, 112, 162, 112, 
	144, 112, 112, 112, 112, 112, 113, 112, 131, 112, 162, 144, 112, 113, 140, 112, 113, 144, 112, 139, 144, 165, 109, 136, 112, 108, 144, 136, 
	112, 144, 115, 112, 131, 112, 162, 112, 144, 112, 112, 112, 112, 112, 113, 112, 131, 112, 162, 144, 112, 112, 136, 176, 114 }), MethodImpl(MethodImplOptions.NoInlining)]
		public override void visitTBFeld(de.melsavan.pleditor.generator.meta.generated.MetaTBFeld paramMetaTBFeld)
		{
			de.melsavan.pleditor.generator.meta.MetaCustomTBFeld localMetaCustomTBFeld = (de.melsavan.pleditor.generator.meta.MetaCustomTBFeld)paramMetaTBFeld;

			int j;
			if (((de.melsavan.pleditor.generator.meta.MetaCustomThemenbereich)topic).countReferenzierendeFelder() != 0)
				j = 0;
			else
				j = 1;
			
			indentNewLine();
			@out.print("this.");
			@out.print(StringHelper.getEscapedName(localMetaCustomTBFeld.getName()));
			@out.print(" = new ");

			if ((localMetaCustomTBFeld.getKlasse() is de.melsavan.pleditor.generator.meta.generated.MetaMerkmal))
			{
				int k = Settings.rtTypeForILType(((de.melsavan.pleditor.generator.meta.generated.MetaMerkmal)localMetaCustomTBFeld.getKlasse()).getTyp());
				
				// An unmapped type is reported, and the -1 is still written into the generated
				// call.
				if (k == -1)
				{
					error(localMetaCustomTBFeld, new global::java.lang.StringBuffer("Ungueltiger Typ fuer das Merkmal des Felds ").append(localMetaCustomTBFeld.getName()).append(".").toString());
				}

				string str2 = ((de.melsavan.pleditor.generator.meta.generated.MetaMerkmal)localMetaCustomTBFeld.getKlasse()).getMaske();

				// A list wraps the element constructor in MaterialArray(dimensions, new …), closed
				// by the extra parenthesis after the element.
				if (localMetaCustomTBFeld.getListe())
				{
					@out.print("MaterialArray(");
					createArrayDimensions(localMetaCustomTBFeld.dimensions());
					@out.print(", new ");
				}
				
				@out.print("MaterialVariable(");
				if (j != 0)
				{
					@out.print("null");
				}
				else
				{
					@out.print("isReference");
					@out.print(" ? this : null");
				}
				
				@out.print(", new FeldDeskriptor(feldDeskriptor.getMappings(), \"");
				@out.print(localMetaCustomTBFeld.getName());
				@out.print("\", ");

				if (j != 0)
				{
					@out.print("null");
				}
				else
				{
					@out.print("feldDeskriptor");
				}
				
				@out.print(", ");
				@out.print(global::java.lang.Integer.toString(k));

				// The mask is passed as an escaped string literal only when it is non-empty.
				if ((str2 != null) && (str2.Length > 0))
				{
					@out.print(", \"");
					@out.print(StringHelper.getEscapedStringValue(str2));
					@out.print("\"");
				}
				
				@out.print("), null)");

				if (localMetaCustomTBFeld.getListe())
				{
					@out.print(")");
				}
				
			}
			else
			{
				// Every class other than MetaMerkmal is handled as a topic here.
				de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich localMetaThemenbereich = (de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich)localMetaCustomTBFeld.getKlasse();

				if (localMetaCustomTBFeld.getListe())
				{
					@out.print("TopicMaterialArray(");
					createArrayDimensions(localMetaCustomTBFeld.dimensions());
					@out.print(", new ");
				}
				// Inside a segment the topic class is reached through the plausi parameter.
				if (withinSegment)
				{
					@out.print("plausi");
					@out.print(".");
				}

				@out.print(getTbClass(localMetaThemenbereich));
				@out.print("(");

				if (j != 0)
				{
					@out.print("null");
				}
				else
				{
					@out.print("isReference");
					@out.print(" ? this : null");
				}
				
				@out.print(", new FeldDeskriptor(feldDeskriptor.getMappings(), \"");
				@out.print(localMetaCustomTBFeld.getName());
				@out.print("\", ");

				if (j != 0)
				{
					@out.print("null");
				}
				else
				{
					@out.print("feldDeskriptor");
				}
				
				// Nested topic objects take this object's material name and DSB name and are
				// created with isReference true.
				@out.print(", RuntimeSettings.RT_TYPE_CUSTOM), null");
				@out.print(", materialName, materialDSB, true)");

				if (localMetaCustomTBFeld.getListe())
				{
					@out.print(")");
				}
				
			}

			@out.print(";");
		}

		/// <summary>
		/// Applies the same "Material" prefix as MaterialCodeGenerator, so the constructor calls
		/// emitted here name the classes declared there.
		/// </summary>
		[LineNumberTable(292), MethodImpl(MethodImplOptions.NoInlining)]
		protected internal override string getTbClass(de.melsavan.pleditor.generator.meta.generated.MetaThemenbereich paramMetaThemenbereich)
		{
			return new global::java.lang.StringBuffer("Material").append(base.getTbClass(paramMetaThemenbereich)).toString();
		}
	}
}
