// Stand-in for an MS Project task (Task): outline, links, work (minutes), dates, flags and text
// fields, assignments and per-day actual work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.MSProject;
using Newtonsoft.Json;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace ProjectHost.MSProject
{
    [JsonObject(MemberSerialization.OptIn)]
    public class HostLink
    {
        [JsonProperty] public int UniqueID { get; set; }
        /// <summary>FS, SS, FF or SF.</summary>
        [JsonProperty] public string Type { get; set; } = "FS";
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class HostTask : Task
    {
        private static readonly Dictionary<PjTaskLinkType, string> LinkCodes = new Dictionary<PjTaskLinkType, string>
        {
            { PjTaskLinkType.pjFinishToStart, "FS" }, { PjTaskLinkType.pjStartToStart, "SS" },
            { PjTaskLinkType.pjFinishToFinish, "FF" }, { PjTaskLinkType.pjStartToFinish, "SF" },
        };

        [JsonProperty] public int UniqueID { get; set; }
        [JsonProperty] public string Name { get; set; }
        [JsonProperty] public string Notes { get; set; }
        [JsonProperty] public short OutlineLevel { get; set; } = 1;
        [JsonProperty("Active")] public bool IsActive { get; set; } = true;
        [JsonProperty("Milestone")] public bool IsMilestone { get; set; }
        [JsonProperty] public PjTaskFixedType Type { get; set; }
        [JsonProperty("Work")] public double WorkMinutes { get; set; }
        [JsonProperty("ActualWork")] public double ActualWorkMinutes { get; set; }
        [JsonProperty("RemainingWork")] public double RemainingWorkMinutes { get; set; }
        [JsonProperty("BaselineWork")] public double BaselineWorkMinutes { get; set; }
        [JsonProperty("Duration")] public double DurationMinutes { get; set; }
        [JsonProperty("Cost")] public double CostValue { get; set; }
        [JsonProperty("Start")] public DateTime? StartDate { get; set; }
        [JsonProperty("Finish")] public DateTime? FinishDate { get; set; }
        [JsonProperty("ActualStart")] public DateTime? ActualStartDate { get; set; }
        [JsonProperty("ActualFinish")] public DateTime? ActualFinishDate { get; set; }
        [JsonProperty("Deadline")] public DateTime? DeadlineDate { get; set; }
        [JsonProperty] public string HyperlinkAddress { get; set; }
        [JsonProperty] public List<HostLink> Predecessors { get; set; } = new List<HostLink>();
        [JsonProperty] public Dictionary<string, string> Fields { get; set; } = new Dictionary<string, string>();
        [JsonProperty("Assignments")] public List<HostAssignment> AssignmentList { get; set; } = new List<HostAssignment>();
        /// <summary>Actual work per day, in minutes, for a task without assignments.</summary>
        [JsonProperty] public Dictionary<DateTime, double> ActualWorkByDay { get; set; } = new Dictionary<DateTime, double>();

        public HostProject Project { get; private set; }

        internal void Attach(HostProject project)
        {
            Project = project;
            if (UniqueID == 0)
                OutlineLevel = 0;
            foreach (var assignment in AssignmentList)
                assignment.Attach(this);
        }

        public int ID => Project.IdOf(this);
        public Application Application => Project.App;
        public object Summary => Children.Any();
        public Tasks OutlineChildren => new HostTasks(Children);
        public Tasks PredecessorTasks => new HostTasks(PredecessorList);
        public Assignments Assignments => new HostAssignments(this);

        public Task OutlineParent
        {
            get
            {
                if (UniqueID == 0)
                    return null;
                var before = Project.TaskList.Take(Project.TaskList.IndexOf(this)).Where(x => x != null).Reverse();
                return before.FirstOrDefault(x => x.OutlineLevel < OutlineLevel) ?? Project.SummaryTask;
            }
        }

        public IEnumerable<HostTask> Children
        {
            get
            {
                var after = UniqueID == 0 ? Project.TaskList : Project.TaskList.Skip(Project.TaskList.IndexOf(this) + 1);
                return after.Where(x => x != null).TakeWhile(x => x.OutlineLevel > OutlineLevel).Where(x => x.OutlineLevel == OutlineLevel + 1).ToList();
            }
        }

        public dynamic Work { get => WorkMinutes; set => WorkMinutes = Variants.ToNumber(value); }
        public dynamic BaselineWork { get => BaselineWorkMinutes; set => BaselineWorkMinutes = Variants.ToNumber(value); }
        public dynamic ActualWork { get => ActualWorkMinutes; set => ActualWorkMinutes = Variants.ToNumber(value); }
        public dynamic RemainingWork { get => RemainingWorkMinutes; set => RemainingWorkMinutes = Variants.ToNumber(value); }
        public object Cost { get => CostValue; set => CostValue = Variants.ToNumber(value); }
        public object Duration { get => DurationMinutes; set => DurationMinutes = Variants.ToNumber(value); }
        public dynamic Milestone { get => IsMilestone; set => IsMilestone = Variants.ToFlag(value); }
        public dynamic Active { get => IsActive; set => IsActive = Variants.ToFlag(value); }
        public object Start { get => Variants.FromDate(StartDate); set => StartDate = Variants.ToDate(value); }
        public object Finish { get => Variants.FromDate(FinishDate); set => FinishDate = Variants.ToDate(value); }
        public object ActualStart { get => Variants.FromDate(ActualStartDate); set => ActualStartDate = Variants.ToDate(value); }
        public object ActualFinish { get => Variants.FromDate(ActualFinishDate); set => ActualFinishDate = Variants.ToDate(value); }
        public object Deadline { get => Variants.FromDate(DeadlineDate); set => DeadlineDate = Variants.ToDate(value); }

        public object Flag1 { get => Flag("Flag1"); set => Fields["Flag1"] = Variants.FlagText(value); }
        public object Flag11 { get => Flag("Flag11"); set => Fields["Flag11"] = Variants.FlagText(value); }
        public object Flag12 { get => Flag("Flag12"); set => Fields["Flag12"] = Variants.FlagText(value); }
        public object Flag13 { get => Flag("Flag13"); set => Fields["Flag13"] = Variants.FlagText(value); }
        public object Flag18 { get => Flag("Flag18"); set => Fields["Flag18"] = Variants.FlagText(value); }
        public string Text20 { get => Text("Text20"); set => Fields["Text20"] = value; }
        public string Text21 { get => Text("Text21"); set => Fields["Text21"] = value; }
        public string Text22 { get => Text("Text22"); set => Fields["Text22"] = value; }
        public string Text23 { get => Text("Text23"); set => Fields["Text23"] = value; }

        public string GetField(PjField FieldID) => Text(Project.App.FieldName(FieldID));

        public void SetField(PjField FieldID, string Value) => Fields[Project.App.FieldName(FieldID)] = Value;

        public string UniqueIDPredecessors
        {
            get => string.Join(",", Predecessors.Select(x => x.UniqueID + (x.Type == "FS" ? "" : x.Type)));
            set => Predecessors = ParseLinks(value);
        }

        public string UniqueIDSuccessors
        {
            get => string.Join(",", Project.RealTasks.Where(x => x.Predecessors.Any(p => p.UniqueID == UniqueID)).Select(x => x.UniqueID));
            // Setting throws here, whereas MS Project accepts a successor list; the getter also
            // leaves out link types such as SS, which MS Project writes after the successor's
            // number.
            set => throw new InvalidArgumentException("successors are set through the successor's predecessors");
        }

        public void Delete() => Project.Remove(this);

        public void OutlineIndent() => OutlineLevel++;

        public void OutlineOutdent() => OutlineLevel = (short)Math.Max(1, OutlineLevel - 1);

        /// <summary>
        /// Lag is ignored, so each link made here has no lag, whereas MS Project gives the new
        /// links the lag passed in.
        /// </summary>
        public void LinkPredecessors(object Tasks, PjTaskLinkType Link = PjTaskLinkType.pjFinishToStart, object Lag = null)
        {
            foreach (var predecessor in TasksOf(Tasks))
            {
                if (predecessor == this || predecessor.DependsOn(this))
                    throw new COMException("The link would make a circular relationship.");
                Predecessors.RemoveAll(x => x.UniqueID == predecessor.UniqueID);
                Predecessors.Add(new HostLink { UniqueID = predecessor.UniqueID, Type = LinkCodes[Link] });
            }
        }

        public void UnlinkPredecessors(object Tasks)
        {
            foreach (var predecessor in TasksOf(Tasks))
                Predecessors.RemoveAll(x => x.UniqueID == predecessor.UniqueID);
        }

        /// <summary>Per-day actual work: the sum of the assignments', or the task's own when it has none.</summary>
        public TimeScaleValues TimeScaleData(object StartDate, object EndDate, PjTaskTimescaledData Type = PjTaskTimescaledData.pjTaskTimescaledWork, PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, int Count = 1)
        {
            // Type and Count are ignored: whatever kind of data is asked for, the values come from
            // the per-day actual work stores, one slot per unit, whereas MS Project returns the
            // kind Type names over Count units per slot.
            var stores = AssignmentList.Any() ? AssignmentList.Select(x => x.ActualWorkByDay).ToList() : new List<Dictionary<DateTime, double>> { ActualWorkByDay };
            return new HostTimeScaleValues(stores, Variants.ToDate(StartDate).Value, Variants.ToDate(EndDate).Value, TimeScaleUnit);
        }

        internal void SumFrom(IEnumerable<Tuple<double, double, double>> parts)
        {
            var list = parts.ToList();
            WorkMinutes = list.Sum(x => x.Item1);
            ActualWorkMinutes = list.Sum(x => x.Item2);
            RemainingWorkMinutes = list.Sum(x => x.Item3);
        }

        private IEnumerable<HostTask> PredecessorList => Predecessors.Select(x => Project.TaskByUniqueId(x.UniqueID)).Where(x => x != null);

        private bool DependsOn(HostTask task) => PredecessorList.Any(x => x == task || x.DependsOn(task));

        private static IEnumerable<HostTask> TasksOf(object tasks) => tasks is HostTask task ? new[] { task } : ((IEnumerable)tasks).OfType<HostTask>();

        private string Text(string field) => Fields.TryGetValue(field, out var value) ? value : "";

        private bool Flag(string field) => Text(field) == "Yes";

        /// <summary>Reads a predecessor list as MS Project writes it ("3,5SS").</summary>
        private static List<HostLink> ParseLinks(string text)
        {
            // A lag after the link code, as in 3SS+2d, is dropped here (only 3 and SS are read),
            // while MS Project keeps it as the link's lag.
            return (text ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .Select(x => new
                {
                    Id = new string(x.TakeWhile(char.IsDigit).ToArray()),
                    Code = new string(x.SkipWhile(char.IsDigit).TakeWhile(char.IsLetter).ToArray()).ToUpperInvariant(),
                })
                .Select(x => new HostLink { UniqueID = int.Parse(x.Id), Type = x.Code.Length == 2 ? x.Code : "FS" })
                .ToList();
        }
    }
}
