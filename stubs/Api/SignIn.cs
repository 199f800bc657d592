// Stand-in for the Azure AD B2C sign-in service (the OpenID metadata, authorize, token and logout endpoints that
// MSAL uses) and for the settings call, written from this project's calls. There is no password form: the
// authorize endpoint signs in the seeded student (or the login_hint) at once.
using System.Buffers.Text;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WelreVio.Stubs.Api;

/// <summary>
/// Issues every token as an HS256 JWT through Jwt.Make and checks it with Jwt.Read, including the
/// authorization code and the refresh token. Azure AD B2C signs its tokens with RS256 and issues
/// opaque codes.
/// </summary>
public static class SignIn
{
    public static void Map(RouteGroupBuilder api, IConfiguration config)
    {
        api.MapGet("AuthSettings/AuthPolicy", () => new { AuthPolicy = config["Api:AuthPolicy"], ApiBaseEndpoint = config["Api:ApiBaseEndpoint"] });

        // MSAL asks for {authority}/v2.0/.well-known/openid-configuration, with the authority lower-cased.
        api.MapGet("{**path}", (HttpContext context, string path) =>
        {
            // Any path that ends in the metadata name gets the same answer, whatever policy or
            // tenant the path names.
            if (!path.EndsWith(".well-known/openid-configuration", StringComparison.OrdinalIgnoreCase)) return Results.NotFound();
            return Results.Json(new Dictionary<string, object>
            {
                ["issuer"] = Origin(context) + "/v2.0/",
                ["authorization_endpoint"] = Origin(context) + "/oauth2/v2.0/authorize",
                ["token_endpoint"] = Origin(context) + "/oauth2/v2.0/token",
                ["end_session_endpoint"] = Origin(context) + "/oauth2/v2.0/logout",
                ["jwks_uri"] = Origin(context) + "/discovery/v2.0/keys",
                ["response_types_supported"] = new[] { "code", "id_token", "code id_token" },
                ["response_modes_supported"] = new[] { "query", "fragment" },
                ["scopes_supported"] = new[] { "openid", "profile", "offline_access" },
                ["id_token_signing_alg_values_supported"] = new[] { "HS256" }
            });
        });

        // The key set is empty, unlike Azure AD B2C, which lists its RS256 public keys here.
        api.MapGet("discovery/v2.0/keys", () => new { keys = Array.Empty<object>() });

        // Answers at once with a code for the seeded student; the code carries the nonce, so nothing is kept.
        api.MapGet("oauth2/v2.0/authorize", (HttpContext context) =>
        {
            var q = context.Request.Query;
            if (string.IsNullOrEmpty(q["redirect_uri"])) return Results.BadRequest("redirect_uri is required");
            var user = string.IsNullOrWhiteSpace(q["login_hint"]) ? config["SignIn:UserName"] : q["login_hint"].ToString();
            var code = Jwt.Make(new() { ["use"] = "code", ["user"] = user!, ["nonce"] = q["nonce"].ToString(), ["iss"] = Origin(context) + "/v2.0/" }, config, 5);
            var separator = q["response_mode"] == "query" ? (q["redirect_uri"].ToString().Contains('?') ? "&" : "?") : "#";
            return Results.Redirect($"{q["redirect_uri"]}{separator}code={code}&state={Uri.EscapeDataString(q["state"].ToString())}");
        });

        api.MapPost("oauth2/v2.0/token", async (HttpContext context) =>
        {
            var form = await context.Request.ReadFormAsync();
            var grant = form["grant_type"].ToString();
            // The real endpoint checks the PKCE code_verifier, the client secret and the
            // redirect_uri against the authorize request. This stub checks none of them: it only
            // checks the token's signature, its expiry and its "use" claim.
            var given = Jwt.Read(grant == "refresh_token" ? form["refresh_token"].ToString() : form["code"].ToString(), config);
            if (given is null || (string?)given["use"] != (grant == "refresh_token" ? "refresh" : "code"))
                return Results.BadRequest(new { error = "invalid_grant" });
            var store = context.RequestServices.GetRequiredService<Store>();
            var user = (string)given["user"]!;
            var person = store.T("People").FirstOrDefault(p => string.Equals(p.S("UserName"), user, StringComparison.OrdinalIgnoreCase));
            var name = person is null ? user : store.PersonName(person.I("Id"));
            var clientId = form["client_id"].ToString();
            var minutes = config.GetValue("SignIn:TokenMinutes", 60);
            var issuer = (string)given["iss"]!;
            Dictionary<string, object> Claims(string audience) => new()
            {
                ["iss"] = issuer, ["aud"] = audience, ["sub"] = person?.S("ObjectId") ?? user, ["name"] = name,
                ["emails"] = new[] { user }, ["given_name"] = person?.S("FirstName") ?? "", ["family_name"] = person?.S("LastName") ?? ""
            };
            var id = Claims(clientId);
            if ((string?)given["nonce"] is { Length: > 0 } nonce) id["nonce"] = nonce;
            var access = Claims(clientId);
            access["scp"] = "API.Access";
            return Results.Json(new Dictionary<string, object>
            {
                ["token_type"] = "Bearer",
                ["scope"] = form["scope"].ToString(),
                ["expires_in"] = minutes * 60,
                ["ext_expires_in"] = minutes * 60,
                ["id_token"] = Jwt.Make(id, config, minutes),
                ["access_token"] = Jwt.Make(access, config, minutes),
                ["refresh_token"] = Jwt.Make(new() { ["use"] = "refresh", ["user"] = user, ["iss"] = issuer }, config, 24 * 60),
                ["refresh_token_expires_in"] = 24 * 60 * 60
            });
        });

        api.MapGet("oauth2/v2.0/logout", (HttpContext context) =>
            string.IsNullOrEmpty(context.Request.Query["post_logout_redirect_uri"])
                ? Results.Text("Signed out.")
                : Results.Redirect(context.Request.Query["post_logout_redirect_uri"].ToString()
                    + (string.IsNullOrEmpty(context.Request.Query["state"]) ? "" : "?state=" + Uri.EscapeDataString(context.Request.Query["state"].ToString()))));
    }

    static string Origin(HttpContext context) => $"{context.Request.Scheme}://{context.Request.Host}";
}

/// <summary>HS256 JSON web tokens signed with SignIn:SigningKey.</summary>
public static class Jwt
{
    public static string Make(Dictionary<string, object> claims, IConfiguration config, int minutes)
    {
        var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        claims["iat"] = claims["nbf"] = now;
        claims["exp"] = now + minutes * 60;
        var body = Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(new { alg = "HS256", typ = "JWT" }))
            + "." + Base64Url.EncodeToString(JsonSerializer.SerializeToUtf8Bytes(claims));
        return body + "." + Base64Url.EncodeToString(Sign(body, config));
    }

    /// <summary>The claims of a token signed here and not expired; otherwise null.</summary>
    public static JsonObject? Read(string token, IConfiguration config)
    {
        var parts = token.Split('.');
        if (parts.Length != 3) return null;
        try
        {
            if (!CryptographicOperations.FixedTimeEquals(Base64Url.DecodeFromChars(parts[2]), Sign(parts[0] + "." + parts[1], config))) return null;
            var claims = JsonNode.Parse(Base64Url.DecodeFromChars(parts[1]))!.AsObject();
            return (long)claims["exp"]! > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? claims : null;
        }
        catch (FormatException) { return null; }
    }

    static byte[] Sign(string body, IConfiguration config) =>
        HMACSHA256.HashData(Encoding.UTF8.GetBytes(config["SignIn:SigningKey"]!), Encoding.ASCII.GetBytes(body));
}
