/*
 * Numeric field ids for resource, group and data source fields, numbered 25–36 so they don't
 * overlap the project field ids.
 */
namespace FenvaLio.Anonymization
{
    public enum DataGuardResourceFieldMapping
    {
        Resource_Name = 25,
        Resource_Email = 26,
        Resource_Skill = 27,
        Resource_Initials = 28,
        Group_Name = 29,

        DataSource_Description = 30,
        DataSource_Name = 31,
        DataSource_Parameters_Conneciton = 32,
        DataSource_Parameters_Param1 = 33,
        DataSource_Parameters_Param2 = 34,
        DataSource_Parameters_Param3 = 35,
        DataSource_Id = 36
    }
}
