/*
 * These tests check the thread list the page renders on open, under different entry points. A
 * plain GET with CallFrom=CD and DoCode selects a doctor directly, and only threads without a
 * reply are shown. The other entry points read the doctor from the session. OpenSignedIn uses one
 * cookie-keeping client to set a session value and then opens the page, so the session is carried
 * to the second request.
 */
namespace InsuranceQueries.Tests;

/// <summary>Opening the page: the list of query threads waiting for a doctor.</summary>
public class QueryListTests
{
    /// <summary>
    /// One thread is given a reply and one is left unanswered, so the filters can be told apart by
    /// their codes.
    /// </summary>
    readonly string doctor = Site.NewId("D"), pending = Site.NewId("S"), answered = Site.NewId("S"), ptno = Site.NewId("P");

    public QueryListTests()
    {
        Site.AddPatient(ptno, "Anna O'Neil");
        Site.AddQuestion(answered, 1, ptno, doctor, "Why was the MRI needed?", "Suspected fracture");
        Site.AddQuestion(pending, 1, ptno, doctor, "Was the stay longer than planned?", null);
    }

    [Fact]
    public async Task CareDeskDoctorSeesOnlyThePendingThreadWithItsReplyButton()
    {
        var html = await Site.NewClient().GetStringAsync(Site.Page + "?CallFrom=CD&DoCode=" + doctor);

        Assert.Contains("Was the stay longer than planned?", html);
        // Patient names are HTML-encoded, so the apostrophe arrives as &#39;.
        Assert.Contains("Anna O&#39;Neil", html);
        Assert.Contains($"value=\"Reply\" class=\"NewButton clsViewQuery\" data-ptno='{ptno}'", html);
        Assert.Contains($"data-slno='{pending}'", html);
        // The answered thread's code must not appear anywhere, not even in a data attribute.
        Assert.DoesNotContain(answered, html);
        Assert.DoesNotContain("No Data Found...", html);
        var log = Path.Combine(Site.Root, "Logs", "ErrorLog.txt");
        // The doctor code must not be written to the error log, which means the query path raised
        // no logged error.
        Assert.DoesNotContain(doctor, File.Exists(log) ? File.ReadAllText(log) : "");
    }

    [Fact]
    public async Task CareDeskMenuListsEveryThreadOfTheSignedInDoctorReadOnly()
    {
        // The menu entry point reads the doctor from the CareDeskDoctor session value and lists
        // answered threads as well as pending ones.
        var html = await OpenSignedIn("CareDeskDoctor", "?CallFrom=CD&Type=Menu");

        Assert.Contains($"data-slno='{pending}'", html);
        Assert.Contains($"data-slno='{answered}'", html);
        Assert.Contains("HideHeader();", html);
        // The Type query value is written verbatim into the page script, and this check depends on
        // that.
        Assert.Contains("if ('Menu' == \"Menu\") {", html);
    }

    [Fact]
    public async Task DoctorWithNoQueriesGetsNoDataFound()
    {
        // A newly made doctor code has no rows, which yields the empty-state markup.
        var html = await Site.NewClient().GetStringAsync(Site.Page + "?CallFrom=CD&DoCode=" + Site.NewId("D"));

        Assert.Contains(">No Data Found...</div>", html);
        Assert.Contains("NoData();", html);
        Assert.DoesNotContain("clsViewQuery\" data-ptno", html);
    }

    [Fact]
    public async Task EmrListsTheThreadsOfTheDoctorSignedIn()
    {
        // The EMR entry point takes the doctor from the DoCode session value and, like the care
        // desk view, hides answered threads.
        var html = await OpenSignedIn("DoCode", "?CallFrom=EMR");

        Assert.Contains($"data-slno='{pending}'", html);
        Assert.DoesNotContain(answered, html);
    }

    /// <summary>The page opened after the sign-in stand-in put the doctor into the session under that name.</summary>
    async Task<string> OpenSignedIn(string sessionName, string query)
    {
        var client = Site.NewClient();
        await client.GetStringAsync(Site.Url + "/stubs/SignIn.ashx?" + sessionName + "=" + doctor);
        return await client.GetStringAsync(Site.Page + query);
    }
}
