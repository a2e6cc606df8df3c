using System.Collections.Generic;

namespace FenvaLio
{
    /// <summary>
    /// Ids of the UCLT assignments of an update, looked up by id while new assignments are added.
    /// </summary>
    public class UCLTAssignmentIdsHolder
    {
        private readonly HashSet<string> _ids;

        public UCLTAssignmentIdsHolder(string[] ids)
        {
            _ids = new HashSet<string>(ids);
        }

        public bool Contains(string assignmentId)
        {
            return _ids.Contains(assignmentId);
        }
    }
}
