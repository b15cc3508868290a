// Stand-in for Solnotia's registration service (asked by Form2.CheckREgister at the RegisterUrl
// setting): it is not rebuilt and always answers "not registered".
using System.Net;
using System.Text.Json.Nodes;

static class Registration
{
    public static void Start(int port)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                if (context.Request.Url!.AbsolutePath.TrimEnd('/') != "/register")
                    TaxServer.Write(context.Response, 404, new JsonObject { ["error"] = "not found" });
                else
                    TaxServer.Write(context.Response, 200, new JsonObject
                    {
                        ["clientId"] = context.Request.QueryString["clientId"],
                        ["registered"] = false
                    });
            }
        }) { IsBackground = true }.Start();
    }
}
