/*
 * Holds the settings and derived state shared while Java source is generated from one
 * MetaPlausibilisierung. This covers package and class names, per-type segment limits, the
 * mapping, warning and test flags, the message context and text resource, and the symbol scopes.
 * The constructor validates the input, sets defaults, and builds the scope tree once, filling
 * topicScopes and keeping the returned plausiScope. It then computes every segment limit from the
 * plausi's Kommentar text. Setters can replace defaults afterwards, and
 * getNextPlausiSegmentClassName numbers segment classes in call order. Subclasses decide where
 * writers and streams go.
 */
using System;
using IKVM.Attributes;
using de.melsavan.pleditor.generator.codegen.support;

namespace de.melsavan.pleditor.generator.codegen.java
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Super, true)]
	internal abstract class AbstractCodegenContext : global::java.lang.Object, CodegenContext
	{
		/// <summary>
		/// The validated input; after construction it is never null and its PLName is non-empty.
		/// </summary>
		private de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung plausi;

		private TextResource textResource;

		private string plausiPackage;

		private string plausiClassName;

		private string plausiSegmentClassNameSuffix;

		private de.melsavan.pleditor.generator.common.MessageContextInterface messageContext;

		private Scope plausiScope;

		/// <summary>
		/// Filled by createScopes in the constructor and handed out as the same table by
		/// getTopicScopes, so any caller's changes are seen by all others.
		/// </summary>
		private global::java.util.Hashtable topicScopes;

		/// <summary>
		/// Free key/value store shared through putContextInfo and getContextInfo; putting an
		/// existing key replaces its value, and an unknown key reads back as null.
		/// </summary>
		private global::java.util.HashMap contextInfos;

		/// <summary>
		/// One limit per type index, sized like Settings.DEFAULT_MAX_ELEMENTS_IN_SEGMENT; index i
		/// belongs to the key TYPES_MAX_ELEMENTS_IN_SEGMENT[i].
		/// </summary>
		private int[] maxElementsInSegment;

		/// <summary>
		/// Starts at 0 and is incremented before use, so the first segment name ends in 1.
		/// </summary>
		private int numOfSegments;

		private bool generateRAWMapping;

		private bool generateDSBMapping;

		private bool ignoreWarnings;

		private bool testmode;

		/// <summary>
		/// Keys looked up in Kommentar, indexed in parallel with
		/// Settings.DEFAULT_MAX_ELEMENTS_IN_SEGMENT by getDefinedMaxElementInSegment.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static string[] TYPES_MAX_ELEMENTS_IN_SEGMENT;

		/// <summary>
		/// Each create method takes a name string, and the matching destroy method receives the
		/// same name together with the object that create returned.
		/// </summary>
		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract global::java.io.Writer createWriter(string p0);

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract void destroyWriter(string p0, global::java.io.Writer p1);

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract global::java.io.OutputStream createOutputStream(string p0);

		[HideFromJava(HideFromJavaFlags.Reflection | HideFromJavaFlags.StackWalk | HideFromJavaFlags.StackTrace)]
		public abstract void destroyOutputStream(string p0, global::java.io.OutputStream p1);

		public virtual void setGenerateDSBMapping(bool b)
		{
			generateDSBMapping = b;
		}

		public virtual void setGenerateRAWMapping(bool b)
		{
			generateRAWMapping = b;
		}

		public virtual void setIgnoreWarnings(bool b)
		{
			ignoreWarnings = b;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 83, 104, 159, 7, 127,
			7, 114, 135, 102, 106, 162,
			230, 61, 116, 214, 151, 162,
			121, 230, 60, 116, 249, 69,
			137, 236, 69
		})]
		protected internal virtual int getDefinedMaxElementInSegment(int b)
		{
			// Starts from the default for this index, which is returned unchanged when Kommentar
			// is null or empty, lacks the key, or has no digits after it.
			int num = Settings.DEFAULT_MAX_ELEMENTS_IN_SEGMENT[b];
			if (this.plausi.getKommentar() != null && global::java.lang.String.instancehelper_length(this.plausi.getKommentar()) > 0)
			{
				// For index 1 the key becomes "max_apg:".
				string key = new global::java.lang.StringBuffer(global::java.lang.String.valueOf(AbstractCodegenContext.TYPES_MAX_ELEMENTS_IN_SEGMENT[b])).
					append(":").
					toString();
				// Only the first occurrence of the key is looked at.
				int num2 = global::java.lang.String.instancehelper_indexOf(this.plausi.getKommentar(), key);
				if (num2 >= 0)
				{
					global::java.lang.StringBuffer stringBuffer = new global::java.lang.StringBuffer();
					int num3 = num2 + global::java.lang.String.instancehelper_length(key);
					// Skips only plain space characters after the colon; any other character ends
					// the skip.
					while (num3 < global::java.lang.String.instancehelper_length(this.plausi.getKommentar()) && global::java.lang.String.instancehelper_charAt(this.plausi.getKommentar(), num3) == ' ')
					{
						num3++;
					}
					if (num3 < global::java.lang.String.instancehelper_length(this.plausi.getKommentar()))
					{
						// Collects consecutive digits: for Kommentar "x max_apg:  250 y" and index
						// 1, two spaces are skipped and "250" is gathered. For "max_apg: -5" the
						// buffer stays empty and the default is kept.
						while (num3 < global::java.lang.String.instancehelper_length(this.plausi.getKommentar()) && global::java.lang.Character.isDigit(global::java.lang.String.instancehelper_charAt(this.plausi.getKommentar(), num3)))
						{
							stringBuffer.append(global::java.lang.String.instancehelper_charAt(this.plausi.getKommentar(), num3));
							num3++;
						}
						if (stringBuffer.length() > 0)
						{
							// The buffer holds digits only, so the value is never negative, but
							// "0" parses to 0 and a digit run beyond int range makes parseInt
							// throw NumberFormatException.
							num = global::java.lang.Integer.parseInt(stringBuffer.toString());
						}
					}
				}
			}
			return num;
		}

		public virtual string getPlausiClassName()
		{
			return this.plausiClassName;
		}

		[LineNumberTable(new byte[]
		{
			89, 104, 104, 104, 104, 104,
			104, 104, 104, 230, 55, 229,
			74
		})]
		static AbstractCodegenContext()
		{
			// The array order fixes which index each key belongs to.
			AbstractCodegenContext.TYPES_MAX_ELEMENTS_IN_SEGMENT = new string[]
			{
				"max_literal",
				"max_apg",
				"max_mapping",
				"max_fehlererzeugung",
				"max_fehlerids",
				"max_felder",
				"max_anweisungen",
				"max_reihe"
			};
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			111, 232, 21, 231, 69, 231,
			69, 231, 69, 231, 94, 163,
			37, 171, 181, 37, 203, 103,
			107, 107, 97, 106, 48, 37,
			165, 107, 97, 63, 0, 133,
			171, 47, 161, 147, 171, 113,
			132, 15, 206
		})]
		public AbstractCodegenContext(de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung b)
		{
			this.generateRAWMapping = false;
			this.generateDSBMapping = false;
			this.ignoreWarnings = false;
			this.testmode = false;
			// Input is checked before any field is set, so a rejected argument leaves no partly
			// built object behind.
			if (b == null)
			{
				throw new global::java.lang.IllegalArgumentException("Keine Plausibilisierung angegeben.");
			}
			if (b.getPLName() == null || global::java.lang.String.instancehelper_length(b.getPLName()) == 0)
			{
				throw new global::java.lang.IllegalArgumentException("Kein Name der Plausibilisierung angegeben.");
			}
			this.plausi = b;
			this.textResource = new de.melsavan.pleditor.generator.codegen.support.DefaultTextResource();
			this.plausiPackage = "de.melsavan.plausi.generated";
			// Default class name is "Plausi_" plus the escaped PLName, for example "Plausi_" +
			// "Abc" gives "Plausi_Abc".
			this.plausiClassName = new global::java.lang.StringBuffer("Plausi_").append(StringHelper.getEscapedName(b.getPLName())).toString();
			this.plausiSegmentClassNameSuffix = "_Segment";
			// The message context is labelled with getName(), not with PLName.
			this.messageContext = new de.melsavan.pleditor.generator.common.DefaultMessageContext(new global::java.lang.StringBuffer("Plausibilsierung ").append(b.getName()).toString());
			this.topicScopes = new global::java.util.Hashtable();
			// ensureInitialized is called before the builder is created.
			de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder.ensureInitialized();
			de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder tbScopeBuilder = new de.melsavan.pleditor.generator.codegen.support.TbScopeBuilder(new de.melsavan.pleditor.generator.codegen.support.GenericSymbolDescriptorFactory());
			// createScopes fills the topicScopes table passed in, which must therefore exist
			// first, and returns the plausi-level scope.
			this.plausiScope = tbScopeBuilder.createScopes(b, this.topicScopes);
			this.contextInfos = new global::java.util.HashMap();
			// Must run after plausi is assigned, because getDefinedMaxElementInSegment reads it.
			// That call is virtual, so a subclass override runs before the subclass constructor
			// body.
			this.maxElementsInSegment = new int[Settings.DEFAULT_MAX_ELEMENTS_IN_SEGMENT.Length];
			for (int i = 0; i < this.maxElementsInSegment.Length; i++)
			{
				this.maxElementsInSegment[i] = this.getDefinedMaxElementInSegment(i);
			}
		}

		public virtual void setTextResource(TextResource b)
		{
			this.textResource = b;
		}

		public virtual void setPlausiPackage(string b)
		{
			this.plausiPackage = b;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 113, 108
		})]
		public virtual void setPlausiClassName(string b)
		{
			// Unlike the constructor default, no "Plausi_" prefix is added here; only the escaped
			// name is stored.
			this.plausiClassName = StringHelper.getEscapedName(b);
		}

		public virtual void setPlausiSegmentClassNameSuffix(string b)
		{
			this.plausiSegmentClassNameSuffix = b;
		}

		public virtual void setMessageContext(de.melsavan.pleditor.generator.common.MessageContextInterface b)
		{
			this.messageContext = b;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 147, 174, 53, 171, 164,
			53, 203, 105
		})]
		public virtual void setMaxElementsInSegment(int b, int c)
		{
			// The type index must lie inside the limits array and the count must be at least 1;
			// either violation throws IllegalArgumentException.
			if (b < 0 || b >= this.maxElementsInSegment.Length)
			{
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer("Typ nicht definiert: ").append(b).toString());
			}
			if (c < 1)
			{
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuffer("Maximale Anzahl ist ungültig: ").append(c).toString());
			}
			this.maxElementsInSegment[b] = c;
		}

		public virtual bool isGenerateRAWMapping()
		{
			return this.generateRAWMapping;
		}

		public virtual bool isGenerateDSBMapping()
		{
			return this.generateDSBMapping;
		}

		public virtual bool isIgnoreWarnings()
		{
			return this.ignoreWarnings;
		}

		public virtual bool isTestmode()
		{
			return this.testmode;
		}

		public virtual void setTestmode(bool b)
		{
			this.testmode = b;
		}

		public virtual de.melsavan.pleditor.generator.meta.generated.MetaPlausibilisierung getPlausi()
		{
			return this.plausi;
		}

		public virtual TextResource getTextResource()
		{
			return this.textResource;
		}

		public virtual string getPlausiPackage()
		{
			return this.plausiPackage;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 20, 110, 117, 107, 11
		})]
		public virtual string getNextPlausiSegmentClassName()
		{
			this.numOfSegments++;
			// Built from the current class name and suffix at call time, for example "Plausi_Abc"
			// + "_Segment" + 1 gives "Plausi_Abc_Segment1". Changing the name later does not reset
			// the numbering.
			return new global::java.lang.StringBuffer(global::java.lang.String.valueOf(this.getPlausiClassName())).
				append(this.plausiSegmentClassNameSuffix).
				append(this.numOfSegments).
				toString();
		}

		public virtual de.melsavan.pleditor.generator.common.MessageContextInterface getMessageContext()
		{
			return this.messageContext;
		}

		public virtual Scope getPlausiScope()
		{
			return this.plausiScope;
		}

		public virtual global::java.util.Hashtable getTopicScopes()
		{
			return this.topicScopes;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			161, 55, 110
		})]
		public virtual void putContextInfo(object b, object c)
		{
			this.contextInfos.put(b, c);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[LineNumberTable(433)]
		public virtual object getContextInfo(object b)
		{
			return this.contextInfos.@get(b);
		}

		[LineNumberTable(441)]
		public virtual int getMaxElementsInSegment(int b)
		{
			// No range check here; an index outside the array throws the runtime's index
			// exception.
			return this.maxElementsInSegment[b];
		}
	}
}
