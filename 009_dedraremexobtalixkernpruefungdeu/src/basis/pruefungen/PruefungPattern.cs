/*
 * Matches a field's value against a regular expression with Matcher.matches, so the whole value
 * must match, not just part of it. Trimming is on by default, and the three-argument constructor
 * can test the untrimmed value instead.
 */
using java.lang;
using java.util.regex;
using de.draremex.obtalix.kernpruefung.deuev.basis.model;

namespace de.draremex.obtalix.kernpruefung.deuev.basis.pruefungen
{
	public class PruefungPattern : AbstractPruefung
	{
		private readonly string pattern;
		
		private readonly bool sollTrimmen;
		
		public PruefungPattern(Feld feld, string pattern)
			: this(feld, pattern, true)
		{
		}
		
		public override bool pruefe()
		{
			if (getFeld() == null || getFeld().getTrimmedValue() == null || pattern == null)
			{
				string message = "Mind. 1 der uebergebenen Parameter ist null.";
				throw new UngueltigeDatenException(message);
			}
			string wert = ((!sollTrimmen) ? getFeld().getValue() : getFeld().getTrimmedValue());
			// The pattern is compiled on every call. An invalid pattern therefore throws
			// PatternSyntaxException here, not in the constructor.
			Pattern kompiliertesPattern = Pattern.compile(this.pattern);
			Matcher matcher = kompiliertesPattern.matcher(CharSequence.Cast(wert));
			return matcher.matches();
		}
		
		public PruefungPattern(Feld feld, string pattern, bool sollTrimmen)
			: base(feld)
		{
			this.sollTrimmen = sollTrimmen;
			this.pattern = pattern;
		}
	}
}
