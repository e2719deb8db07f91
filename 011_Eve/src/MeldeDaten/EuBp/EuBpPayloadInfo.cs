/*
 * Parses an eBP payload byte array with BeanIO, using the "eubp-meldung" stream definition, and
 * exposes its records along with header data for the file base class. ReadFile goes through the
 * records one by one, collects error blocks, wraps VOSZ, DSKO and DSSM headers in small adapters
 * behind shared interfaces, keeps DSAN04, DSLA04, DSBN04 and VOSZ04 records in lists and passes
 * correction records to a collector. The payload kind is then derived from what was read, and the
 * base-class overrides take sender, receiver and creation date from Kommunikationssatz.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quanedex.Common.Database;
using Quanedex.Entities;
using Deuev.Mappings;
using Deuev.Pocos;
using Deuev.Pocos.EUBP;
using Eve.MeldeDaten;
using Eve.MeldeDaten.Abtractions;
using Eve.Uebertragung;
using BeanIO;
using IDskoInfo = Eve.MeldeDaten.Abtractions.IDskoInfo;

namespace Eve.MeldeDaten.EuBp
{
	/// <summary>
	/// Repräsentiert die Nutzdaten einer eBP Datei
	/// und trägt Informationen zu diesem Zweck.
	/// </summary>
	public class EuBpPayloadInfo : EveFileInfo, IDskoMessageInfo
	{
		private readonly List<DBFE> _dbfe = new List<DBFE>();
		private readonly List<IVoszInfo> _vosz = new List<IVoszInfo>();
		private readonly List<DSAN04> _dsan04 = new List<DSAN04>();
		private readonly List<DSLA04> _dsla04 = new List<DSLA04>();
		private readonly List<DSBN04> _dsbn04 = new List<DSBN04>();
		private readonly List<VOSZ04> _vosz04 = new List<VOSZ04>();

		public IDskoInfo Kommunikationssatz { get; private set; }

		public IDssmInfo Statusmeldung { get; private set; }

		/// <summary>
		/// Only the VOSZ04 and VOSZ05 wrappers implement IAkab, so this is the first non-empty
		/// value among those records in file order, or null if there is none.
		/// </summary>
		public string AktenzeichenAbsender
		{
			get
			{
				return _vosz.OfType<IAkab>()
					.Select(x => x.AktenzeichenAbsender)
					.FirstOrDefault(x => !string.IsNullOrEmpty(x));
			}
		}

		public string VerursacherBetriebsnummer
		{
			get
			{
				// Vosz01Info does not implement IBbnrVu, so VOSZ_FELANG records are skipped here.
				// Without a non-empty value from VOSZ04 or VOSZ05, the sender number from
				// Kommunikationssatz is used.
				var s = _vosz.OfType<IBbnrVu>()
					.Select(x => x.BetriebsnummerVerursacher)
					.FirstOrDefault(x => !string.IsNullOrEmpty(x));
				return s ?? AbsenderBetriebsnummer;
			}
		}

		public EuBpPayloadType EuBpType { get; private set; }
		public IReadOnlyList<IVoszInfo> Vorlaufsaetze => _vosz;
		public IReadOnlyList<DBFE> Fehler => _dbfe;
		public IReadOnlyList<EuBpMeldungskorrekturInfo> Korrekturen { get; private set; }

		public List<DSAN04> DSAN04Liste => _dsan04;
		public List<DSLA04> DSLA04Liste => _dsla04;
		public List<DSBN04> DSBN04Liste => _dsbn04;
		public List<VOSZ04> VOSZ04Liste => _vosz04;

		/// <summary>
		/// These overrides dereference Kommunikationssatz, which the constructor requires to be set
		/// by the time it finishes.
		/// </summary>
		public override DateTime Erstellungsdatum => Kommunikationssatz.Erstellungsdatum;
		public override string EmpfaengerBetriebsnummer => Kommunikationssatz.BetriebsnummerEmpfaenger;
		public override string AbsenderBetriebsnummer => Kommunikationssatz.BetriebsnummerAbsender;
		public override string AbsenderName => Kommunikationssatz.Ersteller;
		public override bool ContainsAnyErrors => Fehler.Count > 0;

		/// <summary>
		/// Two payloads match when their DSKO or DSSM creation dates are equal. Only when one side
		/// lacks that record are the last VOSZ creation dates compared, and Last() throws
		/// InvalidOperationException if either list is empty.
		/// </summary>
		public override bool MatchesResponse(EveFileInfo response)
		{
			var responseInfo = response as EuBpPayloadInfo;
			if (responseInfo == null) return false;
			if (Kommunikationssatz != null && responseInfo.Kommunikationssatz != null)
			{
				return responseInfo.Kommunikationssatz.Erstellungsdatum == Kommunikationssatz.Erstellungsdatum;
			}
			var voszLast = Vorlaufsaetze.Last();
			var voszLast2 = responseInfo.Vorlaufsaetze.Last();
			return voszLast.Erstellungsdatum == voszLast2.Erstellungsdatum;
		}

		public override string GetMessageId() { return Dateiname.OriginalName; }

		public EuBpPayloadInfo(MessageFileName dateiname, byte[] data)
			: base(FilePayloadType.DskoBased, dateiname, data, EveMeldeDatenVerfahrensKuerzel.EuBp)
		{
			// The properties are filled only after the base constructor has run, and a payload
			// with neither a DSKO03 nor a DSSM02 record is rejected.
			ReadFile(data);
			if (Kommunikationssatz == null) {
				throw new NotSupportedException("Die vorliegende euBP-Meldung kann von dieser Olümp-Version nicht verarbeitet werden.");
			}
		}

		/// <summary>
		/// The stream definitions are loaded once and shared by all instances. With
		/// PublicationOnly, concurrent first callers may each build a factory but only one is kept,
		/// and a failure is not cached, so a later access tries again.
		/// </summary>
		private static readonly Lazy<StreamFactory> StreamFactoryLazy =
			new Lazy<StreamFactory>(InitializeStreamFactory, System.Threading.LazyThreadSafetyMode.PublicationOnly);

		private void ReadFile(byte[] data)
		{
			var isStatusmeldung = false;
			var korrekturCollector = new EuBpMeldungskorrekturCollector();

			using (var sr = new System.IO.StreamReader(new System.IO.MemoryStream(data), EveConvert.MessageEncoding))
			{
				using (var reader = StreamFactoryLazy.Value.CreateReader("eubp-meldung", sr))
				{
					// The first record is read before the do-while and the next one at the end of
					// each pass, so the loop ends at the first null from Read.
					object record = reader.Read();
					do
					{
						// Written out in full to pick the Deuev.Pocos interface. Error blocks are
						// taken from any record type that carries them, before the switch, and
						// only those TransferUtilities.IsError accepts are kept.
						if (record is Deuev.Pocos.IDatensatz df && df.DBFE != null) 
							_dbfe.AddRange(df.DBFE.Where(x => TransferUtilities.IsError(x)));

						switch (record)
						{
							case VOSZ_FELANG vosz01:
								_vosz.Add(new Vosz01Info(vosz01));
								break;
							case VOSZ04 vosz04:
								_vosz.Add(new Vosz04Info(vosz04));
								_vosz04.Add(vosz04);
								break;
							case VOSZ05 vosz05:
								_vosz.Add(new Vosz05Info(vosz05));
								break;
							case DSKO03 dsko03:
								Kommunikationssatz = new Dsko03Info(dsko03);
								break;
							// A status message also serves as Kommunikationssatz and so passes the
							// constructor check. If several DSKO03 or DSSM02 records occur, the
							// last one read wins.
							case DSSM02 dssm02:
								isStatusmeldung = true;
								Statusmeldung = new Dssm02Info(dssm02);
								Kommunikationssatz = Statusmeldung;
								break;
							case DSGM03 gm:
								korrekturCollector.Add(gm);
								break;
							case DSUM03 um:
								korrekturCollector.Add(um);
								break; 
							case DSAN04 an:
								_dsan04.Add(an);
								break;
							case DSLA04 la:
								_dsla04.Add(la);
								break;
							case DSBN04 bn:
								_dsbn04.Add(bn);
								break;
							default: break;
						}

						record = reader.Read();
					}
					while (record != null);
				}
			}

			// A file with a DSSM02 is a Statusmeldung whatever its VOSZ count. Otherwise exactly
			// one VOSZ gives Sendung, and zero, or two or more, give Verarbeitungsprotokoll.
			if (isStatusmeldung) EuBpType = EuBpPayloadType.Statusmeldung;
			else if (_vosz.Count == 1) EuBpType = EuBpPayloadType.Sendung;
			else EuBpType = EuBpPayloadType.Verarbeitungsprotokoll;

			Korrekturen = korrekturCollector.GetKorrekturen();
		}

		private class Dsko03Info : IDskoInfo
		{
			private readonly DSKO03 _dsko;
			public Dsko03Info(DSKO03 dsko)
			{
				_dsko = dsko;
			}

			public string Verfahren => _dsko.VF;
			public string BetriebsnummerAbsender => _dsko.ABSN;
			public string BetriebsnummerEmpfaenger => _dsko.EPNR;
			public DateTime Erstellungsdatum => _dsko.ED;
			public string Ersteller => _dsko.NAME1;
		}

		private class Dssm02Info : IDssmInfo, IDskoInfo
		{
			private readonly DSSM02 _dssm;
			public Dssm02Info(DSSM02 dssm)
			{
				_dssm = dssm;
			}

			public string Verfahren => _dssm.VF;
			public string BetriebsnummerAbsender => _dssm.ABSN;
			public string BetriebsnummerEmpfaenger => _dssm.EPNR;
			public DateTime Erstellungsdatum => _dssm.ED;
			/// <summary>
			/// DSSM02 supplies no creator, so AbsenderName is null for status messages.
			/// </summary>
			public string Ersteller => null;
			public string Statuscode => _dssm.STATUSCODE;
			public string Statustext => _dssm.STATUSTEXT;
			public string AktenzeichenAbsender => _dssm.AKAB;
		}

		private class Vosz01Info : IVoszInfo
		{
			private readonly VOSZ_FELANG _vosz;
			public Vosz01Info(VOSZ_FELANG vosz)
			{
				_vosz = vosz;
			}

			public string Verfahrensmerkmal => _vosz.VFMM;
			public int Dateinummer => _vosz.DTNR;
			public string BetriebsnummerEmpfaenger => _vosz.EPNR;
			/// <summary>
			/// The VOSZ_FELANG record exposes no separate causer field here, so ABSN is returned as
			/// both causer and sender number.
			/// </summary>
			public string BetriebsnummerVerursacher => _vosz.ABSN;
			public string BetriebsnummerAbsender => _vosz.ABSN;
			public string NameAbsender => _vosz.NAAB;
			public DateTime Erstellungsdatum => _vosz.ED.ToDateTimeUnspecified();
		}

		private interface IAkab
		{
			string AktenzeichenAbsender { get; }
		}

		private interface IBbnrVu
		{
			string BetriebsnummerVerursacher { get; }
		}

		private class Vosz04Info : IVoszInfo, IAkab, IBbnrVu
		{
			private readonly VOSZ04 _vosz;
			public Vosz04Info(VOSZ04 vosz)
			{
				_vosz = vosz;
			}

			public string Verfahrensmerkmal => _vosz.VFMM;
			public int Dateinummer => _vosz.DTNR;
			public string BetriebsnummerEmpfaenger => _vosz.EPNR;
			public string BetriebsnummerAbsender => _vosz.ABSN;
			public string NameAbsender => _vosz.NAAB;
			public DateTime Erstellungsdatum => _vosz.ED.ToDateTimeUnspecified();
			public string AktenzeichenAbsender => _vosz.AKAB;
			public string BetriebsnummerVerursacher => _vosz.BBNRVU;
		}

		private class Vosz05Info : IVoszInfo, IAkab, IBbnrVu
		{
			private readonly VOSZ05 _vosz;
			public Vosz05Info(VOSZ05 vosz)
			{
				_vosz = vosz;
			}

			public string Verfahrensmerkmal => _vosz.VFMM;
			public int Dateinummer => _vosz.DTNR;
			public string BetriebsnummerEmpfaenger => _vosz.EPNR;
			public string BetriebsnummerAbsender => _vosz.ABSN;
			public string NameAbsender => _vosz.NAAB;
			public DateTime Erstellungsdatum => _vosz.ED.ToDateTimeUnspecified();
			public string AktenzeichenAbsender => _vosz.AKAB;
			public string BetriebsnummerVerursacher => _vosz.BBNRVU;
		}

		private static StreamFactory InitializeStreamFactory()
		{
			var sf = StreamFactory.NewInstance();
			// The definition stream is disposed as soon as the factory has loaded it.
			using (var ms = euBPMeldungen.LoadMeldungen())
			{
				sf.Load(ms);
			}
			return sf;
		}
	}
}
