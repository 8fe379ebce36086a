/*
 * These tests cover a thread's questions through the LoadQueryList and SaveQueryList page methods.
 * LoadQueryList renders every question of a thread as HTML, with its reply in a disabled textarea
 * and its attachments as links. SaveQueryList takes parallel tilde-terminated lists of thread
 * code, sequence, reply and type. It answers with a status string, either "Data saved" or "Blank".
 * Tests check both the rendered HTML and the stored rows.
 */
namespace InsuranceQueries.Tests;

/// <summary>Reading a query thread and answering it (LoadQueryList, SaveQueryList).</summary>
public class QueryThreadTests
{
    readonly string doctor = Site.NewId("D"), slno = Site.NewId("S"), ptno = Site.NewId("P");
    readonly HttpClient client = Site.NewClient();

    public QueryThreadTests() => Site.AddPatient(ptno, "Omar Haddad");

    [Fact]
    public async Task LoadQueryListShowsQuestionsRepliesDatesAndAttachments()
    {
        // The less-than sign checks that question text is HTML-encoded on output.
        Site.AddQuestion(slno, 1, ptno, doctor, "Why two scans < 48 h apart?", "The first one was blurred");
        Site.AddQuestion(slno, 2, ptno, doctor, "Is a third scan planned?", null, "E");
        // The attachment row is tied to sequence 2 with IDC_DOCFOR 'Q'. IDC_FILEPATH holds
        // comma-separated names, and each one becomes its own link.
        Site.Sql("INSERT INTO INSURANCE_QUERY_DOC (IQC_SLNO, IQN_SEQUENCE, IDC_DOCFOR, IDC_FILEPATH) VALUES (@p0, 2, 'Q', 'claim.pdf,scan.png')", slno);

        var html = await client.LoadQueryList(slno, ptno);

        Assert.Contains("Why two scans &lt; 48 h apart?", html);
        Assert.Contains("Is a third scan planned?", html);
        // Each reply textarea is given the id thread-code, hyphen, sequence, so question 1 of
        // thread S… gets the id S…-1. Its data-type carries the question type.
        Assert.Contains($"<textarea id='{slno}-1' data-type=I", html);
        Assert.Contains("disabled='disabled'>The first one was blurred</textarea>", html);
        // An unanswered question still renders an empty, disabled textarea when opened from the
        // care desk.
        Assert.Contains($"<textarea id='{slno}-2' data-type=E style='width: 99%; resize: none;height:21px; ' maxlength='500' onkeyup='textAreaAdjust(this)' disabled='disabled'></textarea>", html);
        // The asked stamp must show the year of the timestamp that AddQuestion stores.
        Assert.Matches(@"\[Asked on: [^\]]*2026[^\]]*\]", html);
        Assert.Contains($"href='{Site.Url}/ftp/PatientDocs/{ptno}/ProcedureRequest/claim.pdf'", html);
        Assert.Contains($"href='{Site.Url}/ftp/PatientDocs/{ptno}/ProcedureRequest/scan.png'", html);
        Assert.Contains("onChange='readURL1(this);'", html);
    }

    [Fact]
    public async Task SavedReplyReadsBackAsTypedAndTheThreadLeavesTheList()
    {
        Site.AddQuestion(slno, 1, ptno, doctor, "Was the patient admitted?", null, "E");

        var result = await client.PageMethod("SaveQueryList", new { paramData = new { slno = slno + "~", seq = "1~", reply = "Yes, it's on the O'Brien ward~", type = "E~", files = "" } });

        Assert.Equal("Data saved", result.GetString());
        // The reply is stored exactly as typed, apostrophes included. Only the display encodes
        // them.
        Assert.Equal("Yes, it's on the O'Brien ward", Site.Sql("SELECT IQC_QUERYREPLID FROM INSURANCE_QUERY WHERE IQC_SLNO = @p0", slno));
        Assert.Contains("disabled='disabled'>Yes, it&#39;s on the O&#39;Brien ward</textarea>", await client.LoadQueryList(slno, ptno));
        // Once its only question has a reply, the thread drops out of the doctor's pending list.
        Assert.Contains("No Data Found...", await client.GetStringAsync(Site.Page + "?CallFrom=CD&DoCode=" + doctor));
    }

    [Fact]
    public async Task OneBlankReplyOfTwoIsRefusedAndNothingIsStored()
    {
        Site.AddQuestion(slno, 1, ptno, doctor, "First question", null);
        Site.AddQuestion(slno, 2, ptno, doctor, "Second question", null);

        // The second reply is a single space, which counts as blank.
        var result = await client.PageMethod("SaveQueryList", new { paramData = new { slno = $"{slno}~{slno}~", seq = "1~2~", reply = "An answer~ ~", type = "I~I~", files = "" } });

        Assert.Equal("Blank", result.GetString());
        // One blank reply refuses the whole batch, so even the non-blank first reply is not
        // written.
        Assert.Equal(0L, Site.Sql("SELECT COUNT(*) FROM INSURANCE_QUERY WHERE IQC_SLNO = @p0 AND IQC_QUERYREPLID IS NOT NULL", slno));
    }
}
