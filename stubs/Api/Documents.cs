// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's documents, document requests and dynamic reports.
namespace WelreVio.Stubs.Api;

public static class Documents
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
    }
}
