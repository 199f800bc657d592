/*
 * Holds the type "001" record, which carries the student's identity, enrollment status and dates,
 * address, phone and program indicator. The base class supplies the shared SSN, OPEID and
 * error-code fields. The constructor stamps RecordType "001", the same value as the JSON
 * discriminator for this subclass.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCR001Model : SSCRModel
    {
        public string StudentSSNPseudoIndicator { get; set; }
        public string StudentCurrentFirstName { get; set; }
        public string StudentCurrentLastName { get; set; }
        public string StudentCurrentMiddleName { get; set; }
        /// <summary>
        /// Non-nullable dates default to DateOnly.MinValue when unset; the nullable ones below stay
        /// null.
        /// </summary>
        public DateOnly StudentDateOfBirth { get; set; }
        public string StudentBranchDesignatorCode { get; set; }
        public DateOnly CertificationDate { get; set; }
        public DateOnly EnrollmentEffectiveDate { get; set; }
        public string EnrollmentStatus { get; set; }
        public DateOnly? AnticipatedCompletionDate { get; set; }
        public DateOnly? TermBeginDate { get; set; }
        public DateOnly? TermEndDate { get; set; }
        public DateOnly? AddressEffectiveDate { get; set; }
        public string GoodAddressFlag { get; set; }
        public string StudentPermanentAddressLine1 { get; set; }
        public string StudentPermanentAddressLine2 { get; set; }
        public string StudentPermanentAddressCity { get; set; }
        public string StudentPermanentAddressState { get; set; }
        public string StudentPermanentAddressCountry { get; set; }
        public string StudentPermanentAddressPostalCode { get; set; }
        public string StudentPhoneType { get; set; }
        public string StudentPreferredPhoneNumberFlag { get; set; }
        public string StudentPhoneCountryCode { get; set; }
        public string StudentPhoneNumber { get; set; }
        public string MoveToOPEID { get; set; }
        public string ProgramIndicator { get; set; }
        /// <summary>
        /// Defaults to 34 spaces of blank padding.
        /// </summary>
        public string Filler { get; set; } = new string(' ', 34);

        /// <summary>
        /// The base class field initializers run first, then the body sets RecordType, so every new
        /// instance reports "001".
        /// </summary>
        public SSCR001Model()
        {
            RecordType = "001";
        }

    }
}
