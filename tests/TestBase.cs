using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JYTests
{
    /// <summary>
    /// 每个测试一个临时目录，测试期间作为当前目录
    /// </summary>
    public abstract class TempDirTest : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps directories from colliding.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "jytest_" + Guid.NewGuid().ToString("N"));
        readonly string m_olddir = Directory.GetCurrentDirectory();

        protected TempDirTest()
        {
            Directory.CreateDirectory(Dir);
            // The current directory is process-wide, which is why test parallelization is
            // disabled.
            Directory.SetCurrentDirectory(Dir);
        }

        public virtual void Dispose()
        {
            Directory.SetCurrentDirectory(m_olddir);
            // Cleanup errors are ignored so they never fail a test.
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }
}
