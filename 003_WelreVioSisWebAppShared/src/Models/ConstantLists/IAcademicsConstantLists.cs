/*
 * Contract for the academics drop-down data: every member but the SSCR error-code getter returns a
 * list of SelectOptionModel, and the using line brings in that error-code model.
 */
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public interface IAcademicsConstantLists
    {
        List<SelectOptionModel> GetHoldProcessesList();
        List<SelectOptionModel> GetAttendanceOptionsList();
        List<SelectOptionModel> GetEnrollmentLevelsList();
        List<SelectOptionModel> GetSpecialProgramsList();
        List<SelectOptionModel> GetUSInternationStudentTypes();
        List<SelectOptionModel> GetUSExchangeVisitorGovernamentAgencyCodesList();
        List<SelectOptionModel> GetUSExchangeVisitorInternationalOrgCodesList();
        List<SelectOptionModel> GetUSExchangeVisitorCategoryCodesList();
        List<SelectOptionModel> GetSSCRBatchStatusList();
        List<SelectOptionModel> GetSSCRFileTypeList();
        /// <summary>
        /// Returns SSCRErrorCodeModel items, the only member here not typed as select options.
        /// </summary>
        List<SSCRErrorCodeModel> GetSSCRSSCRErrorCodeModels();
    }
}
