/*
 * Writes applications entered on the list screen to a save file, encrypts it and reads it back
 * through FileInclude, and checks that files breaking the layout are refused with a message.
 * ThreeApplications supplies the rows. Read calls the private FileInclude and collects the message
 * texts shown. Each test works in its own emptied folder.
 */
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace TBA.Tests
{
    public class SaveReadTests
    {
        /// <summary>Three applications entered on the list screen, as its 出力 turns them into rows.</summary>
        static DataTable ThreeApplications()
        {
            ClsAplSet.dealerCD = "123456";
            DataTable table = null;
            ListScreen.Open(form =>
            {
                ListScreen.Add(form, ListScreen.Reissue);
                ListScreen.Add(form, ListScreen.Exchange);
                // The third application overrides many fields as name and value pairs, with all
                // contribution fields blank. Assert.Empty requires that adding it shows no
                // message.
                Assert.Empty(ListScreen.Add(form, ListScreen.Reissue, "cmbPtypeDivName", "原付", "cmbPlateInstposiDiv", "後", "cmbPkindDivName", "ペイント",
                    "cmbPlateSize", "小板", "cmbReason", "滅失", "txtGroupNo", "2", "txtChassisNo", "AF68-1000", "cmbContributionGroupDivName", "",
                    "txtContribution", "", "txtContributeName", "", "txtContributeZip1", "", "txtContributeZip2", "", "txtContributeAddr", ""));
                // Copy gives the test its own DataTable with the same columns and rows, separate
                // from the form's.
                table = ListScreen.Table(form).Copy();
            });
            Assert.Equal(3, table.Rows.Count);
            return table;
        }

        /// <summary>Reads a file as 一時保存ファイル読込 does once the user has chosen it.</summary>
        static ArrayList Read(string folder, string fileName, out string[] shown)
        {
            BizGTBA0101 biz = new BizGTBA0101();
            biz.ScreenInit();
            // The folder is passed with a trailing separator, and the third argument is the list
            // FileInclude fills. The array is kept so that args[2] can be read afterwards.
            object[] args = { folder + Path.DirectorySeparatorChar, fileName, new ArrayList() };
            bool read = false;
            shown = Ui.Run(() => read = (bool)Ui.Call(biz, "FileInclude", args)).ToArray();
            // A refused read gives null, so callers can assert on refusal without a list.
            return read ? (ArrayList)args[2] : null;
        }

        [Fact]
        public void ASavedListReadsBackWithEveryField()
        {
            DataTable table = ThreeApplications();
            string folder = Ui.Folder("save");
            string csv = Path.Combine(folder, "list.csv");
            string enc = Path.Combine(folder, "list.enc");

            new TempFileOutput().ApplFileWrite(ConvertUtil.ConvertDataTableArrayHash(table), folder, "list.csv", "123456");
            Assert.True(CryptoUtil.EncryptAesEcb("YOUR_16_BYTE_KEY", csv, enc));
            File.Delete(csv);
            // The chassis number text must not be readable in the encrypted file.
            Assert.DoesNotContain("HA36S", File.ReadAllText(enc));

            // Only the encrypted file is left, so the read must decrypt it to get the rows.
            ArrayList list = Read(folder, "list.enc", out string[] shown);

            Assert.Empty(shown);
            Assert.Equal(3, list.Count);
            for (int i = 0; i < 3; i++)
            {
                Hashtable read = (Hashtable)list[i];
                foreach (DataColumn column in table.Columns)
                {
                    // Every column of the original table must come back under its column name with
                    // an equal value, row by row in the same order.
                    Assert.Equal(table.Rows[i][column], read[column.ColumnName]);
                }
            }
            // Reading does not leave a decrypted list.csv beside the encrypted file.
            Assert.False(File.Exists(csv));
        }

        [Theory]
        [InlineData("2", 0, "HA36S-100200", "件数とデータ部の行数が一致しません。")]
        [InlineData("1", 1, "HA36S-100200", "データ部のファイル形式（1行目）が正しくありません。")]
        [InlineData("1", 0, "HA36S 100200", "車台番号（1行目）が正しくありません。")]
        public void AFileThatBreaksTheLayoutIsRefused(string count, int fieldsLess, string chassisNo, string message)
        {
            string folder = Ui.Folder("broken");
            // Twenty-nine fields make one data row. Each case breaks one thing: a header count of
            // 2 against one data row, one field dropped to leave 28, or a space in the chassis
            // number.
            string[] fields = { "1", "2", chassisNo, "群馬", "580", "き", "12", "2", "2", "1", "3", "", "", "群馬次郎", "", "群馬県前橋市大手町１－１",
                                "群馬次郎", "3710026", "群馬県前橋市大手町１－１", "前橋モータース", "027-111-2222", "", "", "", "", "", "", "前橋市大手町", "" };
            File.WriteAllLines(Path.Combine(folder, "list.csv"), new[] { "B12,3,123456," + count, string.Join(",", fields.Take(fields.Length - fieldsLess)) });

            Assert.Null(Read(folder, "list.csv", out string[] shown));
            Assert.Equal(new[] { message }, shown);
        }
    }
}
