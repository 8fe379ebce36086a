/*
 * These helpers let the tests reach the running site's pages, its PostgreSQL database and the
 * folder tree it serves. Root is found by walking up from the test binaries to the folder holding
 * web.config. Sql opens a fresh connection for every call and returns one scalar. The HttpClient
 * extensions copy how the page's script and forms talk to the server: JSON page methods with
 * results under "d", and form postbacks that resend every input. A new client starts with its own
 * cookie container, so its session stays apart from other clients.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Npgsql;

namespace InsuranceQueries.Tests;

/// <summary>The started site (start.sh), its database and its FTP folder, as the tests reach them.</summary>
public static class Site
{
    public const string Url = "http://127.0.0.1:8089";
    public const string Page = Url + "/EMR/InsuranceQueries.aspx";
    public static readonly string Root = FindRoot();

    static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        // Climbs parent directories one level at a time until one contains web.config.
        while (!File.Exists(Path.Combine(dir.FullName, "web.config")))
            dir = dir.Parent!;
        return dir.FullName;
    }

    /// <summary>A code no other test run uses, within the schema's 20 characters.</summary>
    public static string NewId(string prefix) => prefix + Guid.NewGuid().ToString("N")[..12];

    public static object? Sql(string sql, params object?[] args)
    {
        using var con = new NpgsqlConnection("Host=127.0.0.1;Database=emr;Username=emr;Password=emr");
        con.Open();
        using var cmd = new NpgsqlCommand(sql, con);
        // Arguments bind by position to @p0, @p1 and so on, and a null becomes a database NULL.
        for (int i = 0; i < args.Length; i++)
            cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
        // Returns the first column of the first row, which is why COUNT(*) comes back as a long.
        return cmd.ExecuteScalar();
    }

    public static void AddPatient(string ptno, string name) => Sql("INSERT INTO PATIENT VALUES (@p0, @p1)", ptno, name);

    /// <summary>Adds a question to a thread: sequence, text, reply (null while unanswered) and type.</summary>
    public static void AddQuestion(string slno, int seq, string ptno, string doctor, string ask, string? reply, string type = "I") =>
        Sql("INSERT INTO INSURANCE_QUERY (IQC_SLNO, IQN_SEQUENCE, PT_NO, IQC_DOCODE, IQC_QUERYASK, IQC_QUERYREPLID, IQC_QUERYTYPE, IQD_ASKEDDATE)" +
            " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, TIMESTAMP '2026-11-02 09:30:00')", slno, seq, ptno, doctor, ask, reply, type);

    /// <summary>
    /// Each client keeps its own cookies, so a session set through one client is seen only by that
    /// client's later requests.
    /// </summary>
    public static HttpClient NewClient() => new(new HttpClientHandler { CookieContainer = new CookieContainer() });

    /// <summary>Calls a page method as the page's script does; what it answered under "d".</summary>
    public static async Task<JsonElement> PageMethod(this HttpClient client, string name, object parameters)
    {
        var body = new StringContent(JsonSerializer.Serialize(parameters), Encoding.UTF8, "application/json");
        var response = await client.PostAsync(Page + "/" + name, body);
        response.EnsureSuccessStatusCode();
        // The page method's return value is wrapped in a JSON object under the key "d", and only
        // that inner value is returned.
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement.GetProperty("d");
    }

    public static Task<string> LoadQueryList(this HttpClient client, string slno, string ptno) =>
        client.PageMethod("LoadQueryList", new { paramData = new { slno, ptno, callFrom = "CD" } }).ContinueWith(t => t.Result.GetString()!);

    /// <summary>Posts the page's form back, as a click on a server button does, with some fields set.</summary>
    public static async Task<string> PostBack(this HttpClient client, string url, string html, string eventTarget, Dictionary<string, string> fields)
    {
        var form = new Dictionary<string, string>();
        // Only input elements are gathered, so textarea and select values are not posted back.
        foreach (Match input in Regex.Matches(html, "<input[^>]*>"))
        {
            var name = Regex.Match(input.Value, "name=\"([^\"]*)\"");
            // Button inputs are skipped, so only the control named in __EVENTTARGET counts as
            // clicked.
            if (name.Success && !input.Value.Contains("type=\"button\""))
                form[name.Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
        }
        form["__EVENTTARGET"] = eventTarget;
        // The caller's fields go in last, so they override any value copied from the page.
        foreach (var field in fields)
            form[field.Key] = field.Value;
        var response = await client.PostAsync(url, new FormUrlEncodedContent(form));
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync();
    }
}
