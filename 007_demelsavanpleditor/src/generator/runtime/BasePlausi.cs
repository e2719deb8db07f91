/*
 * Base class for validation classes that subclasses specialise. The constructor sets up a default
 * logger on a stream built from NullOutputStream. It then loads a descriptor resource named after
 * the concrete class, and later calls read that descriptor through plausiDescriptor().
 * gesamtPlausi picks a named or standard flow from the descriptor and passes it to the subclass's
 * doAblauf. feldPlausi looks up a per-field check method name and calls it by reflection. The DSB
 * variants first translate a DSB path through the table that setPlausiMappings stores, and both
 * entry points return the result held in the caller's PlausiKontext.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

using de.melsavan.pleditor.generator.runtime.plausi;

namespace de.melsavan.pleditor.generator.runtime
{
	/// <summary>
	/// Subclasses supply doAblauf, createPlausiFehler, init and getPlausiFehlerIds, and override
	/// getPlausiSystemVersion to report their own version, which selects the descriptor format and
	/// enables the field-level API.
	/// </summary>
	[Modifiers(Modifiers.Abstract | Modifiers.Super, true)]
	internal abstract class BasePlausi : java.lang.Object, PlausiInterface
	{
		/// <summary>
		/// Runtime version returned by getPlausiMajorSystemVersion; setLogger warns when a subclass
		/// reports a higher version than this.
		/// </summary>
		public const double PLAUSI_MAYOR_VERSION = 3.6;

		public const string ROOT_TB_FIELD_NAME = "__root_tb__";

		// File name suffix for the descriptor file describing the program, a prefix for the program name has to be added.
		public const string DESCRIPTOR_FILE_SUFFIX = "_Descriptor.data";

		public const string ROOT_TB_DSB_NAME = "__root_tb__";

		/// <summary>
		/// Both streams start as the same stream over NullOutputStream; only stderr is also
		/// forwarded to the default logger.
		/// </summary>
		private java.io.PrintStream stdout;

		private java.io.PrintStream stderr;

		/// <summary>
		/// Receives print/printErr/println output; the constructor sets it to defaultLogger.
		/// </summary>
		private Logger mLogger;

		/// <summary>
		/// Set during construction by loadPlausiDescriptor, either to the loaded descriptor or to
		/// an empty one when the resource is absent; a load failure throws instead.
		/// </summary>
		private PlausiDescriptor mPlausiDescriptor;

		/// <summary>
		/// Lookup from code to Classification, filled by both registerClassification overloads.
		/// </summary>
		private java.util.Hashtable classificationsByCode;

		/// <summary>
		/// Lookup from value to Classification, filled only by the three-argument
		/// registerClassification.
		/// </summary>
		private java.util.Hashtable classificationsByValue;

		/// <summary>
		/// One table for all mapping sets: the DSB mapping under PLAUSI_MAPPINGS_KEY and
		/// per-material tables under their material names, so these keys share a single namespace.
		/// </summary>
		private java.util.Hashtable mappings;

		/// <summary>
		/// setPlausiMappings and plausiMappings use the same literal string rather than referring
		/// to this constant.
		/// </summary>
		public const string PLAUSI_MAPPINGS_KEY = "__plausi_mapping__";

		[Obsolete]
		private java.util.Stack sectionContextStack;

		/// <summary>
		/// Logger bound to the stderr stream; setStderr redirects its output.
		/// </summary>
		private DefaultLogger defaultLogger;

		[Modifiers(Modifiers.Static | Modifiers.Final)]
		internal static bool _assertionsDisabled;

		internal static java.lang.Class classBasePlausi;

		/// <summary>
		/// This field and the next are resolved lazily by name in feldPlausi and cached as the
		/// parameter types of check methods.
		/// </summary>
		internal static java.lang.Class classPlausiRuntimeContext;

		internal static java.lang.Class classVariable;

		[SpecialName]
		private static ikvm.@internal.CallerID callerIdentity;

		/// <summary>
		/// Runs one flow; gesamtPlausi passes the resolved flow, a fresh runtime context and the
		/// kontext's init values.
		/// </summary>
		protected internal abstract void doAblauf(PlausiDescriptor.FlowInfo getFlow, PlausiRuntimeContext getRuntimeContext, object[] getInitWerte);

		/// <summary>
		/// Receives the key after the last '#' of an error id; getPlausiFehlerById asserts the
		/// result is not null.
		/// </summary>
		protected internal abstract PlausiFehler createPlausiFehler(string getKeyCode);

		public abstract void init(PlausiRuntimeContext getContext);

		public abstract string[] getPlausiFehlerIds(string getKeyCode);

		[Obsolete]
		public virtual Logger logger()
		{
			return this.mLogger;
		}

		[LineNumberTable(new byte[] { 160, 223, 103, 110, 136, 127, 1, 117, 106, 250, 61, 231, 69 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual void setLogger(Logger getNewLog)
		{
			// The logger is stored before the version check so that the warning goes to the new
			// logger.
			this.mLogger = getNewLog;
			// With the default version 1.0 this never warns; a subclass reporting 3.7 against 3.6
			// does. A null logger skips the warning.
			if (this.getPlausiMajorSystemVersion() < this.getPlausiSystemVersion() && this.mLogger != null)
				this.mLogger.warning(java.lang.Object.instancehelper_getClass(this).getName() + " Generierungs-Version: " + java.lang.String.valueOf(this.getPlausiSystemVersion()) + " groesser als " + " Laufzeit-Version: " + java.lang.String.valueOf(this.getPlausiMajorSystemVersion()));
		}

		[LineNumberTable(new byte[] { 163, 204, 172, 127, 0, 42, 37, 225, 69, 44, 161, 131, 203, 107, 165, 145, 102, 109, 162, 104, 178, 127, 6, 98, 130, 103, 165, 226, 61, 235, 69 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual void loadPlausiDescriptor()
		{
			try
			{
				string plausiClassName = java.lang.Object.instancehelper_getClass(this).getName();
				string descriptorName = plausiClassName.Substring(plausiClassName.LastIndexOf('.') + 1) + "_Descriptor.data";
				java.io.InputStream descriptorReader = java.lang.Object.instancehelper_getClass(this).getResourceAsStream(descriptorName);
				// A missing resource is not fatal: an error is logged and an empty descriptor is
				// used, so later flow and field lookups find nothing.
				if (descriptorReader == null)
				{
					this.printErr("ACHTUNG: Der Deskriptor mit Laufzeit-Informationen zu dieser Plausibilisierung wurde nicht gefunden, es wird ein leerer Deskriptor verwendet!!!!");
					this.mPlausiDescriptor = new PlausiDescriptor();

					return;
				}
				else if (this.getPlausiSystemVersion() > 2) {
					PlausiDescriptorSerializer psr = new PlausiDescriptorSerializer();
					this.mPlausiDescriptor = psr.deserialize(descriptorReader);
				} else {
					java.io.ObjectInputStream aktObj = new java.io.ObjectInputStream(descriptorReader);
					this.mPlausiDescriptor = (PlausiDescriptor)aktObj.readObject();
				}
				this.print("Der Deskriptor wurde erfolgreich geladen");
			}
			catch (System.Exception exception)
			{
				// Exceptions that don't map to java.lang.Exception are rethrown unchanged; the
				// rest print their stack trace and are wrapped in a RuntimeException, so
				// construction fails.
				java.lang.Exception exception2 = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (exception2 == null)
				{
					throw;
				}
				java.lang.Exception throwable = exception2;
				throwable.printStackTrace();
				string message = "Der Deskriptor mit Laufzeit-Informationen zu dieser Plausibiliserung konnte nicht geladen werden!";
				java.lang.Exception cause = throwable;
				throw new java.lang.RuntimeException(message, cause);
			}
		}

		public double getPlausiMajorSystemVersion()
		{
			return PLAUSI_MAYOR_VERSION;
		}

		public virtual double getPlausiSystemVersion()
		{
			// Default for subclasses that don't override it. At 1.0 the descriptor is read by
			// object stream, assertNewPlausiVersion throws, and feldPlausi would wrap the field.
			return 1.0;
		}

		[LineNumberTable(new byte[] { 161, 4, 122 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PlausiDescriptor plausiDescriptor()
		{
			// Null is rejected only when assertions are enabled; otherwise the stored value is
			// returned as is.
			if (!BasePlausi._assertionsDisabled && this.mPlausiDescriptor == null)
			{
				throw new java.lang.AssertionError();
			}
			else
			{
				return this.mPlausiDescriptor;
			}
		}

		[LineNumberTable(new byte[] { 163, 185, 177, 37, 203 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void assertNewPlausiVersion()
		{
			// Guards the field-level API (getFeldDeskriptor, feldPlausi and the DSB variants):
			// classes below 2.1, such as the 1.0 default, are rejected.
			if (this.getPlausiSystemVersion() < 2.1)
			{
				throw new java.lang.RuntimeException("Die Version der generierten Plausi-Klasse ist alt und unterstützt daher nicht alle Funktionalitäten.");
			}
		}

		[LineNumberTable(new byte[] { 162, 7, 166, 44, 129, 131, 106, 102, 106, 112, 239, 60, 235, 71 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FeldDeskriptorInterface getFeldDeskriptor(string getFeldId)
		{
			this.assertNewPlausiVersion();
			FeatureVariable fieldDef = this.plausiDescriptor().getFeldDeskriptor(getFeldId);
			if (fieldDef == null)
			{
				throw new java.lang.RuntimeException("Kein Feld mit dem Namen " + getFeldId + " in der Plausibilisierung " + this.plausiDescriptor().name() + " gefunden.");
			}
			return fieldDef;
		}

		[LineNumberTable(new byte[] { 163, 248, 136, 138, 112, 239, 61, 235, 71, 48, 161, 130, 108, 130, 108, 115, 138, 226, 58, 232, 74, 131, 106, 102, 106, 112, 239, 60, 235, 71, 167, 109, 109, 137, 141, 143, 98, 101, 44, 37, 230, 58, 235, 76 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string convertFieldName(string getDsbName)
		{
			if (this.plausiMappings() == null)
			{
				throw new java.lang.RuntimeException("Es wurde kein DSB-Mapping für die Plausibilisierung " + this.plausiDescriptor().name() + " definiert.");
			}
			// Removes every bracketed index so the path can be compared with the index-free
			// mapping values.
			string dsbNameWithoutIndizes = java.lang.String.instancehelper_replaceAll(getDsbName, "\\[[^\\]]*\\]", "");
			string mappedName = null;
			java.util.Enumeration keys = this.plausiMappings().keys();
			// The scan doesn't stop at a match, so if several keys map to the same value, the last
			// one enumerated wins; Hashtable enumeration order is not defined.
			while (keys.hasMoreElements())
			{
				string key = (string)keys.nextElement();
				string value = (string)this.plausiMappings().get(key);
				if (value.Equals(dsbNameWithoutIndizes))
				{
					mappedName = key;
				}
			}
			if (mappedName == null)
			{
				throw new java.lang.RuntimeException("Kein Feld mit dem DSB-Namen " + getDsbName + " in der Plausibilisierung " + this.plausiDescriptor().name() + " gefunden.");
			}
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			string[] dsbParts = java.lang.String.instancehelper_split(getDsbName, "\\.");
			string[] nameParts = java.lang.String.instancehelper_split(mappedName, "\\.");
			// The loop walks the DSB parts, so the mapped key must have at least as many
			// dot-separated parts.
			for (int i = 0; i < dsbParts.Length; i++)
			{
				if (i > 0)
				{
					result.append(".");
				}
				result.append(nameParts[i]);
				// The test is > 0, so a part that begins with '[' does not get its index copied.
				if (dsbParts[i].IndexOf('[') > 0)
				{
					result.append(dsbParts[i].Substring(dsbParts[i].IndexOf('[')));
				}
			}
			return result.toString();
		}

		[LineNumberTable(new byte[] { 161, 85, 134, 173, 49, 129, 139, 106, 102, 106, 112, 239, 60, 235, 73, 102, 97, 31, 161, 151, 204, 99, 104, 209, 104, 136, 104, 136, 127, 24, 98, 130, 173 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int feldPlausi(string getFeldId, SatzInterface getSatz, PlausiKontext getKontext)
		{
			this.assertNewPlausiVersion();
			FeatureVariable fieldDef = (FeatureVariable)this.getFeldDeskriptor(getFeldId);
			// The descriptor must be a PlausiDescriptorExt; this cast sits outside the try, so a
			// failed cast is not wrapped.
			string methodName = ((PlausiDescriptorExt)this.plausiDescriptor()).getCheckMethod(getFeldId);
			if (methodName == null || methodName.Length == 0)
			{
				throw new java.lang.RuntimeException("Keine Feldplausi fuer das Feld " + getFeldId + " in der Plausibilisierung " + this.plausiDescriptor().name() + " gefunden.");
			}
			try
			{
				java.lang.Class @class = java.lang.Object.instancehelper_getClass(this);
				if (BasePlausi.classPlausiRuntimeContext == null)
				{
					BasePlausi.classPlausiRuntimeContext = BasePlausi.classForName("de.melsavan.pleditor.generator.runtime.PlausiRuntimeContext");
				}
				if (BasePlausi.classVariable == null)
				{
					BasePlausi.classVariable = BasePlausi.classForName("de.melsavan.pleditor.generator.runtime.Variable");
				}
				java.lang.Class[] array = new java.lang.Class[]
				{
					BasePlausi.classPlausiRuntimeContext,
					BasePlausi.classVariable
				};
				// Java getMethod finds only public methods, including inherited ones, matching the
				// name and the two parameter types exactly.
				java.lang.reflect.Method method = @class.getMethod(methodName, array, BasePlausi.callerId());
				object obj = fieldDef;
				PlausiRuntimeContext plausiRuntimeContext = new PlausiRuntimeContext(this);
				// For classes below version 3, the context records the current field and the check
				// receives it wrapped in MerkmalCheckFeatureVariable; from 3 on, the field itself
				// is passed.
				if (this.getPlausiSystemVersion() < 3)
				{
					plausiRuntimeContext.setCurrentField(fieldDef);
					obj = new MerkmalCheckFeatureVariable(fieldDef);
				}
				plausiRuntimeContext.setPlausiKontext(getKontext);
				plausiRuntimeContext.setSatz(getSatz);
				method.invoke(this, new object[]
				{
					plausiRuntimeContext,
					obj
				}, BasePlausi.callerId());
			}
			catch (System.Exception exception)
			{
				// Java exceptions, including the InvocationTargetException carrying a check
				// method's own failure, are wrapped in RuntimeException; other exceptions are
				// rethrown unchanged.
				java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (ex == null)
				{
					throw;
				}
				throw new java.lang.RuntimeException(ex);
			}
			return getKontext.getPlausiErgebnis();
		}

		/// <summary>
		/// Turns the checked ClassNotFoundException into an unchecked NoClassDefFoundError, so
		/// callers such as the static constructor need no handler.
		/// </summary>
		private static java.lang.Class classForName(string className)
		{
			try
			{
				return java.lang.Class.forName(className, BasePlausi.callerId());
			}
			catch (java.lang.ClassNotFoundException e)
			{
				throw new java.lang.NoClassDefFoundError(e.getMessage());
			}
		}

		[LineNumberTable(new byte[] { 161, 16, 98, 142, 177 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual ProgramSectionContext currentSectionContext()
		{
			ProgramSectionContext result = null;
			if (sectionContextStack.size() > 0)
				result = (ProgramSectionContext)sectionContextStack.peek();
			return result;
		}

		[LineNumberTable(new byte[] { 163, 158, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual void printErr(string getMessage)
		{
			this.mLogger.error(getMessage);
		}

		[LineNumberTable(new byte[] { 163, 132, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual void print(string getMessage)
		{
			this.mLogger.trace(getMessage);
		}

		[LineNumberTable(874)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual java.util.Hashtable plausiMappings()
		{
			// Null until setPlausiMappings has been called; convertFieldName turns that null into
			// a RuntimeException.
			return (java.util.Hashtable)this.mappings.get("__plausi_mapping__");
		}

		[LineNumberTable(new byte[] { 160, 100, 255, 58, 114 })]
		static BasePlausi()
		{
			if (BasePlausi.classBasePlausi == null)
			{
				BasePlausi.classBasePlausi = BasePlausi.classForName("de.melsavan.pleditor.generator.runtime.BasePlausi");
			}
			BasePlausi._assertionsDisabled = !BasePlausi.classBasePlausi.desiredAssertionStatus();
		}

		[LineNumberTable(new byte[] { 160, 171, 232, 19, 103, 103, 103, 231, 70, 235, 70, 235, 71, 235, 73, 235, 70, 231, 76, 38, 37, 225, 74, 103, 103, 108, 108, 104 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BasePlausi()
		{
			this.stdout = null;
			this.stderr = null;
			this.mLogger = null;
			this.mPlausiDescriptor = null;
			this.classificationsByCode = new java.util.Hashtable();
			this.classificationsByValue = new java.util.Hashtable();
			this.mappings = new java.util.Hashtable();
			this.sectionContextStack = new java.util.Stack();
			this.defaultLogger = null;

			java.io.PrintStream aboutToSet;
			aboutToSet = new java.io.PrintStream(new NullOutputStream(this));
			this.stdout = aboutToSet;
			this.stderr = aboutToSet;
			this.defaultLogger = new DefaultLogger(aboutToSet);
			// Going through setLogger also runs its version warning, now against the default
			// logger.
			this.setLogger(this.defaultLogger);

			// Loading calls the virtual getPlausiSystemVersion, so the descriptor format follows
			// the concrete subclass's override even during base construction.
			this.loadPlausiDescriptor();
		}

		public virtual void setStdout(java.io.PrintStream getOutput)
		{
			// Only the stored stream is replaced; unlike setStderr, no logger is redirected.
			this.stdout = getOutput;
		}

		[LineNumberTable(new byte[] { 160, 210, 103, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setStderr(java.io.PrintStream getOutput)
		{
			this.stderr = getOutput;
			// Redirects only defaultLogger; if setLogger installed another logger, that logger is
			// unaffected.
			this.defaultLogger.setOutput(getOutput);
		}

		[LineNumberTable(new byte[] { 161, 32, 136, 203, 130, 146, 140, 131, 240, 72, 49, 161, 131, 106, 107, 106, 112, 239, 60, 235, 72, 103, 103, 135, 98, 97, 6, 197 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int gesamtPlausi(SatzInterface getSatz, PlausiKontext getKontext)
		{
			if (getKontext.getPlausiAblauf() == null) {
				getKontext.setPlausiAblauf("");
			}

			PlausiDescriptor.FlowInfo currentFlow;
			if (getKontext.getPlausiAblauf().Trim().Length == 0) {
				currentFlow = this.plausiDescriptor().standardFlow();
				if (currentFlow == null)
				{
					throw new java.lang.RuntimeException("Es wurde kein Ablauf vorgegeben und es konnte kein Standard-Ablauf ermittelt werden.");
				}
			} else {
				currentFlow = this.plausiDescriptor().flow(getKontext.getPlausiAblauf());
				if (currentFlow == null)
				{
					throw new java.lang.RuntimeException("Kein Ablauf mit dem Namen " + getKontext.getPlausiAblauf() + " in der Plausibilisierung " + this.plausiDescriptor().name() + " gefunden.");
				}
			}

			// Each call gets a fresh runtime context bound to this instance, the kontext and the
			// record.
			PlausiRuntimeContext runtimeContext = new PlausiRuntimeContext(this);
			runtimeContext.setPlausiKontext(getKontext);
			
			runtimeContext.setSatz(getSatz);
			this.doAblauf(currentFlow, runtimeContext, getKontext.getInitWerte());

			return getKontext.getPlausiErgebnis();
		}

		[LineNumberTable(505)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int feldPlausiDsb(string getFeldDsbId, SatzInterface getSatz, PlausiKontext getKontext) {
			// Same as feldPlausi, after convertFieldName has turned the DSB path into a field id;
			// this requires setPlausiMappings first.
			return feldPlausi(convertFieldName(getFeldDsbId), getSatz, getKontext);
		}

		[LineNumberTable(513)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getPlausiName()
		{
			return plausiDescriptor().name();
		}

		[LineNumberTable(522)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual int getPlausiVersion()
		{
			return plausiDescriptor().version();
		}

		public virtual string getPlausiVersionString()
		{
			// Returns a fixed string unless a subclass overrides it.
			return "00000000_000000";
		}

		[LineNumberTable(new byte[] { 161, 169, 102, 108, 130, 23, 232, 69 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string[] getPlausiAblaeufe()
		{
			// Collects flow names in the order the descriptor's iterator yields them.
			java.util.Vector list = new java.util.Vector();

			java.util.Iterator flowsIterators = this.plausiDescriptor().flows();

			while(flowsIterators.hasNext()) {
				PlausiDescriptor.FlowInfo info = (PlausiDescriptor.FlowInfo)flowsIterators.next();
				list.add(info.name);
			}

			return (string[]) list.toArray(new string[list.size()]); 
		}

		[LineNumberTable(562)]
		public virtual string[] getPlausiFelder()
		{
			// Returns an empty array unless a subclass overrides it.
			return new string[0];
		}

		[LineNumberTable(new byte[] { 161, 201, 139, 176, 145, 109, 131, 106, 102, 106, 239, 61, 235, 70 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string getSpezifikationsCode(string getFehlerId)
		{
			if (getFehlerId.LastIndexOf('#') == -1)
			{
				throw new java.lang.IllegalArgumentException("Ungueltige Fehler-Id");
			}
			string KeyCode = getFehlerId.Substring(getFehlerId.LastIndexOf('#') + 1);
			string spezifikationsKey = this.plausiDescriptor().getCode(KeyCode);
			if (spezifikationsKey == null)
			{
				throw new java.lang.IllegalArgumentException("Der Pruefschluessel " + KeyCode + " wurde in dieser Plausibilisierung " + "nicht gefunden.");
			}
			return spezifikationsKey;
		}

		[LineNumberTable(new byte[] { 161, 226, 154, 139, 176, 145, 104, 154, 141, 112, 237, 69, 99, 104, 138, 140, 167 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PlausiFehler getPlausiFehlerById(string getFehlerId)
		{
			if (!BasePlausi._assertionsDisabled && getFehlerId == null)
			{
				string message = "Fehler-Id ist null";
				throw new java.lang.AssertionError(message);
			}
			if (getFehlerId.LastIndexOf('#') == -1)
			{
				throw new java.lang.IllegalArgumentException("Ungueltige Fehler-Id");
			}
			string FehlerKey = getFehlerId.Substring(getFehlerId.LastIndexOf('#') + 1);
			PlausiFehler plausiFehler = this.createPlausiFehler(FehlerKey);
			if (!BasePlausi._assertionsDisabled && plausiFehler == null)
			{
				string message = "Fehler zu Fehlerschluessel nicht erzeugt";
				throw new java.lang.AssertionError(message);
			}
			if (!getFehlerId.StartsWith("#"))
			{
				// The field is set even when the lookup returns null; the error's indices are
				// copied onto the descriptor only when the field exists and the index array is
				// non-empty.
				string fieldPathName = getFehlerId.Substring(0, getFehlerId.LastIndexOf('#'));
				FeatureVariable feldReferenz = this.plausiDescriptor().getFeldDeskriptor(fieldPathName);
				if (feldReferenz != null && 
					plausiFehler.getReferenzFeldIndizes() != null && 
					plausiFehler.getReferenzFeldIndizes().Length > 0)
				{
					((FeldDeskriptorInterface)feldReferenz).setIndizes(plausiFehler.getReferenzFeldIndizes());
				}
				plausiFehler.setReferenzFeld(feldReferenz);
			}
			return plausiFehler;
		}

		[LineNumberTable(655)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual FeldDeskriptorInterface getFeldDeskriptorDsb(string getDsbId)
		{
			// Same as getFeldDeskriptor after translating the DSB path; this needs mappings set
			// and version 2.1 or higher.
			return this.getFeldDeskriptor(this.convertFieldName(getDsbId));
		}

		[LineNumberTable(new byte[] { 162, 65, 98, 98, 141, 114, 131, 120, 162, 255, 11, 69, 159, 11 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[ThrowsAttribute(new string[] { "java.lang.Exception" })]
		public virtual object invokeExternalFunction(PlausiRuntimeContext getRuntimeContext, string fName, object[] usedParams)
		{
			object result;
			if (getRuntimeContext.getPlausiKontext().getExterneFunktionenFactory() != null)
			{
				java.lang.reflect.Method method = getRuntimeContext.getPlausiKontext().getExterneFunktionenFactory().getExterneFunktion(fName);
				if (method != null)
				{
					result = method.invoke(getRuntimeContext.getPlausiKontext().getExterneFunktionenFactory(), usedParams, BasePlausi.callerId());
				}
				else
				{
					throw new java.lang.IllegalArgumentException("Fehler beim Aufruf der Externen Funktion '" + fName + "': Methode in externer Funktionen-Factory nicht vorhanden.");
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException("Fehler beim Aufruf der Externen Funktion '" + fName + "': Keine externe Funktionen-Factory vorgegeben.");
			}
			return result;
		}

		[LineNumberTable(new byte[] { 162, 95, 102, 102, 1, 37, 193, 109, 127, 8 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		protected internal virtual void startNewPruefSection(string getSectionName)
		{
			ProgramSectionContext.incId();
			ProgramSectionContext newContext = new ProgramSectionContext(getSectionName, this.currentSectionContext(), true);
			this.sectionContextStack.push(newContext);
			this.logger().trace("--> " + newContext.section());
		}

		[LineNumberTable(new byte[] { 162, 111, 102, 38, 37, 161, 109, 127, 8 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		protected internal virtual void startNewSection(string getSectionName)
		{
			ProgramSectionContext.incId();
			ProgramSectionContext newContext = new ProgramSectionContext(getSectionName, this.currentSectionContext());
			this.sectionContextStack.push(newContext);
			this.logger().trace("--> " + newContext.section());
		}

		[LineNumberTable(new byte[] { 162, 125, 117, 112, 103, 131, 191, 6, 108 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		protected internal virtual void leaveCurrentSection()
		{
			if (!BasePlausi._assertionsDisabled && sectionContextStack.size() <= 0)
			{
				string message = "keine Abschnitts-Kontexte mehr";
				throw new java.lang.AssertionError(message);
			}
			var currentContext = this.currentSectionContext();
			if(currentContext != null) {
				this.logger().trace("<-- " + currentContext.section());
			}
			this.sectionContextStack.pop();
		}

		[LineNumberTable(new byte[] { 162, 144, 167, 102, 98, 130, 103, 131, 134, 104, 231, 56, 227, 74, 183, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		protected internal virtual void writeSectionInfosToError(PlausiFehler makeAusgabe2Fehler)
		{
			ProgramSectionContext sectionContext = this.currentSectionContext();
			java.util.Vector sections = new java.util.Vector();
			for (ProgramSectionContext ctx = sectionContext; ctx != null; ctx = ctx.parentContext())
			{
				string section = ctx.section();
				if (section == null)
				{
					section = "Unbekannter Plausi-Abschnitt";
				}
				sections.add(section);
			}
			makeAusgabe2Fehler.setAbschnittInfos((string[])sections.toArray(new string[0]));
			makeAusgabe2Fehler.setFelder(sectionContext.felderSortiertNachZugriff());
		}

		[LineNumberTable(new byte[] { 162, 176, 103, 130, 130, 103, 131, 130, 231, 57, 227, 74 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		protected internal virtual FeldDeskriptorInterface lastAccessedField()
		{
			ProgramSectionContext ctx = this.currentSectionContext();
			FeldDeskriptorInterface lastAccessed = null;
			while (ctx != null)
			{
				lastAccessed = ctx.lastAccessedField();
				if (lastAccessed != null)
				{
					break;
				}
				ctx = ctx.parentContext();
			}
			return lastAccessed;
		}

		[LineNumberTable(new byte[] { 162, 209, 114 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setPlausiMappings(java.util.Hashtable getMappings)
		{
            mappings.put("__plausi_mapping__", getMappings);
		}

		[LineNumberTable(new byte[] { 162, 233, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void setMappingsForMaterial(string getMaterial, java.util.Hashtable getMappings)
		{
            mappings.put(getMaterial, getMappings);
		}

		[LineNumberTable(893)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected internal virtual java.util.Hashtable mappingsForMaterial(string getMaterial)
		{
			return (java.util.Hashtable)this.mappings.get(getMaterial);
		}

		[LineNumberTable(new byte[] { 163, 37, 110, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void registerClassification(Classification getClassification, string getCode, string getValue)
		{
            // The code and value tables are independent; registering the same code or value again
            // replaces the earlier entry.
            classificationsByCode.put(getCode, getClassification);
            classificationsByValue.put(getValue, getClassification);
		}

		[LineNumberTable(new byte[] { 163, 57, 110 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void registerClassification(Classification getClassification, string getCode)
		{
            // Registers by code only, so classificationByValue will not find this entry.
            classificationsByCode.put(getCode, getClassification);
		}

		[LineNumberTable(new byte[] { 163, 73, 146, 131, 166 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Value classificationByCode(string getCode)
		{
			// Stored classifications are read back as Value; a missing code yields the NilValue
			// instance instead of null.
			Value result = (Value)classificationsByCode.get(getCode);
			if (result == null)
			{
				result = NilValue.instance();
			}
			return result;
		}

		[LineNumberTable(new byte[] { 163, 96, 146, 131, 166 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Value classificationByValue(string getValue)
		{
			// A missing value likewise yields the NilValue instance.
			Value result = (Value)classificationsByValue.get(getValue);
			if (result == null)
			{
				result = NilValue.instance();
			}
			return result;
		}

		[LineNumberTable(new byte[] { 163, 145, 127, 18 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual void println(string getMessage)
		{
			// Appends the platform line separator, then logs at trace level like print.
			this.mLogger.trace(getMessage + java.lang.System.getProperty("line.separator"));
		}

		[LineNumberTable(new byte[] { 163, 171, 127, 18 })]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[Obsolete]
		public virtual void printlnErr(string getMessage)
		{
			// Appends the platform line separator, then logs at error level like printErr.
			this.mLogger.error(getMessage + java.lang.System.getProperty("line.separator"));
		}

		internal static ikvm.@internal.CallerID callerId()
		{
			// Created on first use and reused for all later calls.
			if (BasePlausi.callerIdentity == null)
			{
				BasePlausi.callerIdentity = new BasePlausi.CallerIdImpl();
			}
			return BasePlausi.callerIdentity;
		}

		/// <summary>
		/// Empty subclass; its single cached instance is what callerId hands to the reflective
		/// calls.
		/// </summary>
		private sealed class CallerIdImpl : ikvm.@internal.CallerID
		{
			internal CallerIdImpl()
			{
			}
		}
	}
}
