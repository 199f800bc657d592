/*
 * Ids for the four frequency types, read by CareerServicesConstantLists when it builds its select
 * list.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices.StaticLists;

public static class CareerServicesConstantListsValues
{
    #region FrequencyTypes
    /// <summary>
    /// These are static fields, not constants, so each read gets the value the field holds at that
    /// moment.
    /// </summary>
    public static int FrequencyTypes_Id_Hourly = 1;
    public static int FrequencyTypes_Id_Daily = 2;
    public static int FrequencyTypes_Id_Monthly = 3;
    public static int FrequencyTypes_Id_Yearly = 4;
    #endregion
}
