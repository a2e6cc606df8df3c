/*
 * Shows a modal dialog that hosts a WebBrowser on a login page and turns the browser's arrival at
 * the callback URL into a session id. The constructor builds the login URL before
 * InitializeComponent assigns it to the browser, which starts navigation. Each Navigated event is
 * checked against the callback prefix. At the callback, the query either yields sessionId, which
 * sets DialogResult to OK, or an error text, which sets Abort. Setting DialogResult closes the
 * dialog. GetSessionId shows the dialog and maps that result to the session id or to an
 * SSOAuthenticationException, and Stop closes the dialog as Cancel.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using log4net;

namespace FenvaLio.GUI
{
    public class SSOLogin : Form, ISSOConnector
    {
        private readonly string elvenixAuthUrl;
        private readonly string callbackUrl;
        private readonly ILog _logger;

        private string sessionId;
        private string error;

        private WebBrowser webBrowser1;
        private IContainer components = null;

        public SSOLogin(string elvenixAuthUrl, string callbackUrl, ILog logger)
        {
            _logger = logger;
            this.callbackUrl = callbackUrl;
            var authUri = new Uri(elvenixAuthUrl);
            this.elvenixAuthUrl = $"{authUri.Scheme}://{authUri.Host}:{authUri.Port}{authUri.LocalPath}?loginType=plugin&returnUrl={System.Web.HttpUtility.UrlEncode(callbackUrl)}";
            _logger.Debug($"Login url:'{this.elvenixAuthUrl}'");
            _logger.Debug($"Trigger url:{callbackUrl}");

            // InitializeComponent starts navigating to elvenixAuthUrl, so that field must be set
            // first.
            InitializeComponent();
            webBrowser1.ScriptErrorsSuppressed = true;
            webBrowser1.Navigated += WebBrowser1_Navigated;
            webBrowser1.StatusTextChanged += webBrowser1_StatusTextChanged;
        }

        void webBrowser1_StatusTextChanged(object sender, EventArgs e)
        {
            // Logs only non-blank statuses other than "Done".
            if (!string.IsNullOrWhiteSpace(webBrowser1.StatusText) && webBrowser1.StatusText != "Done")
                _logger.Debug($"WebBrowser status changed:{webBrowser1.StatusText}");
        }

        private void WebBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            _logger.Debug($"Navigated url: {e.Url.AbsoluteUri}");
            // Every other navigation is ignored, and only URLs beginning with callbackUrl end the
            // dialog.
            if (!e.Url.AbsoluteUri.StartsWith(callbackUrl)) return;

            try
            {
                _logger.Debug($"Got triggered url: {e.Url.AbsoluteUri}");

                // Uri.Query is empty when the URL has no '?' part, so a bare callback aborts the
                // dialog.
                if (string.IsNullOrEmpty(e.Url.Query))
                {
                    error = "Bad response from Auth Service";
                    DialogResult = DialogResult.Abort;
                    return;
                }

				NameValueCollection parsedQuery = System.Web.HttpUtility.ParseQueryString(e.Url.Query);
                string errorMessage = parsedQuery.Get("errorMessage");
                // An errorMessage wins over sessionId: if both are present, the dialog aborts with
                // the error.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    error = errorMessage;
                    DialogResult = DialogResult.Abort;
                    return;
                }

                sessionId = parsedQuery.Get("sessionId");
                if (string.IsNullOrEmpty(sessionId))
                {
                    error = "Invalid sessionId";
                    DialogResult = DialogResult.Abort;
                    return;
                }

                // On a modal form, setting DialogResult closes it and makes ShowDialog return this
                // value.
                DialogResult = DialogResult.OK;
            }
			catch (Exception ex)
            {
                error = ex.Message;
                DialogResult = DialogResult.Abort;
            }
        }

        public string GetSessionId(CancellationToken ct)
        {
            // Blocks until a handler or Stop sets DialogResult. Closing the window any other way
            // yields Cancel, which falls to the default case.
            switch (ShowDialog())
            {
                case DialogResult.OK:
                    return sessionId;
                case DialogResult.Abort:
                    throw new SSOAuthenticationException(error);
                default:
                    throw new SSOAuthenticationException("Operation was cancelled");
            }
        }

        public void Stop()
        {
            // Produces Cancel, so GetSessionId throws "Operation was cancelled".
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 0);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(634, 601);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new Uri(this.elvenixAuthUrl);
            // 
            // SSOLogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(634, 601);
            this.Controls.Add(this.webBrowser1);
            this.Name = "SSOLogin";
            this.Text = "SSOLogin";
            this.ResumeLayout(false);
        }
    }
}
