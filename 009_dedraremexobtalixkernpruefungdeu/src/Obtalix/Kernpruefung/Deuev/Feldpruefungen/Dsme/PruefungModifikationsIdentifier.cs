/*
 * Requires a non-empty field when the message is not a cancellation and vfmm is AGDEU or AGTRV.
 * FeldPruefungStornierungDsme decides cancellation from the three Bausteine. In every other case
 * no check is registered, and any value passes.
 */
using System.Collections.Generic;
using Obtalix.Kernpruefung.Deuev.Basis.Feldpruefung;
using Obtalix.Kernpruefung.Deuev.Basis.Model;
using Obtalix.Kernpruefung.Deuev.Basis.Pruefungen;
using Obtalix.Kernpruefung.Deuev.Model.Feld;
using Obtalix.Kernpruefung.Deuev.Model.Fehler;

namespace Obtalix.Kernpruefung.Deuev.Feldpruefungen.Dsme
{
	public class PruefungModifikationsIdentifier : AbstractFeldPruefung
	{
		private static List<string> VFMM_N = new List<string>() { "AGDEU", "AGTRV" };

		private string vfmm;
		private Baustein bausteinDbme;
		private Baustein bausteinDbso;
		private Baustein bausteinDbkv;

		public PruefungModifikationsIdentifier(Feld feld, Baustein bausteinDbme, Baustein bausteinDbso, Baustein bausteinDbkv, string vfmm)
			: base(feld)
		{
			this.vfmm = vfmm;
			this.bausteinDbme = bausteinDbme;
			this.bausteinDbso = bausteinDbso;
			this.bausteinDbkv = bausteinDbkv;
		}

		public override void InitialisierePruefungen()
		{
			// Cancellation status is computed anew on each call, from the Bausteine given to the
			// constructor.
			FeldPruefungStornierungDsme kategorie = new FeldPruefungStornierungDsme(bausteinDbme, bausteinDbso, bausteinDbkv);
			if (!kategorie.IsStornierung() && VFMM_N.Contains(vfmm))
			{
				AddPruefung(new PruefungNichtLeer(GetFeld()), new Fehler(FehlerNummerDSME.MODIFIKATIONSIDENTIFIKATOR_N_EMPFAENGER));
			}
		}
	}
}
