/*
 * A WinForms control that requests a license key online. Its button appears only when the control
 * is built with an https target URL and settings. A click first checks that the internet can be
 * reached, then sends the customer number to the target URL as query parameters, adding an e-mail
 * address once the extra fields are open, and parses a JSON string reply. If no stored customer
 * number exists, the first click opens customer-number and e-mail inputs and raises
 * ChangeControlHeightEvent, and a later click validates them. An accepted reply closes the fields
 * and raises ActivatingProcessDoneEvent with ActivationResult.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Configuration.Templates.Types;
using FenbeVia.Configuration.Utils;
using Microsoft;
using Newtonsoft.Json;

namespace FenbeVia.Configuration.Templates.WinForms.ActivatingControls
{
    public partial class ActivatingControl : UserControl, IActivatingControl
    {

        #region Static

        private const string CLicenseNotFound = "Die automatische Online Freischaltung kann zu diesen Informationen leider keine Lizenz finden.";

        private const string CConnectionNotPossibleInCurrentTime = "Die automatische Online Freischaltung nicht m\u00f6glich! Versuchen Sie es sp\u00e4ter noch einmal oder geben Sie den Lizenzschl\u00fcssel manuell ein. Diesen finden Sie auf Ihrer Rechnung bzw. Ihrem Lieferschein.";

        private const string CQuanedexInternetConnectionFailed = "Verbindung nicht m\u00f6glich! Die Aktivierung ben\u00f6tigt eine Internet-Verbindung, bitte pr\u00fcfen Sie ob diese besteht!";

        private const string CeMailCheck = @"^[\w\.\-]+@[a-zA-Z0-9\-]+(\.[a-zA-Z0-9\-]{1,})*(\.[a-zA-Z]{2,3}){1,2}$";

        /// <summary>
        /// Only used as a reachability probe by CheckOnlineStatus; any response, whatever its
        /// status code, counts as online.
        /// </summary>
        private static readonly Uri SCheckConnectionUri = new Uri("https://www.google.de");

        #endregion

        #region fields

        /// <summary>
        /// Set once by the internal constructor; GetKey builds every request URI from it, so it
        /// must be an absolute URI by then.
        /// </summary>
        private string TargetUrl;

        #endregion

        #region Properties

        public event ActivatingProcessDoneEventHandler ActivatingProcessDoneEvent;

        public event ChangeControlHeightEventHandler ChangeControlHeightEvent;

        /// <summary>
        /// Re-entrancy guard for the async click handler; awaits resume on the UI thread, so the
        /// flag is only read and written there.
        /// </summary>
        private bool OnlineActivatingIsRunning { get; set; }

        public ActivatingResult ActivationResult { get; private set; }

        /// <summary>
        /// Stays null until the first CheckOnlineStatus call, then holds the outcome of the last
        /// probe.
        /// </summary>
        public bool? InternetConnectionSuccessful { get; private set; }

        public int NormalControlHeight => 40;

        /// <summary>
        /// Matches the 155-pixel height set in the designer, where all hidden fields fit.
        /// </summary>
        public int BigControlHeight => 155;

        private OldSettings Settings { get; set; }

        #endregion

        #region Ctor

        /// <summary>
        /// 
        /// </summary>
        /// <param name="targetUrlString"></param>
        /// <param name="settings"></param>
        internal ActivatingControl(string targetUrlString, OldSettings settings) : this()
        {
            Settings = settings;
            TargetUrl = targetUrlString;

            // The https prefix is checked case-insensitively; otherwise the button stays disabled
            // and hidden, so a click never runs with null Settings.
            if (!string.IsNullOrWhiteSpace(TargetUrl) && TargetUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase) && Settings != null)
            {
                btnOnline.Enabled = true;
                btnOnline.Visible = true;
            }
        }

        public ActivatingControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// 
        /// </summary>
        /// <param name="mode"></param>
        private void ChangeAdditionalElementsMode(ActivatingElementMode mode)
        {
            // Any mode other than FullOpen hides and disables all extra inputs and the hint label.
            bool visible = false;

            if (mode == ActivatingElementMode.FullOpen)
                visible = true;

            lbLicInsertCidNotFound.Visible = visible;
            lbMail.Visible = visible;
            lbCNo.Visible = visible;
            tbCNo.Visible = visible;
            tbMail.Visible = visible;

            tbCNo.Enabled = visible;
            tbMail.Enabled = visible;

            // Invoke is called without a null check, so a handler must be subscribed before the
            // mode changes.
            ChangeControlHeightEvent.Invoke(this, new ShowElementsEventArgs(mode));
        }

        private async void btnOnline_Click(object sender, MouseEventArgs e)
        {
            // A second click while a request is still awaited is ignored.
            if (OnlineActivatingIsRunning)
                return;

            OnlineActivatingIsRunning = true;

            // The same proxy, or null for a direct connection, is used for both the probe and the
            // key request.
            var proxy = Settings.IsProxyConfigured ? Settings.CreateProxy() : null;

            if (CheckOnlineStatus(proxy))
            {

                try
                {
                    int customerNo = Settings.SysCustomerNr;
                    string mail = string.Empty;

                    // When the inputs are hidden and no stored customer number exists (below 1),
                    // the first click only opens the inputs and returns; the finally block still
                    // clears the running flag.
                    if (!tbCNo.Visible || !tbMail.Visible)
                    {
                        if (customerNo < 1)
                        {
                            ChangeAdditionalElementsMode(ActivatingElementMode.FullOpen);
                            ChangeControlHeightEvent.Invoke(this, new ShowElementsEventArgs(ActivatingElementMode.FullOpen));

                            return;
                        }
                    }

                    // With the inputs open, the typed values replace the stored customer number;
                    // for example " 1234 " trims and parses to 1234, while "0" or "abc" shows a
                    // message and stops.
                    if (tbCNo.Visible && tbMail.Visible)
                    {
                        if (!int.TryParse((tbCNo.Text ?? string.Empty).Trim(), out customerNo) || customerNo < 1)
                        {
                            MessageBox.Show("Der Eingabewert Kundennnummer ist nicht plausibel!", "FenbeVia",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        mail = tbMail.Text.Trim();
                        if (string.IsNullOrWhiteSpace(mail) || !Regex.IsMatch(mail, CeMailCheck))
                        {
                            MessageBox.Show("Der Eingabewert 'E-Mail-Adresse' ist nicht plausibel!", "FenbeVia",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        var result = await GetKey(customerNo, mail, proxy);
                        ActivationResult = result;
                        // The button stays enabled after a failed request so the user can retry,
                        // and is disabled once a key is accepted.
                        btnOnline.Enabled = !result.Accepted;

                        if (result.Accepted)
                        {
                            ChangeAdditionalElementsMode(ActivatingElementMode.NormalSize);
                            ActivatingProcessDoneEvent.Invoke(this, new ActivatingEventArgs(ActivationResult));
                        }

                        // Accepted and Connected are checked separately; an exception before any
                        // response leaves both false, so only this message is shown.
                        if (!result.Connected)
                        {
                            MessageBox.Show(
                                "Die Verbindung zur Online Freischaltung konnte nicht hergestellt! Versuchen Sie es Sp\u00e4ter noch einmal oder geben Sie den Lizenzschl\u00fcssel manuell ein. Diesen finden Sie auf Ihrer Rechnung bzw. Ihrem Lieferschein.",
                                "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        // Stored customer number path: no e-mail parameter is sent.
                        var result = await GetKey(customerNo, proxy);

                        ActivationResult = result;
                        btnOnline.Enabled = !result.Accepted;

                        if (result.Accepted)
                        {
                            ChangeAdditionalElementsMode(ActivatingElementMode.NormalSize);
                            ActivatingProcessDoneEvent.Invoke(this,
                                new ActivatingEventArgs(ActivationResult));
                        }

                        if (!result.Connected)
                        {
                            MessageBox.Show(
                                "Die Verbindung zur Online Freischaltung konnte nicht hergestellt! Versuchen Sie es Sp\u00e4ter noch einmal oder geben Sie den Lizenzschl\u00fcssel manuell ein. Diesen finden Sie auf Ihrer Rechnung bzw. Ihrem Lieferschein.",
                                "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                catch
                {
                    // Catches exceptions raised by the event handlers or GetKey; network errors
                    // inside GetKey are already kept in the result's Error and do not reach here.
                    MessageBox.Show(CConnectionNotPossibleInCurrentTime, "FenbeVia", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                finally
                {
                    OnlineActivatingIsRunning = false;
                }
            }
            else
            {
                MessageBox.Show(CQuanedexInternetConnectionFailed, "FenbeVia", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                
            }

            // Also clears the flag on the offline path, which never enters the try block.
            OnlineActivatingIsRunning = false;
        }

        private bool CheckOnlineStatus(IWebProxy proxy)
        {
            // Wait() blocks the calling thread until a response arrives or the 30-second timeout
            // ends; any exception, timeout included, counts as offline.
            using (HttpClient oClient = CreateClient(SCheckConnectionUri, proxy))
            {
                try
                {
                    oClient.Timeout = TimeSpan.FromSeconds(30);
                    // An empty relative path resolves to the client's BaseAddress, the probe URI.
                    oClient.GetAsync(string.Empty).Wait();
                    InternetConnectionSuccessful = true;
                }
                catch
                {
                    InternetConnectionSuccessful = false;
                }
            }

            return InternetConnectionSuccessful ?? false;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="customerNo"></param>
        /// <param name="proxy"></param>
        /// <returns></returns>
        private async Task<ActivatingResult> GetKey(int customerNo, IWebProxy proxy)
        {
            // Passing null for the e-mail makes the overload below skip the "mail" parameter.
            var result = await GetKey(customerNo, null, proxy);
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="customerNo"></param>
        /// <param name="email"></param>
        /// <param name="proxy"></param>
        /// <returns></returns>
        private async Task<ActivatingResult> GetKey(int customerNo, string email, IWebProxy proxy)
        {

            ActivatingResult oResult = new ActivatingResult();

            // For customer 1234 and an e-mail address, both "customerId" and "mail" go into the
            // collection that AttachParameters adds to TargetUrl.
            NameValueCollection parameters = new NameValueCollection() { { "customerId", customerNo.ToString() } };

            if (!string.IsNullOrEmpty(email))
            {
                parameters.Add("mail", email);
            }
            Uri targetUrl = new Uri(TargetUrl).AttachParameters(parameters);

            using (HttpClient client = CreateClient(targetUrl, proxy))
            {
                try
                {
                    // Connected becomes true as soon as any HTTP response arrives, and Accepted as
                    // soon as its body deserializes as a JSON string; the HTTP status code is not
                    // checked.
                    var queryResult = await client.GetAsync(targetUrl);
                    oResult.Connected = true;
                    var resultObject = await queryResult.Content.ReadAsStringAsync();
                    oResult.Result = JsonConvert.DeserializeObject<string>(resultObject);
                    oResult.Accepted = true;
                }
                catch (Exception ex)
                {
                    // On failure the flags keep the values reached so far; for example a body that
                    // is not a JSON string leaves Connected true and Accepted false.
                    oResult.Error = ex;
                }
            }

            return oResult;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <param name="proxy"></param>
        /// <returns></returns>
        private static HttpClient CreateClient(Uri baseUrl, IWebProxy proxy)
        {
            HttpClient client;

            if (proxy != null)
            {
                HttpClientHandler handler = new HttpClientHandler();
                // If the handler cannot use a proxy, the request goes out without one.
                if (handler.SupportsProxy)
                {
                    handler.Proxy = proxy;
                }
                // The client owns the handler and disposes it with itself, so callers only need to
                // dispose the client.
                client = new HttpClient(handler, true);
            }
            else
            {
                client = new HttpClient();
            }

            // GetKey passes an absolute URI to GetAsync, so the base address only matters for the
            // empty-path probe.
            client.BaseAddress = baseUrl;

            return client;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <returns></returns>
        private static HttpClient CreateClient(Uri baseUrl)
        {

            return CreateClient(baseUrl, null);
        }

        #endregion

        /// <summary>
        /// True only when both inputs are visible, which ChangeAdditionalElementsMode always sets
        /// together.
        /// </summary>
        public bool ShowAdditionalControls => tbCNo.Visible && tbMail.Visible;
    }

    /// <summary>
    /// Carries the ActivationResult to ActivatingProcessDoneEvent subscribers; it is only raised
    /// after an accepted reply.
    /// </summary>
    public class ActivatingEventArgs : EventArgs
    {
        public ActivatingEventArgs(ActivatingResult result)
        {
            Result = result;
        }
        public ActivatingResult Result { get; private set; }
    }

    /// <summary>
    /// Tells ChangeControlHeightEvent subscribers which mode the control has switched to.
    /// </summary>
    public class ShowElementsEventArgs : EventArgs
    {
        public ShowElementsEventArgs(ActivatingElementMode mode)
        {
            Mode = mode;
        }

        public ActivatingElementMode Mode { get; private set; }
    }
}
