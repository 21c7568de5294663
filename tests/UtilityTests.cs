/*
 * Checks input rules and small utilities: chassis number and contribution checks with their
 * messages, code table lookups, AES file encryption round trips, and that a failed log write does
 * not block later writes. Ui.Run collects the message texts. The contribution cases go through
 * ListScreen.Add, so a refused application leaves the table empty.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace TBA.Tests
{
    public class UtilityTests
    {
        /// <summary>
        /// Empty fails the required rule, one character fails the 2 to 23 length rule, and 123 and
        /// abc-123 fail the format rule.
        /// </summary>
        [Theory]
        [InlineData("", "「車台番号」は必須入力です。")]
        [InlineData("A", "「車台番号」は2文字以上23文字以内で入力してください。")]
        [InlineData("123", "車台番号が正しくありません。")]
        [InlineData("abc-123", "車台番号が正しくありません。")]
        public void ChassisNumberRulesShowTheirMessage(string chassisNo, string message)
        {
            // ok starts true, so the assertion below proves the check itself returned false.
            bool ok = true;
            var shown = Ui.Run(() => ok = new InputCheck().CheckChassisNo(chassisNo));

            Assert.False(ok);
            Assert.Equal(new[] { message }, shown);
        }

        /// <summary>
        /// Each case gives the template, the expected message and then field name and value pairs.
        /// A null message means accepted. Worked values: 2000 passes, 1000100 is over 1,000,000,
        /// 900 is under 1,000, and 1050 is not a multiple of 100.
        /// </summary>
        [Theory]
        [InlineData(false, null, "txtContribution", "2000")]
        [InlineData(true, "標板の種類が「ペイント（さわやか国体） 寄附あり」の場合、寄付金または寄付金受領証明書番号を入力してください。", "cmbPkindDivName", "ペイント（さわやか国体） 寄附あり")]
        [InlineData(false, "この申請では寄付金受領証明書番号は入力できません。", "txtContribution", "", "txtContributionNo", "1234567890", "cmbContributionGroupDivName", "", "txtContributeZip1", "", "txtContributeZip2", "", "txtContributeAddr", "")]
        [InlineData(false, "寄付金は1,000,000円以下で入力してください。", "txtContribution", "1000100")]
        [InlineData(false, "寄付金は1,000円以上で入力してください。", "txtContribution", "900")]
        [InlineData(false, "寄付金は100円単位で入力してください。", "txtContribution", "1050")]
        [InlineData(true, "標板の種類「ペイント（「ぐんま花博」開催記念） 寄附あり」と寄付先「さわやか国体」の組合せが正しくありません。", "cmbPkindDivName", "ペイント（「ぐんま花博」開催記念） 寄附あり", "cmbContributionGroupDivName", "さわやか国体", "txtContribution", "2000", "txtContributeName", "群馬次郎", "txtContributeAddr", "群馬県前橋市大手町１－１")]
        public void ContributionRulesShowTheirMessage(bool exchange, string message, params string[] changes)
        {
            ListScreen.Open(form =>
            {
                string[] shown = ListScreen.Add(form, exchange ? ListScreen.Exchange : ListScreen.Reissue, changes);

                // A refused application adds no row, and an accepted one adds exactly one.
                Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
                Assert.Equal(message == null ? 1 : 0, ListScreen.Table(form).Rows.Count);
            });
        }

        [Fact]
        public void CodeTableGivesEmptyForWhatItLacks()
        {
            // GetCode maps a display text to its code and GetValue maps a code to its text, within
            // the named table.
            Assert.Equal("2", CodeUtil.GetCode("CZ289", "交換"));
            Assert.Equal("ペイント（さわやか国体） 寄附あり", CodeUtil.GetValue("CZ010", "E"));
            // An unknown code, an unknown text and an unknown table all give an empty string
            // rather than an exception.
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
            // The plain text must not appear in the encrypted file.
            Assert.DoesNotContain("再交付", File.ReadAllText(encrypted));
            Assert.True(CryptoUtil.DecriptAesEcb("YOUR_16_BYTE_KEY", encrypted, decrypted));
            Assert.Equal(File.ReadAllText(plain), File.ReadAllText(decrypted));

            // Decrypting with another key, or decrypting a file that was never encrypted, returns
            // false instead of throwing.
            Assert.False(CryptoUtil.DecriptAesEcb("0123456789ABCDEF", encrypted, Path.Combine(folder, "wrong.csv")));
            Assert.False(CryptoUtil.DecriptAesEcb("YOUR_16_BYTE_KEY", plain, Path.Combine(folder, "notencrypted.csv")));
        }

        [Fact]
        public void AFailedLogWriteLeavesTheLogFreeForTheNextWriter()
        {
            // logPath is private and static, so it is swapped by reflection and restored in
            // finally for later tests.
            FieldInfo logPath = typeof(Logger).GetField("logPath", BindingFlags.NonPublic | BindingFlags.Static);
            string kept = (string)logPath.GetValue(null);
            string file = Path.Combine(Ui.Folder("logfail"), "file");
            File.WriteAllText(file, "");
            // A folder path under an existing regular file cannot be created, so the write must
            // fail.
            logPath.SetValue(null, Path.Combine(file, "log") + Path.DirectorySeparatorChar);
            try
            {
                Assert.ThrowsAny<Exception>(() => Logger.Info("a write into a folder that cannot be made"));
            }
            finally
            {
                logPath.SetValue(null, kept);
            }

            Exception failure = null;
            // The next write runs on another thread. A lock left held by this thread would still
            // let this thread back in but would block another one. Join with 10 seconds turns such
            // a hang into a failure, and IsBackground keeps a hung thread from holding the process
            // open.
            Thread next = new Thread(() =>
            {
                try
                {
                    Logger.Info("the next write");
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            }) { IsBackground = true };
            next.Start();
            Assert.True(next.Join(10000));
            // The second write must finish without an exception, not merely return in time.
            Assert.Null(failure);
        }
    }
}
