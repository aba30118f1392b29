namespace Tests;

public class StartTests
{
    [Fact]
    public async Task HomeAndSignInPagesAreServed()
    {
        var site = new Site();
        Assert.Contains("Welcome to the job portal", await site.Page("/"));
        // LoginController has only a constructor that takes IUserRepository: the kernel builds it.
        Assert.Contains("action=\"/Login/UserLogin\"", await site.Page("/Login/signin"));
    }
}
