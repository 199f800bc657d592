/*
 * Holds one student's 1098-T row: legal name, identifier, tax id, campus code, TIN flag, box
 * values and an override flag. Boxes 1, 4, 5 and 6 are decimal amounts, and boxes 7, 8 and 9 are
 * true or false flags.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class Form1098TStudentModel
{
    public string LegalFullName { get; set; }

    public string StudentIdentifier { get; set; }

    public string TaxId { get; set; }

    public string CampusCode { get; set; }

    public bool TINFlag { get; set; }

    //Box 1 amount
    public decimal Box1 { get; set; }

    //Box 4 amount
    public decimal Box4 { get; set; }

    //Box 5 amount
    public decimal Box5 { get; set; }

    //Box 6 amount
    public decimal Box6 { get; set; }

    //Box 7
    public bool Box7 { get; set; }

    //Box 8
    public bool Box8 { get; set; }

    //Box 9
    public bool Box9 { get; set; }

    public bool AmountsOverride { get; set; }
}
