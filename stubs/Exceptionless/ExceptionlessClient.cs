// Stand-in for the Exceptionless client (error-reporting server); no registry serves it here.
// It does not reach a server: Submit writes the event to the console log.
namespace Exceptionless
{
    public class ExceptionlessClient
    {
        public static ExceptionlessClient Default { get; } = new();

        public EventBuilder CreateLog(string message, Logging.LogLevel level) => new($"[{level}] {message}");
    }

    public class EventBuilder(string text)
    {
        private readonly List<string> parts = [text];

        public EventBuilder AddTags(params string[] tags)
        {
            parts.Add("tags: " + string.Join(", ", tags));
            return this;
        }

        public EventBuilder AddObject(object data, string name)
        {
            parts.Add($"{name}: {Newtonsoft.Json.JsonConvert.SerializeObject(data)}");
            return this;
        }

        public void Submit() => Console.WriteLine("Exceptionless: " + string.Join(" | ", parts));
    }

    public static class ExceptionlessExtensions
    {
        public static EventBuilder ToExceptionless(this Exception exception) => new($"[Error] {exception}");
    }
}

namespace Exceptionless.Logging
{
    public enum LogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
}
