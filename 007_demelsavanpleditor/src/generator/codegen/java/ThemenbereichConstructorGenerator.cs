/*
 * Writes the Java constructor for a generated topic class built from a MetaThemenbereich. generate
 * stores the context, the topic and the segment flag in fields, opens the constructor through
 * defineMethod, emits the super call and then visits the given fields. Each visit method appends
 * one "this.<name> = ...;" assignment and reads those stored fields, so generate has to run first.
 * Inside a segment the constructor takes the plausi object as an extra parameter, and nested topic
 * objects are created through it. Outside a segment the super call names the enclosing plausi
 * class instance as "<PlausiClass>.this".
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using global::de.melsavan.pleditor.generator.codegen;
using global::de.melsavan.pleditor.generator.codegen.support;
using global::de.melsavan.pleditor.generator.meta;
using global::de.melsavan.pleditor.generator.meta.generated;
using global::java.util;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[Modifiers(Modifiers.Super, true)]
	internal class ThemenbereichConstructorGenerator : PlausiElementCodeGenerator
	{
		/// <summary>
		/// Emits the initializer for one topic field, choosing the branch by the field's class. A
		/// MetaMerkmal gives a FeatureVariable. Anything else is cast to MetaThemenbereich and
		/// gives an instance of its topic class. List fields wrap either result in a FeatureArray
		/// or TopicArray, and the dimensions are printed twice: once for the array and once inside
		/// the descriptor.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			119, 135, 54, 161, 102, 112, 118, 112, 
			144, 144, 108, 108, 132, 108, 58, 165, 
			136, 112, 108, 144, 112, 131, 112, 162, 
			144, 112, 112, 112, 112, 112, 113, 112, 
			131, 112, 162, 144, 112, 113, 150, 112, 
			102, 38, 138, 144, 112, 136, 108, 162, 
			144, 112, 134, 107, 1, 37, 202, 112, 
			139, 144, 165, 109, 136, 112, 108, 144, 
			136, 112, 144, 112, 115, 112, 131, 112, 
			162, 144, 112, 112, 112, 112, 112, 127, 
			16, 131, 112, 162, 144, 112, 112, 136, 
			108, 162, 144, 112, 134, 107, 1, 37, 
			202, 112, 136, 176, 114
		})]
		public override void visitTBFeld(MetaTBFeld elem)
		{
			MetaCustomTBFeld ctBFeld = (MetaCustomTBFeld)elem;
			// When the topic has no referencing fields, the new object gets null as its parent and
			// as its parent descriptor; otherwise it gets this and feldDeskriptor.
			bool isClassicRefType = ((MetaCustomThemenbereich)this.topic).countReferenzierendeFelder() == 0;
			this.indentNewLine();
			this.@out.print("this.");
			this.@out.print(StringHelper.getEscapedName(ctBFeld.getName()));
			this.@out.print(" = ");
			if (ctBFeld.getKlasse() is MetaMerkmal)
			{
				this.@out.print("new ");
				MetaMerkmal merkmal = (MetaMerkmal)ctBFeld.getKlasse();
				// A value of -1 means the Merkmal's type has no runtime type; the error is
				// reported and -1 is still written into the output.
				int rtType = Settings.rtTypeForILType(merkmal.getTyp());
				if (rtType == -1)
				{
					this.error(ctBFeld, new global::java.lang.StringBuffer("Ungueltiger Typ fuer das Merkmal des Felds ").append(ctBFeld.getName()).append(".").toString());
				}
				if (ctBFeld.getListe())
				{
					this.@out.print("FeatureArray(");
					this.createArrayDimensions(ctBFeld.dimensions());
					this.@out.print(", new ");
				}
				// For a non-list feature field "a" with rtType 3 in a classic topic, the result is
				// "this.a = new FeatureVariable(null, new
				// FeldDeskriptorExt(feldDeskriptor.getMappings(), "a", null, 3, null,
				// "<display>"), null);".
				this.@out.print("FeatureVariable(");
				if (isClassicRefType)
				{
					this.@out.print("null");
				}
				else
				{
					this.@out.print("this");
				}
				this.@out.print(", new FeldDeskriptorExt(");
				this.@out.print(FIELD_DESCRIPTOR_VAR);
				this.@out.print(".");
				this.@out.print("getMappings");
				this.@out.print("(), \"");
				this.@out.print(ctBFeld.getName());
				this.@out.print("\", ");
				if (isClassicRefType)
				{
					this.@out.print("null");
				}
				else
				{
					this.@out.print(FIELD_DESCRIPTOR_VAR);
				}
				this.@out.print(", ");
				this.@out.print(global::java.lang.Integer.toString(rtType));
				// The mask argument is written only when the mask is non-null and non-empty;
				// without it the constructor call has one argument fewer.
				if (merkmal.getMaske() != null && global::java.lang.String.instancehelper_length(merkmal.getMaske()) > 0)
				{
					this.@out.print(", \"");
					this.@out.print(StringHelper.getEscapedStringValue(merkmal.getMaske()));
					this.@out.print("\"");
				}
				this.@out.print(", ");
				if (ctBFeld.getListe())
				{
					this.createArrayDimensions(ctBFeld.dimensions());
				}
				else
				{
					this.@out.print("null");
				}
				this.@out.print(", \"");
				this.@out.print(StringHelper.getEscapedStringValue(CodegenUtil.getDisplayName(this.context.getTextResource(), ctBFeld)));
				this.@out.print("\"), null)");
				// Closes the "FeatureArray(" opened above.
				if (ctBFeld.getListe())
				{
					this.@out.print(")");
				}
			}
			else
			{
				// The cast fails for a class that is neither a MetaMerkmal nor a
				// MetaThemenbereich.
				MetaThemenbereich thembereich = (MetaThemenbereich)ctBFeld.getKlasse();
				if (ctBFeld.getListe())
				{
					this.@out.print("new TopicArray(");
					this.createArrayDimensions(ctBFeld.dimensions());
					this.@out.print(", ");
				}
				if (this.withinSegment)
				{
					// Produces Java's qualified inner-class creation, "plausi.new <TbClass>(...)".
					// In a segment the enclosing instance arrives as the plausi parameter instead
					// of being implicit.
					this.@out.print(PLAUSI_VAR);
					this.@out.print(".");
				}
				this.@out.print("new ");
				this.@out.print(this.getTbClass(thembereich));
				this.@out.print("(");
				if (isClassicRefType)
				{
					this.@out.print("null");
				}
				else
				{
					this.@out.print("this");
				}
				this.@out.print(", new FeldDeskriptorExt(");
				this.@out.print(FIELD_DESCRIPTOR_VAR);
				this.@out.print(".");
				this.@out.print("getMappings");
				this.@out.print("(), ");
				this.@out.print(new global::java.lang.StringBuffer("\"").append(ctBFeld.getName()).append("\", ").toString());
				if (isClassicRefType)
				{
					this.@out.print("null");
				}
				else
				{
					this.@out.print(FIELD_DESCRIPTOR_VAR);
				}
				// Topic fields always use the custom runtime type rather than a looked-up rtType,
				// and they have no mask argument.
				this.@out.print(", RuntimeSettings.RT_TYPE_CUSTOM");
				this.@out.print(", ");
				if (ctBFeld.getListe())
				{
					this.createArrayDimensions(ctBFeld.dimensions());
				}
				else
				{
					this.@out.print("null");
				}
				this.@out.print(", \"");
				this.@out.print(StringHelper.getEscapedStringValue(CodegenUtil.getDisplayName(this.context.getTextResource(), ctBFeld)));
				this.@out.print("\"), null)");
				if (ctBFeld.getListe())
				{
					// Closes the "TopicArray(" opened above.
					this.@out.print(")");
				}
			}
			this.@out.print(";");
		}

		/// <summary>
		/// Assigns the material field to the reference field. A reference "r" to material "m" gives
		/// "this.__material_ref_r = __material_m;", with both names escaped.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 201, 135, 102, 112, 112, 118, 112, 
			112, 118, 114
		})]
		public override void visitTBMaterialReferenz(MetaTBMaterialReferenz elem)
		{
			MetaPLMaterial material = elem.getMaterialbeschreibung();
			this.indentNewLine();
			this.@out.print("this.");
			this.@out.print("__material_ref_");
			this.@out.print(StringHelper.getEscapedName(elem.getName()));
			this.@out.print(" = ");
			this.@out.print("__material_");
			this.@out.print(StringHelper.getEscapedName(material.getName()));
			this.@out.print(";");
		}

		/// <summary>
		/// A non-list variable "v" gives "this.v = new GlobalVariable();" and a list gives "this.v
		/// = new GlobalArray(&lt;dims&gt;);". The cast to MetaCustomVariable happens only in the
		/// list case.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 218, 102, 112, 118, 144, 136, 112, 
			113, 162, 176, 114
		})]
		public override void visitPLVariable(MetaPLVariable elem)
		{
			this.indentNewLine();
			this.@out.print("this.");
			this.@out.print(StringHelper.getEscapedName(elem.getName()));
			this.@out.print(" = new ");
			if (elem.getListe())
			{
				this.@out.print("GlobalArray(");
				this.createArrayDimensions(((MetaCustomVariable)elem).dimensions());
			}
			else
			{
				this.@out.print("GlobalVariable(");
			}
			this.@out.print(");");
		}

		/// <summary>
		/// Same output as visitPLVariable, with the dimensions taken from MetaCustomInitwert
		/// instead.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			160, 241, 102, 112, 118, 144, 136, 112, 
			113, 162, 176, 114
		})]
		public override void visitPLInitwert(MetaPLInitwert elem)
		{
			this.indentNewLine();
			this.@out.print("this.");
			this.@out.print(StringHelper.getEscapedName(elem.getName()));
			this.@out.print(" = new ");
			if (elem.getListe())
			{
				this.@out.print("GlobalArray(");
				this.createArrayDimensions(((MetaCustomInitwert)elem).dimensions());
			}
			else
			{
				this.@out.print("GlobalVariable(");
			}
			this.@out.print(");");
		}

		[LineNumberTable(44)]
		public ThemenbereichConstructorGenerator()
		{
		}

		/// <summary>
		/// Must run before the visit methods, because they read context, topic and withinSegment.
		/// aufrufparam is passed to defineMethod as the name with an empty return type, so the
		/// emitted method is a constructor.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
		[LineNumberTable(new byte[]
		{
			159, 116, 134, 103, 103, 135, 139, 97, 
			101, 101, 97, 127, 20, 116, 127, 9, 
			234, 61, 229, 60, 229, 72, 162, 97, 
			101, 101, 97, 229, 60, 229, 73, 102, 
			112, 131, 136, 112, 162, 118, 144, 144, 
			112, 112, 144, 137, 166, 136, 104
		})]
		public virtual void generate(CodegenContext context, MetaThemenbereich thembereich, string aufrufparam, bool naechsteEbene, bool isSegment, Iterator itBFelder)
		{
			this.context = context;
			this.topic = thembereich;
			this.withinSegment = isSegment;
			if (this.withinSegment)
			{
				this.defineMethod("public", string.Empty, aufrufparam, new global::java.lang.StringBuffer(global::java.lang.String.valueOf(context.getPlausiClassName())).append(" ").append(PLAUSI_VAR).append(", ").append("FeldDeskriptorInterface").append(" parent, ").append("FeldDeskriptor").append(" ").append(FIELD_DESCRIPTOR_VAR).append(", ").append("int[] indices").toString());
			}
			else
			{
				// The descriptor parameter is spelled out here as "feldDeskriptor", so it must
				// stay equal to FIELD_DESCRIPTOR_VAR, which the super call and the field
				// initializers use.
				this.defineMethod("public", string.Empty, aufrufparam, "FeldDeskriptorInterface parent, FeldDeskriptor feldDeskriptor, int[] indices");
			}
			this.indentNewLine();
			this.@out.print("super(");
			// When naechsteEbene is set, the super call gets the enclosing plausi object first:
			// the plausi parameter in a segment, otherwise "<PlausiClass>.this".
			if (naechsteEbene)
			{
				if (this.withinSegment)
				{
					this.@out.print(PLAUSI_VAR);
				}
				else
				{
					this.@out.print(this.context.getPlausiClassName());
					this.@out.print(".this");
				}
				this.@out.print(", ");
			}
			this.@out.print("parent, ");
			this.@out.print(FIELD_DESCRIPTOR_VAR);
			this.@out.print(", indices);");
			// The blank line is written only when fields follow.
			if (itBFelder.hasNext())
			{
				this.indentNewLine();
			}
			this.visitElements(itBFelder);
			this.endMethodDefinition();
		}

		/// <summary>
		/// Used both as the parameter name in segment constructors and as the qualifier when
		/// creating nested topic objects.
		/// </summary>
		private const string PLAUSI_VAR = "plausi";

		private const string FIELD_DESCRIPTOR_VAR = "feldDeskriptor";

		private CodegenContext context;

		private MetaThemenbereich topic;

		/// <summary>
		/// Set on each generate call; it selects the segment constructor signature and the
		/// plausi-qualified creation of topic objects.
		/// </summary>
		private bool withinSegment;
	}
}
