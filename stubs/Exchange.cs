// Exchange.cs: the stand-in exchange's state and rules. One account (key, secret, user id, USD
// balance, rupee rate), products whose prices move by a seeded random walk with a five-level book,
// orders (market, limit, stop), positions, commissions and realised profit. All state sits behind
// one lock; order and position changes are handed to Publish as WebSocket messages.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Stub;

/// <summary>An error answered as {"success":false,"error":{"code":...}} with the given HTTP status.</summary>
public sealed class ApiError(int status, string code) : Exception(code)
{
    public int Status { get; } = status;
    public string Code { get; } = code;
}

public sealed class Product
{
    public long Id;
    public string Symbol = "", Description = "";
    public decimal Tick, ContractValue, Price, Close, Strike;
    public string? Underlying;               // set for options: "BTCUSD" or "ETHUSD"
    public bool IsCall;
    public int Leverage = 10;
    public int[] BidSizes = new int[5], AskSizes = new int[5];
    public decimal BestBid => Price - Tick;  // the book is one tick either side of the mark
    public decimal BestAsk => Price + Tick;
}

public sealed class Order
{
    public long Id;
    public Product Product = null!;
    public int Size;
    public string Side = "", Type = "", State = "";
    public decimal? Limit, Stop, AvgFill;
    public decimal Commission;
    public DateTime Created;
}

public sealed class Position
{
    public int Size;        // signed: positive long, negative short
    public decimal Entry;   // average entry price, 0 when flat
}

/// <summary>Small helpers for reading loose JSON (strings or numbers) and writing plain decimals.</summary>
public static class J
{
    public static string Fmt(decimal d) => Math.Round(d, 8).ToString("0.########", CultureInfo.InvariantCulture);
    public static string? Fmt(decimal? d) => d is decimal v ? Fmt(v) : null;
    public static JsonNode Number(decimal d) => JsonValue.Create(decimal.Parse(Fmt(d), CultureInfo.InvariantCulture));

    public static string? Str(JsonNode? n) =>
        n is not JsonValue v ? null
        : v.TryGetValue<string>(out var s) ? s
        : v.GetValueKind() == JsonValueKind.Number ? v.ToJsonString() : null;

    /// <summary>A number sent as JSON number or string; null when absent, null or empty; 400 when not a number.</summary>
    public static decimal? Num(JsonNode? n, string field)
    {
        if (n is null) return null;
        if (n is JsonValue v)
        {
            if (v.TryGetValue<decimal>(out var d)) return d;
            if (v.TryGetValue<string>(out var s))
            {
                if (string.IsNullOrWhiteSpace(s)) return null;
                if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            }
        }
        throw new ApiError(400, "invalid_" + field);
    }
}

public sealed class Exchange
{
    const decimal CommissionRate = 0.0005m;   // 0.05% of notional
    const double Volatility = 0.0008;          // per one-second step

    readonly object gate = new();
    readonly Random rng;
    readonly Dictionary<string, Product> bySymbol = new();
    readonly Dictionary<long, Product> byId = new();
    readonly List<Order> orders = new();
    readonly Dictionary<long, Position> positions = new();
    List<(string Channel, JsonObject Msg)> events = new();
    long nextOrderId = 1000001, nextProductId = 100001;
    decimal balance;

    public string ApiKey { get; }
    public long UserId { get; }
    readonly byte[] secret;
    readonly decimal inrRate;

    /// <summary>Receives order/position messages (channel "orders" or "positions"), called under the lock.</summary>
    public Action<List<(string Channel, JsonObject Msg)>>? Publish;

    public Exchange(string apiKey, string apiSecret, long userId, decimal startBalance, decimal rate, int seed)
    {
        ApiKey = apiKey; secret = Encoding.UTF8.GetBytes(apiSecret); UserId = userId;
        balance = startBalance; inrRate = rate; rng = new Random(seed);
        AddFuture(27, "BTCUSD", "Bitcoin Perpetual", 60000m, 0.5m, 0.001m);
        AddFuture(3136, "ETHUSD", "Ether Perpetual", 3000m, 0.05m, 0.01m);
        AddFuture(14969, "SOLUSD", "Solana Perpetual", 150m, 0.01m, 1m);
    }

    void AddFuture(long id, string symbol, string description, decimal price, decimal tick, decimal cv)
    {
        var p = new Product { Id = id, Symbol = symbol, Description = description, Price = price, Close = price, Tick = tick, ContractValue = cv };
        bySymbol[symbol] = p; byId[id] = p; NewBook(p);
    }

    /// <summary>Runs work under the lock, then hands over the messages it produced.</summary>
    T Run<T>(Func<T> work)
    {
        lock (gate)
        {
            try { return work(); }
            finally
            {
                if (events.Count > 0) Publish?.Invoke(events);
                events = new();
            }
        }
    }

    // ---- authentication ----

    /// <summary>Null when key, timestamp and HMAC-SHA256(secret, method + timestamp + rest) are right; else the error code.</summary>
    public string? AuthError(string? key, string? timestamp, string? signature, string method, string rest)
    {
        if (key != ApiKey) return "invalid_api_key";
        if (!long.TryParse(timestamp, NumberStyles.None, CultureInfo.InvariantCulture, out var ts)
            || Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - ts) > 60) return "expired_signature";
        var expected = Convert.ToHexStringLower(HMACSHA256.HashData(secret, Encoding.UTF8.GetBytes(method + timestamp + rest)));
        return CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(expected), Encoding.ASCII.GetBytes(signature ?? ""))
            ? null : "Signature Mismatch";
    }

    // ---- products and prices ----

    /// <summary>A known product, or an option created on first lookup from a name like C-BTC-60000-141226.</summary>
    Product? FindOrCreate(string? symbol)
    {
        if (symbol is null) return null;
        if (bySymbol.TryGetValue(symbol, out var known)) return known;
        // In this stub, any symbol made of C or P, BTC or ETH, a positive strike and a non-empty
        // fourth part becomes a new product priced from its underlying. A real exchange answers
        // only for contracts it has listed.
        var parts = symbol.Split('-', 4);
        if (parts.Length != 4 || parts[0] is not ("C" or "P") || parts[1] is not ("BTC" or "ETH")
            || !decimal.TryParse(parts[2], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var strike)
            || strike <= 0 || string.IsNullOrWhiteSpace(parts[3])) return null;
        var btc = parts[1] == "BTC";
        var p = new Product
        {
            Id = nextProductId++, Symbol = symbol, Strike = strike, IsCall = parts[0] == "C",
            Underlying = btc ? "BTCUSD" : "ETHUSD", Tick = 0.1m, ContractValue = btc ? 0.001m : 0.01m,
            Description = $"{parts[1]} {(parts[0] == "C" ? "call" : "put")} option, strike {parts[2]}, expiry {parts[3]}",
        };
        PriceOption(p); p.Close = p.Price; NewBook(p);
        bySymbol[symbol] = p; byId[p.Id] = p;
        return p;
    }

    public bool Knows(string? symbol) => Run(() => FindOrCreate(symbol) != null);

    public JsonObject? ProductInfo(string symbol) => Run(() => FindOrCreate(symbol) is not { } p ? null : new JsonObject
    {
        ["id"] = p.Id, ["symbol"] = p.Symbol, ["description"] = p.Description,
        ["contract_type"] = p.Underlying == null ? "perpetual_futures" : p.IsCall ? "call_options" : "put_options",
        ["tick_size"] = J.Fmt(p.Tick), ["contract_value"] = J.Fmt(p.ContractValue),
        ["strike_price"] = p.Underlying == null ? null : J.Fmt(p.Strike), ["mark_price"] = J.Fmt(p.Price),
    });

    static decimal RoundTick(decimal x, decimal tick) => Math.Round(x / tick, MidpointRounding.AwayFromZero) * tick;

    void PriceOption(Product o)
    {
        var s = bySymbol[o.Underlying!].Price;
        var intrinsic = Math.Max(0m, o.IsCall ? s - o.Strike : o.Strike - s);
        var timeValue = s * 0.01m / (1m + Math.Abs(s - o.Strike) / (s * 0.02m));
        o.Price = Math.Max(5m, RoundTick(intrinsic + timeValue, o.Tick));
    }

    void NewBook(Product p)
    {
        for (int i = 0; i < 5; i++) { p.BidSizes[i] = rng.Next(1, 100); p.AskSizes[i] = rng.Next(1, 100); }
    }

    /// <summary>One second of market: futures walk, options follow, books refresh, then stops and limits are checked.</summary>
    public void Step() => Run(() =>
    {
        foreach (var p in bySymbol.Values.Where(p => p.Underlying == null))
        {
            var z = Math.Sqrt(-2 * Math.Log(1 - rng.NextDouble())) * Math.Cos(2 * Math.PI * rng.NextDouble());
            p.Price = Math.Max(p.Tick * 10, RoundTick(p.Price * (1 + (decimal)(z * Volatility)), p.Tick));
        }
        foreach (var p in bySymbol.Values)
        {
            if (p.Underlying != null) PriceOption(p);
            p.Close = p.Price;   // the rest of the market trades at the mark
            NewBook(p);
        }
        foreach (var o in orders.Where(o => o.State is "open" or "pending").ToList())
        {
            if (o.State == "pending")
            {
                if (o.Side == "buy" ? o.Product.Price < o.Stop : o.Product.Price > o.Stop) continue;
                o.State = "open";  // triggered: from now on a limit order (or a market order without limit)
                if (!TryFill(o, taker: true)) Emit("orders", OrderMsg(o, "update"));
            }
            else TryFill(o, taker: false);
        }
        return 0;
    });

    JsonObject Ticker(Product p) => new()
    {
        ["type"] = "v2/ticker", ["symbol"] = p.Symbol, ["description"] = p.Description,
        ["close"] = J.Number(p.Close), ["mark_price"] = J.Fmt(p.Price),
    };

    JsonObject Book(Product p)
    {
        JsonArray buy = new(), sell = new();
        for (int i = 0; i < 5; i++)
        {
            buy.Add(new JsonObject { ["limit_price"] = J.Fmt(p.BestBid - p.Tick * i), ["size"] = p.BidSizes[i] });
            sell.Add(new JsonObject { ["limit_price"] = J.Fmt(p.BestAsk + p.Tick * i), ["size"] = p.AskSizes[i] });
        }
        return new JsonObject { ["type"] = "l2_orderbook", ["symbol"] = p.Symbol, ["buy"] = buy, ["sell"] = sell };
    }

    /// <summary>The current ticker and l2_orderbook message text for every product, by symbol.</summary>
    public Dictionary<string, (string Ticker, string Book)> Market() =>
        Run(() => bySymbol.Values.ToDictionary(p => p.Symbol, p => (Ticker(p).ToJsonString(), Book(p).ToJsonString())));

    // ---- account ----

    public JsonArray Wallet() => Run(() => new JsonArray(new JsonObject
    {
        ["asset_symbol"] = "USD", ["balance"] = J.Fmt(balance),
        ["available_balance"] = J.Fmt(balance), ["available_balance_inr"] = J.Fmt(balance * inrRate),
    }));

    Product ById(long id) => byId.TryGetValue(id, out var p) ? p : throw new ApiError(404, "product_not_found");

    public JsonObject GetLeverage(long productId) => Run(() =>
    {
        var p = ById(productId);
        return new JsonObject { ["product_id"] = p.Id, ["leverage"] = p.Leverage };
    });

    public JsonObject SetLeverage(long productId, JsonNode? body) => Run(() =>
    {
        var p = ById(productId);
        var lev = J.Num(body?["leverage"], "leverage");
        if (lev is not decimal l || l != decimal.Truncate(l) || l < 1 || l > 200) throw new ApiError(400, "invalid_leverage");
        p.Leverage = (int)l;
        if (positions.TryGetValue(p.Id, out var pos) && pos.Size != 0) Emit("positions", PositionMsg(p, pos));
        return new JsonObject { ["product_id"] = p.Id, ["leverage"] = p.Leverage };
    });

    JsonObject PositionJson(Product p, Position pos) => new()
    {
        ["product_id"] = p.Id, ["product_symbol"] = p.Symbol, ["size"] = pos.Size,
        ["entry_price"] = pos.Size == 0 ? null : J.Fmt(pos.Entry),
        ["liquidation_price"] = pos.Size == 0 ? null
            : J.Fmt(RoundTick(pos.Entry * (pos.Size > 0 ? 1 - 1m / p.Leverage : 1 + 1m / p.Leverage), p.Tick)),
    };

    JsonObject PositionMsg(Product p, Position pos)
    {
        var m = new JsonObject { ["type"] = "positions", ["action"] = "update" };
        foreach (var kv in PositionJson(p, pos)) m[kv.Key] = kv.Value?.DeepClone();
        return m;
    }

    public JsonArray Positions() => Run(() => new JsonArray(positions.Where(kv => kv.Value.Size != 0).OrderBy(kv => kv.Key)
        .Select(kv => (JsonNode)PositionJson(byId[kv.Key], kv.Value)).ToArray()));

    // ---- orders ----

    static JsonObject OrderJson(Order o) => new()
    {
        ["id"] = o.Id, ["product_id"] = o.Product.Id, ["product_symbol"] = o.Product.Symbol,
        ["size"] = o.Size, ["unfilled_size"] = o.State == "closed" ? 0 : o.Size, ["side"] = o.Side,
        ["order_type"] = o.Type, ["limit_price"] = J.Fmt(o.Limit), ["stop_price"] = J.Fmt(o.Stop),
        ["state"] = o.State, ["average_fill_price"] = J.Fmt(o.AvgFill), ["paid_commission"] = J.Fmt(o.Commission),
        ["created_at"] = o.Created.ToString("yyyy-MM-dd'T'HH:mm:ss.ffffff'Z'", CultureInfo.InvariantCulture),
    };

    static JsonObject OrderMsg(Order o, string action)
    {
        var m = new JsonObject { ["type"] = "orders", ["action"] = action };
        foreach (var kv in OrderJson(o)) m[kv.Key] = kv.Value?.DeepClone();
        return m;
    }

    void Emit(string channel, JsonObject msg) => events.Add((channel, msg));

    public JsonObject Place(JsonNode? body) => Run(() =>
    {
        var p = J.Str(body?["product_symbol"]) is { } sym ? FindOrCreate(sym)
            : J.Num(body?["product_id"], "product_id") is decimal id && byId.TryGetValue((long)id, out var q) ? q : null;
        if (p == null) throw new ApiError(400, "invalid_product");
        var size = J.Num(body?["size"], "size");
        if (size is not decimal s || s != decimal.Truncate(s) || s < 1 || s > 1_000_000) throw new ApiError(400, "invalid_size");
        var side = J.Str(body?["side"]);
        if (side is not ("buy" or "sell")) throw new ApiError(400, "invalid_side");
        var limit = J.Num(body?["limit_price"], "limit_price");
        var stop = J.Num(body?["stop_price"], "stop_price");
        var type = J.Str(body?["order_type"]) ?? (limit != null ? "limit_order" : "market_order");
        if (type is not ("limit_order" or "market_order")) throw new ApiError(400, "invalid_order_type");
        if (type == "limit_order" && !(limit > 0)) throw new ApiError(400, "invalid_limit_price");
        if (stop <= 0) throw new ApiError(400, "invalid_stop_price");
        var o = new Order
        {
            Id = nextOrderId++, Product = p, Size = (int)s, Side = side, Type = type,
            Limit = type == "limit_order" ? limit : null, Stop = stop,
            State = stop != null ? "pending" : "open", Created = DateTime.UtcNow,
        };
        orders.Add(o);
        Emit("orders", OrderMsg(o, "create"));
        if (o.State == "open") TryFill(o, taker: true);
        return OrderJson(o);
    });

    /// <summary>Fills the order if it is a market order or its limit crosses the book. A taker gets the
    /// book's best price; a resting limit order gets its own limit.</summary>
    bool TryFill(Order o, bool taker)
    {
        var buy = o.Side == "buy";
        var best = buy ? o.Product.BestAsk : o.Product.BestBid;
        decimal price;
        if (o.Limit is not decimal limit) price = best;
        else if (buy ? best <= limit : best >= limit) price = taker ? best : limit;
        else return false;
        // In this stub the whole size fills at one price whatever the book sizes are. A real
        // exchange matches against resting sizes and can fill an order in part or across several
        // price levels.
        Fill(o, price);
        return true;
    }

    void Fill(Order o, decimal price)
    {
        var p = o.Product;
        int qty = o.Side == "buy" ? o.Size : -o.Size;
        var fee = Math.Round(o.Size * price * p.ContractValue * CommissionRate, 8);
        balance -= fee;
        o.Commission += fee; o.AvgFill = price; o.State = "closed";
        p.Close = price;
        if (!positions.TryGetValue(p.Id, out var pos)) positions[p.Id] = pos = new Position();
        if (pos.Size == 0 || Math.Sign(pos.Size) == Math.Sign(qty))
            pos.Entry = (Math.Abs(pos.Size) * pos.Entry + o.Size * price) / (Math.Abs(pos.Size) + o.Size);
        else
        {
            int closed = Math.Min(Math.Abs(pos.Size), o.Size);
            balance += Math.Round((price - pos.Entry) * p.ContractValue * closed * Math.Sign(pos.Size), 8);
            if (o.Size > Math.Abs(pos.Size)) pos.Entry = price;   // flipped: the rest opens at this price
        }
        pos.Size += qty;
        if (pos.Size == 0) pos.Entry = 0;
        Emit("orders", OrderMsg(o, "update"));
        Emit("positions", PositionMsg(p, pos));
    }

    /// <summary>The open or pending order named by body.id (and body.product_id when given).</summary>
    Order Live(JsonNode? body)
    {
        var id = J.Num(body?["id"], "id");
        var o = orders.FirstOrDefault(x => x.Id == id) ?? throw new ApiError(404, "order_not_found");
        if (J.Num(body?["product_id"], "product_id") is decimal pid && pid != o.Product.Id) throw new ApiError(404, "order_not_found");
        if (o.State is not ("open" or "pending")) throw new ApiError(400, "order_not_open");
        return o;
    }

    public JsonObject Edit(JsonNode? body) => Run(() =>
    {
        var o = Live(body);
        var limit = J.Num(body?["limit_price"], "limit_price");
        var stop = J.Num(body?["stop_price"], "stop_price");
        if (limit <= 0) throw new ApiError(400, "invalid_limit_price");
        if (stop <= 0) throw new ApiError(400, "invalid_stop_price");
        if (limit != null) { o.Limit = limit; o.Type = "limit_order"; }
        if (stop != null) o.Stop = stop;   // a size in the body is ignored: the order keeps its size
        if (o.State == "pending" || !TryFill(o, taker: true)) Emit("orders", OrderMsg(o, "update"));
        return OrderJson(o);
    });

    public JsonObject Cancel(JsonNode? body) => Run(() =>
    {
        var o = Live(body);
        o.State = "cancelled";
        Emit("orders", OrderMsg(o, "delete"));
        return OrderJson(o);
    });

    public JsonArray OpenOrders() => Run(() => new JsonArray(orders.Where(o => o.State is "open" or "pending")
        .OrderByDescending(o => o.Id).Select(o => (JsonNode)OrderJson(o)).ToArray()));

    public JsonArray History(int pageSize) => Run(() => new JsonArray(orders.Where(o => o.State is "closed" or "cancelled")
        .OrderByDescending(o => o.Id).Take(pageSize).Select(o => (JsonNode)OrderJson(o)).ToArray()));
}
