namespace Eve.Crypt
{
    /// <summary>Eine Zertifikatsart</summary>
    public enum CertStoreEntryType
    {
        /// <summary>ELSTER-Zertifikat</summary>
        Elster = 0,

        /// <summary>ITSG-Zertifikat</summary>
        ItsgZertifikat,

        /// <summary>Zertifikate der Annahmestellen</summary>
        Annahmestellen,
    }
}
