using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenvaLio.Anonymization;
using FenvaLio.PluginAPI;
using log4net;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.MSProject;
using FileInfo = FenvaLio.PluginAPI.FileInfo;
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

        private ProjectAnonymizer anonymizer;

        /// <summary>
        /// Built on first use and kept for the model's life, so its cache of the guard's answers lasts.
        /// </summary>
        private ProjectAnonymizer Anonymizer => anonymizer ?? (anonymizer = new ProjectAnonymizer(
            new AnonymizationClient(new GuardClientHandler(() => User.EnvironmentSettings.ProjectDataGuards, Log), new DataGuardCache()),
            new DataGuardFieldMappingProvider(id => User.EnvironmentSettings.ProjectDataGuards.FirstOrDefault(g => g.Id == id)?.DataGuardMapping, () => User.EnvironmentSettings.GuardOptions)));

        /// <summary>
        /// The guard of the server's public settings the projects go through (nothing ties a project to
        /// one guard, so the first); null: none, the data goes plain.
        /// </summary>
        private string ProjectGuardId => User.EnvironmentSettings.ProjectDataGuards.FirstOrDefault()?.Id;

        /// <summary>
        /// The project data as it may leave the plug-in: with the guard's ids for its mapped values. Taken
        /// before anything is sent, so a guard that fails stops the job with nothing sent.
        /// </summary>
        private ESMProjectsDataSource Anonymized(ESMProjectsDataSource data)
        {
            var guardId = ProjectGuardId;
            if (guardId != null)
                Anonymizer.Anonymize(data, User.SessionId, guardId);
            return data;
        }

        /// <summary>Elvenix's updates with the guard's ids turned back into their values.</summary>
        private Dictionary<string, ESMProjectStepsUpdate> Deanonymized(Dictionary<string, ESMProjectStepsUpdate> changes)
        {
            var guardId = ProjectGuardId;
            if (guardId != null)
                Anonymizer.Deanonymize(changes.Values.ToArray(), User.SessionId, guardId);
            return changes;
        }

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

        /// <summary>
        /// Sends the open file to Elvenix: a resource pool as a pool, a project with its own resources
        /// (its internal pool) or against its shared pool; added the first time, pushed whole after
        /// that. The file then records the version Elvenix gave it, and is saved where asked.
        /// </summary>
        public void AddOrUpdateOpenFile(bool save)
        {
            var project = _application.ActiveProject;
            if (!Login(!project.IsResourcePool()))
                return;
            FileInfo fileInfo;
            if (project.IsResourcePool())
            {
                var pool = project.GetResourcePoolDataSource();
                fileInfo = IfFileAdded(project)
                    ? _apiHandler.UpdateResourcePool(User.SessionId, GetFileVersion(project), pool)
                    : _apiHandler.AddResourcePool(User.SessionId, pool);
            }
            else
            {
                var data = Anonymized(project.GetProjectDataSource(Settings, GetActiveProjectSettings()));
                SendOwnResources(project);
                fileInfo = IfFileAdded(project)
                    ? _apiHandler.PushAllData(User.SessionId, GetFileVersion(project), GetResourcePoolGuid(project), data)
                    : _apiHandler.AddProject(User.SessionId, GetResourcePoolGuid(project), data);
            }
            SetVersion(fileInfo.Version);
            if (save)
                _application.FileSave();
        }

        public void PushChanges()
        {
            AddOrUpdateOpenFile(false);
        }

        /// <summary>
        /// Sends the open project and applies what Elvenix answers, its changes merged with the
        /// project's since the file's version; shows what was done.
        /// </summary>
        public void SyncProject(bool save)
        {
            if (!Login(true))
                return;
            var project = _application.ActiveProject;
            var projectId = project.GetGuid();
            var data = Anonymized(project.GetProjectDataSource(Settings, GetActiveProjectSettings()));
            SendOwnResources(project);
            var res = _apiHandler.SyncProject(User.SessionId, projectId, GetFileVersion(project), projectId, data);
            UpdateDataAndSave(project, Deanonymized(res.Data), CreateResourcesHelper(), out _, new UCLTAssignmentIdsHolder(new string[0]), out var statistics);
            SetVersion(res.FileInfo.Version);
            if (save)
                _application.FileSave();
            MessageBox.Show(statistics, @"Elvenix");
        }

        /// <summary>A project's own resources go to its internal pool first: added with the project, new ones later.</summary>
        private void SendOwnResources(Project project)
        {
            if (project.HasSharedResourcePool())
                return;
            if (IfFileAdded(project))
                _apiHandler.AddNewResources(User.SessionId, project.GetResourcePoolDataSource());
            else
                _apiHandler.AddResourcePool(User.SessionId, project.GetResourcePoolDataSource());
        }

        public void OpenFileInReadWrite(string path)
        {
            _application.FileOpenEx(path, false);
            if (_application.ActiveProject.ReadOnly)
                throw new CannotOpenInWriteModeException($"{path} can only be opened read-only.", path);
        }

        /// <summary>
        /// The id of the project's resource pool: a shared pool's own id (the pool is opened read-only
        /// to read it where it is not open), else the project's, whose resources are its pool.
        /// </summary>
        private string GetResourcePoolGuid(Project project)
        {
            if (!project.HasSharedResourcePool())
                return project.GetGuid();
            var name = project.GetResourcePoolName();
            var pool = _application.Projects.Cast<Project>().FirstOrDefault(x => x.FullName == name || x.Name == name);
            if (pool == null)
            {
                _application.FileOpenEx(name, true);
                pool = _application.ActiveProject;
                project.Activate();
            }
            return pool.GetGuid();
        }

        /// <summary>
        /// Adds the steps Elvenix created as tasks, summaries before their steps, each as the last
        /// step of its summary, with their fields, assignments and links. Returns (UniqueID, Elvenix
        /// id) pairs, as Elvenix takes created steps back.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> AddNewSteps(_IProjectDoc project, ESMStep[] newSteps, ResourcesHelper resourcesHelper, UCLTAssignmentIdsHolder ucltAssignments)
        {
            var steps = newSteps.ToDictionary(x => x.id, x => x);
            var added = new Dictionary<string, Task>();
            foreach (var step in newSteps.OrderBy(x => GetSummaryLevel(x, steps)))
            {
                Task summary = null;
                if (!string.IsNullOrEmpty(step.summaryId) && !added.TryGetValue(step.summaryId, out summary))
                    summary = project.GetTasks().FirstOrDefault(x => x.UniqueID.ToString() == step.summaryId);
                var task = project.Tasks.Add(step.name, PositionAfter(summary, project.Tasks.Cast<Task>()));
                task.OutlineLevel = (short)(summary == null ? 1 : summary.OutlineLevel + 1);
                added[step.id] = task;
                SetNewStepValues(project, task, step, resourcesHelper, ucltAssignments);
            }

            var ids = added.ToDictionary(x => x.Key, x => x.Value.UniqueID.ToString());
            foreach (var step in newSteps)
                AddPredecessorsForTask(project, added[step.id], (step.stepLinks ?? new ESMStepLink[0])
                    .Select(x => new ESMStepLink { stepId = ids.TryGetValue(x.stepId, out var id) ? id : x.stepId, type = x.type }).ToArray());
            return ids.Select(x => new KeyValuePair<string, string>(x.Value, x.Key)).ToList();
        }

        private void SetNewStepValues(_IProjectDoc project, Task task, ESMStep step, ResourcesHelper resourcesHelper, UCLTAssignmentIdsHolder ucltAssignments)
        {
            UpdateTaskName(task, step.name);
            task.Notes = step.notes;
            if (Settings.SupportSkills)
                task.Text20 = step.skills;
            task.SetTaskEnterpriseStringFieldValue(step.bookingId, _application, Settings.TaskBookingIdFieldName);
            task.SetTaskTags(step.tags, Settings.TaskTagsFieldName);
            task.SetTaskStringFieldValue(step.attributes, Settings.TaskAttributesFieldName);
            task.SetTaskStringFieldValue(step.locationAttribute, Settings.TaskLocationAttributeFieldName);
            task.SetTaskEnterpriseStringFieldValue(step.nts_ts, _application, Settings.TaskNTS_TSFieldName);
            var useConstrainedDates = project.UseConstrainedDates(Settings);
            switch (step)
            {
                case ESMMilestone milestone:
                    task.Milestone = true;
                    task.Deadline = milestone.deadline.ToDateOrNA();
                    break;
                case ESMSummary summary when useConstrainedDates:
                    task.SetTaskDateTimeFieldValue(summary.startAfter, Settings.ConstrainedDatesStartAfterFieldName);
                    task.SetTaskDateTimeFieldValue(summary.finishBefore, Settings.ConstrainedDatesFinishBeforeFieldName);
                    break;
                case ESMTask esmTask:
                    task.Flag1 = esmTask.isBudget;
                    task.SetBudgetInfoForTask(esmTask.budgetInfo, Settings);
                    if (useConstrainedDates)
                    {
                        task.SetTaskDateTimeFieldValue(esmTask.startAfter, Settings.ConstrainedDatesStartAfterFieldName);
                        task.SetTaskDateTimeFieldValue(esmTask.finishBefore, Settings.ConstrainedDatesFinishBeforeFieldName);
                    }
                    var assignments = esmTask.isBudget ? esmTask.GetListOfAssignmentsFromBudgetTask() : esmTask.assignments ?? new ESMAssignment[0];
                    var addedIds = AddNewAssignments(task, assignments.ToArray(), resourcesHelper, true, ucltAssignments);
                    if (addedIds.Any())
                        _apiHandler.UpdateAssignmentIds(User.SessionId, project.GetGuid(), project.GetGuid(), step.id,
                            addedIds.Select(x => new KeyValuePair<string, string>(x.OldId, x.NewId)).ToArray());
                    if (Settings.AllowSetActualStartEndDatesFromElvenix)
                    {
                        task.ActualStart = esmTask.actualStart.ToDateOrNA2();
                        task.ActualFinish = esmTask.actualFinished.ToDateOrNA2WithCorrectedTimestamp(task.Finish as DateTime?);
                    }
                    break;
            }
        }

        /// <summary>
        /// Assigns the resources of Elvenix's assignments to the task with their units and work.
        /// The record without a resource is work on the task itself, taken only by a new task (an
        /// existing one keeps the work of its assignments); a UCLT assignment keeps MS Project's
        /// units. Returns (Elvenix id, UniqueID) of each assignment made.
        /// </summary>
        private IEnumerable<AddedAssignment> AddNewAssignments(Task task, ESMAssignment[] assignments, ResourcesHelper resourcesHelper, bool isNewTask, UCLTAssignmentIdsHolder ucltAssignments)
        {
            var multiplier = _application.ActiveProject.GetDefaultMiltiplier();
            var added = new List<AddedAssignment>();
            foreach (var assignment in assignments)
            {
                var resourceId = string.IsNullOrEmpty(assignment.resourceId) ? assignment.groupId : assignment.resourceId;
                if (string.IsNullOrEmpty(resourceId))
                {
                    if (isNewTask)
                    {
                        task.RemainingWork = assignment.remainingWork * multiplier;
                        task.ActualWork = assignment.actualWork * multiplier;
                        task.Work = (assignment.actualWork + assignment.remainingWork) * multiplier;
                    }
                    continue;
                }

                var resource = resourcesHelper.GetResource(resourceId, null)
                               ?? throw new PluginSynchronizationConflictException($"Cannot assign \"{resourceId}\" to task \"{task.Name}\": the project has no such resource");
                var created = resourcesHelper.TrySetResource(res => task.Assignments.Add(task.ID, res.ID, Type.Missing), ref resource);
                var setUnits = !ucltAssignments.Contains(assignment.id);
                if (resource.Type.IsMaterial())
                {
                    if (setUnits && Settings.SetAssignmentUnitsForMaterialEnabled)
                        created.Units = assignment.assignmentUnits;
                    var rate = created.GetRate(Settings);
                    created.ActualWork = assignment.actualWork / rate + " " + resource.MaterialLabel;
                    created.RemainingWork = assignment.remainingWork / rate + " " + resource.MaterialLabel;
                    created.Work = (assignment.actualWork + assignment.remainingWork) / rate + " " + resource.MaterialLabel;
                }
                else if (resource.Type.IsWork())
                {
                    if (setUnits && Settings.SetAssignmentUnitsEnabled)
                        created.Units = assignment.assignmentUnits;
                    created.ActualWork = assignment.actualWork * multiplier;
                    created.RemainingWork = assignment.remainingWork * multiplier;
                    created.Work = (assignment.actualWork + assignment.remainingWork) * multiplier;
                }
                if (Settings.EnableSuggestedResource)
                    created.SetSuggestedResource(resourcesHelper, string.IsNullOrEmpty(assignment.suggestedResourceId) ? assignment.suggestedGroupId : assignment.suggestedResourceId, Settings.SuggestedResourceFieldName);
                created.SetAssignmentStringFieldValue(assignment.hid, Settings.BudgetHidFieldName);
                created.SetAssignmentStringFieldValue(assignment.relatedBudgetHid, Settings.BudgetRelatedHidFieldName);
                created.SetBudgetInfoFromAssignment(assignment, Settings);
                added.Add(new AddedAssignment { OldId = assignment.id, NewId = created.UniqueID.ToString() });
            }
            if (added.Any() && task.Milestone)
                task.Milestone = false;
            return added;
        }

        /// <summary>
        /// Moves a task with its subtasks to the end of another summary (null: the top level). MS
        /// Project moves tasks by cut and paste, which gives them new UniqueIDs, so each is copied to
        /// its new place and the old one deleted; links among the moved tasks follow the copies, and
        /// the copied assignments' new ids go to Elvenix. Returns (new UniqueID, old UniqueID) pairs.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> MoveStepToAnotherSummary(Task summary, Task task, Tasks tasks)
        {
            var all = tasks.Cast<Task>().Where(x => x != null).ToList();
            var moved = all.SkipWhile(x => x.UniqueID != task.UniqueID).TakeWhile((x, i) => i == 0 || x.OutlineLevel > task.OutlineLevel).ToList();
            if (summary != null && moved.Any(x => x.UniqueID == summary.UniqueID))
                return new List<KeyValuePair<string, string>>();

            var projectId = _application.ActiveProject.GetGuid();
            var shift = (summary == null ? 1 : summary.OutlineLevel + 1) - task.OutlineLevel;
            var before = PositionAfter(summary, all);
            var copies = new Dictionary<string, Task>();
            foreach (var source in moved)
            {
                var copy = tasks.Add(source.Name, before);
                if (!(before is Missing))
                    before = copy.ID + 1;
                var assignmentIds = CopyTaskValues(source, copy);
                copy.OutlineLevel = (short)(source.OutlineLevel + shift);
                copies[source.UniqueID.ToString()] = copy;
                if (assignmentIds.Any())
                    _apiHandler.UpdateAssignmentIds(User.SessionId, projectId, projectId, source.UniqueID.ToString(), assignmentIds.ToArray());
            }
            foreach (var source in moved)
                foreach (var link in new TaskWrapper(source, null).GetRawPredecessors().Where(x => copies.ContainsKey(x.Item1)))
                    copies[source.UniqueID.ToString()].TryLinkPredecessors(copies[link.Item1], link.Item2.ToPredecessorLinkType());

            var pairs = copies.Select(x => new KeyValuePair<string, string>(x.Value.UniqueID.ToString(), x.Key)).ToList();
            foreach (var source in Enumerable.Reverse(moved))
                source.Delete();
            return pairs;
        }

        /// <summary>The ID of the task a new last step of the summary goes before (Missing: at the end, also for no summary).</summary>
        private static object PositionAfter(Task summary, IEnumerable<Task> tasks)
        {
            if (summary == null)
                return Missing.Value;
            var next = tasks.Where(x => x != null).SkipWhile(x => x.UniqueID != summary.UniqueID).Skip(1).FirstOrDefault(x => x.OutlineLevel <= summary.OutlineLevel);
            return next == null ? (object)Missing.Value : next.ID;
        }

        /// <summary>
        /// Writes 0 h actual work into the empty days of started, unfinished work (each assignment,
        /// or the task itself without assignments) from its actual start (or from) up to yesterday
        /// (today where asked), so MS Project plans the remaining work from now on, where Elvenix
        /// shifts tasks, rather than in those past days. Tasks: null for all of the active project.
        /// </summary>
        private void FillZeroes(bool includeToday, IEnumerable<Task> tasks, DateTime? from, bool save)
        {
            var end = DateTime.Today.AddDays(includeToday ? 0 : -1).ToString("d");
            Func<object, string> start = x => (from ?? (DateTime)x).ToString("d");
            foreach (var task in tasks ?? _application.ActiveProject.GetTasks())
            {
                if (true.Equals(task.Summary) || task.ActualFinish is DateTime || (double)task.RemainingWork <= 0)
                    continue;
                var days = task.Assignments.Count > 0
                    ? task.Assignments.Cast<Assignment>().Where(x => x.ActualStart is DateTime)
                        .SelectMany(x => ((TimeScaleValues)x.TimeScaleData(start(x.ActualStart), end, PjAssignmentTimescaledData.pjAssignmentTimescaledActualWork, PjTimescaleUnit.pjTimescaleDays)).Cast<TimeScaleValue>())
                    : task.ActualStart is DateTime
                        ? task.TimeScaleData(start(task.ActualStart), end, PjTaskTimescaledData.pjTaskTimescaledActualWork, PjTimescaleUnit.pjTimescaleDays).Cast<TimeScaleValue>()
                        : Enumerable.Empty<TimeScaleValue>();
                foreach (var day in days.Where(x => !(x.Value is double)).ToList())
                    day.Value = 0;
            }
            if (save)
                _application.FileSave();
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
