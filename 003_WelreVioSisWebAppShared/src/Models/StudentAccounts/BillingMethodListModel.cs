/*
 * Lists a billing method by code and name, with effective date and frequency each kept as a raw
 * value and a display name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;


public class BillingMethodListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public string EffectiveDateName { get; set; }

    public string EffectiveDate { get; set; }

    public string FrequencyName { get; set; }

    public string Frequency { get; set; }

    /// <summary>
    /// Both getters return the stored strings as they are, or null when unset.
    /// </summary>
    public string GetName()
    {
        return Name;
    }

    public string GetEffectiveDateName()
    {
        return EffectiveDateName;
    }
}
