
using System.IO;
using Xunit;

namespace LineMaster.Tests
{
    public class DataTests
    {
        [Fact]
        public void Smoke()
        {
            Assert.True(true);
        }
    }
}
