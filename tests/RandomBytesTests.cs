/*
 * Tests that RandomBytes.GenerateBytes returns the requested number of bytes, not all equal, and
 * an empty list for zero.
 */
using System.Linq;
using Xunit;

namespace randTesting.Tests
{
    public class RandomBytesTests
    {
        [Fact]
        public void GenerateGivesTheAskedCountOfBytesThatVary()
        {
            var bytes = RandomBytes.GenerateBytes(16);
            Assert.Equal(16, bytes.Count);
            // Fails only if all sixteen bytes come out identical.
            Assert.True(bytes.Distinct().Count() > 1);
        }

        [Fact]
        public void ZeroCountGivesAnEmptyList()
        {
            Assert.Empty(RandomBytes.GenerateBytes(0));
        }
    }
}
