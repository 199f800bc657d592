/*
 * Holds a flat summary of one ISIR record: identifiers, student contact details, aid figures,
 * verification flags and high school data.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public class IsirSummaryModel
{
    /// <summary>
    /// Nullable, so a summary can exist with no linked person id.
    /// </summary>
    public int? PersonId { get; set; }
    public string ISIRIdentifier { get; set; }
    public string ServicerStudentId { get; set; }
    public string SocialSecurityNumberCurrent { get; set; }
    public string ISIRCode { get; set; }
    public string StudentLastName { get; set; }
    public string QuasaLixName { get; set; }
    public string ServicerUrl { get; set; }

    public string YearIndicator { get; set; }

    /// <summary>
    /// Not nullable, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime TransactionReceiptDate { get; set; }

    public string TransactionNumber { get; set; }

    public string CommentCodes { get; set; }

    public string DependencyStatus { get; set; }

    /// <summary>
    /// Nullable, so a missing figure stays null instead of reading as zero.
    /// </summary>
    public int? PrimaryEFC { get; set; }

    public string ProfessionalJudgement { get; set; }

    public int? AaiAdjustedAvailableIncome { get; set; }

    /// <summary>
    /// Kept as a string rather than a bool, so it holds whatever text value is supplied.
    /// </summary>
    public string StudentIsSelectedForVerification { get; set; }

    public string VerificationTrackingFlag { get; set; }

    public string GradeLevelInCollege { get; set; }

    public string StudentEmailAddress { get; set; }

    public string StudentPermanentCity { get; set; }
    public string StudentPermanentState { get; set; }
    public string StudentPermanentZipCode { get; set; }

    public string StudentPermanentPhoneNumber { get; set; }
    public string StudentPermanentMailingAddress { get; set; }

    public string HighSchoolName { get; set; }
    public string HighSchoolCity { get; set; }
    public string HighSchoolState { get; set; }
    public string HighSchoolCode { get; set; }
    public string HSDiplomaOrEquivalent { get; set; }
}
