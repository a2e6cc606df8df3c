// Stand-in for MS Project's Application object: the open projects, the active one, calculation and
// saving, and custom field ids handed out by field name.
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;

namespace ProjectHost.MSProject
{
    public class HostApplication : Application
    {
        private readonly List<string> _fieldNames = new List<string>();

        public List<HostProject> Projects { get; } = new List<HostProject>();
        public HostProject Project { get; set; }
        public HostComAddIns COMAddIns { get; internal set; }

        public Project ActiveProject => Project;
        public PjCalculation Calculation { get; set; } = PjCalculation.pjAutomatic;
        public int Recalculations { get; private set; }

        public HostProject Open(string path)
        {
            var project = HostProject.Load(this, path);
            Projects.Add(project);
            Project = project;
            return project;
        }

        /// <summary>Rolls assignment work up into tasks and task work up into summary tasks.</summary>
        public void CalculateProject()
        {
            Project?.Calculate();
            Recalculations++;
        }

        public void FileSave()
        {
            Project.Save();
        }

        /// <summary>Each field name gets a number of its own; the same name always gets the same number.</summary>
        public PjField FieldNameToFieldConstant(string FieldName, PjFieldType FieldType = PjFieldType.pjTask)
        {
            var key = FieldType + ":" + FieldName;
            if (!_fieldNames.Contains(key))
                _fieldNames.Add(key);
            return (PjField)(_fieldNames.IndexOf(key) + 1);
        }

        internal string FieldName(PjField field) => _fieldNames[(int)field - 1].Split(new[] { ':' }, 2).Last();
    }
}
