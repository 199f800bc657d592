// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's consent, login disabled and profile.
namespace WelreVio.Stubs.Api;

public static class Profile
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
    }
}
