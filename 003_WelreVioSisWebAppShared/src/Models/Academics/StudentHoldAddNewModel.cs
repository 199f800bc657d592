/*
 * Input for placing a hold on a student, carrying the reason id, a comment and the placement date
 * as a DateTime.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentHoldAddNewModel
    {
        public int Id { get; set; }
        public int StudentId { get; set; }
        public int HoldReasonId { get; set; }
        public string Comment { get; set; }
        public DateTime DatePlacedOnHold { get; set; }
    }
}
