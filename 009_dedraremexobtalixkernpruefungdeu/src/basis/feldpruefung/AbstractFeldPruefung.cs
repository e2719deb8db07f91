using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung
{
	/// <summary>
	/// Base for one field's checks. Checks sit in three lists (own, cross-field, cross-block), and
	/// each list runs in the order its checks were added.
	/// </summary>
	[Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FeldName;E::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>Ljava/lang/Object;Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefung<TT;TE;>;")]
	abstract public class AbstractFeldPruefung : global::java.lang.Object, global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefung
	{
		// The class logger under the names subclasses use.
		protected internal static global::java.util.logging.Logger log => logger;
		protected internal static global::java.util.logging.Logger LOG => logger;
		protected internal static global::java.util.logging.Logger logger_ => logger;

		// Class-initialisation trigger that IKVM callers invoke before first use; the static initialisers do the work.
		public static void ClassInit() { }

		/// <summary>
		/// Named after this class, so subclasses log under the same name; LOGGER exposes it to
		/// them.
		/// </summary>
		internal static readonly global::java.util.logging.Logger logger;

		[System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/PruefungBean<TE;>;>;")]
		private global::java.util.List pruefungListe;

		[System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/PruefungBean<TE;>;>;")]
		private global::java.util.List pruefungListeFeldUebergreifend;

		[System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/PruefungBean<TE;>;>;")]
		private global::java.util.List pruefungListeBausteinUebergreifend;

		[System.NonSerialized]
		[Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Transient)]
		[Signature("Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<TT;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld;

		/// <summary>
		/// The field whose error-free flag gates the cross-field and cross-block runs. It may be
		/// null.
		/// </summary>
		[IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<TT;>;")]
		public virtual global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld getFeld()
		{
			return feld;
		}


		/// <summary>
		/// Runs each check in list order and collects the Fehler of every failed check. A failed
		/// check with a null Fehler adds nothing and does not stop the run.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 112, 66, 102, 117, 141, 104, 100, 233, 70, 113, 108, 226, 51, 235, 81 })]
		[Signature("(ZLjava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/PruefungBean<TE;>;>;)Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TE;>;>;")]
		protected internal virtual global::java.util.List pruefeListe(bool mitAbbruch, global::java.util.List pruefungListe)
		{
			bool flag = mitAbbruch;
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			global::java.util.Iterator iterator = pruefungListe.iterator();
			while (iterator.hasNext())
			{
				PruefungBean pruefungBean = (PruefungBean)iterator.next();
				if (!pruefungBean.getPruefung().pruefe())
				{
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler = pruefungBean.getFehler();
					if (fehler != null)
					{
						arrayList.add(fehler);
					}
					// With mitAbbruch, the first failure whose Fehler has FehlerArt FEHLER is kept,
					// marks the field not error-free and skips the checks after it. Without
					// mitAbbruch the field flag is never touched here. For example, with three
					// checks where the second fails with FehlerArt FEHLER, only that Fehler is
					// returned and the third check never runs.
					if (flag && fehler != null && fehler.getFehlerArt() == global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerArt.FEHLER)
					{
						getFeld().setFehlerfrei(false);
						break;
					}
				}
			}
			return arrayList;
		}


		/// <summary>
		/// Always stops at the first FehlerArt FEHLER failure, so a failing field is marked before the
		/// cross-field and cross-block runs look at it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 106, 166, 105, 135 })]
		[Signature("(Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/PruefungBean<TE;>;>;)Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		private global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefeMitAbbruch(global::java.util.List pruefungListe)
		{
			FeldPruefungErgebnis feldPruefungErgebnis = new FeldPruefungErgebnis();
			global::java.util.List fehlerListe = pruefeListe(true, pruefungListe);
			feldPruefungErgebnis.setFehlerListe(fehlerListe);
			return feldPruefungErgebnis;
		}


		/// <summary>
		/// A null array or any null field gives false. An empty array gives true. Otherwise the
		/// result is true only if every field is error-free.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 212, 130, 99, 132, 110, 100, 98, 130, 241, 59, 232, 74 })]
		private bool isPruefbar(params global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] felder)
		{
			bool result = true;
			if (felder == null)
			{
				result = false;
			}
			else
			{
				global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] array = felder;
				int num = array.Length;
				for (int i = 0; i < num; i++)
				{
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld = array[i];
					if (feld == null)
					{
						result = false;
						break;
					}
					result = (result && feld.isFehlerfrei());
				}
			}
			return result;
		}


		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 171, 25 })]
		static AbstractFeldPruefung()
		{
			logger = global::java.util.logging.Logger.getLogger(ikvm.@internal.ClassLiteral<global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.AbstractFeldPruefung>.Value.getName());
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld<TT;>;)V")]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 185, 104, 103, 107, 107, 107 })]
		public AbstractFeldPruefung(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld)
		{
			// The three lists start empty; add* fills them and they are never replaced, so equals
			// and hashCode see the same pruefungListe instance.
			this.feld = feld;
			pruefungListe = new global::java.util.ArrayList();
			pruefungListeFeldUebergreifend = new global::java.util.ArrayList();
			pruefungListeBausteinUebergreifend = new global::java.util.ArrayList();
		}


		/// <summary>
		/// Appends to the field's own checks; the order of calls sets the run order.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 14, 104, 109 })]
		[IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefungen/AbstractPruefung;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TE;>;)V")]
		protected internal void addPruefung(global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung pruefung, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler)
		{
			PruefungBean o = new PruefungBean(pruefung, fehler);
			pruefungListe.add(o);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 32, 104, 109 })]
		[IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefungen/AbstractPruefung;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TE;>;)V")]
		protected internal void addPruefungFeldUebergreifend(global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung pruefung, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler)
		{
			PruefungBean o = new PruefungBean(pruefung, fehler);
			pruefungListeFeldUebergreifend.add(o);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 50, 104, 109 })]
		[IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/pruefungen/AbstractPruefung;Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TE;>;)V")]
		protected internal void addPruefungBausteinUebergreifend(global::de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.AbstractPruefung pruefung, global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler)
		{
			PruefungBean o = new PruefungBean(pruefung, fehler);
			pruefungListeBausteinUebergreifend.add(o);
		}


		/// <summary>
		/// Runs the own checks; with mitAbbruch false every failure is collected and the field flag
		/// stays as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(142)]
		[IKVM.Attributes.Signature("(Z)Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TE;>;>;")]
		protected internal virtual global::java.util.List pruefeListe(bool mitAbbruch)
		{
			bool mitAbbruch2 = mitAbbruch;
			return pruefeListe(mitAbbruch2, pruefungListe);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(175)]
		[IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		protected internal virtual global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefeMitAbbruch()
		{
			return pruefeMitAbbruch(pruefungListe);
		}


		/// <summary>
		/// Runs only the field's own checks. Call it before pruefeFeldUebergreifend and
		/// pruefeBausteinUebergreifend, since it can clear the error-free flag they depend on.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(180)]
		[IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		public virtual global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefe()
		{
			return pruefeMitAbbruch(pruefungListe);
		}


		/// <summary>
		/// Runs the cross-field checks only when the field exists and is still error-free.
		/// Otherwise it returns an empty result and only logs at INFO.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 71, 134, 117, 111, 104, 113, 127, 0, 47, 199, 113, 239, 69 })]
		[IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		public virtual global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefeFeldUebergreifend()
		{
			FeldPruefungErgebnis feldPruefungErgebnis = new FeldPruefungErgebnis();
			if (feld != null && feld.isFehlerfrei())
			{
				feldPruefungErgebnis = pruefeMitAbbruch(pruefungListeFeldUebergreifend);
			}
			else if (feld != null)
			{
				// The guard skips building the message when INFO is off.
				if (logger.isLoggable(global::java.util.logging.Level.INFO))
				{
					logger.info(new global::java.lang.StringBuilder().append("Die felduebergreifenden Pruefungen fuer das Feld ").append(feld.getName()).append(" wurden nicht ausgefuehrt, da das Feld nicht fehlerfrei ist.").toString());
				}
			}
			else if (logger.isLoggable(global::java.util.logging.Level.INFO))
			{
				logger.info("Die felduebergreifenden Pruefungen wurden nicht ausgefuehrt, da das Feld nicht fehlerfrei ist.");
			}
			return feldPruefungErgebnis;
		}


		/// <summary>
		/// Same gating as pruefeFeldUebergreifend, applied to the cross-block checks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 92, 134, 117, 111, 104, 113, 127, 0, 47, 199, 113, 239, 69 })]
		[IKVM.Attributes.Signature("()Lde/draremex/obtalix/kernpruefung/deuev/basis/feldpruefung/FeldPruefungErgebnis<TE;>;")]
		public virtual global::de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung.FeldPruefungErgebnis pruefeBausteinUebergreifend()
		{
			FeldPruefungErgebnis feldPruefungErgebnis = new FeldPruefungErgebnis();
			if (feld != null && feld.isFehlerfrei())
			{
				feldPruefungErgebnis = pruefeMitAbbruch(pruefungListeBausteinUebergreifend);
			}
			else if (feld != null)
			{
				if (logger.isLoggable(global::java.util.logging.Level.INFO))
				{
					logger.info(new global::java.lang.StringBuilder().append("Die bausteinuebergreifenden Pruefungen fuer das Feld ").append(feld.getName()).append(" wurden nicht ausgefuehrt, da das Feld nicht fehlerfrei ist.").toString());
				}
			}
			else if (logger.isLoggable(global::java.util.logging.Level.INFO))
			{
				logger.info("Die bausteinuebergreifenden Pruefungen wurden nicht ausgefuehrt, da das Feld nicht fehlerfrei ist.");
			}
			return feldPruefungErgebnis;
		}


		/// <summary>
		/// Does nothing here, so pruefungListe stays empty unless checks are added elsewhere.
		/// </summary>
		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public virtual void initialisierePruefungen()
		{
		}


		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public virtual void initialisiereFeldUebergreifendePruefungen()
		{
		}


		[IKVM.Attributes.Throws(new string[] { "de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen.UngueltigeDatenException" })]
		public virtual void initialisiereBausteinUebergreifendePruefungen()
		{
		}


		/// <summary>
		/// Returns false if any of felder is null or not error-free, and then logs at INFO that
		/// this Fehlernummer was not checked.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 160, 136, 102, 102, 108, 136, 104, 108, 178, 140, 113, 208 })]
		[IKVM.Attributes.Signature("(TE;[Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld;)Z")]
		protected internal virtual bool isPruefbar(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer fehlernummer, params global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] felder)
		{
			bool result = isPruefbar(felder);
			if (!result)
			{
				global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
				stringBuilder.append("Die Fehlernummer ");
				stringBuilder.append(fehlernummer);
				if (feld != null)
				{
					stringBuilder.append(" aus dem Feld ");
					stringBuilder.append(feld.getName());
				}
				stringBuilder.append(" wurde nicht geprueft, da eines der externen Felder fehlerhaft ist.");
				if (logger.isLoggable(global::java.util.logging.Level.INFO))
				{
					logger.info(stringBuilder.toString());
				}
			}
			return result;
		}


		/// <summary>
		/// Same as the single-number form, but the log lists all numbers, joined by ", ".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 183, 136, 102, 102, 140, 117, 104, 12, 232, 69, 149, 104, 108, 146, 140, 113, 208 })]
		[IKVM.Attributes.Signature("(Ljava/util/List<TE;>;[Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Feld;)Z")]
		protected internal virtual bool isPruefbar(global::java.util.List fehlernummern, params global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld[] felder)
		{
			bool result = isPruefbar(felder);
			if (!result)
			{
				global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
				stringBuilder.append("Die Fehlernummern ");
				global::java.util.Iterator iterator = fehlernummern.iterator();
				while (iterator.hasNext())
				{
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer fehlerNummer = (global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerNummer)iterator.next();
					stringBuilder.append(fehlerNummer);
					stringBuilder.append(", ");
				}
				// Removes the ", " left after the last number.
				stringBuilder.delete(stringBuilder.length() - 2, stringBuilder.length());
				if (feld != null)
				{
					stringBuilder.append(" aus dem Feld ");
					stringBuilder.append(feld.getName());
				}
				stringBuilder.append(" wurde nicht geprueft, da eines der externen Felder fehlerhaft ist.");
				if (logger.isLoggable(global::java.util.logging.Level.INFO))
				{
					logger.info(stringBuilder.toString());
				}
			}
			return result;
		}


		[Modifiers(Modifiers.Protected | Modifiers.Static | Modifiers.Final)]
		protected internal static global::java.util.logging.Logger LOGGER
		{
			[HideFromJava]
			get
			{
				return logger;
			}
		}


		/// <summary>
		/// Covers only feld and pruefungListe, matching equals; the cross-field and cross-block
		/// lists play no part.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 232, 99, 98, 124, 124 })]
		public override int hashCode()
		{
			int num = 1;
			num = 31 * num + ((feld == null) ? 0 : feld.hashCode());
			return 31 * num + ((pruefungListe == null) ? 0 : pruefungListe.hashCode());
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 160, 241, 100, 130, 99, 130, 110, 130, 103, 104, 104, 130, 115, 130, 104, 104, 130, 115, 130 })]
		public override bool equals(object obj)
		{
			if (this == obj)
			{
				return true;
			}
			if (obj == null)
			{
				return false;
			}
			// Compares exact runtime types, so two different subclasses are never equal even with
			// the same field and checks.
			if (base.GetType() != obj.GetType())
			{
				return false;
			}
			AbstractFeldPruefung abstractFeldPruefung = (AbstractFeldPruefung)obj;
			if (feld == null)
			{
				if (abstractFeldPruefung.feld != null)
				{
					return false;
				}
			}
			else if (!feld.equals(abstractFeldPruefung.feld))
			{
				return false;
			}
			if (pruefungListe == null)
			{
				if (abstractFeldPruefung.pruefungListe != null)
				{
					return false;
				}
			}
			else if (!pruefungListe.equals(abstractFeldPruefung.pruefungListe))
			{
				return false;
			}
			return true;
		}
	}
}
