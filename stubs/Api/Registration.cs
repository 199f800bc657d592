// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's course registration and degree planning.
namespace WelreVio.Stubs.Api;

public static class Registration
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
    }
}
