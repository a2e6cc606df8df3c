/*
 * Lists three file states: open, closed and read-only.
 */
namespace FenvaLio{
    public enum FileOpenState {
        Open,
        Closed,
        ReadOnly
    }
}
