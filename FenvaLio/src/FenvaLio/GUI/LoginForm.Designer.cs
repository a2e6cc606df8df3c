using System;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;
using FenvaLio.PluginAPI;
using log4net;
using FenvaLio.HttpExtensions;
using System.Web;

namespace FenvaLio.GUI
{
    partial class LoginForm
    {
        private int counter = Int32.MinValue;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.Windows.Forms.TextBox password_text;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox login_text;
        private System.Windows.Forms.Button login_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.TextBox Exception_textBox;
        private System.Windows.Forms.ComboBox instaceUrls;
        private System.Windows.Forms.Label label3;
        private CheckBox useElvenixLoginInsteadOfSSO;
        private Label label4;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.password_text = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.login_text = new System.Windows.Forms.TextBox();
            this.login_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.Exception_textBox = new System.Windows.Forms.TextBox();
            this.instaceUrls = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.useElvenixLoginInsteadOfSSO = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // password_text
            // 
            this.password_text.Location = new System.Drawing.Point(11, 133);
            this.password_text.Name = "password_text";
            this.password_text.PasswordChar = '*';
            this.password_text.Size = new System.Drawing.Size(220, 20);
            this.password_text.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Login";
            // 
            // login_text
            // 
            this.login_text.Location = new System.Drawing.Point(11, 82);
            this.login_text.Name = "login_text";
            this.login_text.Size = new System.Drawing.Size(220, 20);
            this.login_text.TabIndex = 0;
            // 
            // login_button
            // 
            this.login_button.Location = new System.Drawing.Point(80, 221);
            this.login_button.Name = "login_button";
            this.login_button.Size = new System.Drawing.Size(70, 22);
            this.login_button.TabIndex = 2;
            this.login_button.Text = "Log In with Okta";
            this.login_button.UseVisualStyleBackColor = true;
            this.login_button.Click += new System.EventHandler(this.login_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(160, 221);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(70, 22);
            this.cancel_button.TabIndex = 4;
            this.cancel_button.Text = "Cancel";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // Exception_textBox
            // 
            this.Exception_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.Exception_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Exception_textBox.ForeColor = System.Drawing.Color.Red;
            this.Exception_textBox.Location = new System.Drawing.Point(14, 176);
            this.Exception_textBox.Multiline = true;
            this.Exception_textBox.Name = "Exception_textBox";
            this.Exception_textBox.ReadOnly = true;
            this.Exception_textBox.Size = new System.Drawing.Size(219, 41);
            this.Exception_textBox.TabIndex = 5;
            this.Exception_textBox.TabStop = false;
            this.Exception_textBox.Text = "Cannot connect to Elvenix service. Please, check the URL and contact your system" +
    " administrator and/or Elvenix support";
            // 
            // instaceUrls
            // 
            this.instaceUrls.FormattingEnabled = true;
            this.instaceUrls.Location = new System.Drawing.Point(11, 29);
            this.instaceUrls.Name = "instaceUrls";
            this.instaceUrls.Size = new System.Drawing.Size(220, 21);
            this.instaceUrls.TabIndex = 6;
            this.instaceUrls.TextChanged += new System.EventHandler(this.instaceUrls_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Add/Select URL";
            // 
            // useElvenixLoginInsteadOfSSO
            // 
            this.useElvenixLoginInsteadOfSSO.AutoSize = true;
            this.useElvenixLoginInsteadOfSSO.Location = new System.Drawing.Point(11, 160);
            this.useElvenixLoginInsteadOfSSO.Name = "useElvenixLoginInsteadOfSSO";
            this.useElvenixLoginInsteadOfSSO.Size = new System.Drawing.Size(143, 17);
            this.useElvenixLoginInsteadOfSSO.TabIndex = 8;
            this.useElvenixLoginInsteadOfSSO.Text = "Use Elvenix Credentials";
            this.useElvenixLoginInsteadOfSSO.UseVisualStyleBackColor = true;
            this.useElvenixLoginInsteadOfSSO.CheckedChanged += new System.EventHandler(this.useElvenixLoginInsteadOfSSO_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label4.Location = new System.Drawing.Point(11, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "companyname.elvenix.example";
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(244, 254);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.useElvenixLoginInsteadOfSSO);
            this.Controls.Add(this.Exception_textBox);
            this.Controls.Add(this.password_text);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.login_button);
            this.Controls.Add(this.login_text);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.instaceUrls);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Log in to Elvenix";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
