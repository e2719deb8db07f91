/*
 * Collects the Fehler entries found by a field check in one list and derives two success verdicts
 * from it. The list starts empty, can be replaced with any list or null through setFehlerListe,
 * and addFehler creates a new list when it finds null. isErfolgreichInklHinweis fails on any entry
 * at all, while isErfolgreichExklHinweis builds on it and fails only on an entry of FehlerArt
 * FEHLER. getFehlerListe hands out the same list reference, so changes a caller makes to it change
 * both verdicts.
 */
using System.Runtime.CompilerServices;
using ikvm.@internal;
using IKVM.Attributes;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.feldpruefung
{
	/// <summary>
	/// The type parameter T is bounded by FehlerNummer only in this signature; the .NET class is
	/// not generic, so the list holds untyped objects.
	/// </summary>
	[Signature("<T::Lde/draremex/obtalix/kernpruefung/deuev/basis/model/FehlerNummer;>Ljava/lang/Object;")]
	public class FeldPruefungErgebnis : global::java.lang.Object
	{
		[Signature("Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TT;>;>;")]
		private global::java.util.List fehlerListe;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 166, 104, 107 })]
		public FeldPruefungErgebnis()
		{
			fehlerListe = new global::java.util.ArrayList();
		}


		[IKVM.Attributes.Signature("(Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TT;>;>;)V")]
		public virtual void setFehlerListe(global::java.util.List fehlerListe)
		{
			// The reference is stored as given, so null is accepted and later treated as an empty
			// result.
			this.fehlerListe = fehlerListe;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(37)]
		public virtual bool isErfolgreichInklHinweis()
		{
			// Null and empty both count as success; one entry of any FehlerArt makes this false.
			if (fehlerListe != null && !fehlerListe.isEmpty())
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// True unless a Fehler with FehlerArt FEHLER is present. A list holding only other kinds still
		/// counts as success.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(new byte[] { 159, 191, 135, 99, 130, 122, 109, 98, 226, 61, 232, 72 })]
		public virtual bool isErfolgreichExklHinweis()
		{
			bool result = isErfolgreichInklHinweis();
			// The scan runs only when the list is non-null and has entries, so the iterator call
			// below cannot hit null. For example, a list holding only non-FEHLER entries gives
			// true, while a list of one other entry and then a FEHLER entry stops at the second
			// and gives false.
			if (!result)
			{
				result = true;
				global::java.util.Iterator iterator = fehlerListe.iterator();
				while (iterator.hasNext())
				{
					// Each element must be a Fehler, or the cast throws.
					global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler = (global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler)iterator.next();
					if (fehler.getFehlerArt() == global::de.draremex.obtalix.kernpruefung.deuev.basis.model.FehlerArt.FEHLER)
					{
						result = false;
						break;
					}
				}
			}
			return result;
		}


		[IKVM.Attributes.Signature("()Ljava/util/List<Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TT;>;>;")]
		public virtual global::java.util.List getFehlerListe()
		{
			return fehlerListe;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("(Lde/draremex/obtalix/kernpruefung/deuev/basis/model/Fehler<TT;>;)V")]
		[IKVM.Attributes.LineNumberTable(new byte[] { 41, 104, 171, 109 })]
		public virtual void addFehler(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler fehler)
		{
			if (fehlerListe == null)
			{
				// Restores a usable list after setFehlerListe(null).
				fehlerListe = new global::java.util.ArrayList();
			}
			fehlerListe.add(fehler);
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.LineNumberTable(100)]
		public override string toString()
		{
			// A null list is appended as the text "null".
			return new global::java.lang.StringBuilder().append("PruefungErgebnis [fehlerListe=").append(fehlerListe).append("]")
				.toString();
		}
	}
}
