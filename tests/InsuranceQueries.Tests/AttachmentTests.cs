/*
 * These tests exercise the attachment flow on the insurance query page. A file is sent as base64
 * to the UploadAttachFile page method. The attached-files grid is then built by form postbacks
 * that carry each earlier page's inputs forward. Each postback returns new HTML that feeds the
 * next one. The same attachment links then show up in the saved reply's thread. Each test gets
 * fresh doctor, thread and patient codes, so any folder or row it relies on is its own.
 */
using System.Text.RegularExpressions;

namespace InsuranceQueries.Tests;

/// <summary>Attaching files to a reply: the FTP upload, the attached-files grid, and the files saved with the reply.</summary>
public class AttachmentTests
{
    /// <summary>
    /// The codes are new for every test instance, so no two tests share a patient folder or a
    /// thread.
    /// </summary>
    readonly string doctor = Site.NewId("D"), slno = Site.NewId("S"), ptno = Site.NewId("P");
    readonly HttpClient client = Site.NewClient();
    readonly string page;

    public AttachmentTests()
    {
        Site.AddPatient(ptno, "Lena Park");
        Site.AddQuestion(slno, 1, ptno, doctor, "Please send the discharge summary", null);
        page = Site.Page + "?CallFrom=CD&DoCode=" + doctor;
    }

    /// <summary>
    /// Upload succeeds only when this folder already exists, so tests that expect success create it
    /// first.
    /// </summary>
    string PatientFolder => Path.Combine(Site.Root, "ftp", "PatientDocs", ptno, "ProcedureRequest");

    Task<System.Text.Json.JsonElement> Upload(string filename, byte[] bytes) =>
        client.PageMethod("UploadAttachFile", new { data = Convert.ToBase64String(bytes), ext = "pdf", filename, ptno, foldername = "ProcedureRequest" });

    /// <summary>The page after a click on btnreload_cl for a file just uploaded, as btn_Click does it.</summary>
    Task<string> ListFile(string html, string filename) =>
        client.PostBack(page, html, "btnreload_cl", new() { ["hdnfilename"] = filename, ["hdnpatientno"] = ptno, ["hdnptNo"] = ptno, ["hdnSlno"] = slno });

    /// <summary>
    /// Reads the value of every txt_cl_filename input in page order, which is the grid's file list
    /// as the server rendered it.
    /// </summary>
    static string[] Listed(string html) =>
        Regex.Matches(html, "txt_cl_filename[^>]*value=\"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();

    [Fact]
    public async Task UploadPutsTheFileOnTheFtpServerWhereTheSiteServesIt()
    {
        // Without this folder, the upload reports Failure, as the no-folder test shows.
        Directory.CreateDirectory(PatientFolder);
        var bytes = new byte[] { 37, 80, 68, 70, 0, 255, 10 };

        var result = await Upload("discharge summary.pdf", bytes);

        // A successful upload answers with no Flag property at all, while a failed one sets Flag
        // to Failure.
        Assert.False(result.TryGetProperty("Flag", out _));
        // The space in the sent name is dropped on disk, so "discharge summary.pdf" is stored as
        // "dischargesummary.pdf".
        Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(PatientFolder, "dischargesummary.pdf")));
        Assert.Equal(bytes, await client.GetByteArrayAsync($"{Site.Url}/ftp/PatientDocs/{ptno}/ProcedureRequest/dischargesummary.pdf"));
        // The file must land only in the FTP folder and not also in the report folder.
        Assert.False(File.Exists(Path.Combine(Site.Root, "EMR", "ReportFolder", "dischargesummary.pdf")));
    }

    [Fact]
    public async Task UploadForAPatientWithNoFolderFails()
    {
        var result = await Upload("summary.pdf", new byte[] { 1, 2, 3 });

        Assert.Equal("Failure", result.GetProperty("Flag").GetString());
    }

    [Fact]
    public async Task ReloadListsTheUploadedFileWithItsLink()
    {
        var html = await ListFile(await client.GetStringAsync(page), "summary.pdf");

        Assert.Equal(new[] { "summary.pdf" }, Listed(html));
        // The link is expected with a doubled slash before the file name, exactly as the page
        // renders it.
        Assert.Contains($"href=\"{Site.Url}/ftp/PatientDocs/{ptno}/ProcedureRequest//summary.pdf\"", html);
        Assert.Contains("$('#ImgClaim').show();", html);
    }

    [Fact]
    public async Task ReloadRefusesAFileTypeOutsideDocumentFileTypes()
    {
        var html = await ListFile(await client.GetStringAsync(page), "setup.exe");

        Assert.Contains("ShowError('Warning','Uploaded file type is not allowed');", html);
        Assert.Empty(Listed(html));
    }

    [Fact]
    public async Task DeletingOneFileOfThreeKeepsTheOtherTwoForTheNextUpload()
    {
        var html = await client.GetStringAsync(page);
        // Each postback starts from the previous response's HTML, so the grid keeps all three
        // rows: a, then a+b, then a+b+c.
        foreach (var file in new[] { "a.pdf", "b.pdf", "c.pdf" })
            html = await ListFile(html, file);

        // btngrdreload_cl with hidattachfname set to "b.pdf" removes that row and leaves a and c.
        html = await client.PostBack(page, html, "btngrdreload_cl", new() { ["hidattachfname"] = "b.pdf" });
        Assert.Equal(new[] { "a.pdf", "c.pdf" }, Listed(html));

        html = await ListFile(html, "d.pdf");
        Assert.Equal(new[] { "a.pdf", "c.pdf", "d.pdf" }, Listed(html));
    }

    [Fact]
    public async Task ReplySavedWithFilesShowsTheirLinks()
    {
        // Fields are tilde-terminated lists, one entry per question, while files is a
        // comma-separated list for the reply.
        var result = await client.PageMethod("SaveQueryList", new { paramData = new { slno = slno + "~", seq = "1~", reply = "Attached~", type = "I~", files = "summary.pdf,labs.png" } });

        Assert.Equal("Data saved", result.GetString());
        var html = await client.LoadQueryList(slno, ptno);
        Assert.Contains($"<tr><td><a id='_a_claim' href='{Site.Url}/ftp/PatientDocs/{ptno}/ProcedureRequest/summary.pdf'", html);
        Assert.Contains($"href='{Site.Url}/ftp/PatientDocs/{ptno}/ProcedureRequest/labs.png'", html);
    }
}
