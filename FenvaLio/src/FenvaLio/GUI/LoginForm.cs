/*
 * Collects an endpoint and credentials, decides between password login and SSO for that endpoint,
 * and runs the supplied login procedure off the UI thread. Each edit of the endpoint text starts a
 * background check that reads the endpoint's configuration and switches the form between two
 * layouts; a shared sequence counter lets only the newest check apply its result. The login button
 * runs its own task that reads controls through Invoke, repeats that check, calls the login
 * procedure and, on success, saves the endpoint and user name. Errors appear in the red text box
 * and the controls are restored.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenvaLio.PluginAPI;
using log4net;
using FenvaLio.HttpExtensions;

namespace FenvaLio.GUI
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// Called as (user name, password, full endpoint, SSO flag, cancellation token,
        /// authorization endpoint from the selector's public settings); returning without an
        /// exception counts as success.
        /// </summary>
        readonly Action<string, string, string, bool, CancellationToken, string> _loginProcedure;
        private readonly IInstanceHandler _instanceHandler;
        private readonly ApiHandlerSelector _apiHandlerSelector;
        private readonly Func<IApiHandler> apiHandler;
        private readonly ILog _logger;
        public string sessionid;
        /// <summary>
        /// Set by the endpoint-not-found, communication and general failure paths of the login
        /// task, and cleared when a new attempt starts.
        /// </summary>
        public Exception LastException;
        private Task _loginTask;
        private CancellationTokenSource _loginTaskCancellationTokenSource;
        private const string LoginButtonText = "Log In";
        private const string CaptionText = "Log In to Elvenix";
        public LoginForm(Action<string, string, string, bool, CancellationToken, string> loginProcedure, 
            IInstanceHandler instanceHandler, 
            ApiHandlerSelector apiHandlerSelector,
            Func<IApiHandler> apiHandler,
            ILog logger,
            bool isSessionExpired)
        {
            _loginProcedure = loginProcedure;
            _instanceHandler = instanceHandler;
            _apiHandlerSelector = apiHandlerSelector;
            this.apiHandler = apiHandler;
            _logger = logger;
            InitializeComponent();

            login_text.Text = instanceHandler.LastLogin.Username;
            // Choosing an endpoint copies the user name stored for it, if any, and moves focus to
            // the password when there is one.
            instaceUrls.SelectedIndexChanged += (x, y) => 
            {
                var connectionInfo = instanceHandler.GetAllConnections().FirstOrDefault(a => a.Endpoint.Equals((x as ComboBox).Text));
                login_text.Text = connectionInfo?.Username;
                if (!string.IsNullOrEmpty(login_text.Text))
                    password_text.Focus();
            };
            foreach (var allConnection in instanceHandler.GetAllConnections())
            {
                instaceUrls.Items.Add(allConnection.Endpoint);
            }

            // Setting the selection raises the handler above and may raise TextChanged; any
            // endpoint check started before the window exists drops its result, which is why
            // OnShown runs the check again.
            instaceUrls.SelectedItem = instanceHandler.LastLogin.Endpoint;
            AcceptButton = login_button;
            if (isSessionExpired)
            {
                Exception_textBox.Text = "Session Timeout. Please log in again.";
                Exception_textBox.Visible = true;
            }
            else
                Exception_textBox.Visible = false;
        }

        /// <summary>
        /// Control values are read on the UI thread through Invoke. The token given to StartNew
        /// only stops a task that has not yet started; the same token is passed on to the login
        /// procedure.
        /// </summary>
        private void login_button_Click(object sender, EventArgs e)
        {
            _loginTaskCancellationTokenSource = new CancellationTokenSource();
            _loginTask = Task.Factory.StartNew(() =>
            {
                var wasSuccessful = false;
                try
                {
                    var endpoint = string.Empty;
                    LastException = null;
                    Invoke((MethodInvoker) (() =>
                    {
                        endpoint = instaceUrls.Text.Trim();
                        login_button.Enabled = false;
                        cancel_button.Enabled = true;
                        Exception_textBox.Visible = false;
                        login_text.Enabled = false;
                        password_text.Enabled = false;
                    }));
                    var connectionInfo = new ConnectionInfo {Endpoint = endpoint, Username = login_text.Text};
                    bool isSSO = false;
                    var action = new Action(() =>
                    {
                        // Must run before IsSSOEnabled, which answers from the configuration this
                        // call loads.
                        UpdateEdition(endpoint);
                        // SSO is used only when the service reports it and the user has not ticked
                        // the checkbox for Elvenix credentials.
                        isSSO = !useElvenixLoginInsteadOfSSO.Checked && IsSSOEnabled(endpoint);
                    });
                    FenvaLio.HttpExtensions.HttpExtensions.TryWithProxy(action, _logger);
                    _loginProcedure(login_text.Text, password_text.Text, connectionInfo.GetFullEndpoint(), isSSO, _loginTaskCancellationTokenSource.Token, _apiHandlerSelector.PublicSettings?.AuthorizationSettings?.AuthorizationEndpoint);
                    // Reached only when the login procedure returned, so only endpoints that
                    // worked are remembered and become the last login.
                    _instanceHandler.AddConnectionInfo(connectionInfo);
                    DialogResult = DialogResult.OK;
                    wasSuccessful = true;
                }
                catch (EndpointNotFoundException en)
                {
                    // EndpointNotFoundException and FaultException<DomainFault> derive from
                    // CommunicationException, so they must stay above its catch or their messages
                    // are never shown.
                    LastException = en;
                    Invoke((MethodInvoker) (() =>
                    {
                        Exception_textBox.Lines = new[]
                        {
                            "Cannot connect to Elvenix service.",
                            "Please, check the URL and contact your system administrator and/or Elvenix support"
                        };
                        Exception_textBox.Visible = true;
                    }));
                }
                catch (FaultException<DomainFault> fe)
                {
                    // The DomainFault detail carries the service's own message, which is shown on
                    // the second line.
                    Invoke((MethodInvoker) (() =>
                    {
                        Exception_textBox.Lines = new[]
                        {
                            "Cannot connect to Elvenix service:",
                            fe.Detail.Message
                        };
                        Exception_textBox.Visible = true;
                    }));
                }
                catch (CommunicationException ce)
                {
                    _logger.Error(ce.Message, ce);
                    LastException = ce;
                    Invoke((MethodInvoker) (() =>
                    {
                        // This fault text, with no reason given by the service, is shown as a
                        // credentials problem rather than as the raw message.
                        if (ce.Message.StartsWith("The creator of this fault did not specify a Reason", StringComparison.InvariantCultureIgnoreCase))
                            Exception_textBox.Lines = new [] {"Cannot connect to Elvenix service.", "Please, check the login and password that you have entered."};
                        else
                            Exception_textBox.Lines = new[] { "Cannot connect to Elvenix service:", ce.Message };
                        Exception_textBox.Visible = true;
                    }));
                }
                catch (Exception ex)
                {
                    LastException = ex;
                    _logger.Error(ex.Message, ex);
                    Invoke((MethodInvoker) (() =>
                    {
                        Exception_textBox.Text = ex.Message;
                        Exception_textBox.Visible = true;
                    }));
                }
                finally
                {
                    // Only failures reach this. Rerunning the endpoint check restores the login
                    // and password boxes disabled above, according to the mode it picks.
                    if (!wasSuccessful)
                        Invoke((MethodInvoker)(() =>
                        {
                            login_button.Enabled = true;
                            cancel_button.Enabled = true;
                            instaceUrls_TextChanged(instaceUrls, new EventArgs());
                        }));
                }
            }, _loginTaskCancellationTokenSource.Token);
        }

        /// <summary>
        /// Errors while reading the endpoint's configuration are logged and swallowed, so the SSO
        /// check still runs against whatever configuration the selector already holds.
        /// </summary>
        private void UpdateEdition(string ep)
        {
            try
            {
                _apiHandlerSelector.ReadConfig(ep);
            }
            catch (Exception e)
            {
                _logger.Error(e.ToString(), e);
            }
        }

        /// <summary>
        /// The endpoint argument is not used; the answer comes from the configuration loaded by the
        /// latest UpdateEdition.
        /// </summary>
        private bool IsSSOEnabled(string ep)
        {
            return _apiHandlerSelector.IsSSOEnabled();
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {

        }

        private void CancelButtonOnClick(object sender, EventArgs e)
        {
            if (_loginTask == null || _loginTask.IsCompleted || _loginTask.IsCanceled)
            {
                return;
            }
            
            _loginTaskCancellationTokenSource?.Cancel(true);
        }

        /// <summary>
        /// Each call takes the next sequence number from counter, which starts at Int32.MinValue.
        /// The compare-exchange never changes counter and only reads it. For example, typing 'a'
        /// then 'ab' yields MinValue+1 and MinValue+2, and if the check for 'a' finishes last it
        /// sees MinValue+2 and discards its result. Without a window handle Invoke cannot run, so
        /// results from before the form is shown are dropped.
        /// </summary>
        private void instaceUrls_TextChanged(object sender, EventArgs e)
        {
            var ep = instaceUrls.Text.Trim();
            var sequence = Interlocked.Increment(ref counter);
            Task.Factory.StartNew(() =>
            {
                UpdateEdition(ep);
                var isSSOEnabled = IsSSOEnabled(ep);
                if (Interlocked.CompareExchange(ref counter, sequence, sequence) != sequence)
                    return;

                if (!IsHandleCreated)
                    return;
                if (isSSOEnabled)

                  this.Invoke(new Action(SetSSOLoginMode));
                else
                    this.Invoke(new Action(SetOwnLoginMode));
            });
        }

        /// <summary>
        /// Password mode hides the checkbox, which only matters when the endpoint offers SSO.
        /// </summary>
        private void SetOwnLoginMode()
        {
           SetInternalLoginEnabled();
           useElvenixLoginInsteadOfSSO.Visible = false;
        }

        private void SetSSOLoginMode()
        {
            SetInternalLoginDisabled();
            useElvenixLoginInsteadOfSSO.Visible = true;
        }

        private void SetCorrectInitValues()
        {
            login_button.Text = LoginButtonText;
            Text = CaptionText;
        }

        /// <summary>
        /// Ticking switches to typed credentials while SSO is offered; unticking returns to the SSO
        /// layout.
        /// </summary>
        private void useElvenixLoginInsteadOfSSO_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = (CheckBox) sender;
            if (checkBox.Checked)
                SetInternalLoginEnabled();
            else
                SetInternalLoginDisabled();
        }

        /// <summary>
        /// SSO layout: the wider button moves left so its right edge stays at 150 (53 + 97), the
        /// same as 80 + 70 in the password layout.
        /// </summary>
        private void SetInternalLoginDisabled()
        {
            password_text.Enabled = false;
            login_text.Enabled = false;
            login_button.Text = "Log In with Okta";
            login_button.Width = 97;
            login_button.Location = new Point(53, login_button.Location.Y);
            Text = "Log In to Elvenix with Okta";
            SetExceptionWindowsSize(true);
        }
     
        /// <summary>
        /// The SSO layout is chosen when asked for, or when the Elvenix credentials checkbox is
        /// ticked because the checkbox is visible then. Otherwise the box moves up to 157 and grows
        /// to 60 high, taking the checkbox's space while keeping its bottom at 217.
        /// </summary>
        private void SetExceptionWindowsSize(bool isSSOEnabled)
        {
            if (isSSOEnabled || useElvenixLoginInsteadOfSSO.Checked)
              SetExceptionWindowsSizeForSSOLogin();
            else
              SetExceptionWindowsSizeForInternalLogin();
        }

        private void SetExceptionWindowsSizeForInternalLogin()
        {
            Exception_textBox.Location = new Point(14, 157);
            Exception_textBox.Size = new Size(219, 60);
        }

        private void SetExceptionWindowsSizeForSSOLogin()
        {
            Exception_textBox.Location = new Point(14, 176);
            Exception_textBox.Size = new Size(219, 41);
        }

        /// <summary>
        /// Enables typed credentials; passing false lets the checkbox state decide the error box
        /// layout.
        /// </summary>
        private void SetInternalLoginEnabled()
        {
            password_text.Enabled = true;
            login_text.Enabled = true;
            login_button.Text = LoginButtonText;
            login_button.Width = 70;
            login_button.Location = new Point(80, login_button.Location.Y);
            Text = CaptionText;
            SetExceptionWindowsSize(false);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Focus goes to the password when a user name is already filled in from the stored
            // connection.
            if (!string.IsNullOrEmpty(login_text.Text))
                password_text.Focus();
            // The designer text uses SSO wording. This resets it to the plain wording until the
            // endpoint check, run again now that the window exists, picks a mode.
            SetCorrectInitValues();
            instaceUrls_TextChanged(instaceUrls, e);
        }

    }
}
