using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenvaLio.GUI
{
    /// <summary>
    /// Asks for the credentials of a proxy that answered 407; OK fills ProxyParameters.
    /// </summary>
    public class ProxyForm : Form
    {
        private readonly TextBox _userName = new TextBox { Location = new Point(90, 12), Width = 180 };
        private readonly TextBox _password = new TextBox { Location = new Point(90, 40), Width = 180, UseSystemPasswordChar = true };
        private readonly Label _error = new Label { Location = new Point(12, 70), Size = new Size(258, 30), ForeColor = Color.Red };

        public ProxyForm()
        {
            Text = "Proxy authentication";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(282, 140);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(114, 106) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 106) };
            ok.Click += (s, e) => ProxyParameters = new ProxyParameters { UserName = _userName.Text, Password = _password.Text };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "User name", Location = new Point(12, 15), AutoSize = true }, _userName,
                new Label { Text = "Password", Location = new Point(12, 43), AutoSize = true }, _password,
                _error, ok, cancel
            });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public ProxyParameters ProxyParameters { get; private set; } = new ProxyParameters();

        /// <summary>
        /// Shows the dialog on the thread of the forms already open: the login asks from its background task, and
        /// Mono's Windows Forms crashes when a second thread runs a dialog loop beside the UI thread's.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            var owner = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != this);
            return owner != null && owner.InvokeRequired ? (DialogResult)owner.Invoke(new Func<DialogResult>(base.ShowDialog)) : base.ShowDialog();
        }

        public void SetError(string message)
        {
            _error.Text = message;
        }
    }
}
