/*
 * A mutable record linking one activity definition to a course group template; as a record, two
 * instances are equal when all six properties match.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public record CourseGroupTemplateActivityModel
    {
        public int Id { get; set; }

        public string ActivityName { get; set; }

        public int CourseGroupTemplateId { get; set; }

        public int ActivityDefinitionId { get; set; }

        public bool IsRequired { get; set; }

        public bool RequiresAdvisement { get; set; }
    }
}
