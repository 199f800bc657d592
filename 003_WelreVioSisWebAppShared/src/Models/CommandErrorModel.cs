/*
 * Carries an error body with title, status, detail and instance, and keeps errors as an unparsed
 * JsonElement.
 */
using System.Text.Json;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class CommandErrorModel
    {
        public string title { get; set; }
        public int status { get; set; }
        public string detail { get; set; }
        public string instance { get; set; }
        public JsonElement errors { get; set; }
    }
}
