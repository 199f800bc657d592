// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's grades, class schedule, available jobs and advisor contact.
namespace WelreVio.Stubs.Api;

public static class Records
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
    }
}
