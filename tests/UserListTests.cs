/*
 * Checks that the list page shows each sample user with a details link, and that a delete posted
 * back hides a user for that visitor's session only.
 */
namespace SiteTests;

public class UserListTests
{
    [Fact]
    public void ListShowsEverySampleUser()
    {
        var page = new Browser().Get("default.aspx");
        Assert.Contains("jsmith", page);
        Assert.Contains("mjones", page);
        Assert.Contains("bbrown", page);
        Assert.Contains("details.aspx?UserId=2", page);
    }

    [Fact]
    public void DeleteRemovesUserForThisSessionOnly()
    {
        var visitor = new Browser();
        visitor.Get("default.aspx");
        // Delete$1 runs the grid's Delete command on row index 1, the second row, which the
        // assertions expect to hold mjones.
        var page = visitor.PostBack("ctl00$MainContent$GridView1", "Delete$1");
        Assert.DoesNotContain("mjones", page);
        Assert.Contains("jsmith", page);
        Assert.Contains("bbrown", page);
        Assert.DoesNotContain("mjones", visitor.Get("default.aspx"));
        Assert.Contains("mjones", new Browser().Get("default.aspx"));
    }
}
