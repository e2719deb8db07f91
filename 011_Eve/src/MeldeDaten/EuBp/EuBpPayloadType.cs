namespace Eve.MeldeDaten.EuBp
{
  /// <summary>What an EuBP file is: a sending (one header), a processing protocol, or a status message.</summary>
  public enum EuBpPayloadType
  {
    Sendung,
    Verarbeitungsprotokoll,
    Statusmeldung,
  }
}
