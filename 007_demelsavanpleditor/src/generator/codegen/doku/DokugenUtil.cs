/*
 * Builds a one-line, comma-separated description of a field's check rules when the field's class
 * is a MetaCustomMerkmal. The type label comes from Settings.FELD_TYP and the other parts from the
 * MetaCustomMerkmal's getters. Any other field yields null.
 */
using IKVM.Attributes;
using de.melsavan.pleditor.generator.meta;
using de.melsavan.pleditor.generator.parser;
using System;
using System.Runtime.CompilerServices;
namespace de.melsavan.pleditor.generator.codegen.doku
{
	using java = global::java;
	[Modifiers(Modifiers.Super)]
	internal class DokugenUtil : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159,
			188,
			155,
			140,
			134,
			172,
			108,
			149,
			172,
			108,
			141,
			172,
			136,
			108,
			162,
			204,
			150,
			108,
			108,
			205,
			150,
			108,
			108,
			109,
			101,
			139,
			108,
			204,
			48,
			134,
			140,
			175,
			178,
			103,
			162,
			162
		}), MethodImpl(MethodImplOptions.NoInlining)]
		public static string getFieldSpecificationAsString(MetaCustomTBFeld customTBFeld)
		{
			// Only a MetaCustomMerkmal class produces text; a null class or any other class type
			// falls through to the null at the end.
			if (customTBFeld.getKlasse() != null && customTBFeld.getKlasse() is MetaCustomMerkmal)
			{
				MetaCustomMerkmal metaCustomMerkmal = (MetaCustomMerkmal)customTBFeld.getKlasse();
				java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
				stringBuffer.append("Feldprüfung, ");
				stringBuffer.append("Typ: ");
				// getTyp() is read as 1-based: type 1 picks "Kommazahl" and type 5 picks
				// "Ganzzahl", while a value outside 1 to 6 throws an index exception.
				stringBuffer.append(Settings.FELD_TYP[metaCustomMerkmal.getTyp() - 1]);
				stringBuffer.append(", ");
				stringBuffer.append("Länge: ");
				stringBuffer.append(metaCustomMerkmal.getLaenge());
				stringBuffer.append(", ");
				if (metaCustomMerkmal.getLeer())
				{
					stringBuffer.append("leer erlaubt");
				}
				else
				{
					stringBuffer.append("leer nicht erlaubt");
				}
				if (metaCustomMerkmal.getMaske() != null && metaCustomMerkmal.getMaske().Length > 0)
				{
					stringBuffer.append(", ");
					stringBuffer.append("Maske: ");
					stringBuffer.append(metaCustomMerkmal.getMaske());
				}
				// A non-empty Wertebereich takes precedence and suppresses the Ausprägungsgruppe
				// part. For example, type 2, length 10, empty allowed, no mask and Wertebereich
				// "1-9" give "Feldprüfung, Typ: Zeichenkette, Länge: 10, leer erlaubt,
				// Wertebereich: 1-9".
				if (metaCustomMerkmal.getWertebereich() != null && metaCustomMerkmal.getWertebereich().Length > 0)
				{
					stringBuffer.append(", ");
					stringBuffer.append("Wertebereich: ");
					stringBuffer.append(metaCustomMerkmal.getWertebereich());
				}
				else
				{
					if (metaCustomMerkmal.getKlasseWertebereich() != null)
					{
						stringBuffer.append(", ");
						stringBuffer.append("Ausprägungsgruppe: ");
						string text = Tags.dekodierePunkten(metaCustomMerkmal.getKlasseWertebereich().getMetaObjectContext().getObjectPakage());
						// The package text and its dot are added only when the converted package
						// text is non-empty, so a class without one shows its bare name.
						if (text != null && text.Length > 0)
						{
							stringBuffer.append(text).append('.');
						}
						stringBuffer.append(metaCustomMerkmal.getKlasseWertebereich().getName());
					}
				}
				return stringBuffer.toString();
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining), LineNumberTable(34)]
		public DokugenUtil()
		{
		}
	}
}
