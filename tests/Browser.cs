using System.Net;
using System.Text.RegularExpressions;

namespace SiteTests;

/// <summary>
/// One visitor: its own cookie container, so its own session. Posts back a page's inputs as the
/// page's __doPostBack links do.
/// </summary>
public sealed class Browser
{
    static readonly Uri Site = new(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/");
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = Site };
    string url = "", html = "";

    public string Get(string page)
    {
        url = page;
        return html = Read(client.GetAsync(page).Result);
    }

    /// <summary>Posts the current page's inputs back, with the event and any fields to change.</summary>
    public string PostBack(string target, string argument = "", Dictionary<string, string>? fields = null)
    {
        var form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
        {
            var name = Regex.Match(input.Value, "name=\"([^\"]*)\"");
            var value = Regex.Match(input.Value, "value=\"([^\"]*)\"");
            if (name.Success && !input.Value.Contains("type=\"submit\""))
                form[WebUtility.HtmlDecode(name.Groups[1].Value)] = WebUtility.HtmlDecode(value.Groups[1].Value);
        }
        form["__EVENTTARGET"] = target;
        form["__EVENTARGUMENT"] = argument;
        foreach (var field in fields ?? new())
            form[field.Key] = field.Value;
        return html = Read(client.PostAsync(url, new FormUrlEncodedContent(form)).Result);
    }

    static string Read(HttpResponseMessage response)
    {
        var body = response.Content.ReadAsStringAsync().Result;
        Assert.True(response.IsSuccessStatusCode, body);
        return body;
    }
}
