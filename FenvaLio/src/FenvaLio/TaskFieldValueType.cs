/*
 * Lists the five value kinds a task field can hold.
 */
namespace FenvaLio
{
    public enum TaskFieldValueType
    {
        String, Integer, Boolean, Double, DateTime
    }
}
