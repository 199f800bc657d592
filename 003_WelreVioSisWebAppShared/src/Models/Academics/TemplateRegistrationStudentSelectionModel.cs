/*
 * Rows for choosing students to register from a template. The selection row shows each student's
 * course, term, section and status text with a selection flag; the response row reports result
 * text and whether registration happened.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class TemplateRegistrationStudentSelectionModel
    {
        public int StudentId { get; set; }
        public int TermCourseSectionId { get; set; }
        public string FullName { get; set; }
        public string StudentIdentifier { get; set; }
        public int StudentStatusTypeId { get; set; }
        public string CourseName { get; set; }
        public string TermName { get; set; }
        public string SectionCode { get; set; }
        public string RequiredStatus { get; set; }
        public string AvailabilityStatus { get; set; }
        /// <summary>
        /// A plain flag; nothing here sets it from RequiredStatus or AvailabilityStatus.
        /// </summary>
        public bool IsSelectedForRegistration { get; set; }
    }

    public class TemplateRegistrationStudentSelectionResponseModel
    {
        public int StudentId { get; set; }
        public string FullName { get; set; }
        public string StudentIdentifier { get; set; }
        public string CourseName { get; set; }
        public string TermName { get; set; }
        public string Result { get; set; }
        public bool IsRegistered { get; set; }
    }
}
