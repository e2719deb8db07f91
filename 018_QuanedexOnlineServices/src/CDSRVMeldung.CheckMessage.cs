using System.Linq;
using Quanedex.Kernpruefung;
using Quanedex.Lohn.Common.Meldungen;
using Quanedex.Lohn.Common.Meldungen.Versand;

namespace Quanedex.OnlineServices
{
	internal partial class CDSRVMeldung
	{
		/// <summary>
		/// Prüft die Meldungen einer Meldedatei mit der DEUEV-Kernprüfung der Kernprüfungs-Sitzung: jeder Datensatz
		/// zwischen Vorlauf- und Nachlaufsatz gegen den Vorlaufsatz. Jeder Fehlerbaustein wird als MeldeFehler der
		/// Meldung festgehalten.
		/// </summary>
		/// <returns>1 bestanden (keine Fehler, höchstens Hinweise), 0 fehlgeschlagen.</returns>
		private int CheckMessage(SendMessageProperties message)
		{
			var rc = 1;
			var vorlaufsatz = message.Records[0];
			for (var i = 1; i < message.Records.Count - 1; i++)
			{
				string[] meldungen;
				var rcKernpruefung = KernpruefungSessionProvider.Session.Pruefe("DEUEV", message.Records[i], vorlaufsatz, out meldungen);
				m_errors.AddRange(meldungen.Select(x => new MeldeFehler(message.Ids[i - 1], x.TrimEnd())));
				// 0 ohne Befund, 1 nur Hinweise; Fehler (2, 3), Abbruch (4) und ein Fehler der Sitzung (-1) bestehen nicht.
				if (rcKernpruefung != 0 && rcKernpruefung != 1)
				{
					rc = 0;
				}
			}
			if (rc == 0)
			{
				// Der Code: Kennung und Fehlernummer eines Fehlerbausteins (DBFE und 7 Stellen, der Text folgt ohne Leerzeichen), das erste Wort eines Fehlers des Vorlaufsatzes (VOSZv99).
				m_errorMessage = string.Format("Die Meldedatei {0} enthält fehlerhafte Meldungen: {1}", message.FileName, string.Join(", ", m_errors.Select(x => string.Concat(x.Fehler.Take(11)).Split(' ')[0])));
			}
			return rc;
		}
	}
}
