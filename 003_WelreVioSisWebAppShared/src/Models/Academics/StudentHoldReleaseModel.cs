/*
 * Input for releasing a student's hold, carrying the hold and reason ids, a release comment and a
 * DateTime release date.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentHoldReleaseModel
    {
        public int Id { get; set; }
        public int StudentId { get; set; }
        public int HoldReasonId { get; set; }
        public string ReleaseComment { get; set; }
        public DateTime DateReleased { get; set; }
    }
}
