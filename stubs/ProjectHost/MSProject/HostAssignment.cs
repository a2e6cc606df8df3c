// Stand-in for MS Project's assignments (Assignment, Assignments): a resource on a task with units,
// work in minutes, dates, fields and per-day actual work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.MSProject;
using Newtonsoft.Json;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace ProjectHost.MSProject
{
    [JsonObject(MemberSerialization.OptIn)]
    public class HostAssignment : Assignment
    {
        [JsonProperty] public int UniqueID { get; set; }
        [JsonProperty("ResourceID")] public int ResourceIdValue { get; set; }
        [JsonProperty("Units")] public double UnitsValue { get; set; } = 1;
        [JsonProperty("Work")] public double WorkMinutes { get; set; }
        [JsonProperty("ActualWork")] public double ActualWorkMinutes { get; set; }
        [JsonProperty("RemainingWork")] public double RemainingWorkMinutes { get; set; }
        [JsonProperty("ActualStart")] public DateTime? ActualStartDate { get; set; }
        [JsonProperty("ActualFinish")] public DateTime? ActualFinishDate { get; set; }
        [JsonProperty("Finish")] public DateTime? FinishDate { get; set; }
        [JsonProperty] public Dictionary<string, string> Fields { get; set; } = new Dictionary<string, string>();
        [JsonProperty] public Dictionary<DateTime, double> ActualWorkByDay { get; set; } = new Dictionary<DateTime, double>();

        public HostTask Owner { get; private set; }

        internal void Attach(HostTask owner)
        {
            Owner = owner;
        }

        public int Index => Owner.AssignmentList.IndexOf(this) + 1;
        public Task Task => Owner;
        public HostResource Resource => Owner.Project.ResourceById(ResourceIdValue);
        public PjResourceTypes ResourceType => Resource?.Type ?? PjResourceTypes.pjResourceTypeWork;

        public int ResourceID
        {
            get => ResourceIdValue;
            set => ResourceIdValue = Owner.Project.ResourceById(value)?.ID ?? throw new InvalidArgumentException("no resource " + value);
        }

        public dynamic Units { get => UnitsValue; set => UnitsValue = Variants.ToNumber(value); }
        public dynamic Work { get => WorkMinutes; set => WorkMinutes = Variants.ToNumber(value); }
        public dynamic ActualWork { get => ActualWorkMinutes; set => ActualWorkMinutes = Variants.ToNumber(value); }
        public dynamic RemainingWork { get => RemainingWorkMinutes; set => RemainingWorkMinutes = Variants.ToNumber(value); }
        public dynamic ActualStart { get => Variants.FromDate(ActualStartDate); set => ActualStartDate = Variants.ToDate(value); }
        public dynamic ActualFinish { get => Variants.FromDate(ActualFinishDate); set => ActualFinishDate = Variants.ToDate(value); }
        public dynamic Finish { get => Variants.FromDate(FinishDate); set => FinishDate = Variants.ToDate(value); }

        public string GetField(PjField FieldID) => Fields.TryGetValue(Owner.Project.App.FieldName(FieldID), out var value) ? value : "";

        public void SetField(PjField FieldID, string Value) => Fields[Owner.Project.App.FieldName(FieldID)] = Value;

        public void Delete() => Owner.AssignmentList.Remove(this);

        public TimeScaleValues TimeScaleData(object StartDate, object EndDate, PjAssignmentTimescaledData Type = PjAssignmentTimescaledData.pjAssignmentTimescaledWork, PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, int Count = 1)
        {
            // Type and Count are ignored here, so every call reads ActualWorkByDay whatever data
            // Type asks for. MS Project instead returns the timescaled values of the given Type,
            // which for the default pjAssignmentTimescaledWork is scheduled work.
            return new HostTimeScaleValues(new List<Dictionary<DateTime, double>> { ActualWorkByDay }, Variants.ToDate(StartDate).Value, Variants.ToDate(EndDate).Value, TimeScaleUnit);
        }
    }

    public class HostAssignments : Assignments
    {
        private readonly HostTask _task;

        public HostAssignments(HostTask task)
        {
            _task = task;
        }

        public int Count => _task.AssignmentList.Count;

        /// <summary>Assigns a resource (by ID) to the task with the given ID, or to this collection's task.</summary>
        public Assignment Add(object TaskID, object ResourceID, object Units)
        {
            var task = Variants.IsMissing(TaskID) ? _task : _task.Project.TaskById(Convert.ToInt32(TaskID)) ?? throw new InvalidArgumentException("no task " + TaskID);
            var assignment = new HostAssignment
            {
                UniqueID = _task.Project.NextAssignmentUniqueId(),
                UnitsValue = Variants.IsMissing(Units) ? 1 : Variants.ToNumber(Units),
            };
            assignment.Attach(task);
            assignment.ResourceID = Convert.ToInt32(ResourceID);
            task.AssignmentList.Add(assignment);
            return assignment;
        }

        public IEnumerator GetEnumerator() => _task.AssignmentList.ToList().GetEnumerator();
    }
}
