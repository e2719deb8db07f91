namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen
{
	using System;
	using System.Runtime.CompilerServices;
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using FeldNameDBKV = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBKV;
	using FeldNameDBME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBME;
	using FeldNameDBSO = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBSO;

	/// <summary>
	/// Prueft ein Feld darauf, ob es eine Stornierung beinhaltet.
	/// </summary>
	public class FeldPruefungStornierungDsme
	{
		/// <summary>
		/// The only value that counts as a cancellation. It is compared case-sensitively.
		/// </summary>
		private const string STORNIERUNG = "J";

		private Feld feldDbmeKennzSt;
		private Feld feldDbsoKennzStSofort;
		private Feld feldDbkvKennzSt;

		/// <summary>
		/// Erstellt den Feldpruefungs-Baustein. </summary>
		/// <param name="bausteinDbme"> der DB ME-Baustein zur Extraktion des Feldes </param>
		/// <param name="bausteinDbso"> der DB SO-Baustein zur Extraktion des Feldes </param>
		/// <param name="bausteinDbkv"> der DB KV-Baustein zur Extraktion des Feldes </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeldPruefungStornierungDsme(Baustein bausteinDbme, Baustein bausteinDbso, Baustein bausteinDbkv)
		{
			// A missing block is replaced by a placeholder field with a value other than J, so the
			// checks below never see null and count the field as not cancelled.
			if (bausteinDbme != null)
			{
				feldDbmeKennzSt = bausteinDbme.getFeld(FeldNameDBME.KENNZ_STORNO);
			}
			else
			{
				feldDbmeKennzSt = new Feld(FeldNameDBME.KENNZ_STORNO, "invalid");
			}
			if (bausteinDbso != null)
			{
				feldDbsoKennzStSofort = bausteinDbso.getFeld(FeldNameDBSO.KENNZ_STORNO_SOFORT);
			}
			else
			{
				feldDbsoKennzStSofort = new Feld(FeldNameDBSO.KENNZ_STORNO_SOFORT, "invalid");
			}
			if (bausteinDbkv != null)
			{
				feldDbkvKennzSt = bausteinDbkv.getFeld(FeldNameDBKV.KENNZ_STORNO);
			}
			else
			{
				feldDbkvKennzSt = new Feld(FeldNameDBKV.KENNZ_STORNO, "invalid");
			}
		}

		/// <summary>
		/// Erstellt den Feldpruefungs-Baustein. </summary>
		/// <param name="bausteinDbme"> der DB ME-Baustein zur Extraktion des Feldes </param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FeldPruefungStornierungDsme(Baustein bausteinDbme) : this(bausteinDbme, null, null)
		{
		}

		/// <summary>
		/// True if any of the three indicator fields holds J. A block that was not passed in never
		/// contributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isStornierung()
		{
			// The constant is on the left, so a field whose value is null yields false instead of
			// throwing.
			return "J".Equals(feldDbmeKennzSt.getValue()) || "J".Equals(feldDbsoKennzStSofort.getValue()) || "J".Equals(feldDbkvKennzSt.getValue());
		}

		/// <summary>
		/// Liefert true zurueck, falls der Datensatz eine Stornierung ist.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool isStornierungDbme()
		{
			// Only the ME indicator is considered, ignoring the SO and KV fields.
			return "J".Equals(feldDbmeKennzSt.getValue());
		}
	}

}
