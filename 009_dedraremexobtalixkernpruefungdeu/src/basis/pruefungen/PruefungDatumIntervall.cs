/*
 * Checks that a field holding a date in yyyyMMdd form falls inside an inclusive range whose two
 * bounds are given at construction. pruefe first truncates both bounds to midnight in the default
 * time zone. It then parses the value strictly and compares the result with the bounds.
 */
using de.draremex.obtalix.kernpruefung.deuev.basis.model;
namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen {
	public class PruefungDatumIntervall : AbstractPruefung {
		private global::java.util.Date datU;
		private global::java.util.Date datO;

		public PruefungDatumIntervall(global::de.draremex.obtalix.kernpruefung.deuev.basis.model.Feld feld, global::java.util.Date datumsUntergrenze, global::java.util.Date datumsObergrenze) : base(feld)
		{
			datU = datumsUntergrenze;
			datO = datumsObergrenze;
		}

		public override bool pruefe()
		{
			bool ergebnis = false;
			if (base.getFeld() != null && base.getFeld().getTrimmedValue() != null && datU != null && datO != null)
			{
				string trimmedValue = base.getFeld().getTrimmedValue();
				global::java.util.Calendar kalenderUntergrenze = global::java.util.Calendar.getInstance();
				kalenderUntergrenze.setTime(datU);
				kalenderUntergrenze.set(global::java.util.Calendar.HOUR_OF_DAY, 0);
				kalenderUntergrenze.set(global::java.util.Calendar.MINUTE, 0);
				kalenderUntergrenze.set(global::java.util.Calendar.SECOND, 0);
				kalenderUntergrenze.set(global::java.util.Calendar.MILLISECOND, 0);
				// The truncated bound is written back to datU, so the field changes on the first
				// call. Later calls truncate an already truncated date and get the same result.
				datU = kalenderUntergrenze.getTime();
				global::java.util.Calendar kalenderObergrenze = global::java.util.Calendar.getInstance();
				kalenderObergrenze.setTime(datO);
				kalenderObergrenze.set(global::java.util.Calendar.HOUR_OF_DAY, 0);
				kalenderObergrenze.set(global::java.util.Calendar.MINUTE, 0);
				kalenderObergrenze.set(global::java.util.Calendar.SECOND, 0);
				kalenderObergrenze.set(global::java.util.Calendar.MILLISECOND, 0);
				datO = kalenderObergrenze.getTime();
				// Non-lenient parsing rejects impossible values, such as a 30th of February, with
				// a ParseException instead of rolling them over into the next month.
				global::java.text.DateFormat dateFormat = new global::java.text.SimpleDateFormat("yyyyMMdd", global::java.util.Locale.GERMANY);
				dateFormat.setLenient(false);
				try
				{
					global::java.util.Date date = dateFormat.parse(trimmedValue);
					// The parsed value also carries midnight, so a value equal to either bound
					// makes compareTo return 0 and passes.
					if (date.compareTo(datU) >= 0 && date.compareTo(datO) <= 0)
					{
						ergebnis = true;
					}
				}
				catch (global::java.text.ParseException ex)
				{
					// The parse failure is wrapped with the raw value in its message and kept as
					// the cause.
					string text = "Uebergebener Wert >" + trimmedValue + "< ist kein gueltiges Datum: " + global::java.lang.Throwable.instancehelper_toString(ex);
					throw new UngueltigeDatenException(text, ex);
				}
			}
			else
			{
				string text2 = "Fehler in der Pruefung >Uebergebenes Datum liegt im Datumsbereich< Wert des Feldes fehlt oder nicht initialisierter Wert Verarbeitungsdatum.";
				throw new UngueltigeDatenException(text2);
			}
			return ergebnis;
		}
	}
}
