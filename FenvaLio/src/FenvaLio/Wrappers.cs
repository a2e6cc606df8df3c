using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using FenvaLio.PluginAPI;
using Task = Microsoft.Office.Interop.MSProject.Task;

namespace FenvaLio
{
    /// <summary>
    /// The tasks of a project being updated, with the project settings in force; nothing reads them yet.
    /// </summary>
    public class ProjectWrapper
    {
        public ProjectWrapper(List<Task> tasks, ESMProjectSettings settings)
        {
        }
    }

    public class TaskWrapper
    {
        private static readonly Regex Link = new Regex(@"^(\d+)(FS|SF|SS|FF)?", RegexOptions.IgnoreCase);
        private readonly Task _task;

        public TaskWrapper(Task task, ProjectWrapper project)
        {
            _task = task;
        }

        /// <summary>
        /// The task's predecessors as (UniqueID, link type) read from UniqueIDPredecessors, e.g.
        /// "3,5SS+2d" gives (3, FS) and (5, SS); a link without a type is finish-to-start.
        /// </summary>
        public IEnumerable<Tuple<string, string>> GetRawPredecessors()
        {
            return (_task.UniqueIDPredecessors ?? "")
                .Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => Link.Match(x.Trim()))
                .Where(x => x.Success)
                .Select(x => Tuple.Create(x.Groups[1].Value, x.Groups[2].Success ? x.Groups[2].Value.ToUpperInvariant() : "FS"))
                .ToList();
        }
    }
}
