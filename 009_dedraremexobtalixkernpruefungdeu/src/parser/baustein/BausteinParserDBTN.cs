using java.util;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
using de.draremex.obtalix.kernpruefung.deuev.basis.parser;

namespace de.draremex.obtalix.kernpruefung.deuev.parser.baustein
{
	/// <summary>
	/// Parser für den Baustein DBTN.<br>
	/// Stellt Methoden zum Parsen des Bausteins aus dem Datensatz und zum Ermitteln der <br>
	/// Bausteinlänge bereit.
	/// </summary>
	public class BausteinParserDBTN : AbstractBausteinParser
	{
		/// <summary>
		/// Beginnindex, Endindex und Länge für DBTN
		/// </summary>
		private const int INDEX_KENNUNG_BEGINN = 0;

		/// <summary>
		/// Ranges are half-open: BEGINN is included and ENDE is excluded, so the identifier covers
		/// positions 0 to 3.
		/// </summary>
		private const int INDEX_KENNUNG_ENDE = 4;

		private const int INDEX_SOFORTMELDEPFLICHT_BEGINN = 4;

		private const int INDEX_SOFORTMELDEPFLICHT_ENDE = 5;

		private const int INDEX_ENTSCHEIDUNG_SO_BEGINN = 5;

		private const int INDEX_ENTSCHEIDUNG_SO_ENDE = 13;

			private const int INDEX_GUELTIGKEIT_SO_BEGINN = 13;

			private const int INDEX_GUELTIGKEIT_SO_ENDE = 21;

		/// <summary>
		/// Positions 21 to 35 belong to no field, so parse never reads them.
		/// </summary>
		private const int INDEX_INSOLVENZ_GELD_BEGINN = 36;

		private const int INDEX_INSOLVENZ_GELD_ENDE = 37;

		private const int INDEX_ENTSCHEIDUNG_IU_BEGINN = 37;

		private const int INDEX_ENTSCHEIDUNG_IU_ENDE = 45;

			private const int INDEX_GUELTIGKEIT_IU_BEGINN = 45;

			private const int INDEX_GUELTIGKEIT_IU_ENDE = 53;

		/// <summary>
		/// Positions 53 to 67 belong to no field, so parse never reads them.
		/// </summary>
		private const int INDEX_UMLAGEPFLICHT_U1_BEGINN = 68;

		private const int INDEX_UMLAGEPFLICHT_U1_ENDE = 69;

		private const int INDEX_DATUM_ENTSCHEIDUNG_U1_BEGINN = 69;

		private const int INDEX_DATUM_ENTSCHEIDUNG_U1_ENDE = 77;

			private const int INDEX_GUELTIGKEIT_U1_BEGINN = 77;

			private const int INDEX_GUELTIGKEIT_U1_ENDE = 85;

		/// <summary>
		/// Positions 85 to 99 belong to no field. The reserve then runs from 100 to 108 and ends
		/// the block.
		/// </summary>
		private const int INDEX_RESERVE_BEGINN = 100;

		private const int INDEX_RESERVE_ENDE = 108;

		/// <summary>
		/// Equals INDEX_RESERVE_ENDE, so the skipped ranges still count toward the block length of
		/// 108.
		/// </summary>
		private const int LAENGE = 108;

		/// <summary>
		/// Parse den Baustein DBTN <br>
		///  Der Baustein DBTN wird aus dem Datensatz herausgeschnitten. <br>
		///  und anhand der Felder geparsed. Aus den Ergebnissen wird ein Baustein-Objekt.
		/// </summary>
		/// <param name="datensatz">
		/// zu parsender Datensatz
		/// </param>
		/// <returns>
		/// der geparste Baustein des Datensatzes
		/// </returns>
		public override Baustein parse(string datensatz)
		{
			// Field order follows position order. Skipped ranges produce no entry, so the list
			// holds 11 fields.
			ArrayList felder = new ArrayList();
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.KENNUNG, INDEX_KENNUNG_BEGINN, INDEX_KENNUNG_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.SOFORTMELDEPFLICHT, INDEX_SOFORTMELDEPFLICHT_BEGINN, INDEX_SOFORTMELDEPFLICHT_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.ENTSCHEIDUNG_SO, INDEX_ENTSCHEIDUNG_SO_BEGINN, INDEX_ENTSCHEIDUNG_SO_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.GUELTIGKEIT_SO, INDEX_GUELTIGKEIT_SO_BEGINN, INDEX_GUELTIGKEIT_SO_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.INSOLVENZGELD, INDEX_INSOLVENZ_GELD_BEGINN, INDEX_INSOLVENZ_GELD_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.ENTSCHEIDUNG_IU, INDEX_ENTSCHEIDUNG_IU_BEGINN, INDEX_ENTSCHEIDUNG_IU_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.GUELTIGKEIT_IU, INDEX_GUELTIGKEIT_IU_BEGINN, INDEX_GUELTIGKEIT_IU_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.UMLAGEPFLICHT_U1, INDEX_UMLAGEPFLICHT_U1_BEGINN, INDEX_UMLAGEPFLICHT_U1_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.DATUM_ENTSCHEIDUNG_U1, INDEX_DATUM_ENTSCHEIDUNG_U1_BEGINN, INDEX_DATUM_ENTSCHEIDUNG_U1_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.GUELTIGKEIT_U1, INDEX_GUELTIGKEIT_U1_BEGINN, INDEX_GUELTIGKEIT_U1_ENDE, datensatz));
			felder.add(parseFeld(de.draremex.obtalix.kernpruefung.deuev.model.feld.FeldNameDBTN.RESERVE, INDEX_RESERVE_BEGINN, INDEX_RESERVE_ENDE, datensatz));
			// The block is registered under BausteinName.DBTN.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Baustein(BausteinName.DBTN, felder);
		}

		/// <summary>
		/// Ermittelt die Länge des Bausteins im Datensatz.
		/// </summary>
		/// <param name="datensatz">
		/// zu parsender Datensatz
		/// </param>
		/// <returns>
		/// die Länge des Bausteins DBTN
		/// </returns>
		/// <exception cref="DatensatzAufbauException">
		/// wenn der Baustein im Datensatz nicht vorkommt
		/// </exception>
		public override int getLaenge(string datensatz)
		{
			// The length is fixed at 108 regardless of the record, so the argument is ignored.
			return LAENGE;
		}

		public override de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler getFehlerBausteinNichtVorhanden()
		{
			// The error number comes from the FehlerNummerDSBD set.
			return new de.draremex.obtalix.kernpruefung.deuev.basis.model.Fehler(de.draremex.obtalix.kernpruefung.deuev.model.fehler.FehlerNummerDSBD.DSBD932);
		}
	}

}
