/*
 * Drives details.aspx through Browser: a user shows with only its own contacts, an edit or insert
 * posted back shows for that visitor, an edit doesn't show for a new one, and unknown or missing
 * ids show the empty text.
 */
namespace SiteTests;

public class DetailsTests
{
    /// <summary>
    /// Prefix of the form names the page gives controls inside FormView1; every postback target and
    /// field key here is built from it.
    /// </summary>
    const string Form = "ctl00$MainContent$FormView1$";

    [Fact]
    public void DetailsShowUserWithItsContacts()
    {
        var page = new Browser().Get("details.aspx?UserId=1");
        Assert.Contains("jsmith@example.com", page);
        Assert.Contains("12 Main Street", page);
        Assert.Contains("48 Oak Avenue", page);
        Assert.DoesNotContain("7 Elm Road", page);
    }

    [Fact]
    public void UpdateChangesUserForThisSession()
    {
        var visitor = new Browser();
        visitor.Get("details.aspx?UserId=2");
        // PostBack resends the inputs of the last fetched page, so the edit postback must come
        // first to get the edit fields that the update then sends with FirstName changed.
        visitor.PostBack(Form + "EditButton");
        var page = visitor.PostBack(Form + "UpdateButton", "", new() { [Form + "FirstName"] = "Marianne" });
        Assert.Contains("Marianne", page);
        Assert.Contains("mjones@example.com", page);
        var list = visitor.Get("default.aspx");
        Assert.Contains("Marianne", list);
        Assert.Contains("mjones", list);
        // A new Browser has an empty cookie container and so its own session, where the edit must
        // not show.
        Assert.DoesNotContain("Marianne", new Browser().Get("default.aspx"));
    }

    [Fact]
    public void InsertAddsUserForThisSession()
    {
        var visitor = new Browser();
        visitor.Get("details.aspx?UserId=1");
        visitor.PostBack(Form + "NewButton");
        visitor.PostBack(Form + "InsertButton", "", new()
        {
            [Form + "UserId"] = "7", [Form + "UserName"] = "kwhite", [Form + "FirstName"] = "Kate",
            [Form + "LastName"] = "White", [Form + "Email"] = "kwhite@example.com",
        });
        Assert.Contains("kwhite", visitor.Get("default.aspx"));
        Assert.Contains("kwhite@example.com", visitor.Get("details.aspx?UserId=7"));
    }

    [Theory]
    [InlineData("details.aspx?UserId=999")]
    [InlineData("details.aspx")]
    public void UnknownUserShowsEmptyDataText(string url)
    {
        Assert.Contains("No such user.", new Browser().Get(url));
    }
}
