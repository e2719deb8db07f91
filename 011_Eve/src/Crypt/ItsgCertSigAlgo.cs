namespace Eve.Crypt
{
    /// <summary>Which signature algorithm for TLS client certificate authentication should be used?</summary>
    public enum ItsgCertSigAlgo
    {
        /// <summary>SHA-1</summary>
        Sha1 = 0,

        /// <summary>SHA256</summary>
        Sha256 = 1,

        /// <summary>RSASSA-PSS</summary>
        RsassaPss = 2
    }
}
