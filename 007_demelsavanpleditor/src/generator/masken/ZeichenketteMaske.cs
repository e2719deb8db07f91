/*
 * Formats string values for a mask by padding them with the fill character up to the minimum
 * length. The padding goes on the side given by the alignment, which defaults to left.
 */
namespace de.melsavan.pleditor.generator.masken
{
	class ZeichenketteMaske : AbstractMaske
	{
		protected internal ZeichenketteMaske()
		{
		}
		public virtual string gibWertFormatiert(string value)
		{
			if (value != null)
			{
				int minLaenge = gibMinLaenge();
				java.lang.StringBuffer wertBuffer = new java.lang.StringBuffer();
				wertBuffer.append(value);
				// Without a fill character, or when the value already reaches the minimum length,
				// the value is returned unchanged.
				if (istFuellZeichenGesetzt())
				{
					if (istLinksbuendig())
					{
						while (wertBuffer.length() < minLaenge)
						{
							wertBuffer.append(gibFuellzeichen());
						}
					}
					else
					{
						if (istRechtsbuendig())
						{
							while (wertBuffer.length() < minLaenge)
							{
								wertBuffer.insert(0, gibFuellzeichen());
							}
						}
						else
						{
							// Centered padding alternates sides, starting on the left: "ab" with
							// minimum 5 and fill '*' becomes "*ab", then "*ab*", then "**ab*".
							bool linksFuellen = true;
							while (wertBuffer.length() < minLaenge)
							{
								if (linksFuellen)
								{
									wertBuffer.insert(0, gibFuellzeichen());
								}
								else
								{
									wertBuffer.append(gibFuellzeichen());
								}

								linksFuellen = !linksFuellen;
							}
						}
					}
				}

				return wertBuffer.ToString();
			}

			return null;
		}

		protected internal override char gibStandardAusrichtung()
		{
			return 'L';
		}

		public override string gibWertFormatiert(object value)
		{
			string result;
			if (value == null)
			{
				result = null;
			}
			else
			{
				if (value is string)
				{
					result = gibWertFormatiert(value.ToString());
				}
				else
				{
					// Non-string values are only converted with ToString and get no padding.
					result = value.ToString();
				}
			}

			return result;
		}
	}
}
