namespace de.melsavan.pleditor.generator.masken
{
	
	/// <summary> Abgeleitete Klassen nehmen die den Masken-Parser benutzten Ausdrücke
	/// z.B. '8' auf und geben ein equivalentes String aus, der in einem regulären
	/// Ausdruck benutzt werden kann. 
	/// 
	/// 
	/// </summary>
	/// <version>  $Revision: 9 $
	/// </version>
	abstract internal class AbstractAusdruckList:java.lang.Object
	{
		abstract protected internal AbstractPatternItem erzeugePatternItem(int index, int anzahl);
		
		/// <summary> fügt der Ausdrucksliste einen neuen Ausdruck hinzu</summary>
		/// <param name="ausdruck">der hinzuzufügende Ausdruck
		/// </param>
		public virtual void  fuegeAusdruckHinzu(System.String ausdruck)
		{
			this.ausdruecke.add(ausdruck);
		}
		
		/// <summary> erzeugt eine reguläre Stringrepräsentation der Maske</summary>
		/// <param name="index">der Index des Ausdrucks mit variabler Anzahl, der von außen bestimbar ist
		/// </param>
		/// <param name="anzahl">Anzahl der Ausdrücke
		/// </param>
		virtual public System.String gibPattern(int index, int anzahl)
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			// With no expressions no item is created, and the pattern is the empty string.
			AbstractPatternItem item = erzeugePatternItem(index, anzahl);
			if (item != null)
			{
				item.print(sb);
			}
			return sb.toString();
		}
		
		/////////////////////////normale Member/////////////////////////////////
		protected internal java.util.Vector ausdruecke;
		public AbstractAusdruckList()
		{
			this.ausdruecke = new java.util.Vector();
		}
	}
}
