using System;
using System.Configuration;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FenvaLio.PluginAPI;
using log4net;
using log4net.Config;
using Application = Microsoft.Office.Interop.MSProject.Application;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    public partial class ThisAddIn
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ThisAddIn));
        private PluginModel _model;

        public static Application ThisApplication { get; private set; }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            // Logging is configured only where the host's configuration has a log4net section.
            if (ConfigurationManager.GetSection("log4net") != null)
                XmlConfigurator.Configure();
            ThisApplication = this.Application;
            _model = new PluginModel(this.Application, new ApiHandlerSelector(), new UserEntity(), new ApplicationSettings(), null);
            var ribbon = Globals.Ribbons.RibbonMSP;
            ribbon.model = _model;
            if (this.Application.ActiveProject != null)
                ribbon.UpdateButtons(this.Application.ActiveProject);
            Log.Debug("FenvaLio started");
        }

        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            Log.Debug("FenvaLio stopped");
        }

        /// <summary>
        /// The object VBA gets as the add-in's COMAddIn.Object.
        /// </summary>
        protected override object RequestComAddInAutomationService()
        {
            return new VbaApi(() => _model);
        }

        /// <summary>
        /// Shows an error of a ribbon action and runs the retry if the user asks for it. A session the
        /// server no longer knows needs no question: the retry logs in again and repeats the action.
        /// A fault about a step names the task when the message carries its UniqueID.
        /// </summary>
        public static void showException(Exception exception, Func<int, Task> getTask, Action retry)
        {
            var fault = exception as FaultException<DomainFault>;
            if (fault != null && fault.Detail.Code == DomainError.InvalidSession)
            {
                retry();
                return;
            }

            var message = fault?.Detail.Message ?? exception.Message;
            if (fault != null && (fault.Detail.Code == DomainError.IncorrectTaskId || fault.Detail.Code == DomainError.UnknownStep))
            {
                var task = int.TryParse(Regex.Match(message ?? "", @"\d+").Value, out var id) ? getTask(id) : null;
                if (task != null)
                    message += $"{Environment.NewLine}Task {task.ID}: {task.Name}";
            }

            if (MessageBox.Show(message, "Elvenix", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                retry();
        }

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion
    }
}
