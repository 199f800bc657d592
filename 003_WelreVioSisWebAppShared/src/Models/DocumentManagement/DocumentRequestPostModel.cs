/*
 * Posts a request id with free-form string parameters; the dictionary starts empty rather than
 * null.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentRequestPostModel
    {
        public int Id { get; set; }
        public Dictionary<string, string> DocumentRequestParameters { get; set; } = new Dictionary<string, string>(); 
    }
}
