using System.Globalization;
using System.IO.Compression;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

/// <summary>
/// What the client's side of the wire expects: the {status, message} answer, the client's Compress
/// format (UTF-8 text, GZip, Base64), JSON text, and the dates it sends.
/// </summary>
static class Wire
{
    static readonly JsonSerializerOptions Plain = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    public static IResult Answer(int status, string message) =>
        Results.Text(Text(new JsonObject { ["status"] = status, ["message"] = message }), "application/json; charset=utf-8");

    public static string Text(JsonNode node) => node?.ToJsonString(Plain) ?? "null";

    public static string Zip(string text)
    {
        if (string.IsNullOrEmpty(text))
            return "";
        using var output = new MemoryStream();
        using (var gzip = new GZipStream(output, CompressionMode.Compress))
            gzip.Write(Encoding.UTF8.GetBytes(text));
        return Convert.ToBase64String(output.ToArray());
    }

    public static string Unzip(string text)
    {
        if (string.IsNullOrEmpty(text))
            return "";
        using var gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(text)), CompressionMode.Decompress);
        return new StreamReader(gzip, Encoding.UTF8).ReadToEnd();
    }

    /// <summary>A string value as it is, anything else as JSON text; missing is "".</summary>
    public static string Str(JsonNode node) =>
        node == null ? "" : node is JsonValue v && v.TryGetValue<string>(out var s) ? s : Text(node);

    public static int Int(JsonNode node) => int.TryParse(Str(node), out var i) ? i : 0;

    public static string Q(HttpRequest request, string key) => request.Query[key].ToString();

    public static int QI(HttpRequest request, string key) => int.TryParse(Q(request, key), out var i) ? i : 0;

    public static async Task<JsonObject> Body(HttpRequest request) =>
        JsonNode.Parse(await new StreamReader(request.Body).ReadToEndAsync()) as JsonObject ?? new JsonObject();

    /// <summary>The JSON that a body's field holds compressed ({"data": Compress(json)}).</summary>
    public static JsonNode Packed(JsonObject body, string key) => JsonNode.Parse(Unzip(Str(body[key])));

    /// <summary>JSON text parsed, or the text itself when it is not JSON.</summary>
    public static JsonNode Parsed(string text)
    {
        try { return JsonNode.Parse(text); }
        catch (JsonException) { return text; }
    }

    public static JsonObject Pick(JsonNode node, params string[] keys)
    {
        var picked = new JsonObject();
        foreach (var key in keys)
            picked[key] = node[key]?.DeepClone() ?? "";
        return picked;
    }

    public static JsonArray Copies(IEnumerable<JsonNode> nodes) => new(nodes.Select(n => n.DeepClone()).ToArray());

    public static int Remove(JsonArray array, Func<JsonNode, bool> match)
    {
        var gone = array.Where(match).ToList();
        foreach (var node in gone)
            array.Remove(node);
        return gone.Count;
    }

    public static string Now() => DateTime.Now.ToString(CultureInfo.GetCultureInfo("en-US"));

    public static string ShamsiNow()
    {
        var pc = new PersianCalendar();
        var now = DateTime.Now;
        return $"{pc.GetYear(now):0000}/{pc.GetMonth(now):00}/{pc.GetDayOfMonth(now):00} {now:HH:mm}";
    }

    /// <summary>
    /// The day of a date the client sends or shows: y/m/d (Shamsi when the year is under 1700) or
    /// the en-US m/d/y; "N", empty or unreadable is no date.
    /// </summary>
    public static DateTime? Day(string text)
    {
        var m = Regex.Match(text ?? "", @"(\d+)[/.-](\d+)[/.-](\d+)", RegexOptions.ECMAScript);
        if (!m.Success)
            return null;
        int a = int.Parse(m.Groups[1].Value), b = int.Parse(m.Groups[2].Value), c = int.Parse(m.Groups[3].Value);
        var (y, mo, d) = m.Groups[1].Value.Length == 4 ? (a, b, c) : (c, a, b);
        try { return y < 1700 ? new PersianCalendar().ToDateTime(y, mo, d, 0, 0, 0, 0) : new DateTime(y, mo, d); }
        catch (ArgumentException) { return null; }
    }

    /// <summary>Whether date falls in from..to (days, both ends in); no from means no range.</summary>
    public static bool InRange(string date, string from, string to)
    {
        DateTime? f = Day(from), t = Day(to), day = Day(date);
        return f == null || day == null || (day >= f && (t == null || day <= t));
    }
}
