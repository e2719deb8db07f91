/*
 * Validates an integer mask and compiles it into a regular expression with length limits on a
 * GanzZahlMaske. parse checks the full string with isSegmentGueltig and maskeVollstaendig, then
 * strips the sign, the alignment and the digit part in that order. vorzeichenTyp is instance state
 * that parseVorzeichen writes. erzeugeVorzeichenRegularExpression and the minimum-length rule read
 * it, so both must run after parseVorzeichen on the same instance.
 */
namespace de.melsavan.pleditor.generator.masken
{
	class GanzZahlMaskenParser : AbstractMaskenParser
	{
		private const int KANN = 0;
		private const int MUSS = 1;
		private const int KEIN = 2;
		private const int MINUS = 3;
		private const int PLUS = 4;
		/// <summary>
		/// Copies of the private sign-kind constants, set in the constructor, so that code holding
		/// an instance can compare against vorzeichenTyp.
		/// </summary>
		protected internal int V_KANN;
		protected internal int V_MUSS;
		protected internal int V_KEIN;
		protected internal int V_MINUS;
		protected internal int V_PLUS;
		protected internal int vorzeichenTyp;
		protected internal virtual string erzeugeVorzeichenRegularExpression()
		{
			string result = null;
			// PLUS and MINUS allow only that one literal sign, KANN makes either sign optional and
			// MUSS demands one of the two. KEIN has no case, so the result stays null.
			switch (vorzeichenTyp)
			{
				case PLUS:
				{
					result = maskierePatternSymbol('+');
					break;
				}

				case MINUS:
				{
					result = maskierePatternSymbol('-');
					break;
				}

				case KANN:
				{
					result = new java.lang.StringBuffer("[").append(maskierePatternSymbol('+')).append(maskierePatternSymbol('-')).append("]?").toString();
					break;
				}

				case MUSS:
				{
					result = new java.lang.StringBuffer("[").append(maskierePatternSymbol('+')).append(maskierePatternSymbol('-')).append("]").toString();
					break;
				}
			}

			return result;
		}

		protected internal virtual GanzZahlMaske createMaske()
		{
			return new GanzZahlMaske();
		}

		protected internal virtual bool isSegmentGueltig(string maske, java.lang.StringBuffer grund)
		{
			// Validity rests on pruefeZahlDefinition. If nothing is left after the sign and
			// alignment are cut off, the segment counts as valid.
			int anzahl0 = 1;
			maske = schneideVorzeichenTeilAb(maske);
			if (maske.Length > 0)
			{
				// This is only reached with at least one character, because
				// schneideAusrichtungTeilAb reads index 0.
				maske = schneideAusrichtungTeilAb(maske);
			}

			if (maske.Length > 0)
			{
				anzahl0 = pruefeZahlDefinition(maske, grund) ? 1 : 0;
			}

			return anzahl0 != 0;
		}

		protected internal virtual bool maskeVollstaendig(string maske)
		{
			int istVollstaendig = 0;
			if (maske != null && maske.Length > 0)
			{
				// A mask is complete when it ends in '#', an escaped zero or a digit from 1 to 9.
				// So "#0" ends in a bare fill zero and is rejected, while "#\0" is accepted.
				int zeichen = maske[maske.Length - 1];
				istVollstaendig = (zeichen == '#' || maske.EndsWith("\\0") || (java.lang.Character.isDigit((char)zeichen) && zeichen != '0')) ? 1 : 0;
			}

			return istVollstaendig != 0;
		}

		protected internal virtual string parseVorzeichen(ZahlMaske zm, string maske)
		{
			// A first character other than '+', '-' or a backslash leaves the mask unchanged with
			// no sign. A leading '+' makes a sign mandatory, while '-' makes it optional and skips
			// setMussVorzeichen.
			vorzeichenTyp = KEIN;
			if (maske != null && maske.Length > 0)
			{
				int zeichen = maske[0];
				switch (zeichen)
				{
					case '+':
					{
						vorzeichenTyp = MUSS;
						maske = maske.Substring(1);
						zm.setVorzeichen(true);
						zm.setMussVorzeichen(true);
						break;
					}

					case '-':
					{
						vorzeichenTyp = KANN;
						maske = maske.Substring(1);
						zm.setVorzeichen(true);
						break;
					}

					case '\\':
					{
						if (maske.Length > 1)
						{
							if (maske[1] == '+')
							{
								vorzeichenTyp = PLUS;
								zm.setVorzeichen(true);
								zm.setMussVorzeichen(true);
								maske = maske.Substring(2);
							}
							else
							{
								if (maske[1] == '-')
								{
									vorzeichenTyp = MINUS;
									zm.setVorzeichen(true);
									zm.setMussVorzeichen(true);
									maske = maske.Substring(2);
								}
								else
								{
									// An escaped zero is not a sign marker, so it stays in the
									// mask for the digit parsing.
									if (maske[1] == '0')
									{
										vorzeichenTyp = KEIN;
										zm.setVorzeichen(false);
									}
									else
									{
										throw new MaskeException("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen '" + zeichen + "'.");
									}
								}
							}
						}
						else
						{
							throw new MaskeException("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen '" + zeichen + "'.");
						}

						break;
					}
				}
			}

			return maske;
		}

		/// <summary>
		/// Walks the mask from left to right. An unescaped '0' switches on zero filling, '\0' adds
		/// a literal zero, '#' adds the expression from gibAusdruckFuerSymbol and a digit adds
		/// itself. Any other character throws.
		/// </summary>
		protected internal virtual string erzeugePatternString(GanzZahlMaske maske, string maskenDefinition)
		{
			ZahlAusdruckList ausdruckList = new ZahlAusdruckList(erzeugeVorzeichenRegularExpression());
			java.lang.StringBuffer patternString = new java.lang.StringBuffer();
			bool nullDefinitionGefunden = false;
			bool istNullgefuellt = false;
			int anzahlNull = 0;
			int anzahlZiffern = 0;
			for (int i = 0; i < maskenDefinition.Length; i++)
			{
				int zeichen = maskenDefinition[i];
				// The previous character was a backslash, and only a zero may follow it.
				if (nullDefinitionGefunden)
				{
					switch (zeichen)
					{
						case '0':
						{
							ausdruckList.fuegeAusdruckHinzu(((char)zeichen).ToString());
							anzahlZiffern++;
							if (istNullgefuellt)
							{
								anzahlNull++;
							}

							nullDefinitionGefunden = false;
							break;
						}

						default:
						{
							throw new MaskeException("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen \\" + java.lang.Character.toString((char)zeichen));
						}
					}
				}
				else
				{
					switch (zeichen)
					{
						case '0':
						{
							// The fill zero adds no expression of its own. It only makes each
							// later digit position count toward anzahlNull.
							istNullgefuellt = true;
							maske.setzeFuellzeichen(unchecked((char)0x30));
							break;
						}

						case '\\':
						{
							nullDefinitionGefunden = true;
							break;
						}

						default:
						{
							if ('#' == zeichen || (java.lang.Character.isDigit(unchecked((char)zeichen))))
							{
								string altnerativ = (('#' == zeichen) ? gibAusdruckFuerSymbol((char)zeichen) : ((char)zeichen).ToString());
								ausdruckList.fuegeAusdruckHinzu(altnerativ);
								anzahlZiffern++;
								if (istNullgefuellt)
								{
									anzahlNull++;
								}
							}
							else
							{
								throw new MaskeException("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen " + java.lang.Character.toString((char)zeichen));
							}

							break;
						}
					}
				}
			}

			// Example: for "+0##", the loop sees "0##", so anzahlZiffern and anzahlNull are both
			// 2. The maximum is 3 when hatVorzeichen reports a sign. The minimum is 2 plus 1 for
			// the mandatory sign, which gives 3.
			maske.setzeMaxLaenge(!maske.hatVorzeichen() ? anzahlZiffern : anzahlZiffern + 1);
			// Without a fill zero, at least one digit is required. Only the mandatory sign kinds
			// add one more; an optional '-' does not.
			maske.setzeMinLaenge((anzahlNull == 0 ? 1 : anzahlNull) + ((vorzeichenTyp == MUSS || vorzeichenTyp == MINUS || vorzeichenTyp == PLUS) ? 1 : 0));
			patternString.append(ausdruckList.gibPattern(anzahlNull, anzahlZiffern));
			return patternString.ToString();
		}

		protected internal virtual string schneideVorzeichenTeilAb(string maske)
		{
			if (maske.StartsWith("\\+") || maske.StartsWith("\\-"))
			{
				maske = maske.Substring(2);
			}
			else
			{
				if (maske.StartsWith("+") || maske.StartsWith("-"))
				{
					maske = maske.Substring(1);
				}
			}

			return maske;
		}

		protected internal virtual string schneideAusrichtungTeilAb(string maske)
		{
			// Reads index 0 without a length check, so callers must pass a non-empty string.
			if (maske[0] == 'L' || maske[0] == 'R' || maske[0] == 'M')
			{
				maske = maske.Substring(1);
			}

			return maske;
		}

		/// <summary>
		/// Checks only the digit part: at most one unescaped '0', a backslash only before '0', and
		/// otherwise '#' or digits. Reasons are added to grund when it is not null. Example: "0#0"
		/// fails with the one-zero message and a double backslash fails with no reason. A trailing
		/// backslash passes here but is rejected by maskeVollstaendig.
		/// </summary>
		protected internal virtual bool pruefeZahlDefinition(string maske, java.lang.StringBuffer grund)
		{
			int zifferGefunden = 0;
			int nullDefinition = 0;
			bool gueltigeMaske = true;
			for (int i = 0; gueltigeMaske && i < maske.Length; i++)
			{
				int zeichen = maske[i];
				switch (zeichen)
				{
					case '#':
					{
						if (nullDefinition != 0)
						{
							gueltigeMaske = false;
							if (grund != null)
							{
								grund.append("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen '" + java.lang.Character.toString((char)zeichen) + "'.");
							}
						}

						break;
					}

					case '0':
					{
						// A zero right after a backslash is the escaped zero. It closes the escape
						// and does not count as the fill zero.
						if (nullDefinition != 0)
						{
							nullDefinition = 0;
						}
						else
						{
							if (zifferGefunden == 0)
							{
								zifferGefunden = 1;
							}
							else
							{
								gueltigeMaske = false;
								if (grund != null)
								{
									grund.append("Maskendefinition kann nur ein 0-Symbol enthalten.");
								}
							}
						}

						break;
					}

					case '\\':
					{
						if (nullDefinition != 0)
						{
							gueltigeMaske = false;
						}
						else
						{
							nullDefinition = 1;
						}

						break;
					}

					default:
					{
						if (nullDefinition != 0)
						{
							gueltigeMaske = false;
							if (grund != null)
							{
								grund.append("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen '\\" + java.lang.Character.toString((char)zeichen) + "'.");
							}
						}
						else
						{
							gueltigeMaske = java.lang.Character.isDigit(unchecked((char)zeichen));
							if (!gueltigeMaske && grund != null)
							{
								grund.append("Ung" + java.lang.Character.toString(unchecked((char)0xfc)) + "ltiges Zeichen '" + java.lang.Character.toString((char)zeichen) + "'.");
							}
						}

						break;
					}
				}
			}

			return gueltigeMaske;
		}

		public override AbstractMaske parse(string maske)
		{
			GanzZahlMaske zm = createMaske();
			java.lang.StringBuffer grund = new java.lang.StringBuffer();
			zm.setzeMaskeAlsString(maske);
			if (maske == null || maske.Length == 0)
			{
				throw new MaskeException("Die Maske muss angegeben werden!");
			}

			// Both checks run on the full mask, sign and alignment included, before anything is
			// stripped.
			if (isSegmentGueltig(maske, grund) && maskeVollstaendig(maske))
			{
				maske = parseVorzeichen(zm, maske);
				maske = parseAusrichtung(zm, maske);
				string patternString = erzeugePatternString(zm, maske);
				java.util.regex.Pattern pattern = java.util.regex.Pattern.compile(patternString);
				zm.setzePattern(pattern);
			}
			else
			{
				throw new MaskeException("Maske ist falsch beschrieben. " + grund.toString());
			}

			return zm;
		}

		public override bool isSegmentGueltig(string t)
		{
			return isSegmentGueltig(t, null);
		}

		protected internal override void initSymbole()
		{
			symbole = new char[]{'L', 'M', 'R', '-', '+', '0', '\\', '#'};
		}

		public GanzZahlMaskenParser()
		{
			V_KANN = KANN;
			V_MUSS = MUSS;
			V_KEIN = KEIN;
			V_MINUS = MINUS;
			V_PLUS = PLUS;
		}
	}
}
