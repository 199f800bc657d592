/*
 * One row of a student group list, giving the group's names, campus, flags, snapshot time, type,
 * owner id and name, and member count.
 */
using WelreVio.Sis.WebApp.Shared.Services;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string CampusName { get; set; }
        public bool IsHoldGroup { get; set; }
        public bool IsSnapshot { get; set; }
        public bool IsActive { get; set; }
        public DateTimeOffset? SnapshotDateTime { get; set; }
        public StudentGroupType StudentGroupType { get; set; }
        /// <summary>
        /// Display text for StudentGroupType, held separately and not derived from the enum here.
        /// </summary>
        public string StudentGroupTypeText { get; set; }
        public int OwnedByPersonId { get; set; }
        public string OwnerName { get; set; }
        public int GroupMembersCount { get; set; }
    }
}
