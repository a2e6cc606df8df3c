// Stand-in for MS Project's Application object: the open projects, the active one, opening files,
// calculation and saving, and custom field ids handed out by field name.
using System.Collections;
using System.Collections.Generic;
using System.IO;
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
        Projects Application.Projects => new HostProjects(Projects);
        public PjCalculation Calculation { get; set; } = PjCalculation.pjAutomatic;

        public HostProject Open(string path, bool readOnly = false)
        {
            var project = HostProject.Load(this, path);
            project.ReadOnly = readOnly;
            Projects.Add(project);
            Project = project;
            return project;
        }

        /// <summary>
        /// Opens the file and makes it the active project, or activates it where it is open already; a
        /// file read-only on disk opens read-only.
        /// </summary>
        public bool FileOpenEx(object Name, object ReadOnly)
        {
            var path = Path.GetFullPath((string)Name);
            var open = Projects.FirstOrDefault(x => x.FullName == path);
            if (open != null)
                Project = open;
            else
                Open(path, Variants.ToFlag(ReadOnly) || new FileInfo(path).IsReadOnly);
            return true;
        }

        /// <summary>Rolls assignment work up into tasks and task work up into summary tasks.</summary>
        public void CalculateProject()
        {
            Project?.Calculate();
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

    public class HostProjects : Projects
    {
        private readonly List<HostProject> _projects;

        public HostProjects(IEnumerable<HostProject> projects)
        {
            _projects = projects.ToList();
        }

        public IEnumerator GetEnumerator() => _projects.GetEnumerator();
    }
}
