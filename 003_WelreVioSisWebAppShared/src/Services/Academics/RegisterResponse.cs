/*
 * Reports the outcome of registering one student into one term course section, with a status, its
 * date, an ok flag and a message.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics
{
    public class RegisterResponse
    {
        public int Id { get; set; }
        public int StudentId { get; set; }
        public int TermCourseSectionId { get; set; }
        public string Status { get; set; }
        public bool IsOk { get; set; }
        public DateTimeOffset StatusDate { get; set; }
        public  string Message {get; set; }
    }
}
