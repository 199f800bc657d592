/*
 * Describes registering one student into one term course section, with grade scale, retake, audit
 * and override flags. The batch types wrap a list of these requests and a list of RegisterResponse
 * results.
 */
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentRegistrationModel
    {
        public int TermCourseSectionId { get; set; }
        public int StudentId { get; set; }
        public int? GradeScaleId { get; set; }
        public bool IsRetake { get; set; }
        public bool IsAudit { get; set; }
        /// <summary>
        /// Defaults to an empty string, so Comment is not null on a new instance.
        /// </summary>
        public string Comment { get; set; } = "";
        public bool OverrideRequisteChecks { get; set; }
        public bool OverrideRegistrationHold { get; set; }
    }

    public class BatchStudentRegistrationModel
    {
        public List<StudentRegistrationModel> Data { get; set; } = new List<StudentRegistrationModel>();
    }

    public class BatchStudentRegistrationResponseModel
    {
        public List<RegisterResponse> Data { get; set; } = new List<RegisterResponse>();
    }
}
