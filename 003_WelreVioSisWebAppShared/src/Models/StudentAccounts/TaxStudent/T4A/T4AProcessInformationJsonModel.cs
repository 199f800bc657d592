/*
 * Holds the filer settings for a T4A batch: institution name and address, filer account number,
 * SinDefaultNumber, student address and identification type ids, slip report type code and term
 * ids; no validation attributes are set.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T4A;

public class T4AProcessInformationJsonModel
{

    public string InstitutionName { get; set; }
    public string AddressLine1Text { get; set; }
    public string CityName { get; set; }
    public string ProvinceStateCode { get; set; }
    public string CountryCode { get; set; }
    public string PostalZipCode { get; set; }
    public string FilerAccountNumber { get; set; }
    public string SinDefaultNumber { get; set; }
    public int StudentAddressTypeId { get; set; }
    public int StudentIdentificationTypeId { get; set; }
    public string SlipReportTypeCode { get; set; }
    public List<int> TermIds { get; set; }
}
