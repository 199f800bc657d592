/*
 * Edit data for a graduation honor policy: name, code, type and basis, optional hour, time-frame
 * and completion-rate thresholds, a GPA type, and a rule list that starts empty. Basis starts
 * null, so it fails its Required check until it is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GraduationHonorPolicyEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;

        [Required(AllowEmptyStrings = false)]
        public string PolicyType { get; set; } = string.Empty;

        public List<GraduationHonorPolicyRuleEditModel> Rules { get; set; } = new();

        [Required(AllowEmptyStrings = false)]
        public string Basis { get; set; }

        public decimal? MaximumTimeFrame { get; set; }

        public decimal? CompletionRate { get; set; }

        public bool IncludeTransferHours { get; set; }

        public decimal? MinimumInstitutionHours { get; set; }

        /// <summary>
        /// Required never fails on an int, so the Range check is what rejects the default 0, with
        /// the message shown.
        /// </summary>
        [Required]
        [Range(1, Int32.MaxValue, ErrorMessage = "GPA Type is required")]
        public int InstitutionGpaTypeId { get; set; }

        public decimal? MinimumHoursCompleted { get; set; }
        public decimal? MaximumHoursCompleted { get; set; }
    }
}
