using System;
using System.Linq;
using FenvaLio.PluginAPI;
using Microsoft.Office.Interop.MSProject;

namespace FenvaLio
{
    /// <summary>
    /// Finds the project's resource for an Elvenix resource id while updates are applied. The
    /// resource pool is fetched from the server once, on first need.
    /// </summary>
    public class ResourcesHelper
    {
        private readonly Project _project;
        private readonly Lazy<ESMResourcePoolDataSource> _resourcePool;
        private readonly Action _openResourcePool;

        public ResourcesHelper(Project project, Func<ESMResourcePoolDataSource> getResourcePool, Action openResourcePool)
        {
            _project = project;
            _resourcePool = new Lazy<ESMResourcePoolDataSource>(getResourcePool);
            _openResourcePool = openResourcePool;
        }

        /// <summary>
        /// The pool names the resource and the project holds it under that name. Without an id the
        /// assignment keeps its resource.
        /// </summary>
        public Resource GetResource(string resourceId, Assignment assignment)
        {
            if (string.IsNullOrEmpty(resourceId))
                return Resources().FirstOrDefault(x => x.ID == assignment.ResourceID);
            var name = _resourcePool.Value?.resources?.FirstOrDefault(x => x.id == resourceId)?.name;
            return Resources().FirstOrDefault(x => x.Name == name);
        }

        /// <summary>
        /// Runs the assignment change; when MS Project refuses the resource (its pool is not open
        /// for writing), opens the pool, finds the resource again and runs the change once more.
        /// </summary>
        public T TrySetResource<T>(Func<Resource, T> setResource, ref Resource resource)
        {
            try
            {
                return setResource(resource);
            }
            catch (Exception)
            {
                _openResourcePool();
                var name = resource.Name;
                resource = Resources().First(x => x.Name == name);
                return setResource(resource);
            }
        }

        private System.Collections.Generic.IEnumerable<Resource> Resources() => _project.Resources.Cast<Resource>().Where(x => x != null);
    }
}
