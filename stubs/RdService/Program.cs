// Stand-in for the Thai Revenue Department (RD) gateway HTTP API, used for local runs and tests only.
// It issues tokens for configured users and serves gen-response answers read from a JSON file.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using Microsoft.AspNetCore.Http.Json;

var builder = WebApplication.CreateBuilder(args);
builder.Services.Configure<JsonOptions>(o =>
{
    o.SerializerOptions.PropertyNamingPolicy = null;
    o.SerializerOptions.PropertyNameCaseInsensitive = true;
});

var app = builder.Build();
var config = app.Configuration;
var tokens = new ConcurrentDictionary<string, DateTime>(); // token -> expiry (UTC)
var fileJson = new JsonSerializerOptions { PropertyNamingPolicy = null, PropertyNameCaseInsensitive = true };

app.MapPost("/api/gen-authenticate", (AuthRequest? req) =>
{
    var users = config.GetSection("RdService:Users").Get<List<AuthRequest>>() ?? [];
    var ok = req is not null && users.Any(u => u.Username == req.Username && u.Password == req.Password);
    if (!ok)
        return Results.Json(new RdReply(false, "T002", "Invalid username or password", null));

    var lifetime = config.GetValue("RdService:TokenLifetimeSeconds", 1800);
    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();
    tokens[token] = DateTime.UtcNow.AddSeconds(lifetime);
    return Results.Json(new RdReply(true, "T001", "Success", token));
});

app.MapPost("/gen/gen-response", (GenResponseRequest? req, HttpRequest http) =>
{
    var token = http.Headers["Token"].ToString();
    if (string.IsNullOrEmpty(token) || !tokens.TryGetValue(token, out var expiry) || expiry <= DateTime.UtcNow)
        return Results.Json(new RdReply(false, "T005", "Invalid or expired token", null));

    var entry = LoadAnswers().FirstOrDefault(a =>
        req is not null && a.ConversationId == req.ConversationId && a.MessageId == req.MessageId);
    return entry is null
        ? Results.Json(new RdReply(false, "T004", "No response yet", null))
        : Results.Json(new RdReply(true, "T001", "Success", entry.Data ?? []));
});

app.Run();

// Read the answers file on each call so tests can rewrite it while the service runs.
List<Answer> LoadAnswers()
{
    var path = config.GetValue<string>("RdService:AnswersFile") ?? "answers.json";
    if (!Path.IsPathRooted(path))
        path = Path.Combine(app.Environment.ContentRootPath, path);
    if (!File.Exists(path))
        return [];
    return JsonSerializer.Deserialize<List<Answer>>(File.ReadAllText(path), fileJson) ?? [];
}

record AuthRequest(string? Username, string? Password);
record GenResponseRequest(string? ConversationId, string? MessageId);
record RdReply(bool Status, string Code, string Message, object? Data);
record RDResponseData(string? Response, string? ValidateTime, DateTime SendDate);
record Answer(string? ConversationId, string? MessageId, List<RDResponseData>? Data);
