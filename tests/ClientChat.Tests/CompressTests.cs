using ClientChat.BineryOperations;
using Xunit;

namespace ClientChat.Tests
{
    public class CompressTests
    {
        // Server payloads and stored passwords go through compress/decompress: the text must come
        // back unchanged, Persian letters included, and empty stays empty.
        [Fact]
        public void RoundTripsTextAndKeepsEmptyEmpty()
        {
            string text = "{\"status\":0,\"message\":\"سفارش ثبت شد\"}";
            string packed = Compress.compress(text);
            Assert.NotEqual(text, packed);
            Assert.Equal(text, Compress.decompress(packed));
            Assert.Equal("", Compress.compress(""));
            Assert.Equal("", Compress.decompress(""));
        }
    }
}
