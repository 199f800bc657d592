/*
 * Tests CrudServiceBase through a small CoursesService subclass whose IHttpClientFactory never
 * reaches a network. The recording factory remembers the client name it was asked for and every
 * request URI, and it answers each request with one fixed body and status. The tests check the
 * list URL, the single-item URL, the client name and how a non-success status comes back.
 */
using System.Net;
using System.Text;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Tests.Shared.Academics;
using Xunit;

namespace WelreVio.Tests.Shared
{
    public class CrudServiceBaseTests
    {
        /// <summary>
        /// With id null or 0 only activeOnly appears in the query, so the test expects 0 to be
        /// treated like no id. With 7, "&amp;id=7" is appended after activeOnly.
        /// </summary>
        [Theory]
        [InlineData(true, null, "https://api.test/Courses?activeOnly=true")]
        [InlineData(false, 7, "https://api.test/Courses?activeOnly=false&id=7")]
        [InlineData(false, 0, "https://api.test/Courses?activeOnly=false")]
        public async Task List_url_names_the_controller_and_the_filters(bool activeOnly, int? id, string expected)
        {
            var factory = new RecordingClientFactory("[{\"Name\":\"Algebra\"}]");
            var service = new CoursesService(factory);

            var list = await service.GetListAsync(activeOnly, id);

            Assert.Equal("AcademicsAPI", factory.ClientName);
            // Single also checks that each call made exactly one request.
            Assert.Equal(expected, factory.Requests.Single());
            Assert.Equal("Algebra", Assert.Single(list).Name);
        }

        [Fact]
        public async Task Get_answers_null_unless_the_item_is_found()
        {
            // The body "{}" would parse, so a null result here has to come from the 404 status and
            // not from the content.
            var factory = new RecordingClientFactory("{}", HttpStatusCode.NotFound);
            var service = new CoursesService(factory);

            Assert.Null(await service.GetAsync(3));
            Assert.Equal("https://api.test/Courses/3", factory.Requests.Single());
        }

        /// <summary>
        /// Records the name CreateClient was given and every request sent through its clients.
        /// </summary>
        private class RecordingClientFactory : IHttpClientFactory
        {
            private readonly string _body;
            private readonly HttpStatusCode _status;
            public string? ClientName { get; private set; }
            public List<string> Requests { get; } = new();

            public RecordingClientFactory(string body, HttpStatusCode status = HttpStatusCode.OK)
            {
                _body = body;
                _status = status;
            }

            public HttpClient CreateClient(string name)
            {
                ClientName = name;
                return new HttpClient(new Handler(this)) { BaseAddress = new Uri("https://api.test/") };
            }

            private class Handler(RecordingClientFactory owner) : HttpMessageHandler
            {
                protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
                {
                    // Stores the full absolute URI, query included, which is what the theory
                    // compares against.
                    owner.Requests.Add(request.RequestUri!.ToString());
                    return Task.FromResult(new HttpResponseMessage(owner._status)
                    {
                        Content = new StringContent(owner._body, Encoding.UTF8, "application/json")
                    });
                }
            }
        }
    }
}

namespace WelreVio.Tests.Shared.Academics
{
    public class CourseRow
    {
        public string? Name { get; set; }
    }

    /// <summary>
    /// The namespace ends in Academics and the class name in Service; the tests expect the client
    /// "AcademicsAPI" and the path "Courses" from this type.
    /// </summary>
    public class CoursesService(IHttpClientFactory factory) : CrudServiceBase<CourseRow, CourseRow>(factory);
}
