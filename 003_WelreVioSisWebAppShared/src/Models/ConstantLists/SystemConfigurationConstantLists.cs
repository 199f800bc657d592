/*
 * Builds localized option lists used across system configuration screens: dashboard types, months,
 * entity types, address types, weekdays and workflow status values. Identifiers come from enums,
 * the framework DayOfWeek type, literal numbers or the values class below. Display text passes
 * through the injected localizer. Each getter allocates a new list, and only GetAddressTypes
 * reorders its entries after localizing them.
 */
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels;
using Microsoft.Extensions.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelreVio.Sis.WebApp.Shared.Models.ConstantLists
{
    public class SystemConfigurationConstantLists : ISystemConfigurationConstantLists
    {
        private readonly IStringLocalizer<SharedResourceStrings> _loc;

        public SystemConfigurationConstantLists(IStringLocalizer<SharedResourceStrings> loc)
        {
            _loc = loc;
        }

        /// <summary>
        /// Ids are the DashboardTypesEnum numbers cast to int (Lead 1, Student 2, Other 3), the
        /// same numbers the DashBoardTypes_Id constants hold.
        /// </summary>
        public List<SelectOptionModel> GetDashBoardTypes()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.DashboardTypesEnum.Lead, Name = _loc["Lead Dashboard"] },
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.DashboardTypesEnum.Student, Name = _loc["Student Dashboard"] },
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.DashboardTypesEnum.Other, Name = _loc["Other"] }
            };
        }

        /// <summary>
        /// Ids 1 to 12 follow calendar order, matching DateTime.Month, so a selected Id can be
        /// compared directly with a date's month.
        /// </summary>
        public List<SelectOptionModel> GetMonthsOfTheYear()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Id = 1, Name = _loc["January"] },
                new SelectOptionModel() { Id = 2, Name = _loc["February"] },
                new SelectOptionModel() { Id = 3, Name = _loc["March"] },
                new SelectOptionModel() { Id = 4, Name = _loc["April"] },
                new SelectOptionModel() { Id = 5, Name = _loc["May"] },
                new SelectOptionModel() { Id = 6, Name = _loc["June"] },
                new SelectOptionModel() { Id = 7, Name = _loc["July"] },
                new SelectOptionModel() { Id = 8, Name = _loc["August"] },
                new SelectOptionModel() { Id = 9, Name = _loc["September"] },
                new SelectOptionModel() { Id = 10, Name = _loc["October"] },
                new SelectOptionModel() { Id = 11, Name = _loc["November"] },
                new SelectOptionModel() { Id = 12, Name = _loc["December"] },
            };
        }

        /// <summary>
        /// Only two entity types are offered. Their Ids come from static fields read at call time.
        /// </summary>
        public List<SelectOptionModel> GetEntityTypesList()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Name = _loc["TRANSFER_INSTITUTIONS"], Id = SystemConfigurationConstantListsValues.EntityTypes_TransferCredits },
                new SelectOptionModel() { Name = _loc["HIGH_SCHOOLS"], Id = SystemConfigurationConstantListsValues.EntityTypes_HighSchools },
                
            };
        }

        /// <summary>
        /// Sorting runs after localization, on the translated Name with the default culture-aware
        /// string comparer, so the order changes with language. With unresolved keys the result is
        /// LOCAL 2, MAILING 4, OTHER 3, PERMANENT 1.
        /// </summary>
        public List<SelectOptionModel> GetAddressTypes()
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.AddressTypeEnum.Permanent, Name = _loc["PERMANENT"] },
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.AddressTypeEnum.Local, Name = _loc["LOCAL"] },
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.AddressTypeEnum.Other, Name = _loc["OTHER"] },
                new SelectOptionModel() { Id = (int) SystemConfigurationConstantListsValues.AddressTypeEnum.Mailing, Name = _loc["MAILING"] }
            }.OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// With translated false, the Name is the DayOfWeek enum name, such as Sunday. With true,
        /// it is the localized text for keys like SUNDAY. Ids follow DayOfWeek, Sunday 0 through
        /// Saturday 6, so the week starts on Sunday.
        /// </summary>
        public List<SelectOptionModel> GetDaysOfWeek(bool translated)
        {
            return new List<SelectOptionModel>()
            {
                new SelectOptionModel() { Name = translated ? _loc["SUNDAY"] : DayOfWeek.Sunday.ToString(), Id = (int)DayOfWeek.Sunday },
                new SelectOptionModel() { Name = translated ? _loc["MONDAY"] : DayOfWeek.Monday.ToString(), Id = (int)DayOfWeek.Monday },
                new SelectOptionModel() { Name = translated ? _loc["TUESDAY"] : DayOfWeek.Tuesday.ToString(), Id = (int)DayOfWeek.Tuesday },
                new SelectOptionModel() { Name = translated ? _loc["WEDNESDAY"] : DayOfWeek.Wednesday.ToString(), Id = (int)DayOfWeek.Wednesday },
                new SelectOptionModel() { Name = translated ? _loc["THURSDAY"] : DayOfWeek.Thursday.ToString(), Id = (int)DayOfWeek.Thursday },
                new SelectOptionModel() { Name = translated ? _loc["FRIDAY"] : DayOfWeek.Friday.ToString(), Id = (int)DayOfWeek.Friday },
                new SelectOptionModel() { Name = translated ? _loc["SATURDAY"] : DayOfWeek.Saturday.ToString(), Id = (int)DayOfWeek.Saturday }


            };
        }

        /// <summary>
        /// Only the exact, case-sensitive name Status yields values. Any other name, including null
        /// or status, returns an empty list rather than null. Keys are two-letter codes; for
        /// example, AL maps to the localized LOA text.
        /// </summary>
        public List<ListValue> GetWorkflowListValues(string attributeName)
        {
            List<ListValue> values = new List<ListValue>();

            if (attributeName == "Status")
                values = new List<ListValue>() {
                    new ListValue { Key = "PC", Value = _loc["PENDING_CONFIRMATION"] },
                    new ListValue { Key = "AS", Value = _loc["REGISTRATION_SCHEDULED"] },
                    new ListValue { Key = "AC", Value = _loc["CURRENT"] },
                    new ListValue { Key = "AL", Value = _loc["LOA"] },
                    new ListValue { Key = "ID", Value = _loc["DROPPED"] }, //DROPPED
                    new ListValue { Key = "IW", Value = _loc["WITHDRAWN"] },
                    new ListValue { Key = "IC", Value = _loc["CANCELLED"] },
                    new ListValue { Key = "CN", Value = _loc["COMPLETE"] },
                    new ListValue { Key = "CG", Value = _loc["GRADED"] }
                    };

            return values;
        }
    }

    public static class SystemConfigurationConstantListsValues
    {
        /// <summary>
        /// An enum cast is a constant expression, so these const Ids stay in step with
        /// DashboardTypesEnum.
        /// </summary>
        public const int DashBoardTypes_Id_Lead = (int)DashboardTypesEnum.Lead;
        public const int DashBoardTypes_Id_Student = (int)DashboardTypesEnum.Student;
        public const int DashBoardTypes_Id_Other = (int)DashboardTypesEnum.Other;

        public static int EntityTypes_TransferCredits = 1;
        public static int EntityTypes_HighSchools = 2;

        public enum DashboardTypesEnum
        {
            Lead = 1,
            Student = 2,
            Other = 3
        }

        /// <summary>
        /// Uses the same numbers as AddressTypeList, Permanent 1 through Mailing 4. The two are
        /// separate definitions, so a change to one does not reach the other.
        /// </summary>
        public enum AddressTypeEnum
        {
            Permanent = 1,
            Local = 2,
            Other = 3,
            Mailing = 4
        }
    }
}
