// Stand-in for the back-end API, written from this project's calls: the endpoints of the Student Portal's account, payments and reports.
namespace WelreVio.Stubs.Api;

public static class Accounts
{
    public static void Map(Func<string, bool, RouteGroupBuilder> module)
    {
    }
}
