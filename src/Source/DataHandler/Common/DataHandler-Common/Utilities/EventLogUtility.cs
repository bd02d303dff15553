/*
 * Finds the most recent event in a named event log that matches a query, with cancellation checked
 * before the reader is created and before every record read. QueryLatestEvent reads through all
 * matching records with CreateReader and the ReadEvent extension. It keeps the newest one and
 * disposes the rest. The caller then owns the returned record.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    using System;
    using System.Diagnostics.Eventing.Reader;
    using System.Threading;
    using Torritix.Client.Framework.Common;

    public static class EventLogUtility
    {
        /// <summary>
        /// QueryLatestEvent function to return the latest(most recent) event occur in event viewer under given path
        /// and given criteria.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="query"></param>
        /// <param name="cancellationToken"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        public static EventRecord QueryLatestEvent(string path, string query, CancellationToken cancellationToken, ILog log)
        {
            // Both path and query must contain non-whitespace text; this throws before any event
            // log access.
            if (string.IsNullOrWhiteSpace(path) || string.IsNullOrWhiteSpace(query))
            {
                throw new ArgumentException($"path and query parameters must not be null/whitespace");
            }

            // PathType.LogName makes path a log channel name, and query is the event log filter
            // applied to it.
            EventLogQuery logQuery = new EventLogQuery(path, PathType.LogName, query);
            EventRecord latestEvent = null;

            try
            {
                // The reader is disposed on every exit path, but the returned record is not, so
                // the caller must dispose it.
                using (EventLogReader logReader = CreateReader(logQuery, cancellationToken))
                {
                    // Calls the ReadEvent extension below, which throws OperationCanceledException
                    // if cancellation was requested. A null record means the reader is exhausted.
                    EventRecord record = logReader.ReadEvent(cancellationToken);
                    while (record != null)
                    {
                        if (latestEvent == null)
                        {
                            latestEvent = record;
                        }
                        else
                        {
                            // Only a strictly newer time replaces the current pick, so on equal
                            // times the earlier-read record wins. If either TimeCreated is null
                            // the nullable comparison is false and the new record is dropped.
                            if (latestEvent.TimeCreated < record.TimeCreated)
                            {
                                latestEvent.Dispose();
                                latestEvent = record;
                            }
                            else
                            {
                                record.Dispose();
                            }
                        }

                        record = logReader.ReadEvent(cancellationToken);
                    }
                }
            }
            catch (OperationCanceledException e) when (e.CancellationToken == cancellationToken)
            {
                throw;
            }
            catch (EventLogNotFoundException exc)
            {
                log?.Error($"{nameof(QueryLatestEvent)}: EventLogNotFoundException query: {query}: exception message {exc.Message}");
                log?.Trace($"QueryLatestEvent: {exc.StackTrace}");
                return null;
            }
            catch (Exception exc)
            {
                log?.Error($"{nameof(QueryLatestEvent)}: Exception: exception message query: {query} {exc.Message}");
                log?.Trace($"QueryLatestEvent: {exc.StackTrace}");
            }

            return latestEvent;
        }

        /// <summary>
        /// This function wraps the EventLogReader
        /// </summary>
        /// <param name="query"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static EventLogReader CreateReader(EventLogQuery query, CancellationToken cancellationToken)
        {
            // Throws before the reader is constructed if cancellation was already requested.
            cancellationToken.ThrowIfCancellationRequested();
            return new EventLogReader(query);
        }

        /// <summary>
        /// This function wraps the EventLogReader.ReadEvent
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public static EventRecord ReadEvent(this EventLogReader reader, CancellationToken cancellationToken)
        {
            // EventLogReader has no ReadEvent overload taking a CancellationToken, so such calls
            // bind here. The token is checked before every single read.
            cancellationToken.ThrowIfCancellationRequested();
            return reader.ReadEvent();
        }
    }
}
