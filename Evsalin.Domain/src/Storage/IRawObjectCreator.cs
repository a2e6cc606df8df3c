/*
 * Single-method factory contract producing new IRawObject instances.
 */
namespace Evsalin.Domain.Storage {
	public interface IRawObjectCreator {
		IRawObject CreateRawObject();
	}
}
