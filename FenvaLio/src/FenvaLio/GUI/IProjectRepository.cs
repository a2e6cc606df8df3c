/*
 * Checks whether a project exists in a resource pool and imports it.
 */
namespace FenvaLio.GUI{
    public interface IProjectRepository {
        ValidationResult IfProjectExists(string projectPath, string resourcePool);

        void ImportProject(string projectPath, string resourcePool,
            ImportParameters parameters);
    }
}
