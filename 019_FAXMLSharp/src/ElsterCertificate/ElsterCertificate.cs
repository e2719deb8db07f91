using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Quanedex.Elster.Basis;
using Net.Sf.Pkcs11;
using Net.Sf.Pkcs11.Objects;
using Net.Sf.Pkcs11.Wrapper;

namespace FAXMLSharp.ElsterCertificate
{
    /// <summary>
    /// Defines a base interface for ELSTER certificates.
    /// </summary>
    public interface IElsterCertificate : IDisposable
    {
        /// <summary>
        /// The certificated for digital signatures.
        /// </summary>
        X509Certificate2 SignatureCertificate { get; }

        /// <summary>
        /// The certificate for encryption.
        /// </summary>
        X509Certificate2 EncryptionCertificate { get; }

        /// <summary>
        /// Computes a RSA hash from the input data.
        /// </summary>
        /// <param name="data">The data to compute the hash for.</param>
        /// <returns>The hash bytes.</returns>
        byte[] ComputeRsaHash(byte[] data);

        /// <summary>
        /// Computes a RSA hash from the input data using SHA-1 digest.
        /// </summary>
        /// <param name="data">The data to compute the hash for.</param>
        /// <returns>The hash bytes.</returns>
        /// <seealso cref="ComputeRsaHash"/>
        byte[] ComputeRsaSha1(byte[] data);

        /// <summary>
        /// Decrypts some data encrypted with the encryption certificate's public key.
        /// </summary>
        /// <param name="encryptedData">The encrypted data.</param>
        /// <returns>The data in plain.</returns>
        /// <exception cref="System.Security.Cryptography.CryptographicException">if something with the encryption fails</exception>
        byte[] DecryptRsa(byte[] encryptedData);
    }

    /// <summary>
    /// Reads ELSTER certificates from the file system.
    /// </summary>
    public class SoftCertificate : IElsterCertificate
    {
        private static readonly string PasswordRealmType = "Certificate";
        /// <summary>
        /// The URI that must point to this certificate to read the password.
        /// The URL domain may be preceded by "signature." or "encryption.".
        /// The path is set to this value by default.
        /// </summary>
        public static readonly string PasswordRealm = new Uri(new Uri(Elster.ElsterDomain), PasswordRealmType).ToString();

        private readonly X509Certificate2 _signatureCertificate;

        private readonly X509Certificate2 _encryptionCertificate;

        /// <summary>
        /// Creates the ELSTER certificate from the given certificates.
        /// </summary>
        /// <param name="signatureCertificate">Certificate for digital signatures.</param>
        /// <param name="encryptionCertificate">Certificate for encryption.</param>
        public SoftCertificate(X509Certificate2 signatureCertificate, X509Certificate2 encryptionCertificate)
        {
            this._signatureCertificate = signatureCertificate;
            this._encryptionCertificate = encryptionCertificate;
        }

        /// <summary>
        /// Reads public/private keys from PFX (/PKCS12) formatted data.
        /// </summary>
        /// <param name="signaturePfxData">pfx bytes for the certificate for digital signatures</param>
        /// <param name="signaturePfxPassword">pfx certificate password for digital signatures</param>
        /// <param name="encryptionPfxData">pfx bytes for the certificate for encryption</param>
        /// <param name="encryptionPfxPassword">pfx certificate password for encryption</param>
        /// <exception cref="System.Security.Cryptography.CryptographicException">if the data cannot be read</exception>
        public SoftCertificate(byte[] signaturePfxData, SecureString signaturePfxPassword, byte[] encryptionPfxData, SecureString encryptionPfxPassword)
        {
            // The PFX bytes are loaded with default key storage flags, unlike LoadCertCollection.
            _signatureCertificate = new X509Certificate2(signaturePfxData, signaturePfxPassword);
            _encryptionCertificate = new X509Certificate2(encryptionPfxData, encryptionPfxPassword);
        }

        /// <summary>
        /// Reads public/private keys from PFX (/PKCS12) formatted data.
        /// </summary>
        /// <param name="pfxData">the pfx bytes</param>
        /// <param name="pfxPassword">the pfx certificate password</param>
        /// <exception cref="System.Security.Cryptography.CryptographicException">if the data cannot be read</exception>
        /// <exception cref="System.ApplicationException">if no signature or encryption certificate is found</exception>
        public SoftCertificate(byte[] pfxData, string pfxPassword)
        {
            X509Certificate2Collection certContainer = LoadCertCollection(pfxData, pfxPassword);
            _signatureCertificate = LoadSignatureCertFromCertContainer(certContainer);
            _encryptionCertificate = LoadEncryptionCertFromCertContainer(certContainer);
        }

        /// <summary>
        /// Reads the ELSTER certificate from any file system location.
        /// Reads public/private keys from a PFX (/PKCS12) formatted file.
        /// </summary>
        /// <param name="pfxFileName">the pfx file name/path</param>
        /// <param name="pfxPassword">the pfx certificate password</param>
        /// <exception cref="System.Security.Cryptography.CryptographicException">if the file cannot be read</exception>
        /// <exception cref="System.ApplicationException">if no signature certificate is found</exception>
        public SoftCertificate(string pfxFileName, string pfxPassword)
        {
            X509Certificate2Collection certContainer = LoadCertCollection(pfxFileName, pfxPassword);
            this._signatureCertificate = LoadSignatureCertFromCertContainer(certContainer);
            this._encryptionCertificate = Util.GetEncryptionCertificates(certContainer.OfType<X509Certificate2>(), true).FirstOrDefault();
        }

        private static X509Certificate2Collection LoadCertCollection(string pfxFileName, string pfxPassword)
        {
            X509Certificate2Collection certContainer = new X509Certificate2Collection();
            // UserKeySet stores the imported keys in the current user's key store. Exportable
            // allows DecryptRsa to hand the key to BouncyCastle.
            certContainer.Import(pfxFileName, pfxPassword, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable);
            return certContainer;
        }

        private static X509Certificate2Collection LoadCertCollection(byte[] pfxData, string pfxPassword)
        {
            X509Certificate2Collection certContainer = new X509Certificate2Collection();
            certContainer.Import(pfxData, pfxPassword, X509KeyStorageFlags.UserKeySet | X509KeyStorageFlags.Exportable);
            return certContainer;
        }

        private static X509Certificate2 LoadSignatureCertFromCertContainer(X509Certificate2Collection certContainer)
        {
            // Only the first certificate that qualifies for signing is used. An empty result
            // raises ApplicationException instead of returning null.
            var cert = Util.GetSignatureCertificates(certContainer.OfType<X509Certificate2>(), true).FirstOrDefault();
            if (cert == null)
            {
                throw new ApplicationException("No certificate found for digital signatures.");
            }
            return cert;
        }

        private static X509Certificate2 LoadEncryptionCertFromCertContainer(X509Certificate2Collection certContainer)
        {
            // Only the first certificate that qualifies for encryption is used. An empty result
            // raises ApplicationException.
            var cert = Util.GetEncryptionCertificates(certContainer.OfType<X509Certificate2>(), true).FirstOrDefault();
            if (cert == null)
            {
                throw new ApplicationException("No certificate found for encryption.");
            }
            return cert;
        }

        /// <summary>
        /// <see cref="IElsterCertificate.SignatureCertificate"/>
        /// </summary>
        public X509Certificate2 SignatureCertificate
        {
            get
            { return this._signatureCertificate; }
        }

        /// <summary>
        /// <see cref="IElsterCertificate.EncryptionCertificate"/>
        /// </summary>
        public X509Certificate2 EncryptionCertificate
        {
            get
            { return this._encryptionCertificate; }
        }

        protected byte[] ComputeRsaHash(byte[] data, HashAlgorithm digest)
        {
            // The cast requires a CSP-backed RSA key. SignData hashes with the given digest and
            // signs with PKCS#1 v1.5 padding.
            return ((RSACryptoServiceProvider)this.SignatureCertificate.PrivateKey).SignData(data, digest);
        }

        /// <summary>
        /// <see cref="IElsterCertificate.ComputeRsaHash"/>
        /// This one ok for ELSTER (old PKCS#1 sign and verify algorithm)
        /// </summary>
        public byte[] ComputeRsaHash(byte[] data)
        {
            return this.ComputeRsaHash(data, new SHA1CryptoServiceProvider());
        }

        /// <summary>
        /// <see cref="IElsterCertificate.ComputeRsaSha1"/>
        /// </summary>
        public byte[] ComputeRsaSha1(byte[] data)
        {
            return this.ComputeRsaHash(data, new SHA1CryptoServiceProvider());
        }

        /// <summary>
        /// <see cref="IElsterCertificate.DecryptRsa(byte[])"/>
        /// </summary>
        public byte[] DecryptRsa(byte[] encryptedData)
        {
            byte[] decrypted;
            var privateKey = (RSACryptoServiceProvider)this.EncryptionCertificate.PrivateKey;
            var notBefore = this.EncryptionCertificate.NotBefore;
            // Certificates whose NotBefore is on or after this cutoff try RSA-OAEP with SHA-256
            // first and fall back to PKCS#1 v1.5. Older certificates try PKCS#1 v1.5 first and use
            // OAEP only when that throws. Either way both paddings are attempted, so swapping the
            // branches changes only which one runs first.
            if (notBefore >= new DateTime(2017, 1, 1))
            {
                // Any exception here, including a bad cast or a BouncyCastle error, leads to the
                // PKCS#1 v1.5 attempt. A failure of that attempt propagates to the caller.
                try
                {
                    // Converting to BouncyCastle parameters requires the private key to be
                    // exportable. This is why LoadCertCollection imports with
                    // X509KeyStorageFlags.Exportable.
                    var cert = Org.BouncyCastle.Security.DotNetUtilities.GetRsaKeyPair(privateKey);
                    var priv = (Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)cert.Private;
                    var rsaoaep = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//OAEPWITHSHA256ANDMGF1PADDING");
                    rsaoaep.Init(false, priv);
                    decrypted = rsaoaep.DoFinal(encryptedData);

                }
                catch (Exception)
                {
                    // The false argument selects PKCS#1 v1.5 padding rather than the CSP's OAEP,
                    // which would use SHA-1.
                    decrypted = privateKey.Decrypt(encryptedData, false);
                }
            }
            else
            {
                // Only a CryptographicException triggers the OAEP retry. Other exceptions, such as
                // a key that is not an RSACryptoServiceProvider, propagate directly.
                try
                {
                    decrypted = privateKey.Decrypt(encryptedData, false);
                }
                catch (CryptographicException)
                {
                    var cert = Org.BouncyCastle.Security.DotNetUtilities.GetRsaKeyPair(privateKey);
                    var priv = (Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)cert.Private;
                    var rsaoaep = Org.BouncyCastle.Security.CipherUtilities.GetCipher("RSA//OAEPWITHSHA256ANDMGF1PADDING");
                    rsaoaep.Init(false, priv);
                    decrypted = rsaoaep.DoFinal(encryptedData);
                }
            }

            return decrypted;
        }

        #region IDisposable members

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        public void Dispose()
        { }

        #endregion
    }

    /// <summary>
    /// Represents the PIN/password reading delegate.
    /// See contract of the event <see cref="SmartCardCertificate.ReadPinEvent"/> for more information.
    /// </summary>
    [CLSCompliant(false)]
    public delegate void ReadPinEventHandler(object sender, ReadPinEventArgs args);

    /// <summary>
    /// Reads ELSTER certificates from a smartcard/cryptotoken.
    /// </summary>
    [CLSCompliant(false)]
    public class SmartCardCertificate : IElsterCertificate
    {
        private SmartCardCertificateInfo _signaturePublicKeyCertInfo;
        private SmartCardCertificateInfo _encryptionPublicKeyCertInfo;
        
        private static readonly string PasswordRealmType = "SmartCard";
        /// <summary>
        /// The URI that must point to this certificate to read the password.
        /// The URL domain may be preceded by "signature." or "encryption.".
        /// The path is set to this value by default.
        /// </summary>
        public static readonly string PasswordRealm = new Uri(new Uri(Elster.ElsterDomain), PasswordRealmType).ToString();

        private X509Certificate2 _signatureCertificate;
        private X509Certificate2 _encryptionCertificate;
        
        private Module _module;
        private Session _session;
        private Slot _activeSlot;
        private char[] _lastWorkingPassword;

        /// <summary>
        /// Creates the certificate instance for the given pkcs11 driver.
        /// Manages the properties <see cref="SmartCardCertificate.Driver"/>, <see cref="_module"/> and <see cref="Net.Sf.Pkcs11.Module.Initialize"/>.
        /// </summary>
        /// <param name="driver">the driver to be used</param>
        private SmartCardCertificate(string driver)
        {
            // Module.Initialize is paired with Finalize_ in Dispose, and every public constructor
            // and static helper goes through here.
            Driver = driver;
            _module = Module.GetInstance(Driver);
            _module.Initialize();
        }

        /// <summary>
        /// Creates the certificate instance for the given pkcs11 driver.
        /// Manages the properties <see cref="SmartCardCertificate.Driver"/>, <see cref="_module"/>, <see cref="Net.Sf.Pkcs11.Module.Initialize"/>, <see cref="ReadPinEvent"/>, <see cref="SignatureCertificate"/> and <see cref="EncryptionCertificate"/>.
        /// See also the event <see cref="ReadPinEvent"/>
        /// and its related functionality for the management of PINs/passwords if and how it is requested.
        /// </summary>
        /// <param name="driver">the driver to be used</param>
        /// <param name="readPin">the PIN/password reading delegate</param>
        /// <exception cref="System.Security.Cryptography.CryptographicException">if there are no slots in the driver or the SmartCard has no signature or/and encryption certificate</exception>
        public SmartCardCertificate(string driver, ReadPinEventHandler readPin) : this(driver)
        {
            try
            {
                if (readPin != null)
                {
                    ReadPinEvent += readPin;
                }

                List<SmartCardCertificateInfo> certInfos = GetPkcs11Certificates().ToList();
                if (certInfos.Count == 0)
                {
                    throw new CryptographicException("Keine SmartCard gefunden.");
                }

                // certs is built from certInfos in the same order, so an index into certs is also
                // the index of its SmartCardCertificateInfo. The IndexOf lookups below depend on
                // this. Certificates that compare equal resolve to the first match.
                var certs = (from x in certInfos
                             select new X509Certificate2(x.Certificate.Value.Value)).ToList();
                var signatureCerts = Util.GetSignatureCertificates(certs, false);
                if (signatureCerts == null)
                {
                    throw new CryptographicException("Keine Signatur-Zertifikate gefunden.");
                }
                // Among the signature certificates with a matching RSA signing key, the one with
                // the latest NotAfter wins. A certificate whose key is missing on the card is
                // skipped rather than failing.
                this._signatureCertificate = (from x in signatureCerts.OrderByDescending(x => x.NotAfter)
                                              where HasRsaPrivateKey(certInfos[certs.IndexOf(x)],false)
                                              select x).FirstOrDefault();
                if (this._signatureCertificate == null)
                {
                    throw new CryptographicException("Kein Signatur-Zertifikat mit privatem RSA-Schlüssel gefunden.");
                }

                var encryptCerts = Util.GetEncryptionCertificates(certs, false);
                if (encryptCerts == null)
                {
                    throw new CryptographicException("Keine Verschlüsselungszertifikate gefunden.");
                }
                this._encryptionCertificate = (from x in encryptCerts.OrderByDescending(x => x.NotAfter)
                                               where HasRsaPrivateKey(certInfos[certs.IndexOf(x)],true)
                                               select x).FirstOrDefault();
                if (this._encryptionCertificate == null)
                {
                    throw new CryptographicException("Kein Verschlüsselungszertifikat mit privatem RSA-Schlüssel gefunden.");
                }
                // These infos hold the slot and CKA_ID that ComputeRsaHash and DecryptRsa later
                // use to find the private key.
                _signaturePublicKeyCertInfo = certInfos[certs.IndexOf(this._signatureCertificate)];
                _encryptionPublicKeyCertInfo = certInfos[certs.IndexOf(this._encryptionCertificate)];
            }
            catch
            {
                // Dispose logs out, closes any session opened during the lookups and finalizes the
                // module, so a failed constructor does not leave the driver initialized.
                Dispose();
                throw;
            }
        }

        private bool HasRsaPrivateKey(SmartCardCertificateInfo certInfo, bool forDecryption)
        {
            var certId = certInfo.Certificate.Id.Value;
            return ExecuteInSession(certInfo.Slot.SlotId, session =>

                FindRsaPrivateKeys(session, forDecryption, certId).Count() != 0);
        }

        /// <summary>
        /// A null forDecryption leaves out the usage filter, and a null certId leaves out the ID
        /// filter. The key is linked to its certificate through a shared CKA_ID value.
        /// </summary>
        private static IEnumerable<RSAPrivateKey> FindRsaPrivateKeys(Session session, bool? forDecryption, byte[] certId)
        {
            var attributes = new List<Net.Sf.Pkcs11.Objects.P11Attribute>
            {
                new ObjectClassAttribute(CKO.PRIVATE_KEY)
            };
            if (forDecryption != null)
                attributes.Add(new BooleanAttribute(forDecryption.Value ? CKA.DECRYPT : CKA.SIGN) { Value = true });
            if (certId != null)
                attributes.Add(new ByteArrayAttribute(CKA.ID) { Value = certId }

                );

            return FindObjects(session,
                attributes.ToArray()
                ).OfType<RSAPrivateKey>();
        }

        /// <summary>
        /// A null credentials object leaves args untouched, so the login proceeds with whatever Pin
        /// the args already carry. A missing credential for the domain and realm type makes the
        /// slot be ignored instead of attempting a login.
        /// </summary>
        private static void ReadPinFromCredentials(object sender, ReadPinEventArgs args, ICredentials credentials)
        {
            if (credentials == null)
                return;

            // The lookup uses the plain domain URI with the realm type "SmartCard" as the
            // authentication type.
            var credential = credentials.GetCredential(new Uri(Elster.ElsterDomain), PasswordRealmType);
            if (credential == null)
            {
                args.IgnoreSlot = true;
                return;
            }
            args.Pin = credential.Password.ToCharArray();
        }
        /// <summary>
        /// Creates the certificate instance for the given pkcs11 driver.
        /// Manages the properties <see cref="SmartCardCertificate.Driver"/>, <see cref="_module"/>, <see cref="Net.Sf.Pkcs11.Module.Initialize"/>, <see cref="ReadPinEvent"/>, <see cref="SignatureCertificate"/> and <see cref="EncryptionCertificate"/>.
        /// See also the event <see cref="ReadPinEvent"/>
        /// and its related functionality for the management of PINs/passwords if and how it is requested.
        /// </summary>
        /// <param name="driver">the driver to be used</param>
        /// <param name="credentials">the credentials, used as a fallback for other out-of-band providers</param>
        /// <exception cref="System.Security.Cryptography.CryptographicException">if there are no slots in the driver or the SmartCard has no signature or/and encryption certificate</exception>
        public SmartCardCertificate(string driver, ICredentials credentials) : this(driver,
                   (s, e) => ReadPinFromCredentials(s, e, credentials))
        {

        }

        /// <summary>
        /// Creates the certificate instance for the given pkcs11 driver.
        /// Manages the properties <see cref="SmartCardCertificate.Driver"/>, <see cref="_module"/>, <see cref="Net.Sf.Pkcs11.Module.Initialize"/>, <see cref="SignatureCertificate"/> and <see cref="EncryptionCertificate"/>.
        /// See also the event <see cref="ReadPinEvent"/> and <see cref="Module.Finalize_"/>
        /// and its related functionality for the management of PINs/passwords if and how it is requested.
        /// </summary>
        /// <param name="driver">the driver to be used</param>
        /// <param name="signCertInfo">the pkcs11 certificate info with the sign certificate instance</param>
        /// <param name="cryptCertInfo">the pkcs11 certificate info with the crypt certificate instance</param>
        public SmartCardCertificate(string driver, SmartCardCertificateInfo signCertInfo, SmartCardCertificateInfo cryptCertInfo)
            : this(driver)
        {
            this._signaturePublicKeyCertInfo = signCertInfo;
            this._encryptionPublicKeyCertInfo = cryptCertInfo;

            // A null info leaves its certificate null. No slot or key lookup happens in this
            // constructor.
            if (this._signaturePublicKeyCertInfo != null)
                _signatureCertificate = new X509Certificate2(signCertInfo.Certificate.Value.Value);
            if (this._encryptionPublicKeyCertInfo != null)
                _encryptionCertificate = new X509Certificate2(cryptCertInfo.Certificate.Value.Value);
        }

        /// <summary>
        /// The pkcs11 driver that is used for SmartCard authentication.
        /// </summary>
        public string Driver { get; private set; }

        /// <summary>
        /// The sign certificate of the active SmartCard.
        /// </summary>
        public X509Certificate2 SignatureCertificate
        { get { return this._signatureCertificate; } }

        /// <summary>
        /// The encryption certificate of the active SmartCard.
        /// </summary>
        public X509Certificate2 EncryptionCertificate
        { get { return this._encryptionCertificate; } }

        public event ReadPinEventHandler ReadPinEvent;

        private ReadPinEventArgs ReadPin(Slot activeSlot, Session session)
        {
            // Without subscribers the args come back unchanged, with no PIN and IgnoreSlot left at
            // its default.
            ReadPinEventArgs args = new ReadPinEventArgs(activeSlot, session);
            if (ReadPinEvent != null)
                ReadPinEvent(this, args);
            return args;
        }

        /// <summary>
        /// Runs fn against the single cached session, opening it and logging in on first use. The
        /// slot and session are kept in fields and reused by later calls for the same slot until Dispose.
        /// </summary>
        private T ExecuteInSession<T>(uint slotId, Func<Session, T> fn)
        {
            Slot activeSlot;
            // Once _activeSlot is set, later calls for the same slot reuse it and do not look the slot up again.
            if ((activeSlot = _activeSlot) == null || activeSlot.SlotId != slotId)
            {
                if (_session != null)
                    CloseActiveSession();
                _activeSlot = (activeSlot = this.GetActiveSlots().Where(x => x.SlotId == slotId).FirstOrDefault());
                if (activeSlot == null)
                {
                    throw new CryptographicException("SmartCard nicht eingelegt.");
                }
            }

            bool newSession = false;
            Session session;
            if ((session = this._session) == null)
            {
                _session = (session = activeSlot.Token.OpenSession(true));
                newSession = true;
            }

            // Login happens only when the session is first opened. Later calls reuse the logged-in
            // session and never ask for a PIN again.
            if (newSession && session.Token.TokenInfo.LoginRequired)
            {
                char[] pin;
                // A PIN that worked before is tried first, without raising ReadPinEvent.
                if ((pin = _lastWorkingPassword) == null)
                {
                    ReadPinEventArgs args = ReadPin(activeSlot, session);
                    // A handler that sets IgnoreSlot makes this method return default(T). That is
                    // null for lists, which GetPkcs11Certificates skips, and false for
                    // HasRsaPrivateKey.
                    if (args.IgnoreSlot)
                    {
                        CloseActiveSession();
                        return default(T);
                    }
                    pin = args.Pin;
                }
                try
                {
                    session.Login(UserType.USER, pin);
                }
                catch
                {
                    // Without a cached PIN the failure came from a freshly supplied PIN, so it is
                    // rethrown and the handler is not asked again. With a cached PIN the handler
                    // gets exactly one more chance.
                    if (_lastWorkingPassword == null)
                    {
                        CloseActiveSession();
                        throw;
                    }

                    ReadPinEventArgs newArgs = ReadPin(activeSlot, session);
                    if (newArgs.IgnoreSlot)
                    {
                        CloseActiveSession();
                        throw;
                    }
                    pin = newArgs.Pin;
                    try
                    {
                        session.Login(UserType.USER, pin);
                    }
                    catch
                    {
                        CloseActiveSession();
                        throw;
                    }
                }

                // Only a PIN that passed Login reaches this point, so the cache never holds a
                // rejected PIN.
                _lastWorkingPassword = pin;
            }

            return fn(session);
        }

        private void CloseActiveSession()
        {
            var session = _session;
            _session = null;
            try { session.Logout(); } catch { }
            try { session.CloseSession(); } catch { }
        }

        /// <summary>
        /// Computes a RSA hash from the input data using the specified <see cref="Net.Sf.Pkcs11.Wrapper.CKM">CKM</see> digest.
        /// </summary>
        /// <param name="data">The data to compute the hash for.</param>
        /// <param name="digest">the digest to be used</param>
        /// <returns>The hash bytes.</returns>
        /// <seealso cref="ComputeRsaHash"/>
        protected byte[] ComputeRsaHash(
            byte[] data, Mechanism digest)
        {
            var certId = _signaturePublicKeyCertInfo.Certificate.Id.Value;
            return ExecuteInSession(_signaturePublicKeyCertInfo.Slot.SlotId, session =>
            {
                // The key is looked up by the signature certificate's CKA_ID and must carry
                // CKA_SIGN. CKM_SHA1_RSA_PKCS hashes the data with SHA-1 on the token and then
                // signs it with PKCS#1 v1.5 padding.
                var privateKey = FindRsaPrivateKeys(session, false, certId).FirstOrDefault();
                session.SignInit(digest, privateKey);
                return session.Sign(data);
            }
                );
        }

        /// <summary>
        /// <see cref="IElsterCertificate.ComputeRsaHash"/>
        /// This one ok for ELSTER (old PKCS#1 sign and verify algorithm)
        /// </summary>
        public byte[] ComputeRsaHash(byte[] data)
        {
            return this.ComputeRsaHash(data, new Mechanism(CKM.SHA1_RSA_PKCS));
        }

        /// <summary>
        /// <see cref="IElsterCertificate.ComputeRsaSha1"/>
        /// </summary>
        public byte[] ComputeRsaSha1(byte[] data)
        {
            return this.ComputeRsaHash(data, new Mechanism(CKM.SHA1_RSA_PKCS));
        }

        /// <summary>
        /// <see cref="IElsterCertificate.DecryptRsa"/>
        /// </summary>
        public byte[] DecryptRsa(byte[] encryptedData)
        {
            var certId = _encryptionPublicKeyCertInfo.Certificate.Id.Value;
            return ExecuteInSession(_encryptionPublicKeyCertInfo.Slot.SlotId, session =>
            {
                var prvKs = FindRsaPrivateKeys(session, true, certId).ToList();

                // Each matching key is tried in turn. A failure on any but the last key moves to
                // the next one, and the failure on the last key is rethrown.
                foreach (var prv1Index in prvKs.Select((key, index) => new { key, index } ))
                {
                    try
                    {
                        // CKM_RSA_PKCS is PKCS#1 v1.5 decryption performed on the token. The
                        // private key never leaves the card.
                        var decryptMechanism = new Mechanism(CKM.RSA_PKCS);
                        session.DecryptInit(decryptMechanism, prv1Index.key);
                        return session.Decrypt(encryptedData);
                    }
                    catch
                    {
                        if (prv1Index.index == prvKs.Count - 1)
                        {
                            throw;
                        }
                    }
                }

                // This line is reached only when no key with the encryption certificate's CKA_ID
                // and decrypt usage exists.
                throw new CryptographicException("Kein passendes Zertifikat für die Entschlüsselung gefunden.");
            }
                );
        }

        /// <summary>
        /// Gets all Pkcs11 certificates for the provided pkcs11 driver.
        /// </summary>
        /// <returns>all pkcs11 certificates</returns>
        /// <remarks>Please use this with care</remarks>
        public static IEnumerable<SmartCardCertificateInfo> GetPkcs11Certificates(string driver, ReadPinEventHandler readPin = null)
        {
            // The list is fully built before Dispose runs, so enumerating the result does not
            // touch the finalized module.
            using (var cert = new SmartCardCertificate(driver))
            {
                cert.ReadPinEvent += readPin;
                return cert.GetPkcs11Certificates();
            }
        }

        /// <summary>
        /// Determines whether the driver has active slots.
        /// </summary>
        /// <param name="driver">the driver</param>
        /// <returns>if there are active slots</returns>
        public static bool HasActiveSlots(string driver)
        {
            using (var cert = new SmartCardCertificate(driver))
            {
                return cert.GetActiveSlots().Count() != 0;
            }
        }

        /// <summary>
        /// Results are pulled one object per call until an empty batch signals the end.
        /// </summary>
        private static IEnumerable<P11Object> FindObjects(Session session, params Net.Sf.Pkcs11.Objects.P11Attribute[] attributes)
        {
            List<P11Object>
                objects = new List<P11Object>();
            session.FindObjectsInit(attributes);
            try
            {
                P11Object[] objs;
                while ((objs = session.FindObjects(1)).Length != 0)
                {
                    objects.AddRange(objs);
                }
            }
            finally
            { session.FindObjectsFinal(); }
            return objects;
        }

        private IEnumerable<Slot> GetActiveSlots()
        {
            // The false argument lists every slot, and the filter keeps only those with a token
            // inserted. ToList takes a snapshot, so card changes afterwards are not reflected.
            return _module.GetSlotList(false).Where(x => x.SlotInfo.IsTokenPresent).ToList();
        }

        /// <summary>
        /// Gets all Pkcs11 certificates.
        /// </summary>
        /// <returns>all pkcs11 certificates</returns>
        /// <remarks>Please use this with care</remarks>
        public IEnumerable<SmartCardCertificateInfo> GetPkcs11Certificates()
        {
            List<SmartCardCertificateInfo> certInfos = new List<SmartCardCertificateInfo>();
            foreach (var activeSlot in this.GetActiveSlots())
            {
                var certs = ExecuteInSession(activeSlot.SlotId, session =>
                    FindObjects(session, new Net.Sf.Pkcs11.Objects.ObjectClassAttribute(CKO.CERTIFICATE),
                        new Net.Sf.Pkcs11.Objects.CertificateTypeAttribute { CertificateType = CKC.X_509 })
                    .Cast<X509PublicKeyCertificate>().ToList()
                    .Select(x => new SmartCardCertificateInfo(activeSlot, x))
                    .ToList());
                // A null result means the PIN handler chose to ignore this slot.
                if (certs != null)
                {
                    certInfos.AddRange(certs);
                }
            }
            return certInfos;
        }

        #region IDisposable members

        /// <summary>
        /// <see cref="IDisposable.Dispose"/>
        /// </summary>
        /// <remarks>
        /// Closes the active session and performs a Pkcs11.Module.Finalize_ call to the injected driver.
        /// </remarks>
        public void Dispose()
        {
            if (_session != null)
            {
                // Logout errors are swallowed so that CloseSession and Finalize_ still run.
                if (_session.Token.TokenInfo.LoginRequired)
                {
                    try
                    {
                        _session.Logout();
                    }
                    catch { }
                }
                _session.CloseSession();
            }
            // Finalize_ runs on every Dispose, including after a failed constructor.
            _module.Finalize_();
        }

        #endregion
    }
}
