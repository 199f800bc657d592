/*
 * Holds one aid year's editable dates, code, name and source record id, plus the funds that belong
 * to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AidYearEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string? SourceSystemRecordId { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new aid year has no funds and code can add to it without a
        /// null check.
        /// </summary>
        public List<FundEditModel> Funds { get; set; } = new List<FundEditModel>();
    };
}
