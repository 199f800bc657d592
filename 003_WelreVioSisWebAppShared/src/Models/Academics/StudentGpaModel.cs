/*
 * Pairs a GPA name with its decimal value, as held in StudentDetailModel.Gpas.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGpaModel
    {
        public string GpaName { get; set; }
        public decimal Gpa { get; set; }
    }
    
}
