/*
 * Assembles the field checks for a DBBM block. getPruefungen looks up twenty fields by name and
 * wraps each one in its own check object, in the order the fields are read. Several of these
 * checks also compare against the DSME block. The constructor reads four fields from that block
 * once and keeps them, so those cross-block checks see the DSME values captured at construction. A
 * missing storno or reserve field ends the setup with UngueltigePrueferDatenException, so no list
 * is returned.
 */
namespace de.draremex.obtalix.kernpruefung.deuev.pruefer.baustein
{
	using Baustein = de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein;
	using Feld = de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld;
	using AbstractBausteinPruefer = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer;
	using UngueltigePrueferDatenException = de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.UngueltigePrueferDatenException;
	using PruefungABygr = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungABygr;
	using PruefungAEg = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAEg;
	using PruefungAEzeg = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAEzeg;
	using PruefungAGd = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAGd;
	using PruefungAKennzGle = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAKennzGle;
	using PruefungAKennzMf = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAKennzMf;
	using PruefungAKennzRk = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAKennzRk;
	using PruefungALfdAv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungALfdAv;
	using PruefungALfdKv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungALfdKv;
	using PruefungALfdRv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungALfdRv;
	using PruefungAPersgr = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAPersgr;
	using PruefungASasc = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungASasc;
	using PruefungATtsc = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungATtsc;
	using PruefungAVsnr = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAVsnr;
	using PruefungAZren = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAZren;
	using PruefungAZrenKv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAZrenKv;
	using PruefungAZrbg = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAZrbg;
	using PruefungAZrbgKv = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungAZrbgKv;
	using PruefungKennzStorno = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungKennzStorno;
	using PruefungReserve = de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.dbbm.PruefungReserve;
	using FehlerNummerDBBM = de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDBBM;
	using FeldNameDBBM = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBBM;
	using FeldNameDSME = de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDSME;

	/// <summary>
	/// Pruefung der Meldungen - kurz - DBBM - Arbeitsgeberbescheinigung Rehabilitationsabrechnung im Monatsverfahren.
	/// </summary>
	/// <seealso cref= de.draremex.obtalix.kernpruefung.deuev.basis.pruefer.AbstractBausteinPruefer </seealso>
	public class BausteinPrueferDBBM : AbstractBausteinPruefer
	{

		/// <returns> List mit den FeldPruefungen </returns>
		public override java.util.List getPruefungen()
		{
			// A new list is created on each call, and no checks are cached between calls.
			java.util.List pruefungen = new java.util.ArrayList();
			// Every field below comes from this block. Only the four DSME fields held in the
			// instance fields come from the second block given to the constructor.
			Baustein baustein = getBaustein();

			//Felder
			Feld feldKennzStorno = baustein.getFeld(FeldNameDBBM.bkm);
			Feld feldAvsnr = baustein.getFeld(FeldNameDBBM.bkn);
			Feld feldAPersgr = baustein.getFeld(FeldNameDBBM.bko);
			Feld feldAGd = baustein.getFeld(FeldNameDBBM.bkp);
			Feld feldAsasc = baustein.getFeld(FeldNameDBBM.bkq);
			Feld feldAKennzGle = baustein.getFeld(FeldNameDBBM.bkr);
			Feld feldAZrbg = baustein.getFeld(FeldNameDBBM.bks);
			Feld feldAZren = baustein.getFeld(FeldNameDBBM.bkt);
			Feld feldAEg = baustein.getFeld(FeldNameDBBM.bku);
			Feld feldAbygr = baustein.getFeld(FeldNameDBBM.bkv);
			Feld feldAttsc = baustein.getFeld(FeldNameDBBM.bkw);
			Feld feldAKennzRk = baustein.getFeld(FeldNameDBBM.bkx);
			Feld feldAKNzmf = baustein.getFeld(FeldNameDBBM.bky);
			Feld feldAZrbgKv = baustein.getFeld(FeldNameDBBM.bkz);
			Feld feldAZrezKV = baustein.getFeld(FeldNameDBBM.bla);
			Feld feldAezEg = baustein.getFeld(FeldNameDBBM.blb);
			Feld feldALfdKv = baustein.getFeld(FeldNameDBBM.blc);
			Feld feldALfdRv = baustein.getFeld(FeldNameDBBM.bld);
			Feld feldALfdAv = baustein.getFeld(FeldNameDBBM.ble);
			Feld feldARes = baustein.getFeld(FeldNameDBBM.blf);

			// Throws when the storno lookup or the reserve lookup yields null. These are the first
			// and last fields read.
			if (feldKennzStorno == null || feldARes == null)
			{
				// The message contains the block name and then the block's own string form, so the
				// log shows which block could not be set up.
				string fehlertext = "Pruefung" + " fuer den Baustein "+baustein.getName()+" kann nicht initalisiert werden, einer der Felder ist nicht vorhanden: " + baustein;
				// The exception leaves getPruefungen, so the caller gets either the whole list or
				// nothing.
				throw new UngueltigePrueferDatenException(fehlertext);
			}

			//Kennz.Storno
			pruefungen.add(new PruefungKennzStorno(feldKennzStorno));
			//Avsnr
			pruefungen.add(new PruefungAVsnr(feldAvsnr));
			//APersgr
			pruefungen.add(new PruefungAPersgr(feldAPersgr));
			//AGD
			pruefungen.add(new PruefungAGd(feldAGd));
			//ASasc
			pruefungen.add(new PruefungASasc(feldAsasc));
			//akennzgle
			pruefungen.add(new PruefungAKennzGle(feldAKennzGle, feldPersgr));
			//Zrbg
			pruefungen.add(new PruefungAZrbg(feldAZrbg, feldMmme));
			//Zren
			pruefungen.add(new PruefungAZren(feldAZren, feldGd, feldMmme));
			//Eg
			pruefungen.add(new PruefungAEg(feldAEg, feldGd, feldPersgr));
			//AbyGr
			pruefungen.add(new PruefungABygr(feldAbygr, feldPersgr));
			//Attsc
			pruefungen.add(new PruefungATtsc(feldAttsc));
			//Kennzer-Rk
			pruefungen.add(new PruefungAKennzRk(feldAKennzRk));
			//Kenenzeichen-Mf
			pruefungen.add(new PruefungAKennzMf(feldAKNzmf));
			//Zrbg-Kv
			pruefungen.add(new PruefungAZrbgKv(feldAZrbgKv, feldMmkv));
			//Zren-Kv
			pruefungen.add(new PruefungAZrenKv(feldAZrezKV, feldMmkv));
			//Ezeg
			pruefungen.add(new PruefungAEzeg(feldAezEg));
			//Lfd KV
			pruefungen.add(new PruefungALfdKv(feldALfdKv));
			//Lfd Rv
			pruefungen.add(new PruefungALfdRv(feldALfdRv));
			//Lfd Av
			pruefungen.add(new PruefungALfdAv(feldALfdAv));

			// The reserve check is added last, matching its place as the last field read above.
			pruefungen.add(new PruefungReserve(feldARes));

			// The list holds twenty checks, one per field read above, in the same order as the
			// lookups.
			return pruefungen;
		}

		/// <summary>
		/// Konstruktor zur Inizialisierung.
		/// </summary>
		/// <paramref name="baustein">              Baustein mit den Pruefungsdaten. </paramref>
		/// <paramref name="bausteinDsme">          Baustein mit Daten aus der DSME.
		///  </paramref>
		public BausteinPrueferDBBM(Baustein baustein, Baustein bausteinDsme) : base(baustein)
		{
			// The Feld references are read once here and passed unchanged to the checks on every
			// getPruefungen call. bausteinDsme is dereferenced at once, so a null block fails at
			// construction.
			feldGd = bausteinDsme.getFeld(FeldNameDSME.bng);
			feldPersgr = bausteinDsme.getFeld(FeldNameDSME.bnf);
			feldMmme = bausteinDsme.getFeld(FeldNameDSME.bni);
			feldMmkv = bausteinDsme.getFeld(FeldNameDSME.bnz);
		}

		/// <summary>
		/// DSME field given as a comparison value to PruefungAZren and PruefungAEg.
		/// </summary>
		private Feld feldGd;

		/// <summary>
		/// DSME field shared by PruefungAKennzGle, PruefungAEg and PruefungABygr.
		/// </summary>
		private Feld feldPersgr;

		/// <summary>
		/// DSME field given to PruefungAZrbg and PruefungAZren.
		/// </summary>
		private Feld feldMmme;

		/// <summary>
		/// DSME field used only by the Kv variants PruefungAZrbgKv and PruefungAZrenKv.
		/// </summary>
		private Feld feldMmkv;

	}

}
