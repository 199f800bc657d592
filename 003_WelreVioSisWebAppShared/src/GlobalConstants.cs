/*
 * Holds compile-time constants for the web app: integer ids, short string codes and keys, client
 * names and settings route templates. Every member is const, so its value is copied into each
 * calling assembly when that assembly compiles, and a change here reaches a caller only after the
 * caller is rebuilt. No member depends on another. Several integer groups each restart at 1, so a
 * number has meaning only within its own group.
 */
#nullable disable

namespace WelreVio.Sis.WebApp.Shared;

/// <summary>
/// A static class with only const members, so it cannot be instantiated and has no state to
/// initialize.
/// </summary>
public static class GlobalConstants
{
    /// <summary>
    /// Status ids rise in the listed order but leave gaps (15, 20, 30, 33, 35, 36, ...), so no id
    /// can be derived from another by adding 1 or by indexing.
    /// </summary>
    public const int ApplyingStatusTypeId = 15;
    public const int AppliedStatusTypeId = 20;
    public const int AcceptedStatusTypeId = 30;
    public const int NonStartStatusTypeId = 33;
    public const int EnrolledStatusTypeId = 35;
    public const int ReentryStatusTypeId = 36;
    public const int RegisteredStatusTypeId = 40;
    public const int LeaveStatusTypeId = 55;
    public const int InactiveStatusTypeId = 60;
    public const int TransferredStatusTypeId = 65;
    public const int CompletedStatusTypeId = 70;
    public const int GraduatedStatusTypeId = 80;

    /// <summary>
    /// Role ids run 1 through 4 with no gaps, and they reuse numbers from other groups here, such
    /// as ExamAreaAdmissionsId = 1.
    /// </summary>
    public const int FacultyRoleId = 1;
    public const int EmployeeRoleId = 2;
    public const int StudentRoleId = 3;
    public const int AdvisorRoleId = 4;

    /// <summary>
    /// These are plain string values, and C# string equality is ordinal and case-sensitive, so
    /// "enrollment" would not equal EnrollmentProcess.
    /// </summary>
    public const string EnrollmentProcess = "Enrollment";
    public const string RegistrationProcess = "Registration";
    public const string OnlineLearningProcess = "OnlineLearning";
    public const string CompletionProcess = "Completion";

    /// <summary>
    /// One-character codes E, A and G; a field holding them needs only one character, and the three
    /// values never collide.
    /// </summary>
    public const string RequiredForEnrollment = "E";
    public const string RequiredForApplication = "A";
    public const string RequiredForGraduation = "G";

    public const string ScopeLogin = "LOGIN";
    public const string StudentPortalLogin = "Student Portal Login";

    public const string AdmissionsModule = "Admissions";
    public const string ApplicationProcess = "Application";

    /// <summary>
    /// Exam area ids 1 and 2 and exam status ids 1 to 4 reuse the same small numbers as the role
    /// ids, so a bare 1 means something only next to its group.
    /// </summary>
    public const int ExamAreaAdmissionsId = 1;
    public const int ExamAreaCareerServicesId = 2;

    public const int ExamStatusPendingId = 1;
    public const int ExamStatusPassedId = 2;
    public const int ExamStatusFailedId = 3;
    public const int ExamStatusWaivedId = 4;

    // Document Management Audit Requesting Entities
    public const int StudentRequestedDocument = 6;

    // IntegrationsSettings Constants
    public const int IntegrationApplicationPortalId = 1;
    /// <summary>
    /// Integration ids run 1 through 16 consecutively, starting with IntegrationApplicationPortalId
    /// = 1 just above.
    /// </summary>
    public const int IntegrationAccountingId = 2;
    public const int IntegrationFinancialAidId = 3;
    public const int IntegrationCrmId = 4;
    public const int IntegrationLmsId = 5;
    public const int IntegrationPaymentProvidersId = 6;
    public const int IntegrationCollectionsPaymentsId = 7;
    public const int IntegrationDocumentManagementId = 8;
    public const int IntegrationRegulatoryAndComplianceId = 9;
    public const int IntegrationLibraryId = 10;
    public const int IntegrationCareerServicesId = 11;
    public const int IntegrationHousingId = 12; 
    public const int IntegrationSchedulingId = 13;
    public const int IntegrationEmailId = 14;
    public const int IntegrationTestScoresId = 15;
    public const int IntegrationSmsTextingId = 16;

    // Meeting Status
    public const int MeetingTimeStatusScheduled = 1;
    /// <summary>
    /// The meeting status group has only two values: Scheduled, just above, is 1 and Cancelled is
    /// 2.
    /// </summary>
    public const int MeetingTimeStatusCancelled = 2;

    // Account Provisioning Settings
    public const int AccountProvisioningPolicyFirstNameDotLastName = 1;
    /// <summary>
    /// Policy ids run 1 to 3, with the first just above. The provider ids and password ids that
    /// follow restart at 1, so the three provisioning groups overlap in value.
    /// </summary>
    public const int AccountProvisioningPolicyFirstInitialLastName = 2;
    public const int AccountProvisioningPolicyStudentIdentifier = 3;

    public const int AccountProvisioningProviderAzureAad = 1;
    public const int AccountProvisioningProviderGoogle = 2;
    public const int AccountProvisioningProviderOkta = 3;

    public const int AccountProvisioningPasswordGenerate = 1;
    public const int AccountProvisioningPasswordManual = 2;

    // Dynamic Fields types
    public const string STRING = "STRING";
    /// <summary>
    /// Type codes are strings whose value can differ from the constant name: INT is NUMBER_INT,
    /// FKINST is FK_INST and DATETIME is DATE_TIME, so compare against the constant rather than its
    /// name.
    /// </summary>
    public const string BOOL = "BOOL";
    public const string INT = "NUMBER_INT";
    public const string DECIMAL = "NUMBER_DECIMAL";
    public const string FK = "FK";
    public const string FKINST = "FK_INST";
    public const string FKTENANT = "FK_TENANT";
    public const string DATETIME = "DATE_TIME";
    public const string DATETIMEOFFSET = "DATE_TIME_OFFSET";
    /// <summary>
    /// NUMBER is a separate code from NUMBER_INT and NUMBER_DECIMAL, so an equality check for one
    /// never matches the others, while a StartsWith("NUMBER") test would match all three.
    /// </summary>
    public const string NUMBER = "NUMBER";
    public const string DATE = "DATE";
    public const string LIST = "LIST";

    // Workflows
    public const string WORKFLOW_ATTRIBUTE_STCS_STATUS = "Status";

    public const string StudentCourse_Registration_PendingConfirmation = "PC";
    public const string StudentCourse_Registration_Scheduled = "AS";
    public const string StudentCourse_Registration_Current = "AC";
    public const string StudentCourse_Registration_LOA = "AL";

    public const string StudentCourse_Dropped = "ID";
    public const string StudentCourse_Withdrawn = "IW";
    public const string StudentCourse_Cancelled = "IC";

    public const string StudentCourse_Complete = "CN";
    public const string StudentCourse_Graded = "CG";

    // HttpClients Names
    public const string AdmissionsClientName = "AdmissionsAPI";
    /// <summary>
    /// Most client names end in API, but ReportsClientName and TenantsClientName do not, so a name
    /// cannot be built by appending API to a module name.
    /// </summary>
    public const string CommunicationsClientName = "CommunicationsAPI";
    public const string FacilitiesClientName = "FacilitiesAPI";
    public const string CareerServicesClientName = "CareerServicesAPI";
    public const string DocumentManagmentClientName = "DocumentManagementAPI";
    public const string FinancialAidClientName = "FinancialAidAPI";
    public const string SystemConfigurationClientName = "SystemConfigurationAPI";
    public const string AcademicsClientName = "AcademicsAPI";
    public const string StudentAccountsClientName = "StudentAccountsAPI";
    public const string StudentPortalClientName = "StudentPortalAPI";
    public const string ReportsClientName = "Reports";
    public const string QueryClientName = "QueryAPI";
    public const string TenantsClientName = "Tenants";
    public const string OperationsClientName = "OperationsAPI";

    // Tax Forms
    public const string T2202 = "T2202";
    /// <summary>
    /// The constant name T1098 does not match its value, 1098-T, while T2202 and T4A carry their
    /// own names as values.
    /// </summary>
    public const string T1098 = "1098-T";
    public const string T4A = "T4A";

    // Tax Student Process Statuses
    public const string TaxStudentProcessStatusOPEN = "OPEN";
    public const string TaxStudentProcessStatusCLOSED = "CLOSED";
    public const string TaxStudentProcessStatusSENDING = "SENDING";
    public const string TaxStudentProcessStatusSENT = "SENT";

    // Tax Student Statuses
    public const string TaxStudentStatusPending = "Pending_Data";
    /// <summary>
    /// Student status values follow a State_Stage pattern: Pending, Error, Valid and Processing
    /// each appear once with _Data here and once with _Report below, so the state word alone does
    /// not identify the stage.
    /// </summary>
    public const string TaxStudentStatusError = "Error_Data";
    public const string TaxStudentStatusValid = "Valid_Data";
    public const string TaxStudentStatusProcessing = "Processing_Data";

    public const string TaxStudentStatusReportPending = "Pending_Report";
    public const string TaxStudentStatusReportError = "Error_Report";
    public const string TaxStudentStatusReportValid = "Valid_Report";
    public const string TaxStudentStatusReportProcessing = "Processing_Report";

    /// <summary>
    /// These two values end in _Tax_Student rather than _Data or _Report, so a suffix test for
    /// either of those stages excludes them.
    /// </summary>
    public const string TaxStudentStatusProccessingSent = "Processing_Sent_Tax_Student";
    public const string TaxStudentStatusSent = "Sent_Tax_Student";

    // Tax Sudent generate options
    public const string TaxSudentGenerateData = "Data";
    /// <summary>
    /// Data and Report reuse the stage words of the student statuses as plain words without a state
    /// prefix, and JSON and CSV are upper-case format names.
    /// </summary>
    public const string TaxSudentGenerateReport = "Report";
    public const string TaxSudentJsonFile = "JSON";
    public const string TaxSudentCsvFile = "CSV";

    // Advisements
    public const string AdvisementAreaAdmissions = "admissions";
    /// <summary>
    /// Area values are lower case, and some are shorter than their constant names, such as career
    /// for CareerServices and account for StudentAccount, so they cannot be formed by lower-casing
    /// the name.
    /// </summary>
    public const string AdvisementAreaAcademics = "academics";
    public const string AdvisementAreaCareerServices = "career";
    public const string AdvisementAreaFinancialAid = "financialaid";
    public const string AdvisementAreaInternational = "international";
    public const string AdvisementAreaStudentAccount = "account";

    // Interactions
    public const string InteractionOwnerRole = "Role";
    public const string InteractionOwnerPerson = "Person";
    public const string InteractionOwnerAdvisor = "Advisor";

    // Fund Types
    public const int FundTypePellGrant = 1;
    /// <summary>
    /// Fund type ids run 1 through 12. The first nine share names and values with the FundType
    /// enum, but 10, 11 and 12 have no member there, so casting one of them to FundType gives an
    /// unnamed value whose ToString is the number.
    /// </summary>
    public const int FundTypeFws = 2;
    public const int FundTypeDirectLoan = 3;
    public const int FundTypeSeog = 4;
    public const int FundTypeStateGrant = 5;
    public const int FundTypeOtherGrant = 6;
    public const int FundTypeScholarship = 7;
    public const int FundTypePaymentPlan = 8;
    public const int FundTypeOtherLoan = 9;
    public const int FundTypeSubsidizedLoan = 10;
    public const int FundTypeUnsubsidizedLoan = 11;
    public const int FundTypeOtherOutsideResources = 12;

    // Institution Settings
    public const string InstitutionSettingAutoAssignAdvisor = "AutoAssignAdvisor";
    /// <summary>
    /// Each of these two keys equals its constant name without the InstitutionSetting prefix.
    /// </summary>
    public const string InstitutionSettingAllowNonTerm = "AllowNonTerm";

    public const string StudentsType = "Students";
    public const string ProgramsType = "Programs";

    // Applications
    public const string TransitionalType = "Transitional";
    public const string StandardType = "Standard";

    // Route Configs Shifts and Catalogs
    public const string RouteConfigShifts = "/settings/config/0/academics/shifts";
    /// <summary>
    /// Routes take one of two forms: a fixed 0 segment, as in RouteConfigShifts just above, or a
    /// {instid} token. The token is literal text, not interpolation, so a caller has to replace it
    /// before use.
    /// </summary>
    public const string RouteConfigCatalogYears = "/settings/config/0/academics/catalogyears";
    public const string RouteConfigCourseAttributes = "/settings/config/0/academics/attributes";
    public const string RouteConfigAdmissionTypes = "/settings/config/0/admissions/admissionstypes";
    public const string RouteConfigApplicantTypes = "/settings/config/0/admissions/applicanttypes";
    public const string RouteConfigInterests = "/settings/config/0/admissions/interests";
    public const string RouteConfigHoldReasons = "/settings/config/0/academics/holdreasons";
    public const string RouteConfigMaritalStatuses = "/settings/config/0/general/maritalstatuses";
    public const string RouteConfigRaces = "/settings/config/0/general/races";
    public const string RouteConfigEthnicities = "/settings/config/0/general/ethnicities";
    public const string RouteConfigNationalities = "/settings/config/0/general/nationalities";
    public const string RouteConfigMilitaryTypes = "/settings/config/0/admissions/militarytypes";
    public const string RouteConfigCitizenships = "/settings/config/0/general/citizenships";
    public const string RouteConfigVisaStatuses = "/settings/config/0/general/visastatuses";
    public const string RouteConfigRelationships = "/settings/config/0/general/relationships";
    public const string RouteConfigDocumentStatuses = "/settings/config/0/documentmanagement/statuses";
    public const string RouteConfigApplicantNoteStatuses = "/settings/config/0/admissions/applicantnotestatuses";
    /// <summary>
    /// This is the first route to use {instid}, and the two forms are mixed from here on, so check
    /// each constant rather than assuming a section uses one form.
    /// </summary>
    public const string RouteConfigGpaTypes = "/settings/config/{instid}/academics/gpatypes";
    /// <summary>
    /// A path can differ from its constant name: this one is under careerservices, the next uses
    /// awardingstatuses for AwardingStatus, and PersonalIdentification below maps to
    /// personidentification.
    /// </summary>
    public const string RouteConfigGrades = "/settings/config/0/careerservices/grades";
    public const string RouteConfigAwardingStatus = "/settings/config/0/financialaid/awardingstatuses";
    public const string RouteConfigStudentStatuses = "/settings/config/0/general/studentstatuses";
    public const string RouteConfigFacultyTypes = "/settings/config/0/academics/facultytypes";
    public const string RouteConfigJobTypes = "/settings/config/0/careerservices/jobtypes";
    public const string RouteConfigJobStatuses = "/settings/config/0/careerservices/jobstatuses";
    public const string RouteConfigWaivers = "/settings/config/0/careerservices/waivers";
    public const string RouteConfigExamTypes = "/settings/config/0/admissions/examtypes";
    public const string RouteConfigHighSchools = "/settings/config/0/admissions/highschools";
    /// <summary>
    /// This path contains upper-case letters (studentOrganizationTypes), unlike its neighbours, so
    /// a case-sensitive comparison with an all-lower-case path will not match it.
    /// </summary>
    public const string RouteConfigStudentOrganizationTypes = "/settings/config/0/academics/studentOrganizationTypes";
    public const string RouteConfigGeographicLocations = "/settings/config/0/general/geographiclocations";
    public const string RouteConfigPersonalIdentification = "/settings/config/0/general/personidentification";
    public const string RouteConfigCatalogs = "/settings/config/{instid}/academics/catalogs";
    public const string RouteConfigCourses = "/settings/config/{instid}/academics/courses";
    public const string RouteConfigPrograms = "/settings/config/{instid}/academics/programs";
    public const string RouteConfigCampuses = "/settings/config/{instid}/institution/campuses";
    public const string RouteConfigJobTitles = "";
    public const string RouteConfigDepartments = "";
    public const string RouteConfigTerms = "/settings/config/{instid}/academics/terms";
    public const string RouteConfigFeeSchedules = "/settings/config/{instid}/studentaccounts/feeschedules";
    public const string RouteConfigLeadSources = "/settings/config/{instid}/admissions/leadsources";
    public const string RouteConfigSponsors = "/settings/config/{instid}/admissions/sponsors";
    public const string RouteConfigEmailTemplates = "/settings/config/{instid}/communication/emailtemplates";
    public const string RouteConfigDocumentDefinitions = "/settings/config/{instid}/documentmanagement/definitions";
    public const string RouteConfigInteractionDefinitions = "/settings/config/{instid}/communication/interactiondefinitions";
    public const string RouteConfigInteractionSequences = "/settings/config/{instid}/communication/interactionsequences";
    public const string RouteConfigInteractionResults = "/settings/config/{instid}/communication/interactionresults";
    public const string RouteConfigTransferInstitutions = "/settings/config/{instid}/admissions/transferinstitutions";
    public const string RouteConfigExams = "/settings/config/{instid}/admissions/exams";

    public const string RouteConfigBudgets = "/settings/config/{instid}/financialaid/budgets";
    public const string RouteConfigGradeLevels = "/settings/config/{instid}/academics/gradelevels";
    public const string RouteConfigGradeLevelProgression = "/settings/config/{instid}/academics/gradelevelprogression";
    public const string RouteConfigFunds = "/settings/config/{instid}/financialaid/funds";
    /// <summary>
    /// The path segment is transactioncodes, even though the constant name says TransactionTypes;
    /// callers receive the value.
    /// </summary>
    public const string RouteConfigTransactionTypes = "/settings/config/{instid}/studentaccounts/transactioncodes";
    public const string RouteConfigBankAccounts = "/settings/config/{instid}/studentaccounts/bankaccounts";
    public const string RouteConfigBillingMethods = "/settings/config/{instid}/studentaccounts/billingmethods";
    public const string RouteConfigVerificationStatuses = "/settings/config/{instid}/careerservices/verificationstatuses";
    public const string RouteConfigPlacementStatuses = "/settings/config/{instid}/careerservices/placementstatuses";
    public const string RouteConfigCertificationSubjects = "/settings/config/{instid}/careerservices/certificationsubjects";
    public const string RouteConfigTransactionDescriptions = "/settings/config/{instid}/studentaccounts/transactiondescriptions";
    public const string RouteConfigAcademicCalendars = "/settings/config/{instid}/financialaid/academiccalendars";
    /// <summary>
    /// Unlike the settings routes, this path has no leading slash, no /settings/config prefix and
    /// no token, so its result depends on the base it is joined to.
    /// </summary>
    public const string RouteMainMenuEmployers = "careerservices/employers";
    public const string RouteConfigAcademicStandingPolicies = "/settings/config/{instid}/academics/academicstandingpolicies";
    public const string RouteConfigGraduationHonorPolicies = "/settings/config/{instid}/academics/graduationhonorpolicies";
    public const string RouteConfigDesignations = "/settings/config/{instid}/academics/designations";
    /// <summary>
    /// Degrees uses the fixed 0 form, although the routes around it use {instid}.
    /// </summary>
    public const string RouteConfigDegrees = "/settings/config/0/academics/degrees";
    public const string RouteConfigGradeScales = "/settings/config/{instid}/academics/gradescales";

    // Registration OverRides

    public const string RegistrationHoldOverride = "REGISTRATION_HOLD_OVERRIDE";
    public const string RegistrationRequisiteOverride = "REGISTRATION_REQUISITE_OVERRIDE";

    // FA OverRides
    public const string FaServicerAwardDataOverride = "FASERVICER_AWARD_DATA_OVERRIDE";
}
