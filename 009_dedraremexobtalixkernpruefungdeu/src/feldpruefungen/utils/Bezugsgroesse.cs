/*
 * Holds a calendar year with an AvArv value for West and Ost, set once by the internal constructor
 * and read back through getters; unlike Beitragsbemessungsgrenze it carries no KNV values.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
	public class Bezugsgroesse : java.lang.Object
	{

		[NonSerialized]
		private java.lang.Integer Kalenderjahr;

		[NonSerialized]
		private java.lang.Double AvArvWest;

		[NonSerialized]
		private java.lang.Double AvArvOst;

		internal virtual java.lang.Double getAvArvWest()
		{
			return AvArvWest;
		}

		internal virtual java.lang.Double getAvArvOst()
		{
			return AvArvOst;
		}

		/// <summary>
		/// Values are stored as given, without null checks.
		/// </summary>
		internal Bezugsgroesse(java.lang.Integer kalenderjahr, java.lang.Double avArvWest, java.lang.Double avArvOst) : base()
		{
			 Kalenderjahr = kalenderjahr;
			 AvArvWest = avArvWest;
			 AvArvOst = avArvOst;
		}

		internal virtual java.lang.Integer getKalenderjahr()
		{
			return Kalenderjahr;
		}
	}

}
