// Stands in for Enterprise Library's log formatters: ILogFormatter and the template-based TextFormatter.
using System;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Logging.Formatters
{
    public interface ILogFormatter
    {
        string Format(LogEntry log);
    }

    /// <summary>
    /// Fills a template: {timestamp}, {message}, {title}, {category}, {severity}, {eventid},
    /// {newline} and {tab}.
    /// </summary>
    public class TextFormatter : ILogFormatter
    {
        private const string DefaultTemplate = "{timestamp} {severity} {category}: {title}{newline}{message}";

        private readonly string _template;

        public TextFormatter(string template)
        {
            _template = string.IsNullOrEmpty(template) ? DefaultTemplate : template;
        }

        public string Format(LogEntry log)
        {
            return _template
                .Replace("{timestamp}", log.TimeStamp.ToString())
                .Replace("{message}", log.Message)
                .Replace("{title}", log.Title)
                .Replace("{category}", string.Join(", ", log.Categories ?? Enumerable.Empty<string>()))
                .Replace("{severity}", log.Severity.ToString())
                .Replace("{eventid}", log.EventId.ToString())
                .Replace("{newline}", Environment.NewLine)
                .Replace("{tab}", "\t");
        }
    }
}
