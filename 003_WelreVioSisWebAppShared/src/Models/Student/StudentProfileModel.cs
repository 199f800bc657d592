/*
 * Holds a student's profile: identity, contact and school details, portal options, information
 * releases and all enrolments. The institution, campus, program and status names come from one
 * enrolment, found by SelectedStudentId and, failing that, by DefaultStudentId.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Student;

public partial class StudentProfileModel
{
    public int Id { get; set; }
    public int PersonId { get; set; }

    public int? ImpersonationPersonId { get; set; }
    public string StudentIdentifier { get; set; }
    /// <summary>
    /// With AllowEmptyStrings false, validation rejects null, empty and whitespace-only names.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; }
    public bool? AllowSms { get; set; }
    public string SmsPhoneNumber { get; set; }
    public DateTime? DateOfBirth { get; set; }
    public string HighSchoolGradYear { get; set; }
    public string HighSchool { get; set; }
    public string PathToPicture { get; set; }
    public string UserName { get; set; }
    public string LoginStatus { get; set; }
    public bool HasConfirmedDisclosureAndConsent { get; set; } = false;  // this is college wide
    public bool StudentPortalAllowStudentPhotoUpload { get; set; }
    public bool StudentPortalAllowContactAdvisor { get; set; }
    public List<StudentInformationReleaseModel> StudentInformationReleases { get; set; } = [];
    public List<StudentEnrollmentModel> StudentEnrollments { get; set; } = [];
    public int DefaultStudentId { get; set; }
    public int SelectedStudentId { get; set; }

    // The selected enrolment's names, as the enrolment tile shows them.
    public string InstitutionName => SelectedEnrollment?.InstitutionName;
    public string CampusName => SelectedEnrollment?.CampusName;
    public string ProgramName => SelectedEnrollment?.ProgramName;
    public string StudentStatusName => SelectedEnrollment?.StudentStatusName;
    /// <summary>
    /// Returns the first enrolment whose StudentId equals SelectedStudentId; if none matches, the
    /// default enrolment; if that is also missing, null, and every name property above then returns
    /// null. Example: SelectedStudentId 5, enrolments for 3 and 7, DefaultStudentId 7 gives the
    /// enrolment for 7.
    /// </summary>
    private StudentEnrollmentModel? SelectedEnrollment => StudentEnrollments.FirstOrDefault(w => w.StudentId == SelectedStudentId) ?? GetDefaultStudentEnrollment();

    public StudentEnrollmentModel? GetDefaultStudentEnrollment()
    {
        return StudentEnrollments.FirstOrDefault(w => w.StudentId == DefaultStudentId);
    }
}
