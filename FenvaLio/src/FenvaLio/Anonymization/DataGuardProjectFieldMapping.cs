/*
 * Numeric field ids for data source, project and step fields, used as the field id of
 * anonymization requests.
 */
namespace FenvaLio.Anonymization
{
    public enum DataGuardProjectFieldMapping
    {
        DataSource_Description = 1,
        DataSource_Name = 2,
        DataSource_Parameters_Conneciton = 3,
        DataSource_Parameters_Param1 = 4,
        DataSource_Parameters_Param2 = 5,
        DataSource_Parameters_Param3 = 6,
        DataSource_Id = 7,
        Project_Name = 8,
        Project_Category = 9,
        Project_Keyword = 10,
        Project_Manager = 11,
        Project_Id = 12,
        Step_Id = 13,
        Step_Name = 14,
        Step_Description = 15,
        Step_Hid = 16,
        Step_Hyperlink = 17,
        Step_Remark1 = 18,
        Step_Remark2 = 19,
        Step_Remark3 = 20,
        Step_Skills = 21,
        Step_Status = 22,
        Step_Tag = 23,
        Step_Comment = 24,
        /// <summary>
        /// Project_Tag takes 37, after the resource enum's range of 25–36, so the ids stay distinct
        /// across both enums.
        /// </summary>
        Project_Tag = 37
    }
}
