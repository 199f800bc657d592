/*
 * Declares asynchronous calls to a NewLeaf integration that read ISIR summaries, origination
 * statuses, budgets, program and term mappings, academic calendars, pace, cost and term cost
 * managers, students, leads, shopping sheets and memos, and save program and calendar mappings.
 * The manager queries take a budget Guid, an academic calendar Guid and a campus id, so a caller
 * needs both Guids before it can ask for pace or cost data. Reads return typed models or lists,
 * while the two save calls return the raw HttpResponseMessage.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid.Dja;

public interface INewLeafIntegrationService
{
    // Admissions
    Task<List<IsirSummaryModel>> GetIsirs();
    Task<List<IsirSummaryModel>> GetIsirs(int studentId);
    Task<List<OriginationStatus>> GetOriginationStatusList(int campusId, int studentId);
    /// <summary>
    /// GetIsirs has three overloads: no filter, by int student id, or by award year and SSN
    /// strings; passing two strings selects this one.
    /// </summary>
    Task<List<IsirSummaryModel>> GetIsirs(string awardYear, string ssn);

    // Financial Aid
    Task<List<EcarProgram>> GetBudgets(int campusId);
    Task<List<ProgramMappingModel>> GetProgramMappings();
    Task<List<TermMappingModel>> GetTermMappings();
    Task<List<NewLeafAcademicCalendar>> GetBudgetAcademicCalendars(int campusId, Guid budgetId);
    Task<List<NewLeafAcademicCalendar>> GetAllAcademicCalendars(int campusId);
    Task<List<PaceManager>> GetBudgetPaceManagers(Guid budgetId, Guid academicCalendarId, int campusId);
    Task<List<CostManager>> GetBudgetCostManagers(Guid budgetId, Guid academicCalendarId, int campusId);
    Task<List<TermCostManager>> GetBudgetTermCostManagers(Guid budgetId, Guid academicCalendarId, int campusId);
    Task<Student> GetStudent(int id);
    Task<StudentMap> GetStudentMap(int id);
    Task<Student> GetStudentBySsn(string ssn, int campusId);
    Task<Lead> GetLeadBySsn(string ssn, int campusId);
    Task<StudentMenu[]> GetStudentMenu(int Id);
    Task<StudentIsir> GetLatestIsir(int studentId, string awardYear);
    /// <summary>
    /// Same lookup as the overload above, keyed by SSN instead of student id; both take the award
    /// year as a string.
    /// </summary>
    Task<StudentIsir> GetLatestIsir(string ssn, string awardYear);
    Task<List<ShoppingSheet>> GetStudentShoppingSheets(int studentId);
    /// <summary>
    /// Returns the raw response rather than a saved model, so the caller reads success from its
    /// status code.
    /// </summary>
    Task<HttpResponseMessage> SaveProgramMapping(ProgramMappingModel model);
    Task<HttpResponseMessage> SaveAcademicCalendarMapping(AcademicCalendarMappingModel model);

    // Student Accounts
    Task<List<StudentMemoCode>> GetStudentMemosAsync(int studentId);
    Task<Student> GetOrCreateStudentAsync(int studentId);
    Task<List<StudentShoppingSheetSyncModel>> GetEnrollmentsToSynchronizeAsync();
}
