using System.Diagnostics;
using System.Net;

namespace Tests;

/// <summary>A visitor of the site that start.sh serves, with its own cookies; and the site's database, for rows no page creates.</summary>
public class Site
{
    public static string Unique => Guid.NewGuid().ToString("N")[..12];
    private static readonly string Root = $"http://127.0.0.1:{Environment.GetEnvironmentVariable("PORT") ?? "8080"}";
    private readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });

    public async Task<HttpResponseMessage> Get(string path) => await client.GetAsync(Root + path);

    public async Task<string> Page(string path)
    {
        var response = await Get(path);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    public async Task<HttpResponseMessage> Post(string path, params (string Name, string Value)[] fields) =>
        await Send(path, new FormUrlEncodedContent(fields.Select(f => KeyValuePair.Create(f.Name, f.Value))));

    public async Task<HttpResponseMessage> Send(string path, HttpContent content) => await client.PostAsync(Root + path, content);

    /// <summary>Signs a new job seeker up and in.</summary>
    public async Task SignIn()
    {
        var email = $"user{Unique}@example.org";
        await Post("/Home/signup1", ("email", email), ("pass", "secret"));
        await Post("/Login/UserLogin", ("Email", email), ("Password", "secret"));
    }

    /// <summary>Where a response redirects to.</summary>
    public static string Location(HttpResponseMessage response) => response.Headers.Location?.OriginalString;

    /// <summary>Runs a statement on the site's database, its values bound to @p0, @p1...; gives what it prints.</summary>
    public static string Sql(string statement, params string[] values)
    {
        var arguments = values.Select((value, i) => $".parameter set @p{i} \"'{value}'\"").Prepend(".timeout 10000").Prepend(Environment.GetEnvironmentVariable("SITE_DB"));
        return Process.Start(new ProcessStartInfo("sqlite3", arguments.Append(statement)) { RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
    }
}
