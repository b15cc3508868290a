// Stand-in for the tax system's server: an HTTP server on 127.0.0.1 answering the client library
// (stubs/TaxCollectData): server information, token, send invoices, inquiry by reference id and by
// uid, economic code and fiscal information. Taxpayers and memory ids come from the data file given
// at start; what it receives is kept in memory until it is stopped.
// Usage: TaxServer <port> <data file> [registration port]
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using TaxCollectData.Library.BusinessHelper;

if (args.Length < 2)
{
    Console.Error.WriteLine("usage: TaxServer <port> <data file> [registration port]");
    return 2;
}
var server = new TaxServer(JsonNode.Parse(File.ReadAllText(args[1]))!);
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
listener.Start();
string line = $"TaxServer listening on http://127.0.0.1:{args[0]}/";
if (args.Length > 2)
{
    Registration.Start(int.Parse(args[2]));
    line += $" and registration on http://127.0.0.1:{args[2]}/register";
}
Console.WriteLine(line);
while (true)
{
    HttpListenerContext context = listener.GetContext();
    int status;
    JsonNode answer;
    try
    {
        status = server.Handle(context.Request, out answer);
    }
    catch (Exception ex)
    {
        status = 400;
        answer = new JsonObject { ["error"] = ex.Message };
    }
    TaxServer.Write(context.Response, status, answer);
}

class TaxServer
{
    static readonly JsonNodeOptions CaseInsensitive = new JsonNodeOptions { PropertyNameCaseInsensitive = true };

    class Sent
    {
        public string Uid, ReferenceNumber, MemoryId, Status;
        public JsonObject Data;
    }

    readonly Dictionary<string, JsonObject> memoryIds = new Dictionary<string, JsonObject>(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, JsonObject> taxpayers = new Dictionary<string, JsonObject>();
    readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
    readonly Dictionary<string, Sent> byReference = new Dictionary<string, Sent>();
    readonly Dictionary<string, Sent> byUid = new Dictionary<string, Sent>();
    readonly HashSet<string> successTaxIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

    public TaxServer(JsonNode data)
    {
        foreach (JsonNode m in data["memoryIds"]!.AsArray())
            memoryIds[(string)m!["memoryId"]!] = m.AsObject();
        foreach (JsonNode t in data["taxpayers"]!.AsArray())
            taxpayers[(string)t!["economicCode"]!] = t.AsObject();
    }

    public static void Write(HttpListenerResponse response, int status, JsonNode answer)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(answer?.ToJsonString() ?? "");
        response.StatusCode = status;
        response.ContentType = "application/json; charset=utf-8";
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
        response.Close();
    }

    static JsonNode Body(HttpListenerRequest request)
    {
        using var reader = new StreamReader(request.InputStream, Encoding.UTF8);
        return JsonNode.Parse(reader.ReadToEnd(), CaseInsensitive);
    }

    static JsonObject Error(string message) => new JsonObject { ["error"] = message };

    public int Handle(HttpListenerRequest request, out JsonNode answer)
    {
        string path = request.Url!.AbsolutePath.TrimEnd('/');
        if (request.HttpMethod == "GET" && path == "/api/server-information")
        {
            answer = new JsonObject { ["serverTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() };
            return 200;
        }
        if (request.HttpMethod == "POST" && path == "/api/token")
        {
            string clientId = (string)Body(request)?["clientId"];
            if (clientId == null || !memoryIds.ContainsKey(clientId))
            {
                answer = Error("unknown memory id");
                return 401;
            }
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = clientId;
            answer = new JsonObject { ["token"] = token };
            return 200;
        }

        // Every other call carries a token given to the memory id named in X-Client-Id.
        string auth = request.Headers["Authorization"] ?? "";
        string memoryId;
        if (!auth.StartsWith("Bearer ") || !tokens.TryGetValue(auth.Substring(7), out memoryId)
            || !string.Equals(memoryId, request.Headers["X-Client-Id"], StringComparison.OrdinalIgnoreCase))
        {
            answer = Error("invalid token");
            return 401;
        }

        if (request.HttpMethod == "POST" && path == "/api/invoices")
        {
            var result = new JsonArray();
            foreach (JsonNode invoice in Body(request)!.AsArray())
            {
                Sent sent = Receive(invoice, memoryId);
                result.Add(new JsonObject { ["uid"] = sent.Uid, ["referenceNumber"] = sent.ReferenceNumber });
            }
            answer = new JsonObject { ["result"] = result };
            return 200;
        }
        if (request.HttpMethod == "POST" && path == "/api/inquiry/reference-ids")
        {
            var list = new JsonArray();
            foreach (JsonNode reference in Body(request)!.AsArray())
            {
                Sent sent;
                byReference.TryGetValue((string)reference ?? "", out sent);
                list.Add(Inquiry(sent, memoryId, null, (string)reference));
            }
            answer = list;
            return 200;
        }
        if (request.HttpMethod == "POST" && path == "/api/inquiry/uids")
        {
            var list = new JsonArray();
            foreach (JsonNode key in Body(request)!.AsArray())
            {
                Sent sent;
                byUid.TryGetValue((string)key?["uid"] ?? "", out sent);
                if (sent != null && !string.Equals(sent.MemoryId, (string)key["fiscalId"], StringComparison.OrdinalIgnoreCase))
                    sent = null;
                list.Add(Inquiry(sent, memoryId, (string)key?["uid"], null));
            }
            answer = list;
            return 200;
        }
        if (request.HttpMethod == "GET" && path == "/api/economic-code")
        {
            JsonObject t;
            if (!taxpayers.TryGetValue(request.QueryString["code"] ?? "", out t))
            {
                answer = Error("unknown economic code");
                return 404;
            }
            answer = new JsonObject
            {
                ["nameTrade"] = (string)t["name"],
                ["postalcodeTaxpayer"] = (string)t["postalCode"],
                ["addressTaxpayer"] = (string)t["address"],
                ["taxpayerStatus"] = (string)t["status"],
                ["taxpayerType"] = (string)t["type"]
            };
            return 200;
        }
        if (request.HttpMethod == "GET" && path == "/api/fiscal-information")
        {
            JsonObject m;
            if (!memoryIds.TryGetValue(request.QueryString["memoryId"] ?? "", out m))
            {
                answer = Error("unknown memory id");
                return 404;
            }
            answer = new JsonObject
            {
                ["nameTrade"] = (string)m["name"],
                ["fiscalStatus"] = (string)m["status"],
                ["economicCode"] = (string)m["economicCode"]
            };
            return 200;
        }
        answer = Error("not found");
        return 404;
    }

    /// <summary>A memory id sees only what it sent itself; anything else is NOT_FOUND, with no data.</summary>
    static JsonObject Inquiry(Sent sent, string memoryId, string uid, string reference)
    {
        if (sent == null || !string.Equals(sent.MemoryId, memoryId, StringComparison.OrdinalIgnoreCase))
            return new JsonObject { ["uid"] = uid, ["referenceNumber"] = reference, ["status"] = "NOT_FOUND" };
        return new JsonObject
        {
            ["uid"] = sent.Uid,
            ["referenceNumber"] = sent.ReferenceNumber,
            ["status"] = sent.Status,
            ["data"] = sent.Data.DeepClone()
        };
    }

    static decimal Amount(JsonNode node) => node == null ? 0m : node.GetValue<decimal>();

    /// <summary>Checks one invoice of a packet sent by memoryId and keeps the outcome.</summary>
    Sent Receive(JsonNode invoice, string memoryId)
    {
        var errors = new JsonArray();
        void Fail(string code, string message) => errors.Add(new JsonObject { ["code"] = code, ["message"] = message });

        JsonNode header = invoice?["header"];
        string taxId = (string)header?["taxid"] ?? "";
        if (taxId.Length != 22)
            Fail("TAXID_LENGTH", "شناسه یکتای مالیاتی باید 22 کاراکتر باشد");
        else
        {
            if (!string.Equals(taxId.Substring(0, 6), memoryId, StringComparison.OrdinalIgnoreCase))
                Fail("TAXID_MEMORY_ID", "شناسه حافظه در شناسه یکتای مالیاتی با شناسه حافظه ارسال کننده یکسان نیست");
            if (char.ToUpperInvariant(taxId[21]) != TaxIdCheckDigit.Compute(taxId.Substring(0, 21)))
                Fail("TAXID_CHECK_DIGIT", "رقم کنترلی شناسه یکتای مالیاتی نادرست است");
        }
        string inno = (string)header?["inno"] ?? "";
        if (inno.Length != 10 || !inno.All(Uri.IsHexDigit))
            Fail("INNO_FORMAT", "سریال صورتحساب باید 10 رقم مبنای شانزده باشد");
        decimal lines = 0m;
        foreach (JsonNode body in invoice?["body"]?.AsArray() ?? new JsonArray())
            lines += Amount(body?["tsstam"]);
        if (Amount(header?["tbill"]) != lines)
            Fail("TBILL_SUM", $"مجموع صورتحساب ({Amount(header?["tbill"])}) با جمع مبلغ کل اقلام ({lines}) برابر نیست");
        int ins = header?["ins"] == null ? 0 : header["ins"].GetValue<int>();
        if (ins >= 2 && ins <= 4 && !successTaxIds.Contains((string)header["irtaxid"] ?? ""))
            Fail("IRTAXID_NOT_FOUND", "شناسه یکتای مالیاتی صورتحساب مرجع ثبت موفق ندارد");
        if (successTaxIds.Contains(taxId))
            Fail("TAXID_DUPLICATE", "صورتحساب با این شناسه یکتای مالیاتی قبلا با موفقیت ثبت شده است");

        bool success = errors.Count == 0;
        if (success)
            successTaxIds.Add(taxId);
        var data = new JsonObject
        {
            ["success"] = success,
            ["confirmationReferenceId"] = success ? Guid.NewGuid().ToString("N").Substring(0, 16).ToUpperInvariant() : null
        };
        if (!success)
            data["error"] = errors;
        var sent = new Sent
        {
            Uid = Guid.NewGuid().ToString(),
            ReferenceNumber = Guid.NewGuid().ToString(),
            MemoryId = memoryId,
            Status = success ? "SUCCESS" : "FAILED",
            Data = data
        };
        byUid[sent.Uid] = sent;
        byReference[sent.ReferenceNumber] = sent;
        return sent;
    }
}
