// Stand-in for an MS Project project (Project/_IProjectDoc): tasks, resources, document properties
// and project fields, kept in memory and loaded from / saved to a plain JSON file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.MSProject;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ProjectHost.MSProject
{
    [JsonObject(MemberSerialization.OptIn)]
    public class HostProject : Project
    {
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            Converters = { new StringEnumConverter() },
        };

        [JsonProperty] public string Name { get; set; }
        [JsonProperty] public string ResourcePoolName { get; set; } = "";
        [JsonProperty] public Dictionary<string, object> DocumentProperties { get; set; } = new Dictionary<string, object>();
        [JsonProperty] public Dictionary<string, string> Fields { get; set; } = new Dictionary<string, string>();
        [JsonProperty("Resources")] public List<HostResource> ResourceList { get; set; } = new List<HostResource>();
        /// <summary>Tasks in outline order; a null entry is a blank row.</summary>
        [JsonProperty("Tasks")] public List<HostTask> TaskList { get; set; } = new List<HostTask>();

        public HostApplication App { get; private set; }
        public string FullName { get; private set; }
        public HostTask SummaryTask { get; private set; }
        public bool ReadOnly { get; set; }

        public Application Application => App;
        public Tasks Tasks => new HostTasks(TaskList, this);
        public Resources Resources => new HostResources(ResourceList);
        public Task ProjectSummaryTask => SummaryTask;
        public dynamic ProjectFinish => Variants.FromDate(RealTasks.Select(x => x.FinishDate).Max());
        public object CustomDocumentProperties => new HostDocumentProperties(DocumentProperties);

        public IEnumerable<HostTask> RealTasks => TaskList.Where(x => x != null);

        public static HostProject Load(HostApplication application, string path)
        {
            var project = JsonConvert.DeserializeObject<HostProject>(File.ReadAllText(path), JsonSettings);
            project.App = application;
            project.FullName = Path.GetFullPath(path);
            project.Name = project.Name ?? Path.GetFileNameWithoutExtension(path);
            project.SummaryTask = new HostTask { UniqueID = 0, Name = project.Name, Fields = project.Fields };
            project.SummaryTask.Attach(project);
            foreach (var task in project.RealTasks)
                task.Attach(project);
            return project;
        }

        public void Activate() => App.Project = this;

        public void Save()
        {
            File.WriteAllText(FullName, JsonConvert.SerializeObject(this, JsonSettings));
        }

        public HostTask TaskByUniqueId(int uniqueId) => uniqueId == 0 ? SummaryTask : RealTasks.FirstOrDefault(x => x.UniqueID == uniqueId);

        public HostTask TaskById(int id) => id >= 1 && id <= TaskList.Count ? TaskList[id - 1] : null;

        public HostResource ResourceById(int id) => ResourceList.FirstOrDefault(x => x.ID == id);

        internal int IdOf(HostTask task) => TaskList.IndexOf(task) + 1;

        internal int NextAssignmentUniqueId() =>
            RealTasks.SelectMany(x => x.AssignmentList).Select(x => x.UniqueID).DefaultIfEmpty(0).Max() + 1;

        internal void Remove(HostTask task)
        {
            TaskList.Remove(task);
            foreach (var other in RealTasks)
                other.Predecessors.RemoveAll(x => x.UniqueID == task.UniqueID);
        }

        /// <summary>Task work is the sum of its assignments'; a summary's is the sum of its children's.</summary>
        internal void Calculate()
        {
            // Only work, actual work and remaining work are rolled up here, while start and finish
            // dates, durations and costs stay as loaded. MS Project's calculation also reschedules
            // tasks.
            foreach (var task in RealTasks.Where(x => x.AssignmentList.Any()))
                task.SumFrom(task.AssignmentList.Select(x => Tuple.Create(x.WorkMinutes, x.ActualWorkMinutes, x.RemainingWorkMinutes)));
            foreach (var task in RealTasks.OrderByDescending(x => x.OutlineLevel).Where(x => x.Children.Any()))
                task.SumFrom(task.Children.Select(x => Tuple.Create(x.WorkMinutes, x.ActualWorkMinutes, x.RemainingWorkMinutes)));
        }
    }

    public class HostTasks : Tasks
    {
        private readonly IEnumerable<HostTask> _tasks;
        private readonly HostProject _project;

        public HostTasks(IEnumerable<HostTask> tasks, HostProject project = null)
        {
            // The list is copied when this object is made, so a task that Add inserts into the
            // project does not appear when this same object is enumerated, unlike MS Project's
            // Tasks, which reflects the project as it is now.
            _tasks = tasks.ToList();
            _project = project;
        }

        /// <summary>A new task of the project, before the task with the given ID or at the end, with the next UniqueID.</summary>
        public Task Add(object Name, object Before)
        {
            var task = new HostTask { UniqueID = _project.RealTasks.Select(x => x.UniqueID).DefaultIfEmpty(0).Max() + 1, Name = Name as string };
            task.Attach(_project);
            _project.TaskList.Insert(Variants.IsMissing(Before) ? _project.TaskList.Count : Convert.ToInt32(Before) - 1, task);
            return task;
        }

        public IEnumerator GetEnumerator() => _tasks.GetEnumerator();
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class HostResource : Resource
    {
        [JsonProperty] public int ID { get; set; }
        [JsonProperty] public string Name { get; set; }
        [JsonProperty] public PjResourceTypes Type { get; set; }
        [JsonProperty] public string MaterialLabel { get; set; }
    }

    public class HostResources : Resources
    {
        private readonly IEnumerable<HostResource> _resources;

        public HostResources(IEnumerable<HostResource> resources)
        {
            // The list is copied when this object is made, so resources added to the project later
            // are missing from it, unlike MS Project's live Resources collection.
            _resources = resources.ToList();
        }

        public IEnumerator GetEnumerator() => _resources.GetEnumerator();
    }

    /// <summary>MS Project's error for an argument it cannot use.</summary>
    internal class InvalidArgumentException : COMException
    {
        public InvalidArgumentException(string what) : base("The argument value is not valid: " + what)
        {
        }
    }
}
