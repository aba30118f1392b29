using System.Text.RegularExpressions;

namespace Tests;

public class ResumeTests
{
    private readonly Site site = new();
    private readonly string title = "Title" + Site.Unique;
    private readonly string firstName = "Name" + Site.Unique;

    private async Task<string> AddResume(string content = "my resume")
    {
        var form = new MultipartFormDataContent
        {
            { new StringContent(title), "r" }, { new StringContent(firstName), "f_n" }, { new StringContent("Lee"), "l_n" },
            { new StringContent("C#"), "skill1" }, { new StringContent(content), "file", "cv.txt" },
        };
        Assert.Equal("/Login/HomeCustomer", Site.Location(await site.Send("/Home/ADD", form)));
        return Regex.Matches(await site.Page("/Home/ViewResume"), $@"tittle=(\d+)"">{title}<").Last().Groups[1].Value;
    }

    [Fact]
    public async Task AddedResumeIsListedWithItsOwnFile()
    {
        var id = await AddResume("first");
        await AddResume("second");
        Assert.Contains(title, await site.Page("/Home/anotherpage"));
        var file = Regex.Match(await site.Page("/Detail/D1?tittle=" + id), @"\w*cv\.txt").Value;
        Assert.Equal("first", await site.Page("/Files/" + file));
    }

    [Fact]
    public async Task EditedResumeIsSavedAndAnUnknownOneIsNotFound()
    {
        var id = await AddResume();
        await site.SignIn();
        Assert.Contains($"value=\"{firstName}\"", await site.Page("/Home/EditResume?idd=" + id));
        var save = await site.Post("/Home/EditResume1", ("idd", id), ("r", "New" + title), ("f_n", firstName));
        Assert.Equal("/Home/ViewResume", Site.Location(save));
        Assert.Contains(">New" + title + "<", await site.Page("/Home/ViewResume"));
        Assert.Equal(404, (int)(await site.Get("/Home/EditResume?idd=0")).StatusCode);
    }

    [Fact]
    public async Task ResumeIsDeletedBothWays()
    {
        var id = await AddResume();
        Assert.Equal("/Login/signin", Site.Location(await site.Get("/Home/DeleteItem2/" + id)));
        await site.SignIn();
        Assert.Equal("/Login/HomeCustomer", Site.Location(await site.Get("/Home/DeleteItem1?idd=" + id)));
        Assert.Equal("/", Site.Location(await site.Get("/Home/DeleteItem2/" + await AddResume())));
        Assert.DoesNotContain(title, await site.Page("/Home/ViewResume"));
    }

    [Fact]
    public async Task EmployerBrowsesResumesByFirstName()
    {
        var id = await AddResume();
        Assert.Contains($"/Detail/D1?tittle={id}", await site.Page("/Detail/Index1?category=" + firstName));
        Assert.DoesNotContain(title, await site.Page("/Detail/Index1?category=Other" + firstName));
        Assert.Contains(title, await site.Page("/Detail/Index1"));
        Assert.Contains($"<h2>{title}</h2>", await site.Page("/Detail/D1?tittle=" + id));
    }
}
