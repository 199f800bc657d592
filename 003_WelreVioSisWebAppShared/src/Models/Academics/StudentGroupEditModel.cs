/*
 * Carries the editable fields of a student group: name, flags, an optional query and snapshot
 * time, the group type, and lists of user, role and student ids.
 */
using WelreVio.Sis.WebApp.Shared.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using static WelreVio.Sis.WebApp.Shared.Models.Student.StudentSearchCatalogModel;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupEditModel
    {
        public int Id { get; set; }
        /// <summary>
        /// With its default settings, Required rejects a null, empty or whitespace-only name.
        /// </summary>
        [Required]
        public string Name { get; set; }
        public string ReplaceOrAppendExistingGroup { get; set; }
        public string? CampusName { get; set; }
        public bool IsHoldGroup { get; set; }
        public string StudentQuery { get; set; }
        public bool IsSnapshot { get; set; }
        public bool IsActive { get; set; }
        public bool IsAppend { get; set; }
        public DateTimeOffset? SnapshotDateTime { get; set; }
        public StudentGroupType StudentGroupType { get; set; }
        /// <summary>
        /// These three lists have no initializer, so they are null unless set and callers must
        /// check before enumerating.
        /// </summary>
        public List<int> SelectedUsers { get; set; }
        public List<int> SelectedRoles { get; set; }
        public List<int> StudentIds { get; set; }

        public int? SnapshotSourceId { get; set; }
    }
}
