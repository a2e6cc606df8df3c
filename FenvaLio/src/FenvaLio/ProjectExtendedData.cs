namespace FenvaLio
{
    /// <summary>
    /// A project the logged-in user can reach in Elvenix, as the login answer lists it.
    /// </summary>
    public class ProjectExtendedData
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}
