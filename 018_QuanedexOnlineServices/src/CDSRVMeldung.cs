using System.Collections.Generic;
using Quanedex.Lohn.Common.Meldungen;
using Quanedex.Common;
using Quanedex.Lohn.Common.Meldungen.Versand;
using Quanedex.Entities.Enums;
using NHibernate;

namespace Quanedex.OnlineServices
{
	/// <summary>
	/// Verarbeitet eine Sammelmeldung für den SV-Bereich.
	/// </summary>
	internal partial class CDSRVMeldung
	{
		private ISession m_session;
		private List<MeldeFehler> m_errors;
		private string m_errorMessage;

		/// <summary>
		/// Initialisiert eine neue Instanz der CDSRVMeldung-Klasse.
		/// </summary>
		/// <param name="session"></param>
		public CDSRVMeldung(ISession session)
		{
			m_session = session;
			// Starts empty so GetErrors never returns null.
			m_errors = new List<MeldeFehler>();
		}

		/// <summary>
		/// Erstellt die XML-Meldedatei.
		/// </summary>
		/// <param name="idList">Liste der NH-Ids der Meldungen.</param>
		/// <param name="numberProvider">Provider zum Ermitteln der Laufende Nummer.</param>
		/// <returns>Enumerable der SendMessageProperties.</returns>
		public IReadOnlyCollection<SendMessageProperties> GetMessageFiles(List<int> idList,
			IFileNumberProvider numberProvider)
		{
			// A new generator is built for every call; whether test data is sent follows the
			// global configuration at that moment.
			var generator = new MeldeDateiOBTALIX(m_session, DConfiguration.SysSendTestData, 0);
			return generator.Create(idList, numberProvider);
		}

		/// <summary>
		/// Prüft die zu sendenden Nachrichten.
		/// </summary>
		/// <param name="messages">Enumerable mit den zu prüfenden Nachrichten.</param>
		/// <returns>RC</returns>
		public int CheckMessages(IReadOnlyCollection<SendMessageProperties> messages)
		{
			// Starts at 1 so an empty collection counts as passing; CheckMessage is never called
			// in that case.
			var rc = 1;

			foreach (var message in messages)
			{
				rc = CheckMessage(message);
				// Stops at the first message that returns 0; later messages are not checked, and
				// the result is 0.
				if (rc == 0) return 0;
			}

			// Holds the return code of the last message checked, as no earlier one returned 0.
			return rc;
		}

		/// <param name="status">Neuer Status.</param>
		/// <param name="messageId">Id der Nachricht.</param>
		public void SetMessageStatus(DeuevMessageStatus status, int messageId)
		{
		}

		/// <summary>
		/// Gibt die Fehler des Meldungsversands zurück.
		/// </summary>
		public IReadOnlyCollection<MeldeFehler> GetErrors()
		{
			return m_errors;
		}

		/// <summary>
		/// Gibt die Fehlernachricht des Meldungsversands zurück.
		/// </summary>
		public string GetErrorMessage()
		{
			// Stays null until a value is assigned.
			return m_errorMessage;
		}
	}
}
