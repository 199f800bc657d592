/*
 * Edit data for one faculty member: organisational links as nullable ids, pay figures as nullable
 * decimals, person name parts, SMS preferences, and a collection of schedule entries. Nothing here
 * derives Name or FullName from FirstName and LastName; each is set separately.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class FacultyEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public int CampusId { get; set; }
        public int? FacultyTypeId { get; set; }   
        public int? SubjectAreaId { get; set; }
        public int? RoomId { get; set; }
        public int? JobTitleId { get; set; }
        public int? DepartmentId { get; set; }
        public string AdjunctOrFullTime { get; set; }
        public decimal? BudgetHoursPerWeek { get; set; }
        public decimal? CostPerHour { get; set; }
        public decimal? CostPerCourse { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PreferredName { get; set; }
        public string FullName { get; set; }
        public bool IsActive { get; set; }
        public int? UserId { get; set; }
        public int PersonId { get; set; }
        public bool? AllowSms { get; set; }
        public string SmsPhoneNumber { get; set; }
        /// <summary>
        /// This has no initializer, unlike the list fields in the other models, so it is null on a
        /// new instance until it is assigned.
        /// </summary>
        public ICollection<FacultyScheduleModel> ScheduleTimes { get; set; }
    }
}
