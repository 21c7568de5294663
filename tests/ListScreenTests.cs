/*
 * Runs the GTBA0201 list screen as the GTBA0101 menu's btnNew_Click opens it, and checks what the
 * screen stores and shows. ListScreen holds two complete inputs, Reissue and Exchange, along with
 * helpers that fill the controls, register with btnSel, open a grid row for editing, and read the
 * screen's DataTable and combo lists. Each test does all its work inside ListScreen.Open: it adds
 * rows, then checks the stored codes, the count label, the button states, and how each combo's
 * list depends on the combos chosen before it.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Xunit;

namespace TBA.Tests
{
    /// <summary>The list screen as the menu's 新規作成 opens it.</summary>
    public static class ListScreen
    {
        /// <summary>A reissue of a 登録自動車 with a contribution.</summary>
        public static readonly string[,] Reissue =
        {
            { "cmbApplyDivName", "再交付" }, { "cmbPtypeDivName", "登録自動車" }, { "cmbPlateInstposiDiv", "前後" },
            { "cmbPkindDivName", "ペイント（さわやか国体） 寄附あり" }, { "cmbPlateSize", "中板" }, { "cmbReason", "き損" },
            { "txtChassisNo", "ABC-1234567" }, { "txtUsePosiName", "宇都宮市本町" }, { "cmbPlatePlaceName", "宇都宮" },
            { "txtGroupNo", "500" }, { "txtKana", "あ" }, { "txtSpecNo", "1234" }, { "txtOwnerCode", "" },
            { "txtOwnerName", "栃木太郎" }, { "txtOwnerZip1", "320" }, { "txtOwnerZip2", "0033" }, { "txtOwnerAddr", "栃木県宇都宮市本町１－１" },
            { "txtUserName", "栃木花子" }, { "txtUserZip1", "" }, { "txtUserZip2", "" }, { "txtUserAddr", "栃木県宇都宮市本町２－２" },
            { "txtApplName", "宇都宮自動車" }, { "txtTelNo", "028-111-2222" }, { "txtMailAddress", "info@example.jp" },
            { "cmbContributionGroupDivName", "さわやか国体" }, { "txtContribution", "2000" }, { "txtContributionNo", "" },
            { "txtContributeName", "栃木太郎" }, { "txtContributeZip1", "320" }, { "txtContributeZip2", "0033" }, { "txtContributeAddr", "栃木県宇都宮市本町１－１" },
        };

        /// <summary>An exchange of a 軽自動車 without a contribution.</summary>
        public static readonly string[,] Exchange =
        {
            { "cmbApplyDivName", "交換" }, { "cmbPtypeDivName", "軽自動車" }, { "cmbPlateInstposiDiv", "後" },
            { "cmbPkindDivName", "ペイント" }, { "cmbPlateSize", "小板" },
            { "txtChassisNo", "HA36S-100200" }, { "txtUsePosiName", "前橋市大手町" }, { "cmbPlatePlaceName", "群馬" },
            { "txtGroupNo", "580" }, { "txtKana", "き" }, { "txtSpecNo", "12" }, { "txtOwnerCode", "" },
            { "txtOwnerName", "群馬次郎" }, { "txtOwnerZip1", "" }, { "txtOwnerZip2", "" }, { "txtOwnerAddr", "群馬県前橋市大手町１－１" },
            { "txtUserName", "群馬次郎" }, { "txtUserZip1", "371" }, { "txtUserZip2", "0026" }, { "txtUserAddr", "群馬県前橋市大手町１－１" },
            { "txtApplName", "前橋モータース" }, { "txtTelNo", "027-111-2222" }, { "txtMailAddress", "" },
            { "cmbContributionGroupDivName", "" }, { "txtContribution", "" }, { "txtContributionNo", "" },
            { "txtContributeName", "" }, { "txtContributeZip1", "" }, { "txtContributeZip2", "" }, { "txtContributeAddr", "" },
        };

        /// <summary>Opens GTBA0201 from the menu's 新規作成, runs the job on it and closes it.</summary>
        public static void Open(Action<GTBA0201> job)
        {
            using (GTBA0101 menu = new GTBA0101())
            {
                // The lambda casts the form it receives to GTBA0201, so any other form arriving
                // there fails the test with an invalid cast.
                Ui.Run(() => Ui.Call(menu, "btnNew_Click", menu, EventArgs.Empty), form =>
                {
                    try
                    {
                        job((GTBA0201)form);
                    }
                    finally
                    {
                        // Closing in finally keeps a failed assertion inside job from leaving the
                        // screen open for the next test.
                        form.Close();
                    }
                });
            }
        }

        /// <summary>Types the values into the screen, combos first so that their lists cascade.</summary>
        public static void Fill(GTBA0201 form, string[,] values, params string[] changes)
        {
            for (int i = 0; i < values.GetLength(0); i++)
            {
                string name = values[i, 0];
                string value = values[i, 1];
                // changes is a flat list of name and value pairs: with changes "txtChassisNo",
                // "XYZ-9", "cmbReason", "滅失", the name cmbReason is found at index 2 and its value
                // is read from index 3; names not in changes keep the table's value.
                int change = Array.IndexOf(changes, name);
                if (change >= 0)
                {
                    value = changes[change + 1];
                }
                Control control = Ui.Get<Control>(form, name);
                ComboBox combo = control as ComboBox;
                // Drop-down-list combos cannot take typed text, so the item is selected and then
                // checked, which fails the test when the value is not in the list that the earlier
                // combos produced.
                if (combo != null && combo.DropDownStyle == ComboBoxStyle.DropDownList)
                {
                    combo.SelectedItem = value;
                    Assert.Equal(value, combo.SelectedItem);
                }
                else
                {
                    // Every other control, such as a text box, takes the value as its text.
                    control.Text = value;
                }
            }
        }

        /// <summary>Clicks 登録 and gives the messages it showed.</summary>
        public static string[] Add(GTBA0201 form, string[,] values, params string[] changes)
        {
            Fill(form, values, changes);
            // Fill runs before the click so btnSel sees the complete input, and the result is
            // turned into an array so tests can compare it with the expected messages or assert
            // that it is empty.
            return Ui.Run(() => Ui.Click(form, "btnSel")).ToArray();
        }

        /// <summary>
        /// These are the rows the screen has added, read from its business object; the tests read
        /// them by column key.
        /// </summary>
        public static DataTable Table(GTBA0201 form)
        {
            return form.clsBizGTBA0201.RedeliverApplDataTable;
        }

        public static string[] Items(GTBA0201 form, string combo)
        {
            // Each item is turned into its string so the list can be compared with expected string
            // arrays.
            return Ui.Get<ComboBox>(form, combo).Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        /// <summary>Clicks the edit button of a grid row.</summary>
        public static void Edit(GTBA0201 form, int row)
        {
            DataGridView grid = Ui.Get<DataGridView>(form, "dgvRedeliverAppl");
            // The current cell is moved to the row's edit cell first, so the grid's current row
            // matches the row named in the event arguments.
            grid.CurrentCell = grid["ColumnEdit", row];
            // The handler is called directly with the ColumnEdit column index and the row number.
            Ui.Call(form, "dgvRedeliverAppl_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["ColumnEdit"].Index, row));
        }
    }

    public class ListScreenTests
    {
        public ListScreenTests()
        {
            // xUnit builds a new instance for each test, so this static dealer code is set before
            // every test; the first test expects it back in DEALERCD.
            ClsAplSet.dealerCD = "123456";
        }

        [Fact]
        public void AddingTwoApplicationsGivesTwoRowsWithTheImportsKeys()
        {
            ListScreen.Open(form =>
            {
                Assert.Empty(ListScreen.Add(form, ListScreen.Reissue));
                Assert.Empty(ListScreen.Add(form, ListScreen.Exchange));

                DataTable table = ListScreen.Table(form);
                Assert.Equal(2, table.Rows.Count);
                DataRow reissue = table.Rows[0];
                // 再交付 is stored as "1" and 交換 as "2", 登録自動車 as "1" and 軽自動車 as "2", and the
                // contribution group さわやか国体 as "3".
                Assert.Equal("1", reissue["APPL_KIND_DIV"]);
                Assert.Equal("1", reissue["PTYPE"]);
                Assert.Equal("前後", reissue["PLATEINPOSIDIV"]);
                Assert.Equal("き損", reissue["REASON"]);
                Assert.Equal("3", reissue["CONTRIBUTION_GROUP_DIV"]);
                // The two zip parts are joined with no separator, so "320" and "0033" give
                // "3200033".
                Assert.Equal("3200033", reissue["OWNERZIP"]);
                // The medium plate puts the place name first and the small plate puts the group
                // number first, with the serial neither padded nor hyphenated.
                Assert.Equal("宇都宮 500 あ 1234", reissue["CARNO"]);
                Assert.Equal("123456", reissue["DEALERCD"]);
                DataRow exchange = table.Rows[1];
                Assert.Equal("2", exchange["APPL_KIND_DIV"]);
                Assert.Equal("2", exchange["PTYPE"]);
                // A kind with no reason and no contribution stores empty strings rather than
                // DBNull.
                Assert.Equal(string.Empty, exchange["REASON"]);
                Assert.Equal(string.Empty, exchange["CONTRIBUTION_GROUP_DIV"]);
                Assert.Equal("580 群馬 き 12", exchange["CARNO"]);

                Assert.Equal("2 件", Ui.Get<Label>(form, "lblCount").Text);
                Assert.True(Ui.Get<Button>(form, "btnPrint").Enabled);
                // After a successful add, the input fields are cleared for the next entry.
                Assert.Equal(string.Empty, Ui.Get<TextBox>(form, "txtChassisNo").Text);
            });
        }

        [Fact]
        public void AnEmptyChassisNumberIsRefusedAndAddsNothing()
        {
            ListScreen.Open(form =>
            {
                // Clearing the chassis number through changes gives exactly one required-field
                // message.
                Assert.Equal(new[] { "「車台番号」は必須入力です。" }, ListScreen.Add(form, ListScreen.Reissue, "txtChassisNo", ""));
                Assert.Empty(ListScreen.Table(form).Rows);
                Assert.False(Ui.Get<Button>(form, "btnPrint").Enabled);
            });
        }

        [Fact]
        public void EditingARowChangesItAndKeepsTheCount()
        {
            ListScreen.Open(form =>
            {
                ListScreen.Add(form, ListScreen.Reissue);
                ListScreen.Add(form, ListScreen.Exchange);

                ListScreen.Edit(form, 0);
                // In edit mode the edit label shows, print is disabled, and the row's values are
                // back in the fields, with txtOwnerZip2 showing the second part of the zip.
                Assert.True(Ui.Get<Label>(form, "lblEdit").Visible);
                Assert.False(Ui.Get<Button>(form, "btnPrint").Enabled);
                Assert.Equal("ABC-1234567", Ui.Get<TextBox>(form, "txtChassisNo").Text);
                Assert.Equal("ペイント（さわやか国体） 寄附あり", Ui.Get<ComboBox>(form, "cmbPkindDivName").SelectedItem);
                Assert.Equal("0033", Ui.Get<TextBox>(form, "txtOwnerZip2").Text);

                // Adding while editing replaces row 0 in place with the changed chassis number and
                // reason, so the count stays at 2 and row 1 is untouched.
                Assert.Empty(ListScreen.Add(form, ListScreen.Reissue, "txtChassisNo", "XYZ-9", "cmbReason", "滅失"));

                DataTable table = ListScreen.Table(form);
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal("XYZ-9", table.Rows[0]["CHASSISNO"]);
                Assert.Equal("滅失", table.Rows[0]["REASON"]);
                Assert.Equal("HA36S-100200", table.Rows[1]["CHASSISNO"]);
                // Saving the edit leaves edit mode, enables the grid again, and resets row 0's
                // selection fore color to Color.Empty.
                Assert.False(Ui.Get<Label>(form, "lblEdit").Visible);
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvRedeliverAppl");
                Assert.True(grid.Enabled);
                Assert.Equal(System.Drawing.Color.Empty, grid.Rows[0].DefaultCellStyle.SelectionForeColor);
            });
        }

        [Fact]
        public void DeletingTheEditedRowLeavesTheOther()
        {
            ListScreen.Open(form =>
            {
                ListScreen.Add(form, ListScreen.Reissue);
                ListScreen.Add(form, ListScreen.Exchange);

                ListScreen.Edit(form, 0);
                // btnDel removes the row opened with Edit, and it is disabled again once that row
                // is gone.
                Ui.Click(form, "btnDel");

                DataTable table = ListScreen.Table(form);
                Assert.Single(table.Rows);
                Assert.Equal("HA36S-100200", table.Rows[0]["CHASSISNO"]);
                Assert.Equal("1 件", Ui.Get<Label>(form, "lblCount").Text);
                Assert.False(Ui.Get<Button>(form, "btnDel").Enabled);
            });
        }

        [Fact]
        public void CombosOfferOnlyTheListsForTheChosenKindAndVehicle()
        {
            ListScreen.Open(form =>
            {
                // Only the apply-kind combo has items at first; the vehicle combo stays empty
                // until a kind is chosen.
                Assert.Equal(new[] { "再交付", "交換" }, ListScreen.Items(form, "cmbApplyDivName"));
                Assert.Empty(ListScreen.Items(form, "cmbPtypeDivName"));

                ListScreen.Fill(form, new[,] { { "cmbApplyDivName", "交換" } });
                Assert.Equal(new[] { "登録自動車", "軽自動車" }, ListScreen.Items(form, "cmbPtypeDivName"));
                Assert.Empty(ListScreen.Items(form, "cmbReason"));

                ListScreen.Fill(form, new[,] { { "cmbPtypeDivName", "登録自動車" }, { "cmbPlateInstposiDiv", "後" } });
                Assert.Equal(new[] { "後", "前後" }, ListScreen.Items(form, "cmbPlateInstposiDiv"));
                Assert.Equal(new[] { "中板", "大板" }, ListScreen.Items(form, "cmbPlateSize"));
                Assert.Equal(8, ListScreen.Items(form, "cmbPkindDivName").Length);

                // The apply kind comes before the vehicle kind because Fill selects in array
                // order, and 原付 appears in the vehicle list only once 再交付 is chosen.
                ListScreen.Fill(form, new[,] { { "cmbApplyDivName", "再交付" }, { "cmbPtypeDivName", "原付" }, { "cmbPlateInstposiDiv", "後" } });
                Assert.Equal(new[] { "き損", "滅失" }, ListScreen.Items(form, "cmbReason"));
                // A reissue of a 原付 narrows the position, size and kind combos to a single choice
                // each.
                Assert.Equal(new[] { "後" }, ListScreen.Items(form, "cmbPlateInstposiDiv"));
                Assert.Equal(new[] { "小板" }, ListScreen.Items(form, "cmbPlateSize"));
                Assert.Equal(new[] { "ペイント" }, ListScreen.Items(form, "cmbPkindDivName"));
            });
        }
    }
}
