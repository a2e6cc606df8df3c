using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

namespace FenvaLio.Installation
{
	public class UrlReservationForm : Form
	{
		private readonly StringDictionary contextParameters;

		private TextBox textBox1;
		private Button okButton;
		private Button skipButton;
		private TextBox netshCommand;
		private IContainer components = null;

		public UrlReservationForm(StringDictionary contextParameters)
		{
            this.contextParameters = contextParameters;

            InitializeComponent();

			netshCommand.Text = "netsh " + this.GetNetshArguments(IsForAllUsers());
            BringToFront();
        }

		private bool IsForAllUsers()
		{
			var strVal = this.contextParameters["AllUsers"];
			// True only when AllUsers is exactly "1"; a missing key gives null and therefore
			// false.
			return !String.IsNullOrEmpty(strVal) && strVal == "1";
		}

		private void okButton_Click(object sender, EventArgs e)
		{
            string uname = WindowsIdentity.GetCurrent().Name;
            MessageBox.Show(uname, "User", MessageBoxButtons.OK);
            ACLReservation();
        }

		private string GetNetshArguments(bool forAllUsers)
        {
            var endpoint = this.textBox1.Text.EndsWith("/")? this.textBox1.Text : textBox1.Text+"/";
            return $"http add urlacl url={endpoint} user={this.GetCurrentUser()}";

        }

        private string GetCurrentUser()
        {
            // Throws if UserSID is missing or not a valid SID, and Translate throws if the SID
            // maps to no account.
            var sid = new SecurityIdentifier(this.contextParameters["UserSID"]);
            var nt = (NTAccount)sid.Translate(typeof(NTAccount));
            return nt.ToString();
        }

        private void ACLReservation()
        {
            // Get the full path to netsh.exe.
            var netsh = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "netsh.exe");

            // Create a ProcessStartInfo instance to be passed to the process.
            var netshStartInfo = new ProcessStartInfo(netsh);
            var endpoint = this.textBox1.Text.EndsWith("/") ? this.textBox1.Text : this.textBox1.Text + "/";
            string currentUser = WindowsIdentity.GetCurrent().Name;
            // Quotes are stripped from both values before wrapping them in quotes, so neither
            // value can close its quoted argument early.
            netshStartInfo.Arguments = $"http add urlacl url=\"{endpoint.Replace("\"", "")}\" user=\"{currentUser.Replace("\"", "")}\"";
            netshStartInfo.UseShellExecute = true;
            // With UseShellExecute, the "runas" verb requests elevation; if the user declines,
            // Process.Start raises Win32Exception, which is caught below.
            netshStartInfo.Verb = "runas";

            try
            {
                // Start the process with the given file name and parameters.
                var netshProc = Process.Start(netshStartInfo);

                // Wait for the process to exit before continuing.
                netshProc.WaitForExit();

                // Get the exit code from the process.
                int exitCode = netshProc.ExitCode;

                // This exception matches neither catch below, so it propagates out of
                // okButton_Click.
                if (exitCode != 0) throw new Exception("netsh exited with code " + exitCode);
            }
            catch (FileNotFoundException)
            {
                // Handle file not found exception.
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Handle permissions problem because user canceled.
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons close the modal dialog with their DialogResult; because skipButton is the
        /// AcceptButton, Enter chooses Continue.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.okButton = new Button();
            this.skipButton = new Button();
            this.netshCommand = new TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(13, 37);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(200, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "http://localhost:26000";
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(504, 90);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Apply";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += this.okButton_Click;
            // 
            // skipButton
            // 
            this.skipButton.DialogResult = DialogResult.Ignore;
            this.skipButton.Location = new Point(410, 161);
            this.skipButton.Name = "skipButton";
            this.skipButton.Size = new Size(75, 23);
            this.skipButton.TabIndex = 2;
            this.skipButton.Text = "Continue";
            this.skipButton.UseVisualStyleBackColor = true;
            // 
            // netshCommand
            // 
            this.netshCommand.Location = new Point(13, 93);
            this.netshCommand.Name = "netshCommand";
            this.netshCommand.Size = new Size(472, 20);
            this.netshCommand.TabIndex = 3;
            // 
            // UrlReservationForm
            // 
            this.AcceptButton = this.skipButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(609, 202);
            this.ControlBox = false;
            this.Controls.Add(this.netshCommand);
            this.Controls.Add(this.skipButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "UrlReservationForm";
            this.Text = "UrlReservationForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
