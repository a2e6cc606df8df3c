// Stand-in for the Elvenix server's project and resource pool storage behind the plug-in API:
// each project or pool the plug-in adds is a JSON file in the data folder ("project-<id>.json",
// "pool-<id>.json") that a planner may edit by hand. Every write raises the file's version and
// keeps a copy of what was written in "history/<file>/<version>.json"; a file that no longer
// matches its copy was edited by hand, so it gets the next version (and server ids for steps,
// assignments and resources added without one) before it is used. Pulls and syncs answer with
// the difference between the copy of the plug-in's version and the file now. Ids the plug-in
// reports back replace the old ones in the file and its history without a new version, since
// the plug-in already holds the content they belong to.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;
using FenvaLio.PluginAPI;
using Newtonsoft.Json;
using FileInfo = FenvaLio.PluginAPI.FileInfo;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace ElvenixServer
{
    internal sealed class StoredFile
    {
        public string id;
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public int version;
        public int lastServerId;
        public string resourcePoolId;
        public bool shiftTasks;
        public ProjectExternalSyncMode syncMode;
        public ESMProjectSettings settings;
        public ESMProjectsDataSource dataSource;
        public ESMResourcePoolDataSource resourcePool;

        [JsonIgnore]
        public ESMStep[] Steps => dataSource.project.steps;
    }

    /// <summary>Writes steps with a "kind" (task, summary, milestone, step; task when left out) so they read back as their own type.</summary>
    internal sealed class StepConverter : JsonConverter<ESMStep>
    {
        private static readonly JsonSerializer Plain = JsonSerializer.Create(ProjectStore.Settings(false));

        public override void WriteJson(JsonWriter writer, ESMStep value, JsonSerializer serializer)
        {
            var json = new JObject(new JProperty("kind", value is ESMTask ? "task" : value is ESMSummary ? "summary" : value is ESMMilestone ? "milestone" : "step"));
            foreach (var property in JObject.FromObject(value, Plain).Properties().OrderBy(p => typeof(ESMStep).GetProperty(p.Name) == null))
                json.Add(property);
            json.WriteTo(writer);
        }

        public override ESMStep ReadJson(JsonReader reader, Type objectType, ESMStep existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;
            var json = JObject.Load(reader);
            var kind = (string)json["kind"];
            json.Remove("kind");
            ESMStep step = kind == "summary" ? new ESMSummary() : kind == "milestone" ? new ESMMilestone() : kind == "step" ? new ESMStep() : (ESMStep)new ESMTask();
            serializer.Populate(json.CreateReader(), step);
            return step;
        }
    }

    internal sealed class ProjectStore
    {
        private const string ProjectKind = "project", PoolKind = "pool";
        private static readonly JsonSerializerSettings Json = Settings(true);
        private readonly string folder;
        private readonly object gate = new object();

        public ProjectStore(string folder)
        {
            this.folder = folder;
        }

        internal static JsonSerializerSettings Settings(bool withSteps)
        {
            var settings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                DefaultValueHandling = DefaultValueHandling.Ignore,
            };
            settings.Converters.Add(new StringEnumConverter());
            if (withSteps) settings.Converters.Add(new StepConverter());
            return settings;
        }

        public ProjectInfo ProjectInfo()
        {
            lock (gate)
                return new ProjectInfo
                {
                    ProjectData = Ids(ProjectKind).Select(id => Load(ProjectKind, id))
                        .Select(f => new ProjectData { Id = f.id, Name = f.dataSource.project?.name ?? f.dataSource.name }).ToArray(),
                    ResourcePoolsIds = Ids(PoolKind).ToArray(),
                };
        }

        public ESMProjectSettings ProjectSettings(string id) { lock (gate) return Project(id).settings; }

        public FileInfo AddProject(string resourcePoolId, ESMProjectsDataSource projects)
        {
            var id = Key(projects);
            lock (gate)
            {
                if (Load(ProjectKind, id) != null)
                    throw Faults.Of(DomainError.ExternalProjectAlreadyAdded, $"Project '{id}' is already in Elvenix");
                var file = new StoredFile { id = id, resourcePoolId = resourcePoolId, dataSource = projects };
                Normalize(file);
                return Save(ProjectKind, file);
            }
        }

        public FileInfo UpdateProject(FileInfo fileInfo, string resourcePoolId, ESMProjectsDataSource projects)
        {
            lock (gate)
            {
                var file = Project(Key(projects));
                if (fileInfo?.Version != file.version)
                    throw Faults.Of(DomainError.UpdateConflict, $"The project changed in Elvenix since version {fileInfo?.Version} (now {file.version}); update or sync it first");
                file.dataSource = projects;
                file.resourcePoolId = resourcePoolId ?? file.resourcePoolId;
                Normalize(file);
                return Save(ProjectKind, file);
            }
        }

        public ProjectUpdatesResult GetUpdates(FileInfo fileInfo, string projectId)
        {
            lock (gate)
            {
                var file = Project(projectId);
                return Result(file, Snapshot(ProjectKind, file, fileInfo).Steps);
            }
        }

        /// <summary>
        /// Merges the plug-in's project into the stored one, taking the copy of the plug-in's version
        /// as the common base: a step changed or removed in Elvenix since then keeps Elvenix's state,
        /// any other step the plug-in's; steps new on either side are kept, steps the plug-in removed
        /// are dropped. The answer holds what the plug-in must change to reach the merged project.
        /// </summary>
        public ProjectUpdatesResult Sync(FileInfo fileInfo, string projectId, ESMProjectsDataSource projects)
        {
            lock (gate)
            {
                if (projects?.project == null)
                    throw Faults.Of(DomainError.InvalidArgument, "No project to sync");
                var file = Project(projectId ?? Key(projects));
                var baseFile = Snapshot(ProjectKind, file, fileInfo);
                var local = projects.project.steps ?? new ESMStep[0];
                var before = baseFile.Steps.ToDictionary(s => s.id, Text);
                var server = file.Steps.ToDictionary(s => s.id);
                bool ChangedInElvenix(string id) => server.TryGetValue(id, out var s) ? !before.TryGetValue(id, out var b) || b != Text(s) : before.ContainsKey(id);

                var localIds = new HashSet<string>(local.Select(s => s.id));
                var merged = local.Where(s => !ChangedInElvenix(s.id) || server.ContainsKey(s.id)).Select(s => ChangedInElvenix(s.id) ? server[s.id] : s)
                    .Concat(file.Steps.Where(s => !localIds.Contains(s.id) && !before.ContainsKey(s.id))).ToArray();
                if (Head(file.dataSource.project) != Head(baseFile.dataSource.project))
                    projects.project = file.dataSource.project;
                projects.project.steps = merged;
                file.dataSource = projects;
                Normalize(file);
                Save(ProjectKind, file);
                return Result(file, local);
            }
        }

        /// <summary>Each pair is (new id, old id), as the plug-in reports created and moved steps.</summary>
        public void ReplaceStepIds(string projectId, KeyValuePair<string, string>[] pairs)
        {
            var ids = (pairs ?? new KeyValuePair<string, string>[0]).ToDictionary(p => p.Value, p => p.Key);
            string Map(string id) => id != null && ids.TryGetValue(id, out var n) ? n : id;
            Rename(projectId, f =>
            {
                foreach (var step in f.Steps)
                {
                    step.id = Map(step.id);
                    step.summaryId = Map(step.summaryId);
                    foreach (var link in step.stepLinks) link.stepId = Map(link.stepId);
                }
            });
        }

        /// <summary>Each pair is (old id, new id), as the plug-in reports the assignments it created.</summary>
        public void ReplaceAssignmentIds(string projectId, string stepId, KeyValuePair<string, string>[] pairs)
        {
            var ids = (pairs ?? new KeyValuePair<string, string>[0]).Where(p => p.Key != null).ToDictionary(p => p.Key, p => p.Value);
            Rename(projectId, f =>
            {
                foreach (var assignment in f.Steps.OfType<ESMTask>().Where(t => t.id == stepId).SelectMany(t => t.assignments))
                    if (assignment.id != null && ids.TryGetValue(assignment.id, out var n))
                        assignment.id = n;
            });
        }

        public FileInfo AddResourcePool(ESMResourcePoolDataSource pool)
        {
            lock (gate)
            {
                if (Load(PoolKind, pool?.id) != null)
                    throw Faults.Of(DomainError.ExternalResourcePoolAlreadyAdded, $"Resource pool '{pool.id}' is already in Elvenix");
                var file = new StoredFile { id = pool?.id ?? throw Faults.Of(DomainError.InvalidArgument, "The resource pool has no id"), resourcePool = pool };
                Normalize(file);
                return Save(PoolKind, file);
            }
        }

        public FileInfo UpdateResourcePool(FileInfo fileInfo, ESMResourcePoolDataSource pool)
        {
            lock (gate)
            {
                var file = Pool(pool?.id);
                if (fileInfo?.Version != file.version)
                    throw Faults.Of(DomainError.UpdateConflict, $"The resource pool changed in Elvenix since version {fileInfo?.Version} (now {file.version})");
                file.resourcePool = pool;
                Normalize(file);
                return Save(PoolKind, file);
            }
        }

        public ESMResourcePoolDataSource AddNewResources(ESMResourcePoolDataSource pool)
        {
            lock (gate)
            {
                var file = Pool(pool?.id);
                var known = new HashSet<string>(file.resourcePool.resources.Select(r => r.id));
                file.resourcePool.resources = file.resourcePool.resources.Concat((pool.resources ?? new ESMResource[0]).Where(r => r.id == null || !known.Contains(r.id))).ToArray();
                GiveIds(file);
                Save(PoolKind, file);
                return file.resourcePool;
            }
        }

        public ResourcePoolUpdatesResult GetResourcePool(string id)
        {
            lock (gate)
            {
                var file = Pool(id);
                return new ResourcePoolUpdatesResult { Data = file.resourcePool, FileInfo = new FileInfo { Version = file.version } };
            }
        }

        private StoredFile Project(string id) =>
            Load(ProjectKind, id) ?? throw Faults.Of(DomainError.UnknownProject, $"Project '{id}' is not in Elvenix");

        private StoredFile Pool(string id) =>
            Load(PoolKind, id) ?? throw Faults.Of(DomainError.UnknownExternalResourcePool, $"Resource pool '{id}' is not in Elvenix");

        private static string Key(ESMProjectsDataSource projects) =>
            projects?.project?.id ?? projects?.id ?? throw Faults.Of(DomainError.InvalidArgument, "The project has no id");

        private static ProjectUpdatesResult Result(StoredFile file, ESMStep[] from)
        {
            var before = from.ToDictionary(s => s.id, Text);
            var p = file.dataSource.project;
            var update = new ESMProjectStepsUpdate
            {
                bookingId = p.bookingId, tags = p.tags, attributes = p.attributes, projectType = p.projectType,
                sapInternalProjectType = p.sapInternalProjectType, calendarId = p.calendarId, groupId = p.groupId,
                shiftTasks = file.shiftTasks, syncModeFromElvenix = file.syncMode,
                steps = p.steps.Where(s => before.TryGetValue(s.id, out var b) && b != Text(s)).ToArray(),
                newSteps = p.steps.Where(s => !before.ContainsKey(s.id)).ToArray(),
                removedSteps = before.Keys.Except(p.steps.Select(s => s.id)).ToArray(),
            };
            return new ProjectUpdatesResult
            {
                Data = new Dictionary<string, ESMProjectStepsUpdate> { { file.id, update } },
                FileInfo = new FileInfo { Version = file.version },
            };
        }

        private static string Text(object value) => JsonConvert.SerializeObject(value, Json);

        private static string Head(ESMProject project)
        {
            var json = JObject.FromObject(project, JsonSerializer.Create(Json));
            json.Remove("steps");
            return json.ToString();
        }

        private IEnumerable<string> Ids(string kind) =>
            Directory.GetFiles(folder, kind + "-*.json").Select(p => JsonConvert.DeserializeObject<StoredFile>(File.ReadAllText(p), Json).id).ToList();

        private string FileName(string kind, string id) => kind + "-" + Regex.Replace(id, "[^A-Za-z0-9._-]", "_");

        private string HistoryFolder(string kind, string id) => Path.Combine(folder, "history", FileName(kind, id));

        private string[] Copies(string kind, string id) =>
            Directory.Exists(HistoryFolder(kind, id)) ? Directory.GetFiles(HistoryFolder(kind, id), "*.json") : new string[0];

        private StoredFile Read(string path)
        {
            var file = JsonConvert.DeserializeObject<StoredFile>(File.ReadAllText(path), Json);
            Normalize(file);
            return file;
        }

        private StoredFile Load(string kind, string id)
        {
            var path = id == null ? null : Path.Combine(folder, FileName(kind, id) + ".json");
            if (path == null || !File.Exists(path))
                return null;
            var file = Read(path);
            var copy = Path.Combine(HistoryFolder(kind, id), file.version + ".json");
            if (!File.Exists(copy) || File.ReadAllText(copy) != Text(file))
            {
                file.version = Copies(kind, id).Select(p => int.Parse(Path.GetFileNameWithoutExtension(p))).DefaultIfEmpty().Max();
                GiveIds(file);
                Save(kind, file);
            }
            return file;
        }

        private StoredFile Snapshot(string kind, StoredFile file, FileInfo fileInfo)
        {
            var copy = Path.Combine(HistoryFolder(kind, file.id), fileInfo?.Version + ".json");
            return File.Exists(copy) ? Read(copy) : throw Faults.Of(DomainError.UpdateConflict, $"Version {fileInfo?.Version} of '{file.id}' is unknown");
        }

        private FileInfo Save(string kind, StoredFile file)
        {
            file.version++;
            var text = Text(file);
            Directory.CreateDirectory(HistoryFolder(kind, file.id));
            File.WriteAllText(Path.Combine(HistoryFolder(kind, file.id), file.version + ".json"), text);
            File.WriteAllText(Path.Combine(folder, FileName(kind, file.id) + ".json"), text);
            return new FileInfo { Version = file.version };
        }

        private void Rename(string projectId, Action<StoredFile> rename)
        {
            lock (gate)
            {
                var file = Project(projectId);
                foreach (var path in Copies(ProjectKind, file.id).Concat(new[] { Path.Combine(folder, FileName(ProjectKind, file.id) + ".json") }))
                {
                    var stored = Read(path);
                    rename(stored);
                    File.WriteAllText(path, Text(stored));
                }
            }
        }

        private static void Normalize(StoredFile file)
        {
            if (file.dataSource != null)
            {
                file.dataSource.project = file.dataSource.project ?? new ESMProject { id = file.id };
                file.dataSource.project.steps = file.dataSource.project.steps ?? new ESMStep[0];
                foreach (var step in file.Steps)
                {
                    step.stepLinks = step.stepLinks ?? new ESMStepLink[0];
                    if (step is ESMTask task) task.assignments = task.assignments ?? new ESMAssignment[0];
                }
            }
            if (file.resourcePool != null)
                file.resourcePool.resources = file.resourcePool.resources ?? new ESMResource[0];
        }

        private static void GiveIds(StoredFile file)
        {
            string Next(string prefix) => prefix + ++file.lastServerId;
            foreach (var step in file.dataSource?.project.steps ?? new ESMStep[0])
            {
                if (string.IsNullOrEmpty(step.id)) step.id = Next("E");
                foreach (var assignment in (step as ESMTask)?.assignments ?? new ESMAssignment[0])
                    if (string.IsNullOrEmpty(assignment.id)) assignment.id = Next("A");
            }
            foreach (var resource in file.resourcePool?.resources ?? new ESMResource[0])
                if (string.IsNullOrEmpty(resource.id)) resource.id = Next("R");
        }
    }
}
