/*
 * Flattens an exception and its inner exceptions into text, one message per line. An
 * AggregateException with several inner exceptions is expanded by recursing into each of them. A
 * null exception gives an empty string.
 */
using System;
using System.Collections.Generic;

namespace Tai
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The message of the exception and of each inner exception, one per line.
        /// </summary>
        public static string ToAllMessages(this Exception exception)
        {
            var messages = new List<string>();
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (e is AggregateException aggregate && aggregate.InnerExceptions.Count > 1)
                {
                    messages.Add(e.Message);
                    foreach (var inner in aggregate.InnerExceptions) messages.Add(inner.ToAllMessages());
                    // Stop here because an AggregateException's InnerException is only its first
                    // inner exception, which the loop above already covered; walking on would
                    // print it twice.
                    break;
                }
                messages.Add(e.Message);
            }
            return string.Join(Environment.NewLine, messages);
        }
    }
}
