/*
 * Stands in for a project repository: every existence check returns a default ValidationResult and
 * import does nothing. ValidationResult carries the import flags, dialog choice and exception
 * describing a check.
 */
using System;
using System.Windows.Forms;
using FenvaLio.GUI;

namespace FenvaLio
{
    public class FakeProjectsRepository : IProjectRepository
    {
        public ValidationResult IfProjectExists(string projectPath, string resourcePool)
        {
            // All flags are false, DialogResult is None and Exception is null.
            return new ValidationResult();
        }

        public void ImportProject(string projectPath, string resourcePool, ImportParameters parameters)
        {
        }
    }
    
    public class ValidationResult
    {
        public bool CanImportProject { get; set; }

        public bool CanImportResourcePool { get; set; }

        public bool CanAutoMapResourcePool { get; set; }

        public DialogResult DialogResult { get; set; }

        public Exception Exception { get; set; }
    }
}
