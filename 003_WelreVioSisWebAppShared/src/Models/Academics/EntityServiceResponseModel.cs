/*
 * A response body that carries a single integer Id and nothing else.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class EntityServiceResponseModel
    {
        public int Id { get; set; }
    }
}
