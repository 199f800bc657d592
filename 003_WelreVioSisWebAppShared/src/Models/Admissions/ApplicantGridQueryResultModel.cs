/*
 * Row for the applicant grid that flattens lookups into display strings such as status, campus,
 * program, sponsor, lead source and advisor. It also carries person contact fields, key dates and
 * a list of interests.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGridQueryResultModel
{
    public int Id { get; set; }
    /// <summary>
    /// PersonId and StudentId are nullable while Id is not, so a row can carry neither linked id.
    /// </summary>
    public int? PersonId { get; set; }
    public int? StudentId { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Status { get; set; }
    public string Campus { get; set; }
    public string StartTerm { get; set; }
    public string Program { get; set; }
    /// <summary>
    /// LeadCreationDate and DateAccepted are non-nullable DateTime, so an unset value reads
    /// DateTime.MinValue, while ApplicationStartedDate and DateSubmitted can be null.
    /// </summary>
    public System.DateTime LeadCreationDate { get; set; } // Lead creation date
    public System.DateTime? ApplicationStartedDate { get; set; }
    public System.DateTime? DateSubmitted { get; set; } // Date submitted the application
    public System.DateTime DateAccepted { get; set; } // Date accepted
    public string Sponsor { get; set; }
    public string SponsorDiscount { get; set; }
    public string VisaStatus { get; set; }
    public string LeadSource { get; set; }
    public string LeadCategory { get; set; }

    public string Advisor { get; set; }
    public string HighSchoolName { get; set; }
    public string HighSchoolGradYear { get; set; }
    public string FullName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string EmailAddress { get; set; }
    public string PersonalEmailAddress { get; set; }
    public string StudentIdentifier { get; set; }
    public string PhoneNumber { get; set; }
    public string Shift { get; set; }

    public string Catalog { get; set; }
    public string AdmissionType { get; set; }
    public string ApplicantType { get; set; }

    /// <summary>
    /// Interests has no initializer, so it stays null until it is assigned.
    /// </summary>
    public IEnumerable<ReferenceItemModel> Interests { get; set; }
}
