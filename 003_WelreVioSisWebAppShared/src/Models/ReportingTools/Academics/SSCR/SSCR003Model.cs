/*
 * Holds the type "003" record, with an email address, its effective date and a good-address flag.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCR003Model : SSCRModel
    {
        public DateOnly EmailEffectiveDate { get; set; }
        public string GoodEmailAddressFlag { get; set; }
        public string EmailAddress { get; set; }
        /// <summary>
        /// Defaults to 237 spaces of padding.
        /// </summary>
        public string Filler { get; set; } = new string(' ', 237);

        public SSCR003Model()
        {
            RecordType = "003";
        }
    }
}
