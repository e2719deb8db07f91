namespace Eve.Crypt
{
    /// <summary>Eine Zertifikatsart</summary>
    public enum CertStoreEntryType
    {
        /// <summary>ELSTER-Zertifikat</summary>
        Elster = 0,

        /// <summary>ITSG-Zertifikat</summary>
        Itsg,

        /// <summary>ITSG-Zertifikat, as the configuration page names it</summary>
        ItsgZertifikat = Itsg,

        /// <summary>Zertifikate der Annahmestellen</summary>
        Annahmestellen,
    }
}
