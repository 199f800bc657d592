/*
 * Two role enums: one for communication audiences numbered 1 to 7, one for configuration roles
 * with lowercase names numbered 1 to 4; neither has a member for 0.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public enum RoleTypeCommunication
    {
        Applicant               = 1,
        Student                 = 2,
        AdmissionsAdvisor       = 3,
        AcademicsAdvisor        = 4,
        FinancialAidAdvisor     = 5,
        Faculty                 = 6,
        Staff                   = 7
    }


    public enum RoleTypeConfig
    {
        faculty     = 1,
        employee    = 2,
        student     = 3,
        advisor     = 4
    }
}
