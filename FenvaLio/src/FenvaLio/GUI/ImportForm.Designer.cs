using FenvaLio.HttpExtensions;

namespace FenvaLio.GUI
{
    partial class ImportForm
    {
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
        private System.Windows.Forms.CheckBox automapResources_checkBox;
        private System.Windows.Forms.Label pathToProject_label;
        private System.Windows.Forms.Label pahtToResourcePool_label;
        private System.Windows.Forms.Button import_button;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Warning_textBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.automapResources_checkBox = new System.Windows.Forms.CheckBox();
            this.pathToProject_label = new System.Windows.Forms.Label();
            this.pahtToResourcePool_label = new System.Windows.Forms.Label();
            this.import_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Warning_textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // automapResources_checkBox
            // 
            this.automapResources_checkBox.AutoSize = true;
            this.automapResources_checkBox.Checked = true;
            this.automapResources_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automapResources_checkBox.Location = new System.Drawing.Point(25, 112);
            this.automapResources_checkBox.Name = "automapResources_checkBox";
            this.automapResources_checkBox.Size = new System.Drawing.Size(222, 17);
            this.automapResources_checkBox.TabIndex = 1;
            this.automapResources_checkBox.Text = "Create users and groups (Recommended)";
            this.automapResources_checkBox.UseVisualStyleBackColor = true;
            this.automapResources_checkBox.CheckedChanged += new System.EventHandler(this.automapResources_checkBox_CheckedChanged);
            // 
            // pathToProject_label
            // 
            this.pathToProject_label.AutoSize = true;
            this.pathToProject_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pathToProject_label.Location = new System.Drawing.Point(22, 32);
            this.pathToProject_label.Name = "pathToProject_label";
            this.pathToProject_label.Size = new System.Drawing.Size(499, 13);
            this.pathToProject_label.TabIndex = 2;
            this.pathToProject_label.Text = "c:\\Work\\Elvenix.ExternalConnections\\MPPConnector\\AgentHosts\\ConsoleAgentWrapper" +
    "\\bin\\Debug\\";
            // 
            // pahtToResourcePool_label
            // 
            this.pahtToResourcePool_label.AutoSize = true;
            this.pahtToResourcePool_label.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pahtToResourcePool_label.Location = new System.Drawing.Point(22, 87);
            this.pahtToResourcePool_label.Name = "pahtToResourcePool_label";
            this.pahtToResourcePool_label.Size = new System.Drawing.Size(499, 13);
            this.pahtToResourcePool_label.TabIndex = 2;
            this.pahtToResourcePool_label.Text = "c:\\Work\\Elvenix.ExternalConnections\\MPPConnector\\AgentHosts\\ConsoleAgentWrapper" +
    "\\bin\\Debug\\";
            // 
            // import_button
            // 
            this.import_button.Location = new System.Drawing.Point(246, 171);
            this.import_button.Name = "import_button";
            this.import_button.Size = new System.Drawing.Size(75, 23);
            this.import_button.TabIndex = 4;
            this.import_button.Text = "Add";
            this.import_button.UseVisualStyleBackColor = true;
            this.import_button.Click += new System.EventHandler(this.import_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(327, 171);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 5;
            this.cancel_button.Text = "Cancel";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Project:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(390, 28);
            this.label2.TabIndex = 9;
            this.label2.Text = "The project is referring to resource pool which is not added yet. The resource poo" +
    "l will be added.";
            // 
            // Warning_textBox
            // 
            this.Warning_textBox.BackColor = System.Drawing.SystemColors.Control;
            this.Warning_textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Warning_textBox.ForeColor = System.Drawing.Color.Red;
            this.Warning_textBox.Location = new System.Drawing.Point(25, 135);
            this.Warning_textBox.Multiline = true;
            this.Warning_textBox.Name = "Warning_textBox";
            this.Warning_textBox.Size = new System.Drawing.Size(377, 17);
            this.Warning_textBox.TabIndex = 10;
            this.Warning_textBox.Text = "Creating is possible only for the first import! This Action cannot be undone.";
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(414, 206);
            this.Controls.Add(this.Warning_textBox);
            this.Controls.Add(this.automapResources_checkBox);
            this.Controls.Add(this.pahtToResourcePool_label);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.import_button);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.pathToProject_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportForm";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Add to Elvenix";
            this.Load += new System.EventHandler(this.ImportForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
