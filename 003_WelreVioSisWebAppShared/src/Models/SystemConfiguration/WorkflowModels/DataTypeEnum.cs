/*
 * Data types a workflow attribute can have, numbered 1 to 7.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    public enum DataTypeEnum
    {
        STRING = 1,
        BOOL = 2,
        INT = 3,
        DECIMAL = 4,
        FK = 5,
        DATETIME = 6,
        DATETIMEOFFSET = 7
    }
}
