/*
 * Two small result shapes: a command outcome with id, success flag, message and code, and a server
 * error holding one string.
 */
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class GenericCommandResponse
    {
        public int Id { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public int Code { get; set; }
    }

    public class GenericServerError
    {
        public string Error { get; set; }
    }
}
