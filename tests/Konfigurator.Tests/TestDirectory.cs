using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The tests change the current directory, which oStandard.FileName follows, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Konfigurator.Tests
{
    /// <summary>
    /// Runs each test in a new empty current directory, so that config.prm is the test's own.
    /// </summary>
    public abstract class TestDirectory : IDisposable
    {
        private readonly string previous = Environment.CurrentDirectory;
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected TestDirectory()
        {
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = previous;
            Directory.Delete(Dir, true);
        }

        protected static Control Field(Control window, string name)
        {
            return window.Controls.Find(name, true)[0];
        }
    }
}
