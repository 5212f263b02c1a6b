using System;

namespace Obsalin.Shared.Settings
{
    public class Log
    {
        public DateTime Time { get; set; }
        public string Message { get; set; }
    }
}
