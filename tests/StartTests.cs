/*
 * Checks that settings typed on the settings screen are saved to config.ini and read back at
 * start, that a wrong dealer code saves nothing, and that a new list fills its lists and boxes
 * from the settings. The settings are static ClsAplSet fields. Current reads them and Clear
 * empties them by reflection, in the order of Settings, so each test can tell loaded values from
 * leftovers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Common;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Xunit;

namespace TBA.Tests
{
    public class StartTests
    {
        static readonly string ConfigFile = Path.Combine(Application.StartupPath, "config.ini");

        /// <summary>
        /// The order here matches the text boxes in SaveSettings and the values arrays of the
        /// tests.
        /// </summary>
        static readonly string[] Settings = { "platePlaceName1", "platePlaceName2", "platePlaceName3", "platePlaceName4", "platePlaceName5", "applName", "telNo", "mailAddress", "dealerCD" };

        static string[] Current()
        {
            // GetField without binding flags finds public fields only, so each setting must be a
            // public static field of ClsAplSet.
            return Settings.Select(name => (string)typeof(ClsAplSet).GetField(name).GetValue(null)).ToArray();
        }

        static void Clear()
        {
            foreach (string name in Settings)
            {
                typeof(ClsAplSet).GetField(name).SetValue(null, string.Empty);
            }
        }

        /// <summary>Opens 設定 from the menu, types the values and clicks 保存; gives the messages shown.</summary>
        static string[] SaveSettings(params string[] values)
        {
            string[] shown = null;
            using (GTBA0101 menu = new GTBA0101())
            {
                // The settings window opens modally from the button handler, so the fill-in runs
                // from Ui.Run's timer while it is shown. values needs at least nine entries.
                Ui.Run(() => Ui.Call(menu, "btnSetting_Click", menu, EventArgs.Empty), form =>
                {
                    string[] boxes = { "txtPlatePlaceName1", "txtPlatePlaceName2", "txtPlatePlaceName3", "txtPlatePlaceName4", "txtPlatePlaceName5", "txtApplName", "txtTelNo", "txtMailAddress", "txtDealerCD" };
                    for (int i = 0; i < boxes.Length; i++)
                    {
                        Ui.Get<TextBox>(form, boxes[i]).Text = values[i];
                    }
                    // The save click runs under its own Ui.Run, so only messages from saving are
                    // returned. The window is then closed so the menu handler can return.
                    shown = Ui.Run(() => Ui.Click(form, "btnSave")).ToArray();
                    form.Close();
                });
            }
            return shown;
        }

        [Fact]
        public void SettingsSavedOnTheSettingsScreenAreWhatTheStartReads()
        {
            string[] values = { "宇都宮", "群馬", "栃木", "とちぎ", "高崎", "宇都宮自動車", "028-111-2222", "info@example.jp", "123456" };
            Clear();
            Assert.Empty(SaveSettings(values));

            Clear();
            // Clearing first means the values seen next can only come from the file.
            new ConfigFileUtil_B().readConfigFile();
            Assert.Equal(values, Current());

            // Keeping only the first eight lines leaves the file short. The read then leaves every
            // setting empty, not only the last one.
            File.WriteAllLines(ConfigFile, File.ReadAllLines(ConfigFile).Take(8));
            Clear();
            new ConfigFileUtil_B().readConfigFile();
            Assert.All(Current(), value => Assert.Equal(string.Empty, value));
        }

        [Fact]
        public void ADealerCodeOfTheWrongLengthIsRefusedAndNothingIsSaved()
        {
            // Deleting the file first makes the existence check below prove that the refused save
            // wrote nothing.
            File.Delete(ConfigFile);
            Clear();

            // Five digits, against the six-digit code the other tests accept.
            string[] shown = SaveSettings("宇都宮", "", "", "", "", "宇都宮自動車", "", "", "12345");

            Assert.Equal(new[] { "ディーラコードが正しくありません。" }, shown);
            Assert.False(File.Exists(ConfigFile));
            Assert.Equal(string.Empty, ClsAplSet.dealerCD);
        }

        [Fact]
        public void NewFromTheMenuOpensTheListWithItsListsAndTheSettings()
        {
            Clear();
            // Plate places 2, 4 and 5 stay empty, and the list below shows only the filled ones,
            // in order.
            ClsAplSet.platePlaceName1 = "宇都宮";
            ClsAplSet.platePlaceName3 = "群馬";
            ClsAplSet.applName = "宇都宮自動車";
            ClsAplSet.telNo = "028-111-2222";

            ListScreen.Open(form =>
            {
                Assert.Equal(new[] { "再交付", "交換" }, ListScreen.Items(form, "cmbApplyDivName"));
                Assert.Equal(new[] { "", "さわやか国体", "「ぐんま花博」開催記念", "大阪・関西万博記念" }, ListScreen.Items(form, "cmbContributionGroupDivName"));
                Assert.Equal(new[] { "宇都宮", "群馬" }, ListScreen.Items(form, "cmbPlatePlaceName"));
                Assert.Equal("宇都宮自動車", Ui.Get<TextBox>(form, "txtApplName").Text);
                Assert.Equal("028-111-2222", Ui.Get<TextBox>(form, "txtTelNo").Text);
                // A new list starts with no applications.
                Assert.Equal("0 件", Ui.Get<Label>(form, "lblCount").Text);
            });
        }
    }
}
