namespace Eve.MeldeDaten
{
  /// <summary>Where a field stands in a data block (positions 1-based, inclusive), its kind and its names.</summary>
  public class FeldSpec
  {
    public enum Typ
    {
      AlphaNumerisch,
      Numerisch,
    }

    public enum Art
    {
      Mussangabe,
      Kannangabe,
    }

    public FeldSpec(int startPos, int endPos, Typ typ, Art art, string kurzbezeichnung, string langbezeichnung)
    {
      StartPos = startPos;
      EndPos = endPos;
      FeldTyp = typ;
      FeldArt = art;
      Kurzbezeichnung = kurzbezeichnung;
      Langbezeichnung = langbezeichnung;
    }

    public int StartPos { get; }
    public int EndPos { get; }
    public Typ FeldTyp { get; }
    public Art FeldArt { get; }
    public string Kurzbezeichnung { get; }
    public string Langbezeichnung { get; }
  }
}
