/*
 * Pairs a student id with activity models; the collection starts null until assigned.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class StudentActivityMessageModel
	{
		public int StudentId { get; set; }
		public ICollection<StudentActivityModel> StudentActivities { get; set; }
	}
}
