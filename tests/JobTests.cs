namespace Tests;

public class JobTests
{
    private readonly Site site = new();
    private readonly string unique = Site.Unique;

    public JobTests()
    {
        Site.Sql("insert into Product (Tittle, Category, Company) values (@p0, @p1, @p2), (@p3, @p4, @p5)",
            "Developer" + unique, "IT" + unique, "Acme" + unique, "Nurse" + unique, "Health" + unique, "Care" + unique);
    }

    [Fact]
    public async Task AdsAreListed()
    {
        foreach (var path in new[] { "/Home/Gallery", "/Home/JobApplication", "/Detail/Index" })
        {
            var page = await site.Page(path);
            Assert.Contains($"/Detail/Details?tittle=Developer{unique}\"", page);
            Assert.Contains($"/Detail/Details?tittle=Nurse{unique}\"", page);
        }
    }

    [Fact]
    public async Task CategoryListAndDetailsOfAnAd()
    {
        var category = await site.Get("/Detail/Index?category=IT" + unique);
        Assert.Contains(category.Headers.GetValues("Set-Cookie"), cookie => cookie.StartsWith("login="));
        var page = await category.Content.ReadAsStringAsync();
        Assert.Contains("Developer" + unique, page);
        Assert.DoesNotContain("Nurse" + unique, page);
        Assert.Contains($"<h2>Developer{unique}</h2>", await site.Page("/Detail/Details?tittle=Developer" + unique));
    }

    [Theory]
    [InlineData("/Search/Search", "getProductData?category=Health")]
    [InlineData("/Home/Search", "getProductDetailsByCompany?company=Care")]
    [InlineData("/Search/Search", "getProductDetails?tittle=Nurse")]
    public async Task SearchAnswersTheMatchingAds(string searchPage, string query)
    {
        Assert.Contains(query.Split('=')[0], await site.Page(searchPage));
        var json = await site.Page("/Search/" + query + unique);
        Assert.Contains($"\"Tittle\":\"Nurse{unique}\"", json);
        Assert.DoesNotContain("Developer" + unique, json);
    }
}
