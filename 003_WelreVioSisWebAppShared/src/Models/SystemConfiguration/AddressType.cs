namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    /// <summary>
    /// Address type ids as in AddressTypeList; Home is the permanent address (1).
    /// </summary>
    public enum AddressType
    {
        Home = 1
    }
}
