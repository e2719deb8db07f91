/*
 * Checks one fixed-width text record and reports its errors. initDataSet reads the four-character
 * record identifier and the two-character version at offsets 39–40, and it accepts only DSLN and
 * DSAS with version 01 and DSKO with version 04. It then builds a DataRecord from the record
 * definition registered under "<identifier>_<version>". doPlausi(DataSetWrapper) looks up the
 * plausibility check for that key, runs it against a fresh PlausiKontext, and turns the collected
 * PlausiFehler entries into DefaultPlausiError entries. A DataFormatException from parsing or
 * checking becomes one error: SYST001 by default, or a record-specific code chosen from the
 * exception's format error type.
 */
using System;

using de.melsavan.pleditor.generator.runtime.plausi;
using de.almetix.uvkp.plausi.@record;
using de.almetix.uvkp.plausi.@record.init;

namespace de.almetix.uvkp.plausi.runtime
{
	public class PlausiPerformer : java.lang.Object
	{
		/// <summary>
		/// This field is internal and not readonly, so code in the same assembly can change what
		/// DEFAULT_ENCODING returns.
		/// </summary>
		internal static string defaultEncoding = "ISO-8859-1";

		public static string DEFAULT_ENCODING
		{
			get
			{
				return PlausiPerformer.defaultEncoding;
			}
		}

		public PlausiPerformer()
		{
		}

		/// <summary>
		/// recordType may be null, in which case the identifier is taken from the first four
		/// characters of recordText. DataFormatException is caught here and turned into an error
		/// entry, but other exceptions propagate to the caller.
		/// </summary>
		public virtual PlausiResult doPlausi(string recordType, string recordText)
		{
			PlausiResult plausiResult;
			try
			{
				DataSetWrapper dataSetWrapper = this.initDataSet(recordType, recordText);
				plausiResult = this.doPlausi(dataSetWrapper);
			}
			catch (DataFormatException dataFormatException)
			{
				// No wrapper exists at this point, so the identifier, version and type for the
				// result come from the exception.
				DefaultPlausiResult defaultPlausiResult = new DefaultPlausiResult(dataFormatException.getSatzkennzeichen(), dataFormatException.getVersion(), dataFormatException.getSatzart());
				this.handleDataFormatException(defaultPlausiResult, dataFormatException);
				plausiResult = defaultPlausiResult;
			}
			return plausiResult;
		}

		/// <summary>
		/// laenge is the 1-based position of the J/N flag, so for DSLN 479 is read at index 478. A
		/// record that is too short raises type 20, which maps to the *910 length code. A flag
		/// other than N or J raises type 55, which maps to DSLN249 or DSAS249.
		/// </summary>
		private void check_MMDBAP(string datensatz, int laenge, string satzkennzeichen, string version)
		{
			if (datensatz.Length < laenge)
			{
				throw new DataFormatException(satzkennzeichen, version, satzkennzeichen, 20, null, "Der Datensatz ist zu kurz. Es kann nicht ermittelt werden, ob Datenbaustein DBAP \u0096 Ansprechpartner vorhanden ist.");
			}
			char mmAnsprechpartner = datensatz[laenge - 1];
			if (mmAnsprechpartner != 'N' && mmAnsprechpartner != 'J')
			{
				throw new DataFormatException(satzkennzeichen, version, satzkennzeichen, 55, null, "Der MM-ANSPRECHPARTNER ungleich N oder J.");
			}
		}

		protected internal virtual DataSetWrapper initDataSet(string recordType, string recordText)
		{
			string text;
			if (recordType != null)
			{
				// An explicit type must be a prefix of the text, otherwise type 35 is raised, for
				// example DSLN001. The version is reported as "" because it has not been read yet.
				if (recordText == null || !recordText.StartsWith(recordType, StringComparison.Ordinal)) {
					throw new DataFormatException(
						recordType,
						"",
						recordType,
						35,
						null,
						"Zulässig ist nur der Wert \"" + recordType + "\"."
					);
				}
				text = recordType;
			}
			else
			{
				// "LEER" matches no branch in handleDataFormatException, so this error keeps the
				// SYST001 code and its own message.
				if (recordText == null || recordText.Length < 4) {
					throw new DataFormatException("LEER", "", "LEER", 20, null, "Der Datensatz ist zu kurz. Es kann keine Satzkennung ermittelt werden.");
				}
				text = recordText.Substring(0, 4);
			}
			string text2 = "";
			// recordText is non-null here, because both branches above reject null.
			if ("DSLN".Equals(text) || "DSAS".Equals(text)) {
				// Substring(39, 2) needs at least 41 characters.
				if(recordText.Length < 41) {
					throw new DataFormatException(text, text2, text, 20, null, "Der Datensatz ist zu kurz. Es kann keine Version ermittelt werden.");
				}
				text2 = recordText.Substring(39, 2);
				try
				{
					// The parsed value is discarded; the call only checks that the text is
					// numeric. A failure raises type 45, and the exact "01" check follows.
					java.lang.Integer.parseInt(text2);
				}
				catch (java.lang.NumberFormatException)
				{
					throw new DataFormatException(text, text2, text, 45, null, "Die Version ist nicht numerisch.");
				}
				if("DSLN".Equals(text)) {
					if(!"01".Equals(text2)) {
                        throw new DataFormatException(text, text2, text, 50, null, "Die Version ist unbekannt.");
                    }
					// The flag position depends on the record type: 479 for DSLN and 459 for DSAS.
					check_MMDBAP(recordText,479, text, text2);
				} else if("DSAS".Equals(text)) {
					if(!"01".Equals(text2)) {
                        throw new DataFormatException(text, text2, text, 50, null, "Die Version ist unbekannt.");
                    }
					check_MMDBAP(recordText,459, text, text2);
				}
			}
			else if ("DSKO".Equals(text))
			{
				if (recordText.Length < 41)
				{
					throw new DataFormatException(text, text2, text, 20, null, "Der Datensatz ist zu kurz. Es kann keine Version ermittelt werden.");
				}
				text2 = recordText.Substring(39, 2);
				try
				{
					java.lang.Integer.parseInt(text2);
				}
				catch (java.lang.NumberFormatException)
				{
					throw new DataFormatException(text, text2, text, 45, null, "Die Version ist nicht numerisch.");
				}
				if (!"04".Equals(text2))
				{
					throw new DataFormatException(text, text2, text, 50, null, "Die Version ist unbekannt.");
				}
			}
			else
			{
				// Type 40 gives error type 4. It has no record-specific case, so the code stays
				// SYST001.
				throw new DataFormatException(text, text2, text, 40, null, "Der Datensatz mit dem Kennzeichen " + text + " ist unbekannt.");
			}
			// Forms the key that selects the record definition, the plausibility check and the
			// result type, for example "DSLN_01".
			string text3 = text + "_" + text2;
			try
			{
				RecordDefinition recordDefinition = RecordDefinitionFactory.getRecordDefinition(text3);
				AsciiRecordInitializer asciiRecordInitializer = new AsciiRecordInitializer(text, text2, text3);
				DataRecord dataRecord = asciiRecordInitializer.initializeDataRecord(recordText, recordDefinition);
				DataSetWrapper dataSetWrapper = new DataSetWrapper(dataRecord);
				// doPlausi(DataSetWrapper) reads these three values back for the result header and
				// the factory lookup.
				dataSetWrapper.setSatzkennzeichen(text);
				dataSetWrapper.setVersion(text2);
				dataSetWrapper.setPlausiType(text3);
				return dataSetWrapper;
			}
			catch (RecordDefinitionNotFoundException ex)
			{
				// A valid identifier and version with no registered definition is reported like an
				// unknown record (type 40), with the lookup failure kept as the cause.
				throw new DataFormatException(text, text2, text3, 40, null, "Der Datensatz mit dem Kennzeichen und Version " + text3 + " ist unbekannt.", ex);
			}
		}

		/// <summary>
		/// If no check exists for the plausibility type, a SYST001 error with error type 4 is
		/// returned. A wrapper that already carries a DataFormatException is reported through
		/// handleDataFormatException, and no checks are run.
		/// </summary>
		protected internal virtual PlausiResult doPlausi(DataSetWrapper dsw)
		{
			DefaultPlausiResult defaultPlausiResult = new DefaultPlausiResult(dsw.getSatzkennzeichen(), dsw.getVersion(), dsw.getPlausiType());
			string plausiType = dsw.getPlausiType();
			PlausiInterface plausiInterface = new PlausiFactory().createPlausi(plausiType);
			if (plausiInterface != null)
			{
				if (dsw.getDataFormatException() != null)
				{
					this.handleDataFormatException(defaultPlausiResult, dsw.getDataFormatException());
				}
				else
				{
					// Each run gets its own context, so errors from earlier records never mix into
					// this result.
					PlausiKontext plausiKontext = new PlausiKontext();
					plausiInterface.gesamtPlausi(dsw, plausiKontext);
					this.intiPlausiResult(dsw, plausiKontext, defaultPlausiResult, plausiInterface);
				}
			}
			else
			{
				DefaultPlausiError defaultPlausiError = new DefaultPlausiError();
				defaultPlausiError.setErrorCode("SYST001");
				defaultPlausiError.setErrorText("Für den Typen \"" + plausiType + "\" konnte keine Plausibilisierung durchgeführt werden.");
				defaultPlausiError.setErrorType(4);
				defaultPlausiResult.addError(defaultPlausiError);
			}
			return defaultPlausiResult;
		}

		/// <summary>
		/// The error starts as SYST001 with the exception message. Format types 30 and 40 give
		/// error type 4 and all others give 2. For DSLN, DSAS and DSKO, known format types then
		/// replace the code and text. For example, DSKO with type 50 becomes DSKO042, while an
		/// unlisted type keeps SYST001 and the message.
		/// </summary>
		private void handleDataFormatException(DefaultPlausiResult defaultPlausiResult, DataFormatException dataFormatException)
		{
			DefaultPlausiError defaultPlausiError = new DefaultPlausiError();
			defaultPlausiError.setErrorCode("SYST001");
			defaultPlausiError.setErrorText(dataFormatException.getMessage());
			if (dataFormatException.getFieldPath() != null)
			{
				defaultPlausiError.setFieldname(dataFormatException.getFieldPath());
			}
			if (dataFormatException.getFormatErrorType() == 30 || dataFormatException.getFormatErrorType() == 40)
			{
				defaultPlausiError.setErrorType(4);
			}
			else
			{
				defaultPlausiError.setErrorType(2);
			}
			if ("DSLN".Equals(dataFormatException.getSatzkennzeichen()))
			{
				switch (dataFormatException.getFormatErrorType())
				{
					// Unlike DSAS, DSLN reports type 5 under its own code instead of the length
					// code.
					case 5:
						defaultPlausiError.setErrorCode("DSLN267");
						defaultPlausiError.setErrorText("ANZAHL-UV nicht numerisch");
						break;
					case 10:
					case 15:
					case 20:
					case 25:
						defaultPlausiError.setErrorCode("DSLN910");
						defaultPlausiError.setErrorText("Gesamtlänge DSLN einschließlich angehängte Datenbausteine falsch");
						break;
					case 35:
						defaultPlausiError.setErrorCode("DSLN001");
						defaultPlausiError.setErrorText("KENNUNG ungleich DSLN");
						break;
					case 45:
						defaultPlausiError.setErrorCode("DSLN030");
						defaultPlausiError.setErrorText("VERSIONS-NR-LN ist nicht numerisch");
						break;
					case 50:
						defaultPlausiError.setErrorCode("DSLN031");
						defaultPlausiError.setErrorText("VERSIONS-NR-LN nicht zugelassen");
						break;
					case 55:
						defaultPlausiError.setErrorCode("DSLN249");
						defaultPlausiError.setErrorText("MM-ANSPRECHPARTNER ungleich N oder J");
						break;
				}
			}
			else if ("DSAS".Equals(dataFormatException.getSatzkennzeichen()))
			{
				switch (dataFormatException.getFormatErrorType())
				{
					case 5:
					case 10:
					case 15:
					case 20:
					case 25:
						defaultPlausiError.setErrorCode("DSAS910");
						defaultPlausiError.setErrorText("Gesamtlänge DSAS einschließlich angehängte Datenbausteine falsch");
						break;
					case 35:
						defaultPlausiError.setErrorCode("DSAS001");
						defaultPlausiError.setErrorText("KENNUNG ungleich DSAS");
						break;
					case 45:
						defaultPlausiError.setErrorCode("DSAS030");
						defaultPlausiError.setErrorText("VERSIONS-NR-AS ist nicht numerisch");
						break;
					case 50:
						defaultPlausiError.setErrorCode("DSAS031");
						defaultPlausiError.setErrorText("VERSIONS-NR-AS nicht zugelassen");
						break;
					case 55:
						defaultPlausiError.setErrorCode("DSAS249");
						defaultPlausiError.setErrorText("MM-ANSPRECHPARTNER ungleich N oder J");
						break;
				}
			}
			else if ("DSKO".Equals(dataFormatException.getSatzkennzeichen()))
			{
				// DSKO has no case 55, because check_MMDBAP is only called for DSLN and DSAS.
				switch (dataFormatException.getFormatErrorType())
				{
					case 5:
					case 10:
					case 15:
					case 20:
					case 25:
						defaultPlausiError.setErrorCode("DSKO910");
						defaultPlausiError.setErrorText("Unzulässige Gesamtlänge DSKO");
						break;
					case 35:
						defaultPlausiError.setErrorCode("DSKO001");
						defaultPlausiError.setErrorText("KENNUNG ungleich DSKO");
						break;
					case 45:
						defaultPlausiError.setErrorCode("DSKO040");
						defaultPlausiError.setErrorText("VERSIONS-NR nicht numerisch");
						break;
					case 50:
						defaultPlausiError.setErrorCode("DSKO042");
						defaultPlausiError.setErrorText("VERSIONS-NR nicht zugelassen");
						break;
				}
			}
			defaultPlausiResult.addError(defaultPlausiError);
		}

		/// <summary>
		/// Errors are converted in context order. With more than 9 errors, only indices 0–7 are
		/// converted, then one "&lt;identifier&gt;920" entry is added and the loop stops. For
		/// example, 12 DSLN errors give 8 entries plus DSLN920, 9 in all. With exactly 9 errors,
		/// all 9 are converted.
		/// </summary>
		public virtual void intiPlausiResult(DataSetWrapper dataSetWrapper, PlausiKontext plausiKontext, DefaultPlausiResult defaultPlausiResult, PlausiInterface plausiInterface)
		{
			defaultPlausiResult.setPlausiVersion(plausiInterface.getPlausiVersionString());
			int anzahlFehler = plausiKontext.getAnzahlFehler();
			if (anzahlFehler > 0)
			{
				int num = 0;
				for(;;)
				{
					if (num >= anzahlFehler) {
                        break;
                    }
					if (num == 8 && anzahlFehler > 9) {
						DefaultPlausiError defaultPlausiError = new DefaultPlausiError();
						defaultPlausiError.setErrorType(2);
						java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
						stringBuffer.append(dataSetWrapper.getSatzkennzeichen());
						stringBuffer.append("920");
						defaultPlausiError.setErrorCode(stringBuffer.toString());
						defaultPlausiError.setErrorText("Datensatz enthält mehr als 9 Fehler, Prüfung abgebrochen");
						defaultPlausiResult.addError(defaultPlausiError);
						break;
					}
					else {
						DefaultPlausiError defaultPlausiError2 = new DefaultPlausiError();
						PlausiFehler fehler = plausiKontext.getFehler(num);
						defaultPlausiError2.setErrorType(2);
						// The field name comes from the reference field, or else the first entry
						// of getFelder(). If neither exists, no field name is set.
						FeldDeskriptorInterface referenzFeld = fehler.getReferenzFeld();
						if (referenzFeld == null) {
							FeldDeskriptorInterface[] felder = fehler.getFelder();
							if (felder != null && felder.Length > 0) {
								referenzFeld = felder[0];
							}
						}
						if (referenzFeld != null) {
							defaultPlausiError2.setFieldname(this.buildFieldname(referenzFeld));
						}
						// The info types 1–4 map to fixed codes FEHL001–FEHL004 with generated
						// texts. Any other type derives its code from the short error text.
						if (fehler.getFehlerInfoTyp() == 3) {
							defaultPlausiError2.setErrorCode("FEHL002");
							string errorTextLength = this.getErrorTextLength(fehler);
							defaultPlausiError2.setErrorText(errorTextLength);
						}
						else if (fehler.getFehlerInfoTyp() == 1) {
							defaultPlausiError2.setErrorCode("FEHL001");
							defaultPlausiError2.setErrorText(this.getErrorTextMissingValue());
						}
						else if (fehler.getFehlerInfoTyp() == 2) {
							defaultPlausiError2.setErrorCode("FEHL003");
							string errorTextType = this.getErrorTextType(fehler);
							defaultPlausiError2.setErrorText(errorTextType);
						}
						else if (fehler.getFehlerInfoTyp() == 4) {
							defaultPlausiError2.setErrorCode("FEHL004");
							defaultPlausiError2.setErrorText(this.getErrorTextValueRange(fehler));
						}
						else {
							string fehlertextKurz = fehler.getFehlertextKurz();
							// "ABC1234 text" gives code "ABC1234" and text "text", and "ABC1234:
							// text" gives the same pair. Any other form gives FEHL005 with the
							// whole short text.
							if (fehlertextKurz != null && fehlertextKurz.Length >= 8 && ' ' == fehlertextKurz[7]) {
								defaultPlausiError2.setErrorCode(fehlertextKurz.Substring(0, 7));
								defaultPlausiError2.setErrorText(fehlertextKurz.Substring(8));
							}
							else if (fehlertextKurz != null && fehlertextKurz.Length >= 9 && ':' == fehlertextKurz[7] && ' ' == fehlertextKurz[8]) {
								defaultPlausiError2.setErrorCode(fehlertextKurz.Substring(0, 7));
								defaultPlausiError2.setErrorText(fehlertextKurz.Substring(9));
							}
							else {
								defaultPlausiError2.setErrorCode("FEHL005");
								defaultPlausiError2.setErrorText(fehlertextKurz);
							}
							// The placeholder is only applied in this branch. A null
							// getFehlertextKurz() passes through FEHL005 and ends up here.
							if (defaultPlausiError2.getErrorText() == null) {
								defaultPlausiError2.setErrorText("Kein Fehlertext verfügbar.");
							}
						}
						// The exception is attached only when the runtime-error flag is set and an
						// exception object exists.
						if (fehler.istLaufzeitFehlerAufgetreten() && fehler.getLaufzeitException() != null) {
							defaultPlausiError2.setThrowable(fehler.getLaufzeitException());
						}
						defaultPlausiResult.addError(defaultPlausiError2);
						num++;
						continue;
					}
				}
			}
		}

		/// <summary>
		/// Names are built recursively from the outermost predecessor and joined with ".", and each
		/// level appends only its first index. For example, predecessor "ADR" with index {1} and
		/// field "PLZ" with index {2} give "ADR[1].PLZ[2]".
		/// </summary>
		private string buildFieldname(FeldDeskriptorInterface feldDeskriptorInterface)
		{
			string text = "";
			string text2 = "";
			if (feldDeskriptorInterface.getVorgaenger() != null)
			{
				text = this.buildFieldname(feldDeskriptorInterface.getVorgaenger());
			}
			if (feldDeskriptorInterface != null)
			{
				if ("".Equals(text))
				{
					text2 = feldDeskriptorInterface.getFeldNameTB();
				}
				else
				{
					text2 = text + "." + feldDeskriptorInterface.getFeldNameTB();
				}
			}
			int[] indizes = feldDeskriptorInterface.getIndizes();
			if (indizes != null && indizes.Length > 0)
			{
				int num = indizes[0];
				text2 = text2 + "[" + num + "]";
			}
			return text2;
		}

		/// <summary>
		/// These text builders are virtual, so a subclass can reword the FEHL001–FEHL004 messages
		/// without changing intiPlausiResult.
		/// </summary>
		public virtual string getErrorTextLength(PlausiFehler pf)
		{
			return "Das Feld enthält mehr als die zulässigen " + pf.getWertlaenge() + " Zeichen.";
		}

		public virtual string getErrorTextMissingValue()
		{
			return "Das Datenfeld muss gefüllt sein.";
		}

		public virtual string getErrorTextType(PlausiFehler pf)
		{
			string text = "Feldinhalt muss " + pf.getMerkmalstyp() + " sein.";
			if (pf.getMaske() != null)
			{
				string maske = pf.getMaske();
				// The zero-padding hint is added only when the mask starts with "0".
				if (maske.StartsWith("0", StringComparison.Ordinal))
				{
					text = text + " Zahlwerte müssen mit 0 aufgefüllt werden.";
				}
			}
			return text;
		}

		public virtual string getErrorTextValueRange(PlausiFehler pf)
		{
			return "Der Wert liegt nicht im Wertebereich " + pf.getWertebereich() + ".";
		}
	}
}
