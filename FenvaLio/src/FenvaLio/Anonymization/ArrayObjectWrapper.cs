/*
 * Pairs an object with an array index and a value; the string variant fixes the value type.
 */
namespace FenvaLio.Anonymization;

class ArrayObjectWrapper<T,TY>
{
    public T InitialObject { get; set; }
    
    public int Index { get; set; }
    
    public TY Value { get; set; } 
    
}
class ArrayStringWrapper<T> : ArrayObjectWrapper<T, string>
{
}
