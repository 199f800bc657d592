/*
 * Builds localized dropdown option lists for communication interactions: definition types,
 * departments and statuses. Each getter asks the injected string localizer for display names and
 * pairs them with identifiers from the nested values class. Stored data keeps the fixed Id or
 * Code, and only the shown text varies by culture. Every call returns a new list, so callers may
 * sort or alter it without affecting later results.
 */
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public class CommunicationsConstantLists : ICommunicationsConstantLists
    {
        /// <summary>
        /// Localizer supplied through the constructor. Every Name below is looked up at call time,
        /// so the UI culture current when a getter runs picks the text.
        /// </summary>
        private readonly IStringLocalizer<SharedResourceStrings> _loc;

        public CommunicationsConstantLists(IStringLocalizer<SharedResourceStrings> loc)
        {
            _loc = loc;
        }

        /// <summary>
        /// Options carry only an Id, and Code is left unset. Entries run in English-name order, not
        /// Id order: Email 3, Meeting 1, Phone Call 2, Text Message 4, Web Message 5.
        /// </summary>
        public List<SelectOptionModel> GetInteractionDefinitionTypes()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Name = _loc["Email"], Id = CommunicationsConstantListsValues.InteractionDefinitionTypes_Id_Email },
                new SelectOptionModel() { Name = _loc["Meeting"], Id = CommunicationsConstantListsValues.InteractionDefinitionTypes_Id_Meeting },
                new SelectOptionModel() { Name = _loc["Phone Call"], Id = CommunicationsConstantListsValues.InteractionDefinitionTypes_Id_PhoneCall },
                new SelectOptionModel() { Name = _loc["Text Message"], Id = CommunicationsConstantListsValues.InteractionDefinitionTypes_Id_TextMessage },
                new SelectOptionModel() { Name = _loc["Web Message"], Id = CommunicationsConstantListsValues.InteractionDefinitionTypes_Id_WebMessage },
            };
        }

        /// <summary>
        /// Departments are keyed by Code instead of Id, so Id keeps its default. Codes such as
        /// career and account differ from the display keys, so matching must use the code.
        /// </summary>
        public List<SelectOptionModel> GetInteractionDepartments()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Name = _loc["Admissions"], Code = CommunicationsConstantListsValues.InteractionDepartments_Code_Admissions },
                new SelectOptionModel() { Name = _loc["Academics"], Code = CommunicationsConstantListsValues.InteractionDepartments_Code_Academics },
                new SelectOptionModel() { Name = _loc["Career Services"], Code = CommunicationsConstantListsValues.InteractionDepartments_Code_CareerServices },
                new SelectOptionModel() { Name = _loc["Financial Aid"], Code = CommunicationsConstantListsValues.InteractionDepartments_Code_FinancialAid },
                new SelectOptionModel() { Name = _loc["International"], Code = CommunicationsConstantListsValues.InteractionDepartments_Code_International },
                new SelectOptionModel() { Name = _loc["Student Accounts"], Code = CommunicationsConstantListsValues.InteractionDepartments_Code_StudentAccounts },
            };
        }

        /// <summary>
        /// Statuses fill both Code and Id, so a caller can match either the stored string or the
        /// number; for example, Pending is code pending with Id 1. The list order is Completed,
        /// Canceled, In Progress, Pending, which is Ids 3, 4, 2, 1 rather than numeric order.
        /// </summary>
        public List<SelectOptionModel> GetInteractionStatuses()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Name = _loc["Completed"], Code = CommunicationsConstantListsValues.InteractionStatuses_Code_Completed, Id = CommunicationsConstantListsValues.InteractionStatuses_Id_Completed},
                new SelectOptionModel() { Name = _loc["Canceled"], Code = CommunicationsConstantListsValues.InteractionStatuses_Code_Canceled, Id = CommunicationsConstantListsValues.InteractionStatuses_Id_Canceled},
                new SelectOptionModel() { Name = _loc["In Progress"], Code = CommunicationsConstantListsValues.InteractionStatuses_Code_InProgress, Id = CommunicationsConstantListsValues.InteractionStatuses_Id_InProgress},
                new SelectOptionModel() { Name = _loc["Pending"], Code = CommunicationsConstantListsValues.InteractionStatuses_Code_Pending, Id = CommunicationsConstantListsValues.InteractionStatuses_Id_Pending},
            };
        }
        /// <summary>
        /// Nested inside the list class, so outside code names it through
        /// CommunicationsConstantLists. These are const, so their values are fixed into callers at
        /// build time.
        /// </summary>
        public static class CommunicationsConstantListsValues
        {
            public const string InteractionDepartments_Code_Admissions = "admissions";
            public const string InteractionDepartments_Code_Academics = "academics";
            public const string InteractionDepartments_Code_CareerServices = "career";
            public const string InteractionDepartments_Code_FinancialAid = "financialaid";
            public const string InteractionDepartments_Code_International = "international";
            public const string InteractionDepartments_Code_StudentAccounts = "account";

            public const string InteractionStatuses_Code_Pending = "pending";
            public const string InteractionStatuses_Code_InProgress = "inprogress";
            public const string InteractionStatuses_Code_Completed = "completed";
            public const string InteractionStatuses_Code_Canceled = "canceled";

            public const int InteractionStatuses_Id_Pending = 1;
            public const int InteractionStatuses_Id_InProgress = 2;
            public const int InteractionStatuses_Id_Completed = 3;
            public const int InteractionStatuses_Id_Canceled = 4;

            public const int InteractionDefinitionTypes_Id_Meeting = 1;
            public const int InteractionDefinitionTypes_Id_PhoneCall = 2;
            public const int InteractionDefinitionTypes_Id_Email = 3;
            public const int InteractionDefinitionTypes_Id_TextMessage = 4;
            public const int InteractionDefinitionTypes_Id_WebMessage = 5;
        }
    }
}
