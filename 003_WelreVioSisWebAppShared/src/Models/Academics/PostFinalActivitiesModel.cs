/*
 * Carries one activity id and a list, empty by default, of per-student entries, each holding a
 * status, a letter grade id and an activity schedule id.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class PostFinalActivitiesModel
    {
        public int ActivityId { get; set; }
		public List<StudentFinalActivityMessage> StudentActivities { get; set; } = new List<StudentFinalActivityMessage>();
	}

	public class StudentFinalActivityMessage
    {
		public int StudentId { get; set; }
		public string Status { get; set; }
		public int LetterGradeId { get; set; }
		public int ActivityScheduleId { get; set; }
	}
}
