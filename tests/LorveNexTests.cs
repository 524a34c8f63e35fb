/*
 * Checks the LorveNex configuration conversions between text, byte arrays and column info, its
 * reporting of bad addresses, and the Crypt round trip. Column builds a ConfigurationEntry from a
 * type range and unit with default value "1" and lets Config.GetColumnInfo parse it. Each case
 * therefore starts from the text form a configuration entry holds.
 */
using System;
using System.Linq;
using System.Text;
using LorveNex;
using Xunit;

namespace aControl.Tests
{
    public class LorveNexTests
    {
        private static Config.strucColumnInfo Column(string typeRange, string unit = "")
        {
            return Config.GetColumnInfo(new Config.ConfigurationEntry { TypeRange = typeRange, Unit = unit, DefaultValue = "1" });
        }

        [Fact]
        public void ConfigConvertsBetweenTextBytesAndColumnInfo()
        {
            var vector = Column("VECTOR<uint16[1000,5]>", "12/mm");
            Assert.True(vector.IsVector);
            Assert.Equal("uint16", vector.Type);
            Assert.Equal("mm", vector.UnitName);
            Assert.Equal(83u, vector.Max);

            bool invalid = false;
            // 258 is 0x0102, stored low byte first as 2, 1; the value 1 follows as 1, 0, which
            // gives four bytes for the two uint16 values.
            var bytes = Config.GetBytesFromString(vector, "258,1", ref invalid);
            Assert.Equal(new byte[] { 2, 1, 1, 0 }, bytes);
            Assert.Equal("258,1", Config.GetStringFromBytes(vector, bytes));

            var list = Column("LIST<uint8[1,x2,-3]>");
            Assert.Equal(new[] { 1, 2, -3 }, list.Valuelist);

            var mac = Column("mac");
            bytes = Config.GetBytesFromString(mac, "0A:1B:2C:3D:4E:5F", ref invalid);
            Assert.False(invalid);
            Assert.Equal("0A:1B:2C:3D:4E:5F", Config.GetStringFromBytes(mac, bytes));

            // An address goes low byte first, as the numbers above do, and reads back as it was set.
            var ip = Column("ip");
            bytes = Config.GetBytesFromString(ip, "192.168.1.20", ref invalid);
            Assert.Equal(BitConverter.GetBytes(0xC0A80114u), bytes);
            Assert.Equal("192.168.1.20", Config.GetStringFromBytes(ip, bytes));

            var ascii = Column("ascii[20]");
            // Two characters come back as their codes followed by a trailing zero byte.
            Assert.Equal(new byte[] { 65, 66, 0 }, Config.GetBytesFromString(ascii, "AB", ref invalid));
        }

        [Fact]
        public void ConfigReportsAnInvalidAddress()
        {
            bool invalid = false;
            // 300 lies outside the 0 to 255 range of an octet.
            Config.GetBytesFromString(Column("ip"), "300.1.1.1", ref invalid);
            Assert.True(invalid);
            invalid = false;
            // The same address in lower-case hex is reported invalid, while the upper-case form
            // above passes.
            Config.GetBytesFromString(Column("mac"), "0a:1b:2c:3d:4e:5f", ref invalid);
            Assert.True(invalid);
        }

        [Fact]
        public void CryptRoundTripsWithItsPassphrase()
        {
            var data = Encoding.UTF8.GetBytes("printer 42");
            // Passphrase is static, so it applies to DefInstance for the encrypt and decrypt calls
            // that follow.
            global::Crypt.Passphrase = "first";
            var encrypted = global::Crypt.DefInstance.Encrypt(data);
            Assert.NotEqual(data, encrypted);
            Assert.Equal(data, global::Crypt.DefInstance.Decrypt(encrypted));

            global::Crypt.Passphrase = "second";
            // Under a new passphrase the same data encrypts to different bytes.
            Assert.NotEqual(encrypted, global::Crypt.DefInstance.Encrypt(data));
        }
    }
}
