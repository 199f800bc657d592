namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels
{
    /// <summary>
    /// Values start at 1, so a default of zero matches no trigger type.
    /// </summary>
    public enum TriggerTypeEnum
    {
        ObjectCreation = 1,
        AttributeUpdate =2
    }
}
