/*
 * Extends a student group member row with the date, description and amount to bill that student in
 * a batch.
 */
using System;
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchBillStudentListModel : StudentGroupMemberListModel
    {
        public DateOnly TransactionDate { get; set; }

        public string Description { get; set; }

        public decimal Amount { get; set; }
    }
}
