// Program.cs: entry point of the local stub. On one port it serves the exchange's REST calls
// (/v2/...), its WebSocket feed (upgrade at "/" or "/live") and a membership stand-in that refuses
// every request under /_functions/ with 403. Start: dotnet run --project stubs -- --urls http://127.0.0.1:5080
// Account options (command line or environment): ApiKey, ApiSecret, UserId, Balance, InrRate, Seed.
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Channels;
using Stub;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls("http://127.0.0.1:5080");
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var cfg = builder.Configuration;
var exchange = new Exchange(cfg["ApiKey"] ?? "stub-key", cfg["ApiSecret"] ?? "stub-secret",
    cfg.GetValue("UserId", 123456L), cfg.GetValue("Balance", 10000m), cfg.GetValue("InrRate", 85m), cfg.GetValue("Seed", 1));
var hub = new Hub(exchange);
exchange.Publish = hub.Publish;

var app = builder.Build();

// Membership stand-in: always refuses, whatever the method, path, body or settings.
app.Use(async (ctx, next) =>
{
    if (!ctx.Request.Path.StartsWithSegments("/_functions")) { await next(); return; }
    ctx.Response.StatusCode = StatusCodes.Status403Forbidden;
    ctx.Response.ContentType = "application/json";
    await ctx.Response.WriteAsync("{\"error\":\"membership stand-in: refused\"}");
});

// Unmatched paths (404), wrong methods (405) and other empty error answers get the error shape.
app.UseStatusCodePages(ctx => ctx.HttpContext.Response.WriteAsJsonAsync(Api.ErrorBody(
    ctx.HttpContext.Response.StatusCode == 404 ? "not_found" : "http_" + ctx.HttpContext.Response.StatusCode)));

app.UseWebSockets(new WebSocketOptions { KeepAliveInterval = TimeSpan.FromSeconds(30) });
app.Use(async (ctx, next) =>
{
    if (!ctx.WebSockets.IsWebSocketRequest || ctx.Request.Path.Value is not ("/" or "/live")) { await next(); return; }
    using var ws = await ctx.WebSockets.AcceptWebSocketAsync();
    using var stop = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, app.Lifetime.ApplicationStopping);
    await hub.Serve(ws, stop.Token);
});

app.MapGet("/v2/products/{symbol}", (string symbol) =>
    exchange.ProductInfo(symbol) is { } p ? Api.Ok(p) : Api.Error(404, "product_not_found"));
app.MapGet("/v2/products/{id:long}/orders/leverage", Api.Signed(exchange, (ctx, _) => exchange.GetLeverage(Api.RouteId(ctx))));
app.MapPost("/v2/products/{id:long}/orders/leverage", Api.Signed(exchange, (ctx, body) => exchange.SetLeverage(Api.RouteId(ctx), body)));
app.MapGet("/v2/users/trading_preferences", Api.Signed(exchange, (_, _) => new JsonObject { ["user_id"] = exchange.UserId }));
app.MapGet("/v2/wallet/balances", Api.Signed(exchange, (_, _) => exchange.Wallet()));
app.MapGet("/v2/positions/margined", Api.Signed(exchange, (_, _) => exchange.Positions()));
app.MapGet("/v2/orders", Api.Signed(exchange, (_, _) => exchange.OpenOrders()));
app.MapPost("/v2/orders", Api.Signed(exchange, (_, body) => exchange.Place(body)));
app.MapPut("/v2/orders", Api.Signed(exchange, (_, body) => exchange.Edit(body)));
app.MapDelete("/v2/orders", Api.Signed(exchange, (_, body) => exchange.Cancel(body)));
app.MapGet("/v2/orders/history", Api.Signed(exchange, (ctx, _) =>
{
    var raw = ctx.Request.Query["page_size"].ToString();
    int size = 10;
    if (raw.Length > 0 && (!int.TryParse(raw, out size) || size < 1 || size > 100)) throw new ApiError(400, "invalid_page_size");
    return exchange.History(size);
}));

// The market: one price step a second, then ticker and book messages to the subscribers.
app.Lifetime.ApplicationStarted.Register(() => _ = Task.Run(async () =>
{
    using var timer = new PeriodicTimer(TimeSpan.FromSeconds(1));
    try
    {
        while (await timer.WaitForNextTickAsync(app.Lifetime.ApplicationStopping))
        {
            exchange.Step();
            hub.Tick();
        }
    }
    catch (OperationCanceledException) { }
}));

app.Run();

/// <summary>REST answer shapes and the signed-request wrapper.</summary>
static class Api
{
    public static JsonObject ErrorBody(string code) => new() { ["success"] = false, ["error"] = new JsonObject { ["code"] = code } };
    public static IResult Error(int status, string code) => Results.Text(ErrorBody(code).ToJsonString(), "application/json", statusCode: status);
    public static IResult Ok(JsonNode result) =>
        Results.Text(new JsonObject { ["success"] = true, ["result"] = result }.ToJsonString(), "application/json");
    public static long RouteId(HttpContext ctx) => long.Parse((string)ctx.Request.RouteValues["id"]!);

    /// <summary>Checks api-key, timestamp and signature over method + timestamp + path + query + body,
    /// parses the body as JSON (when there is one) and answers the result of work.</summary>
    public static Func<HttpContext, Task<IResult>> Signed(Exchange exchange, Func<HttpContext, JsonObject?, JsonNode> work) => async ctx =>
    {
        var req = ctx.Request;
        var body = await new StreamReader(req.Body, Encoding.UTF8).ReadToEndAsync();
        var error = exchange.AuthError(req.Headers["api-key"], req.Headers["timestamp"], req.Headers["signature"],
            req.Method, req.Path.Value + req.QueryString.Value + body);
        if (error != null) return Error(401, error);
        try
        {
            JsonObject? json = null;
            if (!string.IsNullOrWhiteSpace(body))
                json = JsonNode.Parse(body) as JsonObject ?? throw new ApiError(400, "invalid_json");
            return Ok(work(ctx, json));
        }
        catch (JsonException) { return Error(400, "invalid_json"); }
        catch (ApiError e) { return Error(e.Status, e.Code); }
    };
}

/// <summary>The WebSocket side: authentication, subscriptions, and one outgoing queue per socket
/// so that sends to a socket never overlap.</summary>
sealed class Hub(Exchange exchange)
{
    sealed class Client(WebSocket ws)
    {
        public readonly WebSocket Ws = ws;
        public readonly Channel<string> Outbox = Channel.CreateBounded<string>(
            new BoundedChannelOptions(10000) { FullMode = BoundedChannelFullMode.DropOldest });
        public bool Authed, Orders, Positions;           // guarded by lock (this)
        public readonly HashSet<string> Tickers = new(), Books = new();
        public void Send(JsonObject msg) => Outbox.Writer.TryWrite(msg.ToJsonString());
    }

    readonly ConcurrentDictionary<Client, byte> clients = new();

    /// <summary>Order and position changes go to authenticated sockets subscribed to that channel.</summary>
    public void Publish(List<(string Channel, JsonObject Msg)> events)
    {
        foreach (var c in clients.Keys)
            foreach (var (channel, msg) in events)
            {
                bool wanted;
                lock (c) wanted = c.Authed && (channel == "orders" ? c.Orders : c.Positions);
                if (wanted) c.Send(msg);
            }
    }

    /// <summary>Sends each socket the ticker and book of every symbol it is subscribed to.</summary>
    public void Tick()
    {
        if (clients.IsEmpty) return;
        var market = exchange.Market();
        foreach (var c in clients.Keys)
        {
            List<string> outgoing = new();
            lock (c)
            {
                foreach (var s in c.Tickers) if (market.TryGetValue(s, out var m)) outgoing.Add(m.Ticker);
                foreach (var s in c.Books) if (market.TryGetValue(s, out var m)) outgoing.Add(m.Book);
            }
            foreach (var text in outgoing) c.Outbox.Writer.TryWrite(text);
        }
    }

    public async Task Serve(WebSocket ws, CancellationToken stop)
    {
        var c = new Client(ws);
        clients[c] = 0;
        var sender = Task.Run(async () =>
        {
            try
            {
                await foreach (var text in c.Outbox.Reader.ReadAllAsync(stop))
                    await ws.SendAsync(Encoding.UTF8.GetBytes(text), WebSocketMessageType.Text, true, stop);
            }
            catch (Exception e) when (e is WebSocketException or OperationCanceledException) { }
        });
        try
        {
            var buffer = new byte[8192];
            using var message = new MemoryStream();
            while (ws.State == WebSocketState.Open)
            {
                var r = await ws.ReceiveAsync(buffer, stop);
                if (r.MessageType == WebSocketMessageType.Close) break;
                message.Write(buffer, 0, r.Count);
                if (message.Length > 65536) break;
                if (!r.EndOfMessage) continue;
                Handle(c, Encoding.UTF8.GetString(message.GetBuffer(), 0, (int)message.Length));
                message.SetLength(0);
            }
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException) { }
        finally
        {
            clients.TryRemove(c, out _);
            c.Outbox.Writer.TryComplete();
            await sender;
            if (ws.State is WebSocketState.Open or WebSocketState.CloseReceived)
                try { await ws.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "bye", CancellationToken.None); }
                catch (WebSocketException) { }
        }
    }

    static JsonObject Error(string message) => new() { ["type"] = "error", ["message"] = message };

    void Handle(Client c, string text)
    {
        JsonObject? msg;
        try { msg = JsonNode.Parse(text) as JsonObject; } catch (JsonException) { msg = null; }
        if (msg == null) { c.Send(Error("invalid JSON message")); return; }
        var type = J.Str(msg["type"]);
        switch (type)
        {
            case "key-auth":
                var pl = msg["payload"] as JsonObject;
                var error = exchange.AuthError(J.Str(pl?["api-key"]), J.Str(pl?["timestamp"]), J.Str(pl?["signature"]), "GET", "/live");
                lock (c) c.Authed = error == null;
                c.Send(error == null ? new JsonObject { ["type"] = "key-auth", ["success"] = true }
                                     : new JsonObject { ["type"] = "key-auth", ["success"] = false, ["message"] = error });
                break;
            case "subscribe" or "unsubscribe":
                Subscribe(c, msg, type == "subscribe");
                break;
            case "ping":
                c.Send(new JsonObject { ["type"] = "pong" });
                break;
            default:
                c.Send(Error($"unknown message type '{type}'"));
                break;
        }
    }

    void Subscribe(Client c, JsonObject msg, bool add)
    {
        foreach (var ch in (msg["payload"]?["channels"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
        {
            var name = J.Str(ch["name"]);
            var symbols = (ch["symbols"] as JsonArray ?? new JsonArray()).Select(J.Str).OfType<string>().ToList();
            switch (name)
            {
                case "v2/ticker" or "l2_orderbook":
                    foreach (var s in symbols)
                    {
                        if (add && !exchange.Knows(s)) { c.Send(Error($"unknown product '{s}'")); continue; }
                        var set = name == "v2/ticker" ? c.Tickers : c.Books;
                        bool isNew;
                        lock (c) { isNew = add && set.Add(s); if (!add) set.Remove(s); }
                        if (isNew && exchange.Market().TryGetValue(s, out var m))   // first one at once
                            c.Outbox.Writer.TryWrite(name == "v2/ticker" ? m.Ticker : m.Book);
                    }
                    break;
                case "orders" or "positions":
                    bool ok;
                    lock (c)
                    {
                        ok = c.Authed || !add;
                        if (ok && name == "orders") c.Orders = add;
                        if (ok && name == "positions") c.Positions = add;
                    }
                    if (!ok) c.Send(Error($"channel '{name}' needs key-auth first"));
                    break;
                default:
                    c.Send(Error($"unknown channel '{name}'"));
                    break;
            }
        }
        JsonArray current;
        lock (c)
            current = new JsonArray(
                new JsonObject { ["name"] = "v2/ticker", ["symbols"] = new JsonArray(c.Tickers.Select(s => (JsonNode)s).ToArray()) },
                new JsonObject { ["name"] = "l2_orderbook", ["symbols"] = new JsonArray(c.Books.Select(s => (JsonNode)s).ToArray()) },
                new JsonObject { ["name"] = "orders", ["subscribed"] = c.Orders },
                new JsonObject { ["name"] = "positions", ["subscribed"] = c.Positions });
        c.Send(new JsonObject { ["type"] = "subscriptions", ["payload"] = new JsonObject { ["channels"] = current } });
    }
}
