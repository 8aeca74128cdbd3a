// Stand-in for the Kiln mod loader: the members the pack calls, on game data from a JSON file.
using System.Text.Json.Nodes;

namespace Kiln;

public abstract class Mod { public abstract void OnLoad(); }

public static class Log
{
    public static void Info(string message) => Console.WriteLine(message);
    public static void Warn(string message) => Console.WriteLine("warning: " + message);
}

public static class Content
{
    internal static JsonNode? Data;
    static Action<EventArgs>? ready;
    public static bool GameDataAvailable => Data != null;
    public static readonly Records Items = new("items"), Templates = new("templates"), Sequences = new("sequences");
    public static void OnReady(Action<EventArgs> handler) => ready += handler;
    // The loader's part: game data is kind -> id -> record.
    public static void Load(string path) => Data = JsonNode.Parse(File.ReadAllText(path));
    public static void ReportReady() => ready?.Invoke(EventArgs.Empty);
}

public sealed class Records(string kind)
{
    public Record? Get(string id) => Content.Data?[kind]?[id] is JsonObject values ? new(values) : null;
}

// Path -> value, and "vanilla" for changed paths; Config(name) binds Get() and Original() to one path.
public sealed class Record(JsonObject values, string? name = null)
{
    public JsonNode? Get(string? path = null) => values[path ?? name!];
    public JsonNode? Original(string? path = null) => values["vanilla"]?[path ?? name!] ?? Get(path);
    public JsonNode? GetJson(string path) => Get(path);
    public Record Config(string name) => new(values, name);
    public Event Event(string type, int index) => new(TimeSpan.FromSeconds((double)Get($"events[{type}#{index}].time")!));
}

public sealed record Event(TimeSpan Time);
