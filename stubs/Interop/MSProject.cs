// Stand-in for the Microsoft Project object model (Microsoft.Office.Interop.MSProject) as an add-in
// sees it with embedded interop types: the interfaces and enums the add-in uses, called members only.
// MS Project itself is replaced by stubs/ProjectHost, whose managed classes implement these interfaces;
// so they carry [ComImport]/[Guid] but not [TypeIdentifier], which would hide them from the host's
// compilation (and Mono has no type equivalence to join two copies).
// Variants the add-in reads as numbers, dates or flags are typed dynamic, as C# sees embedded Variants.
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    [ComImport, Guid("86ce6ca7-8ff2-4d49-a7b9-cce99ac65333")]
    public interface Application
    {
        Project ActiveProject { get; }
        Projects Projects { get; }
        PjCalculation Calculation { get; set; }
        void CalculateProject();
        void FileSave();
        bool FileOpenEx([Optional] object Name, [Optional] object ReadOnly);
        PjField FieldNameToFieldConstant(string FieldName, PjFieldType FieldType = PjFieldType.pjTask);
    }

    [ComImport, Guid("7628ceea-9b34-4752-82db-c8ad72e42118")]
    public interface _IProjectDoc
    {
        Application Application { get; }
        string Name { get; }
        string FullName { get; }
        Tasks Tasks { get; }
        Resources Resources { get; }
        Task ProjectSummaryTask { get; }
        dynamic ProjectFinish { get; }
        object CustomDocumentProperties { get; }
        string ResourcePoolName { get; }
        bool ReadOnly { get; }
        void Activate();
    }

    [ComImport, Guid("88755797-3cad-440c-9202-26aaf5bacb31")]
    public interface Project : _IProjectDoc
    {
    }

    [ComImport, Guid("d1c7bd0b-7515-4fce-b040-267934a4558e")]
    public interface Tasks : IEnumerable
    {
        Task Add([Optional] object Name, [Optional] object Before);
    }

    [ComImport, Guid("0c5a3a3e-2f1e-4f8e-9d57-3f0b6f1f4b21")]
    public interface Projects : IEnumerable
    {
    }

    [ComImport, Guid("8ebb6b55-5a15-453b-a365-a4d35d3b3616")]
    public interface Assignments : IEnumerable
    {
        int Count { get; }
        Assignment Add([Optional] object TaskID, [Optional] object ResourceID, [Optional] object Units);
    }

    [ComImport, Guid("1b78aeb6-cd1b-452c-8ba1-f411a8c5a389")]
    public interface Assignment
    {
        int Index { get; }
        int UniqueID { get; }
        Task Task { get; }
        int ResourceID { get; set; }
        PjResourceTypes ResourceType { get; }
        dynamic Units { get; set; }
        dynamic Work { get; set; }
        dynamic ActualWork { get; set; }
        dynamic RemainingWork { get; set; }
        dynamic ActualStart { get; set; }
        dynamic ActualFinish { get; set; }
        dynamic Finish { get; set; }
        string GetField(PjField FieldID);
        void SetField(PjField FieldID, string Value);
        void Delete();
        TimeScaleValues TimeScaleData(object StartDate, object EndDate, PjAssignmentTimescaledData Type = PjAssignmentTimescaledData.pjAssignmentTimescaledWork, PjTimescaleUnit TimeScaleUnit = PjTimescaleUnit.pjTimescaleWeeks, int Count = 1);
    }

    [ComImport, Guid("4e854bee-c52d-467e-b436-14ab712aedb2")]
    public interface Resources : IEnumerable
    {
    }

    [ComImport, Guid("13edf025-576a-4ead-b460-8bc79479291e")]
    public interface Resource
    {
        int ID { get; }
        string Name { get; }
        PjResourceTypes Type { get; }
        string MaterialLabel { get; }
    }

    [ComImport, Guid("d2fc76e7-0ed7-4ab4-ab10-a09b2d9591d1")]
    public interface TimeScaleValues : IEnumerable
    {
    }

    [ComImport, Guid("44d45b3d-1fb5-49a4-9c0e-b8273e92f05e")]
    public interface TimeScaleValue
    {
        dynamic Value { get; set; }
        void Delete();
    }

    public enum PjCalculation { pjManual = 0, pjAutomatic = -1 }

    public enum PjTaskFixedType { pjFixedUnits = 0, pjFixedDuration = 1, pjFixedWork = 2 }

    public enum PjTaskLinkType { pjFinishToFinish = 0, pjFinishToStart = 1, pjStartToFinish = 2, pjStartToStart = 3 }

    public enum PjResourceTypes { pjResourceTypeWork = 0, pjResourceTypeMaterial = 1, pjResourceTypeCost = 2 }

    public enum PjTimescaleUnit { pjTimescaleWeeks = 3, pjTimescaleDays = 4 }

    public enum PjTaskTimescaledData { pjTaskTimescaledWork = 0, pjTaskTimescaledActualWork = 2 }

    public enum PjAssignmentTimescaledData { pjAssignmentTimescaledWork = 0, pjAssignmentTimescaledActualWork = 2 }

    public enum PjFieldType { pjTask = 0, pjResource = 1, pjProject = 2 }

    /// <summary>Field ids are numbers the host hands out by field name (Application.FieldNameToFieldConstant).</summary>
    public enum PjField { }
}
