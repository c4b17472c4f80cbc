using System;
using System.IO;
using System.Text.Json;

namespace Soltetia.Configuration
{
    /// <summary>
    /// Settings read once from Soltetia.Configuration.json in the application base directory; a
    /// missing file gives the defaults, and a caller can change a value at run time.
    /// </summary>
    public static class ConfigurationManager
    {
        public static AppSettings AppSettings { get; } = Load(Path.Combine(AppContext.BaseDirectory, "Soltetia.Configuration.json"));

        static AppSettings Load(string path)
        {
            if (!File.Exists(path))
            {
                return new AppSettings();
            }
            return JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(path)) ?? new AppSettings();
        }
    }

    public class AppSettings
    {
        public MiniProfilerSettings MiniProfiler { get; set; } = new MiniProfilerSettings();
    }

    public class MiniProfilerSettings
    {
        /// <summary>
        /// When true, SqlRepository wraps its connections so MiniProfiler times their commands.
        /// </summary>
        public bool Enabled { get; set; }
    }
}
