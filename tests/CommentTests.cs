namespace Tests;

public class CommentTests
{
    [Fact]
    public async Task TwoCommentsOfOneUserAreListed()
    {
        var site = new Site();
        var user = "commenter" + Site.Unique;
        var first = await site.Post("/Home/c1", ("uname", user), ("com", "first comment"));
        Assert.Equal("/Login/HomeCustomer", Site.Location(first));
        await site.Post("/Home/c1", ("uname", user), ("com", "second comment"));

        var page = await site.Page("/Home/Viewcomments");
        Assert.Contains($"<b>{user}</b>: first comment", page);
        Assert.Contains($"<b>{user}</b>: second comment", page);
    }
}
