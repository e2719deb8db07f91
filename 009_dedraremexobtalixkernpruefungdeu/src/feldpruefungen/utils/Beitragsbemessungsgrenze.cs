/*
 * Immutable holder for one calendar year's limits: an AvArv value and a KNV value, each for West
 * and Ost. JahresBeitragsbemessungsgrenze builds one per parsed list line and keys it by year.
 */
using System;

namespace de.draremex.obtalix.kernpruefung.deuev.feldpruefungen.utils
{
	public class Beitragsbemessungsgrenze : java.lang.Object
	{

		[NonSerialized]
		private java.lang.Integer Kalenderjahr;

		[NonSerialized]
		private java.lang.Double AvArvWest;

		[NonSerialized]
		private java.lang.Double AvArvOst;

		[NonSerialized]
		private java.lang.Double KnvWest;

		[NonSerialized]
		private java.lang.Double KnvOst;

		/// <summary>
		/// Arguments follow the column order of a list line: year, AvArv West, AvArv Ost, KNV West,
		/// KNV Ost. None of them is checked for null.
		/// </summary>
		internal Beitragsbemessungsgrenze(java.lang.Integer kalenderjahr, java.lang.Double avArvWest, java.lang.Double avArvOst, java.lang.Double knvWest, java.lang.Double knvOst) : base()
		{
			 Kalenderjahr = kalenderjahr;
			 AvArvWest = avArvWest;
			 AvArvOst = avArvOst;
			 KnvWest = knvWest;
			 KnvOst = knvOst;
		}

		internal virtual java.lang.Double getAvArvOst()
		{
			return AvArvOst;
		}

		internal virtual java.lang.Double getAvArvWest()
		{
			return AvArvWest;
		}

		internal virtual java.lang.Integer getKalenderjahr()
		{
			return Kalenderjahr;
		}

		internal virtual java.lang.Double getKnvOst()
		{
			return KnvOst;
		}

		internal virtual java.lang.Double getKnvWest()
		{
			return KnvWest;
		}
	}

}
