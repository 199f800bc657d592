/*
 * Pairs an Id with user ids; UsersId starts null, having no initializer.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupSharedUserEditModel
    {
        public int Id { get; set; }
        public List<int> UsersId { get; set; }
    }
}
