/*
 * Gives the tests a running copy of the web application and a browser-like way to drive it. The
 * Stack constructor builds a temp web root whose connection string names its own SQL port,
 * launches the FastCGI server and nginx, and waits for the FastCGI port. The database starts only
 * when a test calls Open, which replaces any earlier one and returns the page's first Form. Form
 * turns each reply's HTML into the name/value set a post would carry; Set, Tick and TickItem edit
 * it in place for chaining, and Click, ClickImage and PostBack post it, each yielding a new Form.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StudentTutor.Tests;

/// <summary>
/// The real stack on free loopback ports: the SQL Server stand-in (schema, data.sql and a test's
/// own rows, started afresh for each test), mono-fastcgi-server4 with a copy of the web root, and nginx.
/// </summary>
public sealed class Stack : IDisposable
{
    /// <summary>
    /// Four levels up from the test build folder: with output in repo/tests/bin/Debug/net10.0/,
    /// this resolves to repo, the root that src and stubs are read from.
    /// </summary>
    static readonly string Repo = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
    readonly string dir = Directory.CreateTempSubdirectory("tutor").FullName;
    readonly int sqlPort = FreePort(), webPort = FreePort();
    readonly List<Process> processes = new();
    Process sql;

    public Stack()
    {
        string web = Path.Combine(dir, "web");
        foreach (string sub in new[] { "bin", "images", "StudentMod" })
            CopyDir(Path.Combine(Repo, "src", sub), Path.Combine(web, sub));
        // The regex swaps whatever port web.config names for this stack's SQL port and adds
        // Pooling=false, so no pooled connection outlives a restart by Open; if the pattern is
        // absent, the file is written unchanged.
        File.WriteAllText(Path.Combine(web, "web.config"), Regex.Replace(File.ReadAllText(Path.Combine(Repo, "src/web.config")),
            @"Data Source=127\.0\.0\.1,\d+;", $"Data Source=127.0.0.1,{sqlPort};Pooling=false;"));
        int fcgiPort = FreePort();
        processes.Add(Start("fastcgi-mono-server4", $"/applications=/:{web} /socket=tcp:127.0.0.1:{fcgiPort}"));
        // In this $$ raw string, {{...}} interpolates and single braces reach nginx as written;
        // daemon off keeps nginx in the foreground, and its pid, log and temp paths stay in the
        // temp folder.
        File.WriteAllText(Path.Combine(dir, "nginx.conf"), $$"""
            user root;
            pid {{dir}}/nginx.pid;
            error_log {{dir}}/nginx.log;
            daemon off;
            events {}
            http {
                access_log off;
                client_body_temp_path {{dir}}/body;
                fastcgi_temp_path {{dir}}/fastcgi;
                server {
                    listen 127.0.0.1:{{webPort}};
                    root {{web}};
                    location / {
                        include /etc/nginx/fastcgi_params;
                        fastcgi_param PATH_INFO "";
                        fastcgi_param SCRIPT_FILENAME $document_root$fastcgi_script_name;
                        fastcgi_pass 127.0.0.1:{{fcgiPort}};
                    }
                }
            }
            """);
        processes.Add(Start("nginx", $"-c {dir}/nginx.conf -p {dir}"));
        // Polls the FastCGI port up to 300 times, 100 ms apart, about 30 seconds in all; the loop
        // ends either way, and nginx's port is not polled.
        for (int i = 0; i < 300 && !Listening(fcgiPort); i++)
            Thread.Sleep(100);
    }

    static bool Listening(int port)
    {
        try { using var c = new TcpClient("127.0.0.1", port); return true; }
        catch (SocketException) { return false; }
    }

    public string Url => $"http://127.0.0.1:{webPort}/StudentMod/CO_StudentTutor.aspx";

    /// <summary>Starts the database afresh with data.sql and the given rows, then opens the page.</summary>
    public async Task<Form> Open(string rows = "")
    {
        // The previous database is killed and waited for, so its port is free before the new one
        // binds it.
        if (sql != null) { sql.Kill(); sql.WaitForExit(); }
        string data = Path.Combine(dir, "rows.sql");
        File.WriteAllText(data, rows);
        sql = Start("dotnet", $"{Repo}/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll {sqlPort} {Repo}/src/App_Data/schema.sql {AppContext.BaseDirectory}data.sql {data}");
        string line = sql.StandardOutput.ReadLine();
        if (line == null || !line.StartsWith("listening"))
            Assert.Fail(sql.StandardError.ReadToEnd());
        // A new HttpClient per Open brings its own cookie store, so each opened page is a separate
        // session.
        var client = new HttpClient { Timeout = TimeSpan.FromSeconds(120) };
        return await Form.Load(client, Url, await client.GetAsync(Url));
    }

    static Process Start(string file, string args) =>
        Process.Start(new ProcessStartInfo(file, args) { RedirectStandardOutput = true, RedirectStandardError = true });

    /// <summary>
    /// Binding port 0 makes the system choose an unused port, which is read back and released at
    /// once for a server to bind later.
    /// </summary>
    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    static void CopyDir(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from))
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
    }

    public void Dispose()
    {
        // sql is appended so the current database is killed too; ?. skips it when Open never ran,
        // Kill(true) also takes child processes, and an InvalidOperationException from one Kill is
        // ignored so the rest still run.
        foreach (var p in processes.Append(sql))
            try { p?.Kill(true); } catch (InvalidOperationException) { }
    }
}

[CollectionDefinition("stack")]
public class StackCollection : ICollectionFixture<Stack> { }

/// <summary>
/// A response of the page and its form as a browser would post it back: every enabled field's
/// value, ticked boxes and radios, each list's chosen option.
/// </summary>
public sealed class Form
{
    readonly HttpClient client;
    readonly string url;
    public string Html { get; private set; }
    public HttpResponseMessage Response { get; private set; }
    public Dictionary<string, string> Fields = new();

    Form(HttpClient client, string url) { this.client = client; this.url = url; }

    public static async Task<Form> Load(HttpClient client, string url, HttpResponseMessage response)
    {
        var form = new Form(client, url) { Response = response, Html = await response.Content.ReadAsStringAsync() };
        Assert.True(response.IsSuccessStatusCode, form.Html);
        // Groups 1-3 match an input and groups 4-6 match a select or textarea up to its own
        // closing tag via \4; joining the matching groups gives the tag, its attributes and its
        // inner HTML, whichever side matched.
        foreach (Match m in Regex.Matches(form.Html, @"<(input)\b([^>]*)>()|<(select|textarea)\b([^>]*)>(.*?)</\4>", RegexOptions.Singleline))
        {
            string tag = m.Groups[1].Value + m.Groups[4].Value, inner = m.Groups[6].Value;
            var a = Attributes(m.Groups[2].Value + m.Groups[5].Value);
            if (!a.TryGetValue("name", out string name) || a.ContainsKey("disabled")) continue;
            string type = a.GetValueOrDefault("type", "text");
            if (tag == "select")
            {
                var options = Regex.Matches(inner, @"<option([^>]*)>").Select(o => Attributes(o.Groups[1].Value)).ToList();
                // The selected option wins, else the first one; an empty select posts nothing, and
                // a chosen option without a value attribute makes the indexer throw.
                var chosen = options.FirstOrDefault(o => o.ContainsKey("selected")) ?? options.FirstOrDefault();
                if (chosen != null) form.Fields[name] = chosen["value"];
            }
            else if (tag == "textarea") form.Fields[name] = WebUtility.HtmlDecode(inner);
            else if (type is "checkbox" or "radio") { if (a.ContainsKey("checked")) form.Fields[name] = a.GetValueOrDefault("value", "on"); }
            else if (type is not ("submit" or "image" or "button")) form.Fields[name] = a.GetValueOrDefault("value", "");
        }
        return form;
    }

    static Dictionary<string, string> Attributes(string tag) =>
        Regex.Matches(tag, @"([\w:$-]+)=""([^""]*)""").GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => WebUtility.HtmlDecode(g.First().Groups[2].Value));

    /// <summary>The attributes of the element with this id, or null when it is not rendered.</summary>
    public Dictionary<string, string> Element(string id)
    {
        var m = Regex.Match(Html, $@"<\w+\b([^>]*\bid=""{Regex.Escape(id)}""[^>]*)>");
        return m.Success ? Attributes(m.Groups[1].Value) : null;
    }

    public bool Shows(string id) => Element(id) != null;

    /// <summary>The text of the element with this id (a label's or span's content).</summary>
    public string Text(string id) => WebUtility.HtmlDecode(Regex.Match(Html, $@"id=""{Regex.Escape(id)}""[^>]*>([^<]*)<").Groups[1].Value);

    public string Value(string id) => Element(id)?.GetValueOrDefault("value");

    /// <summary>The labels of a check box list's items, and whether each is ticked.</summary>
    public List<(string Text, bool Ticked)> Items(string list) =>
        Regex.Matches(Html, $@"<input id=""{list}_\d+""([^>]*)/><label[^>]*>([^<]*)</label>")
            .Select(m => (WebUtility.HtmlDecode(m.Groups[2].Value), m.Groups[1].Value.Contains("checked"))).ToList();

    /// <summary>The options of a drop-down list, as text.</summary>
    public List<string> Options(string id) =>
        Regex.Matches(Regex.Match(Html, $@"<select[^>]*id=""{id}""[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value, @"<option[^>]*>([^<]*)</option>")
            .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();

    /// <summary>The suggestions offered for a text box (its datalist).</summary>
    public List<string> Suggestions(string box)
    {
        // With no box or no list attribute, the datalist search matches nothing and the result is
        // empty.
        string list = Element(box)?.GetValueOrDefault("list");
        var m = Regex.Match(Html, $@"<datalist id=""{list}"">(.*?)</datalist>", RegexOptions.Singleline);
        return Regex.Matches(m.Groups[1].Value, @"<option value=""([^""]*)""").Select(o => WebUtility.HtmlDecode(o.Groups[1].Value)).ToList();
    }

    /// <summary>The rows of a grid, each as its cells' texts (inputs give their values).</summary>
    public List<List<string>> Grid(string id)
    {
        // Takes the first table right after the element with this id, up to its first closing tag;
        // Skip(1) drops the header row, and a missing grid gives an empty list.
        var m = Regex.Match(Html, $@"id=""{id}""[^>]*>\s*<table[^>]*>(.*?)</table>", RegexOptions.Singleline);
        return Regex.Matches(m.Groups[1].Value, @"<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline).Skip(1)
            .Select(r => Regex.Matches(r.Groups[1].Value, @"<td[^>]*>(.*?)</td>", RegexOptions.Singleline)
                .Select(c => CellText(c.Groups[1].Value)).ToList()).ToList();
    }

    static string CellText(string cell)
    {
        var input = Regex.Match(cell, @"<input([^>]*)>");
        if (input.Success)
        {
            var a = Attributes(input.Groups[1].Value);
            return a.GetValueOrDefault("type") == "checkbox" ? (a.ContainsKey("checked") ? "[x]" : "[ ]") : a.GetValueOrDefault("value", "");
        }
        return WebUtility.HtmlDecode(Regex.Replace(cell, "<[^>]*>", "")).Trim();
    }

    public Form Set(string name, string value) { Fields[name] = value; return this; }

    public Form Tick(string name, bool ticked = true)
    {
        // Ticking keeps a value already posted for the box, else on; unticking removes the field
        // so nothing is sent.
        if (ticked) Fields[name] = Fields.GetValueOrDefault(name, "on"); else Fields.Remove(name);
        return this;
    }

    /// <summary>Ticks a check box list's item by its label.</summary>
    public Form TickItem(string list, string text, bool ticked = true)
    {
        // The label's index i gives the item's id list_i, whose name attribute, such as
        // cbl_batch$1, is the key that is set or removed.
        int i = Items(list).FindIndex(x => x.Text == text);
        Assert.True(i >= 0, $"{list} has no {text}");
        var a = Element($"{list}_{i}");
        if (ticked) Fields[a["name"]] = a.GetValueOrDefault("value", "on"); else Fields.Remove(a["name"]);
        return this;
    }

    /// <summary>
    /// The button id doubles as the posted name, with its value attribute or an empty string as the
    /// value.
    /// </summary>
    public Task<Form> Click(string button) => Post(new() { [button] = Value(button) ?? "" });

    public Task<Form> ClickImage(string button) => Post(new() { [button + ".x"] = "1", [button + ".y"] = "1" });

    /// <summary>Posts back for an AutoPostBack control or a postback link.</summary>
    public Task<Form> PostBack(string target, string argument = "") =>
        Post(new() { ["__EVENTTARGET"] = target, ["__EVENTARGUMENT"] = argument });

    async Task<Form> Post(Dictionary<string, string> extra)
    {
        // Extras go into a copy, so this Form's Fields stay unchanged and the same page can be
        // posted again.
        var fields = new Dictionary<string, string>(Fields);
        foreach (var kv in extra) fields[kv.Key] = kv.Value;
        // The reply, fetched on the shared client with its cookies, becomes a new Form.
        return await Load(client, url, await client.PostAsync(url, new FormUrlEncodedContent(fields)));
    }
}
