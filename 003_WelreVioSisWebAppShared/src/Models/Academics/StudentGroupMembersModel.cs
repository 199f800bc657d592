/*
 * Requests membership changes for a group: students to add and students to remove, each wrapped in
 * a message holding only a StudentId. Both lists start empty, so either can be left out without
 * null checks.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupMembersModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string ReplaceOrAppendExistingGroup { get; set; }
        public List<StudentGroupMembersStudentMessage> AddStudents { get; set; } = new List<StudentGroupMembersStudentMessage>();
        public List<StudentGroupMembersStudentMessage> RemoveStudents { get; set; } = new List<StudentGroupMembersStudentMessage>();
    }

    public class StudentGroupMembersStudentMessage
    {
        public int StudentId { get; set; }
    }
}
