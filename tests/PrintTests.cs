/*
 * Prints two applications entered on the list screen and checks the queued print job page by page,
 * and checks that a missing form file makes the print worker report failure with nothing queued.
 * AcceptanceScreen builds the print screen from the list screen's data. Field reads one NAME=value
 * line of a page, and Decrypt turns a QR code value back into its slash-separated text. Each test
 * starts from a queue folder that Ui.Folder has emptied, so the single file found there is the one
 * this print made.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Context;
using Xunit;

namespace TBA.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Nine characters repeated eight times give 72, enough to spill over address lines: the
        /// test expects 28 characters on the first line, the next 38 on the second and the last 6
        /// on a third.
        /// </summary>
        static readonly string LongAddress = string.Concat(Enumerable.Repeat("群馬県前橋市大手町", 8));

        /// <summary>GTBA0202 for the list screen's two applications, as its 印刷 hands them on.</summary>
        static GTBA0202 AcceptanceScreen()
        {
            // The dealer code set here reappears as the 123456 field in each decrypted QR_CODE.
            ClsAplSet.dealerCD = "123456";
            RedeliverAppl list = null;
            ListScreen.Open(form =>
            {
                // The reissue gets the long user address and the exchange the long owner address,
                // so each page shows the split on a different field.
                ListScreen.Add(form, ListScreen.Reissue, "txtUserAddr", LongAddress);
                ListScreen.Add(form, ListScreen.Exchange, "txtOwnerAddr", LongAddress);
                // The list is taken inside the callback, where the form is reachable, and handed
                // to the print screen below.
                form.clsBizGTBA0201.InitRecordNo(ClsAplSet.dealerCD);
                list = form.clsBizGTBA0201.RedeliverApplGTBA0201;
            });
            GTBA0202 screen = new GTBA0202();
            screen.clsBizGTBA0202.Mode = "Print";
            screen.clsBizGTBA0202.RedeliverApplGTBA0202 = list;
            return screen;
        }

        static string Decrypt(string qr)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Mode = System.Security.Cryptography.CipherMode.ECB;
                aes.Key = Encoding.UTF8.GetBytes("REPLACE_WITH_KEY");
                // The first six characters are a plain prefix outside the cipher text, as in
                // B12/5/ or C11/3/ checked by the test. The rest is Base64 of the AES ECB output,
                // decrypted with the UTF-8 bytes of the key.
                byte[] data = Convert.FromBase64String(qr.Substring(6));
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        static string Field(string page, string name)
        {
            // Lines may end in CRLF, so the CR is trimmed. Matching on the name plus = keeps
            // QR_CODE from matching the QR_CODE2 line. Single throws if the field is missing or
            // appears twice on the page.
            return page.Split('\n').Select(line => line.TrimEnd('\r')).Single(line => line.StartsWith(name + "=")).Substring(name.Length + 1);
        }

        [Fact]
        public void PrintingTwoApplicationsQueuesAPageForEach()
        {
            string queue = Ui.Folder("queue");
            using (GTBA0202 screen = AcceptanceScreen())
            {
                // Printer PDF, tray 7 and simplex are the values the first page must echo back as
                // PRINTER, TRAY and DUPLEX.
                Ui.Call(screen, "PrintPTBA0101", "PDF", 7, Duplex.Simplex);
            }

            // Single requires exactly one queued file. Splitting on the [PAGE marker and skipping
            // the first piece drops whatever comes before the first page, leaving one string per
            // page.
            string[] pages = File.ReadAllText(Directory.GetFiles(queue).Single()).Split(new[] { "[PAGE " }, StringSplitOptions.None).Skip(1).ToArray();
            Assert.Equal(2, pages.Length);

            // Pages follow the list order, so the reissue added first is page one.
            string reissue = pages[0];
            Assert.Equal("PDF", Field(reissue, "PRINTER"));
            Assert.Equal("7", Field(reissue, "TRAY"));
            Assert.Equal("cdDuplexNone", Field(reissue, "DUPLEX"));
            Assert.Equal("宇都宮　５００　あ　１２－３４", Field(reissue, "PLATENO"));
            Assert.Equal("ABC-1234567", Field(reissue, "CHASSIS_NO"));
            Assert.Equal("14", Field(reissue, "PKIND_DIV"));
            Assert.Equal("〒320-0033 栃木県宇都宮市本町１－１", Field(reissue, "OWNER_ADDR1"));
            Assert.Equal(LongAddress.Substring(0, 28), Field(reissue, "USER_ADDR1"));
            Assert.Equal(LongAddress.Substring(28, 38), Field(reissue, "USER_ADDR2"));
            Assert.Contains("VISIBLE=EXCUSE_DAMAGE", reissue);
            Assert.Equal("\\2,000", Field(reissue, "CONTRIBUTION"));
            Assert.StartsWith("B12/5/", Field(reissue, "QR_CODE"));
            Assert.Matches(new Regex("^宇都宮/500/あ/1234/1/3/2/E/ABC-1234567/1///2000/[0-9]{9}567/1/123456/宇都宮市本町/info@example.jp$"), Decrypt(Field(reissue, "QR_CODE")));
            Assert.StartsWith("C11/3/", Field(reissue, "QR_CODE2"));
            Assert.Matches(new Regex("^[0-9]{9}567/栃木太郎/3200033/栃木県宇都宮市本町１－１/3/$"), Decrypt(Field(reissue, "QR_CODE2")));
            // The reissue page has no LAYER line at all, while the exchange page below shows the
            // barcode frame layer.
            Assert.DoesNotContain("LAYER=", reissue);

            string exchange = pages[1];
            Assert.Equal("５８０　群馬　き　・・１２", Field(exchange, "PLATENO"));
            Assert.Equal(LongAddress.Substring(0, 28), Field(exchange, "OWNER_ADDR1"));
            Assert.Equal(LongAddress.Substring(28, 38), Field(exchange, "OWNER_ADDR2"));
            Assert.Equal(LongAddress.Substring(66), Field(exchange, "OWNER_ADDR3"));
            // Unlike the reissue page, the exchange page carries no EXCUSE visibility line and no
            // second QR code.
            Assert.DoesNotContain("VISIBLE=EXCUSE", exchange);
            Assert.DoesNotContain("QR_CODE2=", exchange);
            Assert.Contains("LAYER=バーコード枠", exchange);
            Assert.Matches(new Regex("^群馬/580/き/12/2/2/3/1/HA36S-100200//////2/123456/前橋市大手町/$"), Decrypt(Field(exchange, "QR_CODE")));
        }

        [Fact]
        public void AMissingFormFileFailsThePrintAndQueuesNothing()
        {
            string queue = Ui.Folder("queue");
            // The form file is moved aside rather than deleted, and the finally block moves it
            // back so later print tests still find it.
            string form = Path.Combine(Application.StartupPath, "cor", "PABA0101.cfx");
            File.Move(form, form + ".away");
            try
            {
                using (GTBA0202 screen = AcceptanceScreen())
                {
                    // The worker handler is called directly with its argument built as a
                    // Hashtable, so its result can be read from DoWorkEventArgs without running a
                    // BackgroundWorker.
                    DoWorkEventArgs work = new DoWorkEventArgs(new Hashtable { { "PrinterName", "PDF" }, { "Tray", 7 }, { "Duplex", Duplex.Simplex } });
                    Ui.Call(screen, "backgroundWorkerPrint_DoWork", screen, work);

                    // Comparing with false as an object checks that Result holds a boolean false,
                    // so a null result also fails.
                    Assert.Equal(false, work.Result);
                }
                // Nothing may reach the queue when the form file cannot be found.
                Assert.Empty(Directory.GetFiles(queue));
            }
            finally
            {
                File.Move(form + ".away", form);
            }
        }
    }
}
