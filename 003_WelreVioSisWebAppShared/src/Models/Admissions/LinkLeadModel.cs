/*
 * Request to link a lead to a person and student, with an applicant status, link and merge method
 * codes, a notify flag and custom field values.
 */
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class LinkLeadModel
    {
        public int LeadId { get; set; }
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        public int ApplicantStatutsId { get; set; }

        /// <summary>
        /// Both methods default to 1 and notification to true when the sender omits them.
        /// </summary>
        public int LinkMethod { get; set; } = 1;
        public int MergeMethod { get; set; } = 1;

        public bool NotifyApplicant { get; set; } = true;

        public List<DataEntityCustomFieldValueEditModel> CustomFields { get; set; } = new();
    }
}
