using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DoubleFeature.Tests
{
    /// <summary>
    /// Gives each test a fresh per-user folder holding a copy of the bundled catalogue, reached the
    /// way the program reaches it: through LocalApplicationData, which Mono reads from XDG_DATA_HOME.
    /// </summary>
    public abstract class Catalogue : IDisposable
    {
        protected readonly string Home = Path.Combine(Path.GetTempPath(), "df-" + Guid.NewGuid().ToString("N"));

        protected Catalogue()
        {
            Directory.CreateDirectory(Path.Combine(Home, "DoubleFeature", "Resources"));
            Directory.CreateDirectory(Path.Combine(Home, "Movies Posters"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "movies.sqlite"), DatabasePath);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", Home);
        }

        protected string DatabasePath
        {
            get { return Path.Combine(Home, "DoubleFeature", "Resources", "movies.sqlite"); }
        }

        public void Dispose()
        {
            Directory.Delete(Home, true);
        }
    }
}
