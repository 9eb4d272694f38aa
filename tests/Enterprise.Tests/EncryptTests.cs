/*
 * Known-answer tests for DEncrypt2 and HashEncode: MD5 of "abc" as 32 lowercase hex digits, a
 * round trip through Encrypt and Decrypt with one key, and a fixed expected HashEncoding result.
 */
using Xunit;
using ZenviVex.DEncrypt;

namespace Enterprise.Tests
{
    public class EncryptTests
    {
        [Fact]
        public void Md5OfKnownString()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", DEncrypt2.MD5("abc"));
        }

        [Fact]
        public void DesEncryptThenDecryptGivesTextBack()
        {
            string secret = DEncrypt2.Encrypt("Server=127.0.0.1;运输", "12345678");

            // The cipher text is upper-case hex only, and the next line shows that decrypting with
            // the same key restores the Chinese characters too.
            Assert.Matches("^[0-9A-F]+$", secret);
            Assert.Equal("Server=127.0.0.1;运输", DEncrypt2.Decrypt(secret, "12345678"));
        }

        [Fact]
        public void HashEncodingOfKnownString()
        {
            Assert.Equal("173O216O184O21O77O247O167O52O210O148O122O152O31O78O97O197O54O103O16O214O16O4O14O91O84O137O77O16O6O232O146O131O203O160O130O40O126O213O221O76O37O205O170O90O245O109O36O171O159O190O220O86O137O113O48O176O181O243O229O12O127O158O230O223O",
                HashEncode.HashEncoding("abc"));
        }
    }
}
