// Stand-in for the tournament web services (the API host, the media host with its screens and
// push hub, the draws host, and the video host the videos name). The app reaches it through the
// proxy setting; it dispatches on the Host header and the path and computes each answer from the
// files in data/. Run: dotnet run --project stubs/TournamentServer -- --urls http://127.0.0.1:PORT
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var data = Path.Combine(AppContext.BaseDirectory, "data");
var year = DateTime.Now.Year;

// Data files may name the current year as {year} and the one before as {lastyear}.
JsonArray Load(string name) => JsonNode.Parse(File.ReadAllText(Path.Combine(data, name))
    .Replace("{year}", year.ToString()).Replace("{lastyear}", (year - 1).ToString())).AsArray();

var groups = Load("groups.json");
var players = Load("players.json");
var menus = Load("menus.json");
var news = Load("news.json");
var notifications = Load("notifications.json");
var photoCategories = Load("photoCategories.json");
var photos = Load("photos.json");
var videos = Load("videos.json");
var matches = Load("matches.json");
var draws = Load("draws.json");

var app = WebApplication.CreateBuilder(args).Build();

app.Run(async context =>
{
    var request = context.Request;
    var host = request.Host.Host.ToLowerInvariant();
    var path = request.Path.Value ?? "/";
    var q = request.Query;
    string Segment(int i) => path.Split('/', StringSplitOptions.RemoveEmptyEntries).ElementAtOrDefault(i);
    int Int(string s) => int.TryParse(s, out var n) ? n : -1;
    Console.WriteLine($"request: {host}{path}{request.QueryString}");

    IResult result;
    Match m;
    // Every image path, the /vi/{id}/0.jpg thumbnail path included, gets a blank grey PNG sent as
    // image/png, where YouTube serves that thumbnail as a JPEG still of the video.
    if ((m = Regex.Match(path, @"^/images/(\d+)x(\d+)/")).Success || (m = Regex.Match(path, "^/vi/[^/]+/0.jpg$")).Success)
        result = Results.Bytes(Png(m.Groups.Count > 2 ? int.Parse(m.Groups[1].Value) : 480, m.Groups.Count > 2 ? int.Parse(m.Groups[2].Value) : 360), "image/png");
    else if (host.EndsWith("youtube.com") && path == "/watch")
        result = Html(VideoPage(q["v"]));
    else if ((m = Regex.Match(path, @"^/api/tournamentGroups/(\d+)$", RegexOptions.IgnoreCase)).Success)
        result = Json(Group(Int(m.Groups[1].Value)));
    else if ((m = Regex.Match(path, @"^/api/Menu/([^/]+)/(\d+)/([^/]+)$", RegexOptions.IgnoreCase)).Success)
        result = Json(Group(Int(m.Groups[2].Value)) == null ? null
            : menus.FirstOrDefault(x => (string)x["Name"] == m.Groups[3].Value && (string)x["Language"] == m.Groups[1].Value)?["Items"]);
    else if ((m = Regex.Match(path, @"^/Corinto/api/entrylist/(\d+)$", RegexOptions.IgnoreCase)).Success)
        result = Json(Rows(players, Int(m.Groups[1].Value), null));
    else if ((m = Regex.Match(path, @"^/api/News/([^/]+)/(\d+)/?$", RegexOptions.IgnoreCase)).Success)
        result = Json(OData.Apply(Rows(news, Int(m.Groups[2].Value), m.Groups[1].Value), q));
    else if ((m = Regex.Match(path, @"^/api/PhotoGalleryCategories/([^/]+)/(\d+)/?$", RegexOptions.IgnoreCase)).Success)
        result = Json(OData.Apply(Rows(photoCategories, Int(m.Groups[2].Value), m.Groups[1].Value), q));
    else if ((m = Regex.Match(path, @"^/api/PhotoGalleries/([^/]+)/(\d+)/?$", RegexOptions.IgnoreCase)).Success)
        result = Json(OData.Apply(Rows(photos, Int(m.Groups[2].Value), m.Groups[1].Value), q));
    else if ((m = Regex.Match(path, @"^/api/VideoGalleries/([^/]+)/(\d+)/?$", RegexOptions.IgnoreCase)).Success)
        result = Json(OData.Apply(Rows(videos, Int(m.Groups[2].Value), m.Groups[1].Value), q));
    else if (path == "/pusher/hub/list")
        result = Json(Rows(notifications, Int(q["t"]), q["l"]));
    else if ((m = Regex.Match(path, @"^/Corinto/screen/(\w+)/(\d+)$", RegexOptions.IgnoreCase)).Success)
        result = Screen(m.Groups[1].Value.ToLowerInvariant(), Int(m.Groups[2].Value), Int(q["d"]));
    else if ((m = Regex.Match(path, @"^/Club/screen/draw/(\d+)$", RegexOptions.IgnoreCase)).Success)
        result = Draw(Int(m.Groups[1].Value), q["t"], Int(q["r"]));
    else if (path == "/mobileapp/event/")
        result = Stored("event.html");
    else
        result = Results.NotFound();
    await result.ExecuteAsync(context);
});

app.Run();

IResult Json(JsonNode node) => Results.Text(node?.ToJsonString() ?? "null", "application/json");

IResult Html(string body) => Results.Text("<html><body>" + body + "</body></html>", "text/html");

IResult Stored(string file)
{
    var full = Path.Combine(data, "pages", file);
    return File.Exists(full) ? Results.Text(File.ReadAllText(full), "text/html") : Results.NotFound();
}

JsonNode Group(int id) => groups.FirstOrDefault(g => (int)g["Id"] == id);

// The rows of a group (and of a language, where given), without the keys that place them.
JsonArray Rows(JsonArray table, int group, string language)
{
    var rows = new JsonArray();
    foreach (var row in table.Where(r => (int)r["Group"] == group && (language == null || (string)r["Language"] == language)))
    {
        var copy = row.DeepClone().AsObject();
        copy.Remove("Group");
        copy.Remove("Language");
        rows.Add(copy);
    }
    return rows;
}

string PlayerName(int group, string id)
{
    var p = players.FirstOrDefault(x => (int)x["Group"] == group && (string)x["Id"] == id);
    return p == null ? id : $"{((string)p["FirstName"])[0]}. {p["LastName"]}";
}

IResult Screen(string kind, int group, int day)
{
    if (Group(group) == null)
        return Results.NotFound();
    var rows = matches.Where(x => (int)x["Group"] == group).ToList();
    string Line(JsonNode x) => $"<tr><td>{x["Time"]}</td><td>{x["Draw"]}</td><td>{x["Round"]}</td><td>{WebUtility.HtmlEncode(PlayerName(group, (string)x["Player1"]))} vs {WebUtility.HtmlEncode(PlayerName(group, (string)x["Player2"]))}</td><td>{x["Score"]}</td></tr>";
    string Courts(IEnumerable<JsonNode> list) => string.Concat(list.GroupBy(x => (string)x["Court"])
        .Select(c => $"<h3>{c.Key}</h3><table>{string.Concat(c.OrderBy(x => (string)x["Time"]).Select(Line))}</table>"));
    switch (kind)
    {
        case "oop":
            var date = DateTime.Today.AddDays(day).ToString("dddd d MMMM yyyy", CultureInfo.InvariantCulture);
            var ofDay = rows.Where(x => (int)x["Day"] == day).ToList();
            return Html($"<h2>Order of play - {date}</h2>" + (ofDay.Count == 0 ? "<p>No matches scheduled.</p>" : Courts(ofDay)));
        case "live":
            var live = rows.Where(x => (string)x["Status"] == "live").ToList();
            return Html("<h2>Live scores</h2>" + (live.Count == 0 ? "<p>No match in progress.</p>" : Courts(live)));
        case "results":
            var done = rows.Where(x => (string)x["Status"] == "finished").OrderByDescending(x => (int)x["Day"]).ToList();
            return Html("<h2>Completed matches</h2>" + (done.Count == 0 ? "<p>No completed matches.</p>" : Courts(done)));
        default:
            return Stored(Path.Combine(group.ToString(), kind + ".html"));
    }
}

// r counts back from the final: r=1 is the final, r=Rounds the first round.
IResult Draw(int group, string type, int r)
{
    var draw = draws.FirstOrDefault(x => (int)x["Group"] == group && (string)x["Type"] == type);
    if (draw == null || r < 1 || r > (int)draw["Rounds"])
        return Results.NotFound();
    int rounds = (int)draw["Rounds"], round = rounds - r + 1;
    var title = r == 1 ? "Final" : r == 2 ? "Semifinals" : r == 3 ? "Quarterfinals" : "Round " + round;
    string Player(string id) => id == null ? "TBD" : $"<a href=\"app_link:{id}\">{WebUtility.HtmlEncode(PlayerName(group, id))}</a>";
    var body = new StringBuilder($"<h2>{draw["Name"]} - {title}</h2><table>");
    foreach (var x in draw["Matches"].AsArray().Where(x => (int)x["Round"] == round))
        body.Append($"<tr><td>{Player((string)x["Player1"])}</td><td>{Player((string)x["Player2"])}</td><td>{x["Score"]}</td></tr>");
    body.Append("</table>");
    if (r > 1)
        body.Append($"<p><a href=\"/Club/screen/draw/{group}?t={type}&r={r - 1}&app=mob\">Next round</a></p>");
    return Html(body.ToString());
}

string VideoPage(string id)
{
    var video = videos.FirstOrDefault(v => ((string)v["Url"]).EndsWith("v=" + id));
    return video == null ? "<p>Video unavailable</p>" : $"<h1>{WebUtility.HtmlEncode((string)video["Title"])}</h1><p>{WebUtility.HtmlEncode((string)video["Description"])}</p>";
}

// A blank image of the size asked: an 8-bit grey PNG, as the format needs it.
static byte[] Png(int width, int height)
{
    var raw = new byte[(width + 1) * height];
    var idat = new MemoryStream();
    using (var z = new ZLibStream(idat, CompressionLevel.Fastest, true))
        z.Write(raw);
    var png = new MemoryStream();
    png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
    void Chunk(string type, byte[] body)
    {
        var t = Encoding.ASCII.GetBytes(type);
        png.Write(BigEndian((uint)body.Length));
        png.Write(t);
        png.Write(body);
        png.Write(BigEndian(Crc(t.Concat(body).ToArray())));
    }
    Chunk("IHDR", BigEndian((uint)width).Concat(BigEndian((uint)height)).Concat(new byte[] { 8, 0, 0, 0, 0 }).ToArray());
    Chunk("IDAT", idat.ToArray());
    Chunk("IEND", Array.Empty<byte>());
    return png.ToArray();
}

static byte[] BigEndian(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

static uint Crc(byte[] bytes)
{
    uint c = 0xFFFFFFFF;
    foreach (var b in bytes)
    {
        c ^= b;
        for (int k = 0; k < 8; k++)
            c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
    }
    return ~c;
}

/// <summary>The part of OData the app asks for: $filter with "eq" clauses joined by "and", $orderby, $top.</summary>
static class OData
{
    public static JsonArray Apply(JsonArray rows, IQueryCollection query)
    {
        IEnumerable<JsonNode> result = rows;
        var filter = (string)query["$filter"];
        if (!string.IsNullOrEmpty(filter))
            foreach (var clause in Regex.Split(filter, @"\s+and\s+"))
            {
                var m = Regex.Match(clause.Trim(), @"^(\w+)\s+eq\s+(.+)$");
                // Any clause other than a field eq value is refused with an exception, though
                // OData also defines ne, gt, lt, or, not and functions.
                if (!m.Success)
                    throw new BadHttpRequestException("unsupported $filter: " + clause);
                var field = m.Groups[1].Value;
                var value = m.Groups[2].Value.Trim().Trim('\'');
                // OData compares strings with eq case-sensitively; here case is ignored, and the
                // value is matched as text with its quotes trimmed, so 5 and '5' match alike.
                result = result.Where(r => string.Equals(Field(r, field), value, StringComparison.OrdinalIgnoreCase));
            }
        var orderby = (string)query["$orderby"];
        if (!string.IsNullOrEmpty(orderby))
        {
            var parts = orderby.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Only the first field and a desc right after it are read, and values sort as ordinal
            // text, so 10 comes before 9; OData takes a comma-separated list and sorts by typed
            // value.
            result = parts.Length > 1 && parts[1] == "desc" ? result.OrderByDescending(r => Field(r, parts[0]), StringComparer.Ordinal) : result.OrderBy(r => Field(r, parts[0]), StringComparer.Ordinal);
        }
        // $skip, $select and the other OData query options are not read.
        if (int.TryParse(query["$top"], out var top))
            result = result.Take(top);
        return new JsonArray(result.Select(r => r.DeepClone()).ToArray());
    }

    // Year is the year of Date where the row has no Year of its own.
    static string Field(JsonNode row, string name)
    {
        var v = row[name];
        if (v == null && name == "Year" && row["Date"] != null)
            return ((string)row["Date"]).Substring(0, 4);
        return v?.ToString();
    }
}
