/*
 * Fixed address-type list with the same Ids as AddressTypeEnum. It is sorted by English name once,
 * at type initialization, giving Local 2, Mailing 4, Other 3, Permanent 1.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public static class AddressTypeList
    {
        public static List<GenericTypeModel> AddressTypes = (new List<GenericTypeModel>() {
            new GenericTypeModel { Id = 1, Name = "Permanent" },
            new GenericTypeModel { Id = 2, Name = "Local" },
            new GenericTypeModel { Id = 3, Name = "Other" },
            new GenericTypeModel { Id = 4, Name = "Mailing" }
        }).OrderBy(x => x.Name).ToList();
    }
}
