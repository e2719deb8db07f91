/*
 * Entry point for the AAG checks. pruefe picks a record checker by the record's Kennung (DSER,
 * DSRA or DSKO), gives it the header record, the record, the current date and a fresh result, and
 * then runs it. Any exception, an unknown Kennung included, becomes a message in the result, so
 * pruefe always returns a Rueckgabe.
 */
using System;
using System.Text;
using kernpruefung;

namespace de.evravan.kernpruefung.aag
{
	using Throwable = java.lang.Throwable;

	public class KernpruefungAAGImpl : java.lang.Object, global::kernpruefung.Kernpruefung
	{
		public KernpruefungAAGImpl()
		{
		}
		public static global::kernpruefung.Kernpruefung getInstance()
		{
			// Returns a new instance on every call; the class has no fields.
			return new KernpruefungAAGImpl();
		}
		public virtual global::kernpruefung.Rueckgabe pruefe(string datensatz, string vorlaufsatz)
		{
			DefaultRueckgabe rueckgabe = new DefaultRueckgabe();
			Vorlaufsatz vorlauf = new Vorlaufsatz();
			try
			{
				string kennung = Utility.getKennung(datensatz);
				SatzPruefer pruefer;
				if (java.lang.String.instancehelper_equals("DSER", kennung))
				{
					pruefer = new SatzDSERPruefer();
				}
				else if (java.lang.String.instancehelper_equals("DSRA", kennung))
				{
					pruefer = new SatzDSRAPruefer();
				}
				else if (java.lang.String.instancehelper_equals("DSKO", kennung))
				{
					pruefer = new SatzDSKOPruefer();
				}
				else
				{
					throw new java.lang.Exception(new java.lang.StringBuilder("Unerwartete Satzkennung ").append(kennung).append("!").toString());
				}
				vorlauf.setSatz(vorlaufsatz);
				pruefer.setVorlaufsatz(vorlauf);
				pruefer.setSatz(datensatz);
				pruefer.setVerarbeitungsdatum(Utility.getAktuellesCalendar());
				pruefer.setRueckgabe(rueckgabe);
				pruefer.pruefe();
			}
			catch (System.Exception e)
			{
				rueckgabe.addRueckgabeMeldung(java.lang.Throwable.instancehelper_getMessage(e), 4);
			}
			return rueckgabe;
		}
	}

}
