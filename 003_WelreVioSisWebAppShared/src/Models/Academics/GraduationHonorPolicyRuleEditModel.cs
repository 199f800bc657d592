/*
 * One rule row of a graduation honor policy: a Sequence, hour and GPA bands as decimals, and
 * optional links to a notification template, designation, degree and grade level. No validation
 * attributes apply, so any band values pass.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GraduationHonorPolicyRuleEditModel
    {
        public int GraduationHonorPolicyId { get; set; }
        public int ViewModelId { get; set; }
        public int Sequence { get; set; }
        public decimal LowHours { get; set; }
        public decimal HighHours { get; set; }
        public decimal MinimumGpa { get; set; }
        public decimal MaximumGpa { get; set; }
        public int? RuleMetNotificationTemplateId { get; set; }
        public int? DesignationId { get; set; }
        public int? DegreeId { get; set; }
        public string Comment { get; set; }
        public int? GradeLevelId { get; set; }
    }
}
