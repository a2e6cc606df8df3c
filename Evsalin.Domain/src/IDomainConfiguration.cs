/*
 * Reads typed configuration values by name; HasValue tests whether a name exists.
 */
namespace Evsalin.Domain {
	public interface IDomainConfiguration {
		T GetValue<T>(string name, T defaultValue);
		bool HasValue(string name);
	}
}
