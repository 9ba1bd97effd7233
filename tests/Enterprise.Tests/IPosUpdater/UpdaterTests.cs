using Xunit;

namespace Enterprise.Tests.IPosUpdater
{
    public class UpdaterTests
    {
        [Fact]
        public void Smoke() { Assert.True(true); }
    }
}
