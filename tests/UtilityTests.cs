using System.IO;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace TBA.Tests
{
    public class UtilityTests
    {
        [Theory]
        [InlineData("", "「車台番号」は必須入力です。")]
        [InlineData("A", "「車台番号」は2文字以上23文字以内で入力してください。")]
        [InlineData("123", "車台番号が正しくありません。")]
        [InlineData("abc-123", "車台番号が正しくありません。")]
        public void ChassisNumberRulesShowTheirMessage(string chassisNo, string message)
        {
            bool ok = true;
            var shown = Ui.Run(() => ok = new InputCheck().CheckChassisNo(chassisNo));

            Assert.False(ok);
            Assert.Equal(new[] { message }, shown);
        }

        [Fact]
        public void CodeTableGivesEmptyForWhatItLacks()
        {
            Assert.Equal("2", CodeUtil.GetCode("CZ289", "交換"));
            Assert.Equal("ペイント（さわやか国体） 寄附あり", CodeUtil.GetValue("CZ010", "E"));
            Assert.Equal(string.Empty, CodeUtil.GetValue("CZ289", "9"));
            Assert.Equal(string.Empty, CodeUtil.GetCode("CZ288", "無い寄付先"));
            Assert.Equal(string.Empty, CodeUtil.GetValue("XX999", "1"));
        }

        [Fact]
        public void FileEncryptsAndDecryptsOnlyWithItsKey()
        {
            string folder = Ui.Folder("crypto");
            string plain = Path.Combine(folder, "plain.csv");
            string encrypted = Path.Combine(folder, "plain.enc");
            string decrypted = Path.Combine(folder, "back.csv");
            File.WriteAllText(plain, "B12,3,123456,1\n1,再交付,ABC-123");

            Assert.True(CryptoUtil.EncryptAesEcb("YOUR_16_BYTE_KEY", plain, encrypted));
            Assert.DoesNotContain("再交付", File.ReadAllText(encrypted));
            Assert.True(CryptoUtil.DecriptAesEcb("YOUR_16_BYTE_KEY", encrypted, decrypted));
            Assert.Equal(File.ReadAllText(plain), File.ReadAllText(decrypted));

            Assert.False(CryptoUtil.DecriptAesEcb("0123456789ABCDEF", encrypted, Path.Combine(folder, "wrong.csv")));
            Assert.False(CryptoUtil.DecriptAesEcb("YOUR_16_BYTE_KEY", plain, Path.Combine(folder, "notencrypted.csv")));
        }
    }
}
