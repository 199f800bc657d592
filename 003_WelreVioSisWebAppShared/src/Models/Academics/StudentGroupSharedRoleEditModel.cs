/*
 * Pairs an Id with role ids; RolesId starts null, having no initializer.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupSharedRoleEditModel
    {
        public int Id { get; set; }
        public List<int> RolesId { get; set; }
    }
}
