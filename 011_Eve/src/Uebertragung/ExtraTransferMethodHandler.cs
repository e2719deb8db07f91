/*
 * Base class for eXTra transfer handlers: it sends a request body over HTTP(S) and returns the raw
 * response bytes, while subclasses implement sending, result queries and acknowledgements.
 * Transfer either hands the request to an active simulation or calls WebTransfer. For HTTPS URLs,
 * WebTransfer loads a client certificate from the sender's certificate store. It then tries
 * HttpWebRequest first and, on any exception, logs it and retries with curl.exe; a configuration
 * switch skips straight to curl. The curl path writes the request, the certificate and the private
 * key to temporary files, runs curl with a command line built from the proxy and validation
 * settings, and reads the response back from a file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Quanedex.Common;
using Quanedex.Common.OSTC;
using Quanedex.Entities;
using Eve.Uebertragung.ExtraSvMeldung;
using NHibernate;
using Org.BouncyCastle.Pkcs;
using ExtraUtilities = ExtraStandard.ExtraUtilities;
using RSACryptoServiceProvider = System.Security.Cryptography.RSACryptoServiceProvider;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;
using X509Certificate2Collection = System.Security.Cryptography.X509Certificates.X509Certificate2Collection;
using X509ContentType = System.Security.Cryptography.X509Certificates.X509ContentType;

namespace Eve.Uebertragung
{
    public abstract class ExtraTransferMethodHandler : ITransferMethodHandler
    {
        public abstract string KommunikationsserverBetriebsnummer { get; }
        public abstract ITransferMethodHandlerCapabilities Capabilities { get; }

        /// <summary>
        /// The timeout starts at 30 seconds. The native request uses it for the connection and half
        /// of it for reads and writes; curl uses it only as its connect timeout.
        /// </summary>
        protected ExtraTransferMethodHandler(EveMain app, ISession session)
        {
            Instance = app;
            Session = session;
            Timeout = TimeSpan.FromSeconds(30);
        }

        public EveMain Instance { get; private set; }
        public ISession Session { get; }

        public TimeSpan Timeout { get; set; }

        public abstract void Send(IEnumerable<EveDatenSendung> transmissions);

        public abstract IReadOnlyCollection<EveServerFeedback> QueryProcessingResult(IReadOnlyCollection<EveDatenSendung> transmissions);

        public abstract void AcknowledgeProcessingResult(IReadOnlyCollection<EveServerFeedback> ackRequests);

        /// <summary>
        /// Passes the call through to TransferUtilities with this handler's session; the final
        /// argument is always null.
        /// </summary>
        protected void AddTransfer(ExtraSvStep step, string requestId, EveDatenSendung transmission, byte[] request, byte[] response, bool isSuccess, EveUebertragungsArt type, bool isTransferStepFinished)
        {
            TransferUtilities.AddTransfer(step, Session, requestId, transmission, request, response, isSuccess, type, isTransferStepFinished, null);
        }

        /// <summary>
        /// Posts the body once and reads the whole response into memory. The client certificate is
        /// attached only when one is given, which GetClientCertificate ensures happens for HTTPS
        /// only.
        /// </summary>
        private byte[] WebTransferWithWebRequest(Uri url, byte[] request, X509Certificate2 clientCertificate, string contentType)
        {
            using (new SslCertificateGuard())
            {
                string userAgent = $"QuanedexLohnabzug/{DSystem.Fileversion}";
                var webRequest = (HttpWebRequest) DInetConnection.CreateWebRequest(url);
                webRequest.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                webRequest.UserAgent = userAgent;
                webRequest.Timeout = Convert.ToInt32(Timeout.TotalMilliseconds);
                // With the default of 30 seconds this is 30000 ms for the request and 15000 ms for
                // stream reads and writes.
                webRequest.ReadWriteTimeout = webRequest.Timeout / 2;
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                webRequest.Method = "POST";
                webRequest.ContentType = contentType;
                webRequest.PreAuthenticate = true;
                if (clientCertificate != null)
                {
                    var certificates = new X509Certificate2Collection
                    {
                        clientCertificate
                    };
                    webRequest.ClientCertificates = certificates;
                }

                // HttpWebRequest needs ContentLength before GetRequestStream is called; the whole
                // array is then written in one call.
                webRequest.ContentLength = request.Length;
                using (Stream webRequestStream = webRequest.GetRequestStream())
                {
                    webRequestStream.Write(request, 0, request.Length);
                }
                using (WebResponse webResponse = webRequest.GetResponse())
                using (Stream webResponseStream = webResponse.GetResponseStream())
                {
                    // Copying into a MemoryStream collects the complete decompressed body as a
                    // single byte array.
                    MemoryStream responseStream = new MemoryStream();
                    webResponseStream.CopyTo(responseStream);
                    return responseStream.ToArray();
                }
            }
        }

        /// <summary>
        /// Used by WebTransfer to log the native failure before falling back to curl.
        /// </summary>
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Runs curl.exe as a child process and returns the contents of the response file it wrote.
        /// previousException is the failure of the native attempt, if there was one, and is added
        /// to the error text only when curl also fails. Temporary files are deleted in finally
        /// unless the debug setting asks to keep them.
        /// </summary>
        private byte[] WebTransferWithCurl(Uri url, byte[] request, X509Certificate2 clientCertificate, string contentType, System.Exception previousException)
        {
            string tempSend = Path.GetTempFileName();
            string tempSendPacked = Path.GetTempFileName();
            string tempResponse = Path.GetTempFileName();
            string tempCert = Path.GetTempFileName();
            string tempKey = Path.GetTempFileName();

            try
            {
                File.WriteAllBytes(tempSend, request);
                string userAgent = $"QuanedexLohnabzug/{DSystem.Fileversion}";

                List<string> arguments = new List<string>
                {
                    "--silent",
                    "--show-error",
                    "--request POST",
                    $"--user-agent \"{userAgent}\"",
                    $"--header \"Content-Type: {contentType}\"",
                    $"--data-binary \"@{tempSend}\"",
                    $"--output \"{Path.GetFileName(tempResponse)}\"",
                    $"--connect-timeout {(int)Timeout.TotalSeconds}"
                };
                if (DConfiguration.OluempSkipCertificateValidation)
                {
                    arguments.Add($"--insecure");
                }
                string proxyProtocol = null;
                string proxyArgument = null;
                string maskedProxyArgument = null;
                // Proxy type 0 means no proxy. Types 1, 2 and 3 map to socks4, socks4a and socks5,
                // and any other value maps to http.
                if (DConfiguration.SysProxyEnabled && DConfiguration.SysProxyType != 0)
                {
                    // The port is appended only when it is non-zero; for example, host H with port
                    // 8080 becomes H:8080, and with port 0 just H.
                    string sysProxyAddress = DConfiguration.SysProxyAddress + (DConfiguration.SysProxyPort == 0 ? string.Empty : $":{DConfiguration.SysProxyPort}");
                    switch (DConfiguration.SysProxyType)
                    {
                        case 1:
                            proxyProtocol = "socks4";
                            break;
                        case 2:
                            proxyProtocol = "socks4a";
                            break;
                        case 3:
                            proxyProtocol = "socks5";
                            break;
                        default:
                            proxyProtocol = "http";
                            break;
                    }
                    // Credentials are included only when a user name is set. The masked variant
                    // leaves them out and is used only for the command line shown in error
                    // messages.
                    string auth = !string.IsNullOrEmpty(DConfiguration.SysProxyUser) ? $"{DConfiguration.SysProxyUser}:{DConfiguration.SysProxyPwd}@" : string.Empty;
                    proxyArgument = $"--proxy {QuoteArgument($"{proxyProtocol}://{auth}{sysProxyAddress}")}";
                    maskedProxyArgument = $"--proxy {QuoteArgument($"{proxyProtocol}://{sysProxyAddress}")}";
                    arguments.Add(proxyArgument);
                }

                if (clientCertificate != null)
                {
                    // curl gets the certificate and key as separate DER files, since the
                    // certificate object combines both.
                    File.WriteAllBytes(tempCert, clientCertificate.Export(X509ContentType.Cert));
                    arguments.Add("--cert-type DER");
                    arguments.Add($"--cert \"{tempCert}\"");
                    // The private key is converted through BouncyCastle into a DER-encoded PKCS#8
                    // PrivateKeyInfo. The cast requires the certificate's key to be an
                    // RSACryptoServiceProvider.
                    byte[] privateKeyDer = PrivateKeyInfoFactory.CreatePrivateKeyInfo(BouncyCastleUtilities.GetRsaKeyPair((RSACryptoServiceProvider) clientCertificate.PrivateKey).Private)
                        .ToAsn1Object()
                        .GetDerEncoded();
                    File.WriteAllBytes(tempKey, privateKeyDer);
                    arguments.Add("--key-type DER");
                    arguments.Add($"--key \"{tempKey}\"");
                }

                arguments.Add($"\"{url}\"");

                string outputDirectory = Path.GetDirectoryName(tempResponse);
                if (outputDirectory == null)
                {
                    throw new EveException("Die temporäre Ausgabe-Datei enthielt keine Pfad-Angabe.");
                }

                string argumentsString = string.Join(" ", arguments);
                // Swaps the proxy argument that holds the credentials for the masked one, so the
                // displayed command line shows the proxy without user and password.
                string displayedArgumentsString = proxyArgument != null
                    ? argumentsString.Replace(proxyArgument, maskedProxyArgument)
                    : argumentsString;
                ProcessStartInfo startInfo = new ProcessStartInfo(DOffice.FindPathFor("curl.exe"), argumentsString)
                {
                    CreateNoWindow = true,
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    WorkingDirectory = outputDirectory,
                };
                using (Process sendProcess = Process.Start(startInfo))
                {
                    if (sendProcess == null)
                    {
                        throw new EveException("Der cURL-Prozess konnte nicht gestartet werden.");
                    }

                    sendProcess.WaitForExit();
                    // A non-zero exit code is turned into a TransferException. Its message holds
                    // the exit status, an optional hint, curl's stderr, the masked command line
                    // and, if present, the chain of messages from the native attempt's exception.
                    if (sendProcess.ExitCode != 0)
                    {
                        StringBuilder errorMessage = new StringBuilder($"Die Übertragung wurde mit Status {sendProcess.ExitCode} beendet.\n\n");

                        string hintMessage = GetCurlReturncodeHelp(sendProcess.ExitCode, proxyProtocol);
                        if (hintMessage != null)
                        {
                            errorMessage.AppendLine(hintMessage);
                            errorMessage.AppendLine("\n");
                        }

                        errorMessage.AppendLine($"Der cURL-Prozess hat folgende Fehlerdetails ausgegeben:\n{sendProcess.StandardError.ReadToEnd()}\n");
                        errorMessage.AppendLine($"Es wurde versucht, cURL mit folgender Befehlszeile aufzurufen:\n{displayedArgumentsString}");

                        if (DConfiguration.OluempDebugDontDeleteTempfiles)
                        {
                            errorMessage.AppendLine("Die temporären Dateien werden zu Debug-Zwecken beibehalten!");
                        }

                        if (previousException != null)
                        {
                            errorMessage.AppendLine("\n\nEin vorhergehender nativer Übertragungsversuch wurde mit folgendem Fehler beendet:");
                            System.Exception e = previousException;
                            // Walks the InnerException chain so that the message of every nested
                            // exception is listed.
                            while (e != null)
                            {
                                errorMessage.AppendLine(e.Message);
                                e = e.InnerException;
                            }
                        }

                        throw new TransferException(errorMessage.ToString());
                    }
                }

                // The response file is read only after a successful exit, which is why the temp
                // file has to outlive the process.
                return File.ReadAllBytes(tempResponse);
            }
            finally
            {
                if (!DConfiguration.OluempDebugDontDeleteTempfiles)
                {
                    File.Delete(tempSend);
                    File.Delete(tempSendPacked);
                    File.Delete(tempResponse);
                    File.Delete(tempCert);
                    File.Delete(tempKey);
                }
            }
        }

        /// <summary>
        /// Quotes a value for a Windows command line. Backslashes in front of a double quote are
        /// doubled and the quote is escaped, so a\"b becomes a\\\"b. Trailing backslashes are
        /// doubled so they can't escape the closing quote, so C:\dir\ becomes "C:\dir\\".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return $"\"{escaped}\"";
        }

        /// <summary>
        /// Builds a hint text from the curl exit code and the proxy protocol in use, or returns
        /// null when there is no hint. Exit code 7 without a proxy gives two hints; exit code 7
        /// with a socks proxy gives three, starting with the suggestion to switch to HTTP.
        /// </summary>
        private static string GetCurlReturncodeHelp(int returncode, string usedProxyProtocol)
        {
            List<string> possibleSolutions = new List<string>();
            switch (returncode)
            {
                case 5: // CURLE_COULDNT_RESOLVE_PROXY
                case 7: // CURLE_COULDNT_CONNECT
                case 56: // CURLE_RECV_ERROR
                    if (usedProxyProtocol != null)
                    {
                        switch (usedProxyProtocol)
                        {
                            case "http":
                                possibleSolutions.Add("Überprüfen Sie Ihre Proxy-Einstellungen.");
                                break;
                            default:
                                possibleSolutions.Add(
                                    "Versuchen Sie die Übertragung erneut, nachdem Sie im Konfigurator den Proxy-Typ auf HTTP umgestellt haben.");
                                break;
                        }
                    }

                    break;
            }

            if (returncode == 7) // CURLE_COULDNT_CONNECT
            {
                possibleSolutions.Add("Überprüfen Sie Ihre Internetverbindung.");
                if (usedProxyProtocol == null)
                {
                    possibleSolutions.Add("Benötigen Sie eventuell einen Proxy-Server? Sie können diesen im Konfigurator hinterlegen.");
                }
            }

            if (returncode == 58) // CURLE_SSL_CERTPROBLEM
            {
                possibleSolutions.Add("Überprüfen Sie die Gültigkeit ihres ITSG-Zertifikats.");
            }

            if (returncode == 60) // CURLE_PEER_FAILED_VERIFICATION
            {
                possibleSolutions.Add(
                    "Setzen Sie eine Ausnahmeregel für das Sicherheitszertifikat oder deaktivieren Sie die SSL-Zertifikatsprüfung im Konfigurator unter \"Netzwerk\". Beachten Sie die Informationen zu \"Fehlerhinweis Fehler beim Senden der Anforderung bei Onlinekommunikation\" auf unserer Website unter FAQ -> Technische Fragen.");
            }

            if (possibleSolutions.Count == 0)
            {
                return null;
            }

            // A header line followed by one line per hint, each starting with " - ".
            return "So können Sie das Problem möglicherweise beheben:\n" + string.Join("\n", possibleSolutions.Select(t => $" - {t}"));
        }

        /// <summary>
        /// Returns null for any scheme other than https, so plain HTTP is sent without a client
        /// certificate. The certificate is looked up by the sender ID derived from the sender's
        /// Betriebsnummer.
        /// </summary>
        private X509Certificate2 GetClientCertificate(AbsenderOnlineversand absender, Uri url, bool checkCertStore)
        {
            bool useClientCert = string.Equals(url.Scheme, "https", StringComparison.OrdinalIgnoreCase);
            if (!useClientCert)
            {
                return null;
            }

            OstcCertStore certStore = new OstcCertStore(Session, absender);
            X509Certificate2 clientCertificate = certStore.GetCertificate(SenderId.FromBnr(absender.Betriebsnummer));

            // EnsureStoredCertificates runs only when requested; the curl fallback in WebTransfer
            // turns it off so the check is not repeated.
            if (checkCertStore)
            {
                certStore.EnsureStoredCertificates(clientCertificate);
            }
            return clientCertificate;
        }

        /// <summary>
        /// Reads the InstallCertificates setting, which defaults to true, and the
        /// ForceSendUsingCurl setting, then chooses a transport. The content type uses the default
        /// eXTra encoding, so the declared charset matches the encoding of the request bytes.
        /// </summary>
        private byte[] WebTransfer(AbsenderOnlineversand absender, Uri url, byte[] request)
        {
            bool checkCertStore = DConfiguration.GetAppBool("Oluemp", "InstallCertificates", true);
            X509Certificate2 clientCertificate = GetClientCertificate(absender, url, checkCertStore);

            string contentType = $"text/xml; charset={ExtraUtilities.DefaultExtraEncoding.WebName}";
            if (DConfiguration.GetAppBool(@"Oluemp", @"ForceSendUsingCurl"))
            {
                return WebTransferWithCurl(url, request, clientCertificate, contentType, null);
            }

            try
            {
                return WebTransferWithWebRequest(url, request, clientCertificate, contentType);
            }
            catch (System.Exception e)
            {
                _logger.Error(e.Message, e);
                clientCertificate = GetClientCertificate(absender, url, checkCertStore: false);
                return WebTransferWithCurl(url, request, clientCertificate, contentType, e);
            }
        }

        /// <summary>
        /// Virtual so subclasses can replace the transport. A simulation is used only when it is
        /// non-null and reports itself active; otherwise the real network path runs.
        /// </summary>
        protected virtual byte[] Transfer(AbsenderOnlineversand absender, Uri url, byte[] request, ITransferSimulation simulation)
        {
            byte[] response;
            if (simulation != null && simulation.IsSimulationActive)
            {
                response = simulation.SimulateTransfer(url, request);
            }
            else
            {
                response = WebTransfer(absender, url, request);
            }

            return response;
        }
    }
}
