using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FenvaLio.PluginAPI;
using log4net;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    public partial class PluginModel
    {
        /// <summary>
        /// Document property of the project file holding the version Elvenix gave the file on its
        /// last add, push, pull or sync; a file without it has not been added.
        /// </summary>
        internal const string VersionProperty = "ElvenixVersion";

        private static readonly ILog Log = LogManager.GetLogger(typeof(PluginModel));

        /// <summary>
        /// When set, the next password login trusts any server certificate.
        /// </summary>
        private static bool _allowSelfSigned;

        private static readonly IEnumerable<PropertyInfo> allproperties = typeof(Task).GetProperties().Where(x => x.CanRead && x.CanWrite).ToList();
        private static readonly IEnumerable<PropertyInfo> allAssignmentProperties = typeof(Assignment).GetProperties().Where(x => x.CanRead && x.CanWrite).ToList();

        public bool IfFileAdded(Project project)
        {
            return project.GetDocumentProperty(VersionProperty) != null;
        }

        public bool HasProjectVersion()
        {
            return IfFileAdded(_application.ActiveProject);
        }

        private int GetFileVersion(Project project)
        {
            return Convert.ToInt32(project.GetDocumentProperty(VersionProperty) ?? 0);
        }

        private void SetVersion(int version)
        {
            _application.ActiveProject.SetDocumentProperty(VersionProperty, version, MsoDocProperties.msoPropertyTypeNumber);
        }

        /// <summary>
        /// Forgets the session, so the next server call asks for a login.
        /// </summary>
        public void DiscardUserSession()
        {
            User.SessionId = null;
            applicationSettings.SessionId = null;
        }

        public void ForceReLogin()
        {
            DiscardUserSession();
            Login(false);
        }

        /// <summary>
        /// How deep the step sits under summaries of the same update (0 for a top-level step).
        /// </summary>
        private int GetSummaryLevel(ESMStep step, Dictionary<string, ESMStep> steps)
        {
            var level = 0;
            while (!string.IsNullOrEmpty(step.summaryId) && steps.TryGetValue(step.summaryId, out step))
                level++;
            return level;
        }

        /// <summary>
        /// Whether two predecessor lists of (UniqueID, link type) differ, ignoring order and the case
        /// of the link type.
        /// </summary>
        private bool ListOfItemsIsDifferent(List<Tuple<string, string>> left, List<Tuple<string, string>> right)
        {
            Func<Tuple<string, string>, string> key = x => x.Item1 + ":" + x.Item2.ToUpperInvariant();
            return !new HashSet<string>(left.Select(key)).SetEquals(right.Select(key));
        }

        private void UpdateTaskName(Task task, string name)
        {
            task.Name = name ?? string.Empty;
        }

        // Members below carry the add, push, pull and sync with the Elvenix server and are written
        // with that work; until then they say so.

        public void AddOrUpdateOpenFile(bool save)
        {
            throw new NotImplementedException("Adding a project to Elvenix is not written yet.");
        }

        public void PushChanges()
        {
            throw new NotImplementedException("Pushing to Elvenix is not written yet.");
        }

        public void SyncProject(bool save)
        {
            throw new NotImplementedException("Syncing with Elvenix is not written yet.");
        }

        public void OpenFileInReadWrite(string path)
        {
            throw new NotImplementedException("Opening a file read-write is not written yet.");
        }

        private string GetResourcePoolGuid(Project project)
        {
            throw new NotImplementedException("Resource pool lookup is not written yet.");
        }

        private IEnumerable<KeyValuePair<string, string>> AddNewSteps(_IProjectDoc project, ESMStep[] newSteps, ResourcesHelper resourcesHelper, UCLTAssignmentIdsHolder ucltAssignments)
        {
            throw new NotImplementedException("Adding new steps is not written yet.");
        }

        private IEnumerable<AddedAssignment> AddNewAssignments(Task task, ESMAssignment[] assignments, ResourcesHelper resourcesHelper, bool isNewTask, UCLTAssignmentIdsHolder ucltAssignments)
        {
            throw new NotImplementedException("Adding new assignments is not written yet.");
        }

        private IEnumerable<KeyValuePair<string, string>> MoveStepToAnotherSummary(Task summary, Task task, Tasks tasks)
        {
            throw new NotImplementedException("Moving steps is not written yet.");
        }

        private void FillZeroes(bool onlyNewTasks, IEnumerable<Task> tasks, IEnumerable<ESMStep> steps, bool save)
        {
            throw new NotImplementedException("Filling zero work is not written yet.");
        }

        /// <summary>
        /// An assignment added from an update: the id Elvenix gave it and the UniqueID it got here.
        /// </summary>
        private class AddedAssignment
        {
            public string OldId { get; set; }
            public string NewId { get; set; }
        }
    }
}
