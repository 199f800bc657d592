/*
 * Groups a phone number with an advisement area and an optional default advisor id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class PhoneDataModel
{
    public string Phone { get; set; }
    public string AdvisementArea { get; set; }
    public int? DefaultAdvisor { get; set; }
}
