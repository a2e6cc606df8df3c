/*
 * Holds the signed-in user's credentials, session id and environment settings, plus a one-shot
 * session-expired flag. SetSessionExpired raises the flag and GetSessionExpiredAndClean reads and
 * clears it, so only the first read after expiry sees true. EnvironmentSettings reports whether
 * any data guards are set and lists "[Deleted]" in NotAnonymisedPrefixes.
 */
using System.Collections.Generic;
using System.Linq;

namespace FenvaLio
{
    public class UserEntity
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public string SessionId { get; set; }
        public bool IsSSOLogin { get; set; }
        public bool SessionExpired { get; private set; }

        /// <summary>
        /// Returns the flag and resets it to false.
        /// </summary>
        public bool GetSessionExpiredAndClean()
        {
            var res = this.SessionExpired;
            this.SessionExpired = false;
            return res;
        }

        public void SetSessionExpired()
        {
            this.SessionExpired = true;
        }

        public EnvironmentSettings EnvironmentSettings { get; set; } = new EnvironmentSettings();
    }

    public class EnvironmentSettings
    {
        /// <summary>
        /// Both lists start null, and Enumerable.Any throws ArgumentNullException on null, so both
        /// must be assigned before this is read.
        /// </summary>
        public bool IsGuardEnabled => ProjectDataGuards.Any() || ResourcePoolDataGuards.Any();
        public List<ResourcePoolDataGuard> ResourcePoolDataGuards { get; set; }
        public List<ProjectDataGuard> ProjectDataGuards { get; set; }

        public Anonymization.DataGuardOptions GuardOptions { get; set; } = new Anonymization.DataGuardOptions
        {
            NotAnonymisedPrefixes = new[]
            {
                "[Deleted]",
            },
        };
    }

    public class ProjectDataGuard
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }

        public int[] DataGuardMapping { get; set; }
    }

    public class ResourcePoolDataGuard
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int[] DataGuardMapping { get; set; }
    }
}
