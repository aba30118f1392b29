namespace Tests;

public class AccountTests
{
    private readonly Site site = new();
    private readonly string email = $"user{Site.Unique}@example.org";

    private async Task<string> SignIn(string password) =>
        Site.Location(await site.Post("/Login/UserLogin", ("Email", email), ("Password", password)));

    [Fact]
    public async Task JobSeekerSignsUpAndSignsIn()
    {
        Assert.Contains("/Home/CheckUserName?email=", await site.Page("/Home/signup"));
        var signUp = await site.Post("/Home/signup1", ("fname", "Ann"), ("d", "2000-01-01"), ("email", email),
            ("pass", "secret"), ("country", "Pakistan"), ("city", "Lahore"), ("mob", "0300"));
        Assert.Equal("/", Site.Location(signUp));
        Assert.Equal("true", await site.Page("/Home/CheckUserName?email=" + email));
        Assert.Equal("false", await site.Page("/Home/CheckUserName?email=other" + email));

        Assert.Equal("/Login/signin", await SignIn("wrong"));
        Assert.Equal("/Login/HomeCustomer", await SignIn("secret"));
        Assert.DoesNotContain("secret", Site.Sql("select Password from UserSign where Email = @p0", email));
        Assert.Contains((await new Site().Get("/Detail/Index")).Headers.GetValues("Set-Cookie"), cookie => cookie == "login=False; path=/");
    }

    [Fact]
    public async Task ContactNeedsSignInUntilLogout()
    {
        Assert.Equal("/Login/signin", Site.Location(await site.Get("/Home/Contact")));
        await site.SignIn();
        Assert.Contains("<h2>Contact</h2>", await site.Page("/Home/Contact"));
        Assert.Equal("/Login/signin", Site.Location(await site.Get("/Home/Logout")));
        Assert.Equal("/Login/signin", Site.Location(await site.Get("/Home/Contact")));
    }

    [Fact]
    public async Task EmployerSignsUpSignsInAndOut()
    {
        Assert.Contains("/EX/CheckUserName?email=", await site.Page("/EX/Signup"));
        var signUp = await site.Post("/EX/Signup1", ("fname", "Acme"), ("d", "1990-01-01"), ("email", email),
            ("pass", "secret"), ("cpass", "secret"), ("city", "Karachi"));
        Assert.Equal("/EX", Site.Location(signUp));
        Assert.Equal("true", await site.Page("/EX/CheckUserName?email=" + email));
        Assert.DoesNotContain("secret", Site.Sql("select Password from EmpSign where Email = @p0", email));
        Assert.Equal("/Login/signinE", Site.Location(await site.Get("/EX")));

        Assert.Equal("/Login/signinE", Site.Location(await site.Post("/Login/AdminLogin", ("Email", email), ("Password", "wrong"))));
        Assert.Equal("/EX", Site.Location(await site.Post("/Login/AdminLogin", ("Email", email), ("Password", "secret"))));
        await site.Page("/EX");
        Assert.Equal("/Login/signinE", Site.Location(await site.Get("/EX/Logout")));
        Assert.Equal("/Login/signinE", Site.Location(await site.Get("/EX")));
    }

    [Fact]
    public async Task EmployerSignUpThatBreaksTheRulesIsNotStored()
    {
        // the password is not confirmed
        await site.Post("/EX/Signup1", ("fname", "Acme"), ("email", email), ("pass", "secret"), ("cpass", "other"), ("city", "Karachi"));
        Assert.Equal("false", await site.Page("/EX/CheckUserName?email=" + email));
    }
}
