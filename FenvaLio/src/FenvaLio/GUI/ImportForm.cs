/*
 * Shows the active Microsoft Project file and the resource pool it refers to, asks the repository
 * what may be imported, and adapts the dialog to that answer before the user confirms. The
 * constructor fills the labels and stores both paths. Verify then stores the ValidationResult that
 * the Add handler reuses, so the flags sent on import are the ones the dialog showed, not a fresh
 * check. Both paths go through PInvoke.GetUNCPath at each repository call.
 */
using FenvaLio.Resources;
using Microsoft.Office.Interop.MSProject;
using System;
using System.Windows.Forms;
using FenvaLio.HttpExtensions;

namespace FenvaLio.GUI
{
    /// <summary>
    /// Flags handed to IProjectRepository.ImportProject; the form copies the first two from the
    /// validation result and the third from the checkbox.
    /// </summary>
    public class ImportParameters
    {
        public bool ImportProject { get; set; }
        public bool ImportResourcePool { get; set; }
        public bool AutomapResource { get; set; }
    }

    public partial class ImportForm : Form
    {
        private readonly IProjectRepository _repository;
        private readonly Microsoft.Office.Interop.MSProject.Application _application;


        private string projectPath;
        private string rpPath;
        /// <summary>
        /// Filled by Verify in the constructor and read again by the Add handler, so it must be set
        /// before the user can click.
        /// </summary>
        private ValidationResult validationResult;
        public ImportForm(IProjectRepository repository, Microsoft.Office.Interop.MSProject.Application application)
        {

            _repository = repository;
            _application = application;
            InitializeComponent();
            Warning_textBox.Visible = false;

            //Setting up the GUI values
            string filename = Extensions.GetResourcePoolName(application.ActiveProject); //Resource pool file name 	
            pathToProject_label.Text = application.ActiveProject.FullName;
            pahtToResourcePool_label.Text = filename;
            rpPath = filename;
            projectPath = application.ActiveProject.FullName;
            automapResources_checkBox.Enabled = false;
            // Unchecking here raises CheckedChanged, which makes the warning visible again after
            // it was hidden above; Verify then decides whether it stays visible.
            automapResources_checkBox.Checked = false;

            Verify();

        }

        /// <summary>
        /// Must run after the paths are set. When auto-mapping is not allowed, the checkbox is
        /// hidden and the form shrinks by 30 pixels, with the buttons and warning moved up by the
        /// same amount; for example Add goes from (246, 171) to (246, 141).
        /// </summary>
        private void Verify()
        {
            validationResult = _repository.IfProjectExists(PInvoke.GetUNCPath(projectPath), PInvoke.GetUNCPath(rpPath));

            if (validationResult.CanAutoMapResourcePool)
            {
                this.automapResources_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
                // Calls the handler directly so the warning is hidden to match the checked state.
                automapResources_checkBox_CheckedChanged(automapResources_checkBox, new EventArgs());
                this.automapResources_checkBox.Enabled = true;
            }
            else
            {
                automapResources_checkBox.Visible = false;
                this.Height -= 30;
                import_button.Location = new System.Drawing.Point(import_button.Location.X, import_button.Location.Y - 30);
                cancel_button.Location = new System.Drawing.Point(cancel_button.Location.X, cancel_button.Location.Y - 30);
                Warning_textBox.Location = new System.Drawing.Point(Warning_textBox.Location.X, Warning_textBox.Location.Y - 30);
                automapResources_checkBox.Checked = false;
            }

            if (!validationResult.CanImportResourcePool)
            {
                label2.Text = "Resource pool won't be imported.";
            }

            if (!validationResult.CanImportProject)
            {
                import_button.Enabled = false;
                Warning_textBox.Text = "Project already present.";
            }
        }

        private void import_button_Click(object sender, EventArgs e)
        {
            try
            {
                _repository.ImportProject(PInvoke.GetUNCPath(projectPath), PInvoke.GetUNCPath(rpPath), new ImportParameters
                {
                    ImportResourcePool = validationResult.CanImportResourcePool,
                    ImportProject = validationResult.CanImportProject,
                    AutomapResource = automapResources_checkBox.Checked
                });
                // Setting DialogResult closes the modal dialog with OK; on failure the dialog
                // stays open and the error text replaces the warning.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                Warning_textBox.Text = ex.Message;
                Warning_textBox.Visible = true;
            }
        }

        private void automapResources_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            var item = sender as CheckBox;
            if (item != null)
            {
                Warning_textBox.Visible = item.CheckState != CheckState.Checked;
            }
        }

        private void ImportForm_Load(object sender, EventArgs e)
        {

        }
    }
}
