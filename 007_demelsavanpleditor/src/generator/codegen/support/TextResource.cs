using System;

using de.melsavan.pleditor.generator.meta;

namespace de.melsavan.pleditor.generator.codegen.support
{
	/// <remarks> The service class for creation and access of fehlertext related semantic definitions.
	/// 
	/// </remarks>
	interface TextResource
	{
		/// <remarks> Returns a program for a 'Fehlertext kurz'.
		/// </remarks>
		MetaProgram getFehlertextKurzProgram(MetaCustomPruefung p);
		
		/// <remarks> Returns a program for a 'Fehlertext lang'.
		/// </remarks>
		MetaProgram getFehlertextLangProgram(MetaCustomPruefung p);
		
		/// <remarks> Returns a program for a 'Korrekturhinweis'.
		/// </remarks>
		MetaProgram getKorrekturhinweisProgram(MetaCustomPruefung p);
		
		/// <remarks> Returns a first approach 'Fehlertext kurz'.
		/// </remarks>
		System.String getFehlertextKurz(MetaCustomPruefung p);
		
		/// <remarks> Returns a first approach 'Fehlertext lang'.
		/// </remarks>
		System.String getFehlertextLang(MetaCustomPruefung p);
		
		/// <remarks> Returns a first approach 'Korrekturhinweis'.
		/// </remarks>
		System.String getKorrekturhinweis(MetaCustomPruefung p);
		
		/// <remarks> Returns a program for a 'Fehlertext kurz'.
		/// </remarks>
		MetaProgram getFehlertextKurzProgram(MetaCustomMerkmal m);
		
		/// <remarks> Returns a program for a 'Fehlertext lang'.
		/// </remarks>
		MetaProgram getFehlertextLangProgram(MetaCustomMerkmal m);
		
		/// <remarks> Returns a program for a 'Korrekturhinweis'.
		/// </remarks>
		MetaProgram getKorrekturhinweisProgram(MetaCustomMerkmal m);
		
		/// <remarks> Returns a first approach 'Fehlertext kurz'.
		/// </remarks>
		System.String getFehlertextKurz(MetaCustomMerkmal m);
		
		/// <remarks> Returns a first approach 'Fehlertext lang'.
		/// </remarks>
		System.String getFehlertextLang(MetaCustomMerkmal m);
		
		/// <remarks> Returns a first approach 'Korrekturhinweis'.
		/// </remarks>
		System.String getKorrekturhinweis(MetaCustomMerkmal m);
		
		/// <remarks> Returns a first approach 'Bezeichung'.
		/// </remarks>
		System.String getBezeichnung(MetaCustomMerkmal m);
		
		/// <summary>
		/// The only overload taking a MetaCustomTBFeld; unlike Merkmal and Pruefung, a TB field
		/// gets only a Bezeichnung here, with no error texts or programs.
		/// </summary>
		System.String getBezeichnung(MetaCustomTBFeld f);
	}
}
