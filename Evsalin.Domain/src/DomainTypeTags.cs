namespace Evsalin.Domain
{
    /// <summary>
    /// Tags the DTO generators write where a class id is expected. None of them names a class id
    /// of its own, so each stands for the unassigned id -2, as the untagged generated types pass.
    /// </summary>
    public static class DomainTypeTag
    {
        public const int CopyConcrete = -2;
    }

    public static class ClassKind
    {
        public const int Regular = -2;
    }

    public static class DomainID
    {
        public const int System = -2;
    }

    public static class CoreDomainElementType
    {
        public const int DTO = -2;
    }
}
