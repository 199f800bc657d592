/*
 * Holds one row of a student search result: ids for status, program, catalog, start term, grade
 * scale, campus and institution, with the matching display names and the student's name parts.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Student
{
    public partial class StudentSearchResultModel
    {
        //student search models
        public int id { get; set; }
        public int statusId { get; set; }
        public int statusTypeId { get; set; }
        public int programId { get; set; }
        public int catalogId { get; set; }
        public int startTermId { get; set; }
        public int gradeScaleId { get; set; }
        public DateTime startDate { get; set; }
        public int personId { get; set; }
        public string name { get; set; }
        public string firstName { get; set; }
        /// <summary>
        /// This field and the date fields below are typed object, so their runtime type depends on
        /// how the result is deserialized, and callers must check that type before reading a value.
        /// </summary>
        public object preferredName { get; set; }
        public string studentIdentifier { get; set; }
        public string lastName { get; set; }
        public string programName { get; set; }
        public string statusName { get; set; }
        public string startTermName { get; set; }
        public string campusName { get; set; }
        public string institutionName { get; set; }
        public int institutionId { get; set; }
        public object studentStatusName { get; set; }
        public int campusId { get; set; }
        public object expectedStartDate { get; set; }
        public object expectedCompletionDate { get; set; }
        public object completionDate { get; set; }
        public object firstDateAttended { get; set; }
        public object lastDateAttended { get; set; }
        public object dateConfirmedDisclosureAndConsent { get; set; }

    }

  
}
