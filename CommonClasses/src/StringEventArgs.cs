/*
 * Event arguments that carry one settable string, EventString, to event handlers.
 */
using System;

namespace CommonClasses
{
    public class StringEventArgs: System.EventArgs
    {
        public string EventString { get; set; }
    }
}
