/*
 * Builds a list of reissue and exchange applications in a grid backed by the business object's
 * RedeliverApplDataTable, and sends that list to a CSV file or to the GTBA0202 screen for
 * printing. On load the combo boxes are filled from lists held by BizGTBA0201, the controls are
 * cleared and the grid is bound. A chain of SelectedValueChanged handlers makes each combo's
 * choices depend on the ones before it: the application kind sets the plate type and reason lists,
 * the plate type sets the install position and size lists, and the install position sets the plate
 * kind list. The register button validates the inputs and either appends a new row or, when
 * editRow is set by the grid's edit button, overwrites that row; cancel, delete and register each
 * end edit mode. Most handlers share one error path: log the error, show message ML003E with the
 * screen name, and close the form through UnLoad.
 */
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    /// <summary>
    /// 再交付・交換申請書作成描画
    /// </summary>
    public partial class GTBA0201 : System.Windows.Forms.Form
    {
        /// <summary>
        /// 再交付・交換申請書作成ビジネスロジック
        /// </summary>
        internal BizGTBA0201 clsBizGTBA0201;

        /// <summary>
        /// 総件数文字列
        /// </summary>
        private const string C_ROWCOUNT = "{0:#,##0} 件";

        /// <summary>
        /// 申請内容条件画面
        /// </summary>
        internal GTBA0202 clsGTBA0202;

        /// <summary>
        /// 料率・充電証明求償情報一覧画面
        /// </summary>
        internal GTBA0203 clsGTBA0203;

        #region 状態遷移
        /// <summary>
        /// 通常時背景色、注：外部関数で変更可能
        /// </summary>
        private System.Drawing.Color dgvSelectionBackColor = System.Drawing.Color.Transparent;
        /// <summary>
        /// Holds the selection back colour the current row had before edit mode started, so cancel
        /// can put it back; it is Transparent until the first edit.
        /// </summary>
        private Color DgvSelectionBackColor
        {
            set { this.dgvSelectionBackColor = value; }
            get { return this.dgvSelectionBackColor; }
        }

        /// <summary>
        /// 通常時文字色、注：外部関数で変更可能
        /// </summary>
        private System.Drawing.Color dgvSelectionForeColor = System.Drawing.Color.Transparent;
        /// <summary>
        /// Holds the selection fore colour the current row had before edit mode started, restored
        /// by cancel alongside the back colour.
        /// </summary>
        private Color DgvSelectionForeColor
        {
            set { this.dgvSelectionForeColor = value; }
            get { return this.dgvSelectionForeColor; }
        }
        /// <summary>
        /// 編集時背景色
        /// </summary>
        private System.Drawing.Color editSelectionBackColor = Color.Gray;
        /// <summary>
        /// Read-only Gray selection back colour that marks the row being edited while its data sits
        /// in the input fields.
        /// </summary>
        private Color EditSelectionBackColor
        {
            get { return this.editSelectionBackColor; }
        }
        /// <summary>
        /// 編集時文字色
        /// </summary>
        private System.Drawing.Color editSelectionForeColor = Color.White;
        /// <summary>
        /// Read-only White selection fore colour paired with the Gray edit back colour.
        /// </summary>
        private Color EditSelectionForeColor
        {
            get { return this.editSelectionForeColor; }
        }
        #endregion

        /// <summary>
        /// Null means no edit is in progress, so register appends a new row. Otherwise it holds the
        /// bound DataRow loaded into the inputs by the grid's edit button; register overwrites it,
        /// delete removes it, and cancel, delete and form close reset it to null.
        /// </summary>
        private System.Data.DataRow editRow = null;

        /// <summary>
        /// Set to true by each catch block that closes the form, and reset to false at the start of
        /// load.
        /// </summary>
        private bool exFlg = false;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GTBA0201()
        {
            // If InitializeComponent or the business object creation throws, the error is logged,
            // ML003E is shown with the screen name and UnLoad closes the form.
            try
            {
                // Each handler logs MethodStart on entry and MethodEnd in its finally block, so
                // the end entry is written even after an early return or an exception.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // メインフォーム初期化
                InitializeComponent();

                // ビジネスロジックのインスタンスを作成
                clsBizGTBA0201 = new BizGTBA0201();

            }
            catch (Exception ex)
            {
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 再交付・交換申請書作成画面のロードイベント
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void GTBA0201_Load(object sender, EventArgs e)
        {
            // Saves the cursor so the finally block can restore it whether loading succeeds or
            // fails.
            Cursor cursor = Cursor.Current;

            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                Cursor.Current = Cursors.WaitCursor;
                exFlg = false;

                // The application kind combo is cleared and then refilled; its dependents below
                // are only cleared, because their lists are chosen by the SelectedValueChanged
                // handlers once a kind is picked.
                ClearCmbBoxList(ref this.cmbApplyDivName);
                SetCmbBoxList(ref cmbApplyDivName, clsBizGTBA0201.cmbApplyData);

                ClearCmbBoxList(ref this.cmbPlateInstposiDiv);
                ClearCmbBoxList(ref this.cmbPkindDivName);
                ClearCmbBoxList(ref this.cmbPlateSize);
                ClearCmbBoxList(ref this.cmbReason);
                ClearCmbBoxList(ref this.cmbPtypeDivName);

                // The contribution group and plate place combos do not depend on any other
                // selection, so they are filled here once for the form's lifetime.
                ClearCmbBoxList(ref this.cmbContributionGroupDivName);
                SetCmbBoxList(ref cmbContributionGroupDivName, clsBizGTBA0201.cmbContributionGroupDivNameListData);
                cmbContributionGroupDivName.SelectedIndex = 0;
                cmbContributionGroupDivName.SelectedItem = string.Empty;
                cmbContributionGroupDivName.Refresh();

                ClearCmbBoxList(ref this.cmbPlatePlaceName);
                SetCmbBoxList(ref cmbPlatePlaceName, clsBizGTBA0201.cmbPlatePlaceNameListData);

                // コントロールのテキストをクリア
                clearControl(this.Controls);

                //システム日付のセット
                SetConfigValue();

                // Passed false here and in cancel and delete, and true only when the grid's edit
                // button starts edit mode, so the form opens in the same state that ending an edit
                // returns to.
                SetButtonEnabled(false);

                // 検索一覧データ格納
                clsBizGTBA0201.ConvertGridData();

                // Binding follows ConvertGridData so the grid shows the converted rows;
                // SetOutPutButtonEnabled(true) then matches the state used whenever edit mode is
                // off.
                SetRedeliverApplDataGridViewData();
                SetOutPutButtonEnabled(true);
            }
            catch (Exception ex)
            {
                // Any failure while loading closes the screen instead of leaving it half filled.
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Cursor.Current = cursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 申請のSelectIndexChangedイベント処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void cmbApply_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // CodeUtil.GetCode with table CZ289 turns the shown value into a code that is
                // compared with the reissue and exchange constants; a value that maps to neither
                // leaves every dependent list as it was.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // 選択申請は空
                if (cmbApplyDivName.SelectedValue == null || (cmbApplyDivName.SelectedValue != null && cmbApplyDivName.SelectedValue.ToString().Trim().Equals(string.Empty)) )
                {
                    // A null or blank application kind clears all five dependent combos, since
                    // none of their lists is valid without a kind.
                    ClearCmbBoxList(ref this.cmbPtypeDivName);
                    ClearCmbBoxList(ref this.cmbPlateInstposiDiv);
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                    ClearCmbBoxList(ref this.cmbPlateSize);
                    ClearCmbBoxList(ref this.cmbReason);
                }
                // 選択申請が再交付の時
                else if (CodeUtil.GetCode("CZ289", this.cmbApplyDivName.SelectedValue.ToString().Trim()).Equals(CodeConst.CZ289_REDELIVER))
                {
                    // Reissue gets its own plate type list and also fills the reason list;
                    // position, kind and size stay empty until a plate type is chosen.
                    SetCmbBoxList(ref cmbPtypeDivName, clsBizGTBA0201.cmbPtypeDivNameListDataRedeliver);
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                    ClearCmbBoxList(ref this.cmbPlateInstposiDiv);
                    ClearCmbBoxList(ref this.cmbPlateSize);
                    SetCmbBoxList(ref this.cmbReason, clsBizGTBA0201.cmbReissueReasonCarListData);
                }
                // 選択申請が交換の時
                else if (CodeUtil.GetCode("CZ289", this.cmbApplyDivName.SelectedValue.ToString().Trim()).Equals(CodeConst.CZ289_EXCHANGE))
                {
                    // Exchange uses its own plate type list and clears the reason list, so a
                    // reason is only offered for reissue.
                    SetCmbBoxList(ref cmbPtypeDivName, clsBizGTBA0201.cmbPtypeDivNameListDataExchange);
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                    ClearCmbBoxList(ref this.cmbPlateInstposiDiv);
                    ClearCmbBoxList(ref this.cmbPlateSize);
                    ClearCmbBoxList(ref this.cmbReason);
                }
            }
            catch (Exception ex)
            {
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 原付区分のSelectIndexChangedイベント処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void cmbPtypeDivName_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Position, kind and size all hang on both the application kind and the plate
                // type, so a blank in either clears all three.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // 選択申請は空
                if (cmbApplyDivName.SelectedValue == null || cmbApplyDivName.SelectedValue != null && cmbApplyDivName.SelectedValue.ToString().Trim().Equals(string.Empty))
                {
                    // Application kind blank: the plate type choice cannot be interpreted, so the
                    // three lists below it are cleared.
                    ClearCmbBoxList(ref this.cmbPlateInstposiDiv);
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                    ClearCmbBoxList(ref this.cmbPlateSize);
                }
                // 原付区分は空
                else if (cmbPtypeDivName.SelectedValue == null || cmbPtypeDivName.SelectedValue != null && cmbPtypeDivName.SelectedValue.ToString().Trim().Equals(string.Empty))
                {
                    // Plate type blank with a kind chosen: same clearing as when the kind itself
                    // is blank.
                    ClearCmbBoxList(ref this.cmbPlateInstposiDiv);
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                    ClearCmbBoxList(ref this.cmbPlateSize);
                }
                else
                {
                    // Reissue branch; the plate type is mapped through table CZ089 and a code
                    // outside the listed cases leaves the lists unchanged.
                    if (CodeConst.CZ289_REDELIVER.Equals(CodeUtil.GetCode("CZ289", this.cmbApplyDivName.SelectedValue.ToString().Trim())))
                    {
                        switch (CodeUtil.GetCode("CZ089", this.cmbPtypeDivName.SelectedValue.ToString().Trim()))
                        {
                            // 新規登録
                            case CodeConst.CZ089_REG_PLATE:
                                // Each case clears the plate kind list, because that list is
                                // filled later from the install position chosen next.
                                SetCmbBoxList(ref this.cmbPlateInstposiDiv, clsBizGTBA0201.cmbPlateInstposiDivNameListDataAll);
                                ClearCmbBoxList(ref this.cmbPkindDivName);
                                SetCmbBoxList(ref cmbPlateSize, clsBizGTBA0201.cmbPlateSizeRegListData);
                                break;

                            // 軽自動車継続
                            case CodeConst.CZ089_CAR_PLATE:
                                // Same position list as the first case, but with the car size
                                // list.
                                SetCmbBoxList(ref this.cmbPlateInstposiDiv, clsBizGTBA0201.cmbPlateInstposiDivNameListDataAll);
                                ClearCmbBoxList(ref this.cmbPkindDivName);
                                SetCmbBoxList(ref cmbPlateSize, clsBizGTBA0201.cmbPlateSizeCarListData);
                                break;

                            // 小型
                            case CodeConst.CZ089_BIKE_PLATE:
                            // 原付
                            case CodeConst.CZ089_LIGHTBIKE_PLATE:
                                // Both codes share one case: the Back position list and the
                                // bicycle size list.
                                SetCmbBoxList(ref this.cmbPlateInstposiDiv, clsBizGTBA0201.cmbPlateInstposiDivNameListDataBack);
                                ClearCmbBoxList(ref this.cmbPkindDivName);
                                SetCmbBoxList(ref cmbPlateSize, clsBizGTBA0201.cmbPlateSizeBicycleListData);
                                break;
                        }
                    }
                    else if (CodeConst.CZ289_EXCHANGE.Equals(CodeUtil.GetCode("CZ289", this.cmbApplyDivName.SelectedValue.ToString().Trim())))
                    {
                        // Exchange branch; only the first two plate type codes are handled, so any
                        // other code leaves position, kind and size as they were.
                        switch (CodeUtil.GetCode("CZ089", this.cmbPtypeDivName.SelectedValue.ToString().Trim()))
                        {
                            // 新規登録
                            case CodeConst.CZ089_REG_PLATE:
                                // Exchange offers the NoFront position list rather than the full
                                // one used for reissue.
                                SetCmbBoxList(ref this.cmbPlateInstposiDiv, clsBizGTBA0201.cmbPlateInstposiDivNameListDataNoFront);
                                ClearCmbBoxList(ref this.cmbPkindDivName);
                                SetCmbBoxList(ref cmbPlateSize, clsBizGTBA0201.cmbPlateSizeRegListData);
                                break;

                            // 軽自動車継続
                            case CodeConst.CZ089_CAR_PLATE:
                                // Exchange with the car code: NoFront positions and the car size
                                // list.
                                SetCmbBoxList(ref this.cmbPlateInstposiDiv, clsBizGTBA0201.cmbPlateInstposiDivNameListDataNoFront);
                                ClearCmbBoxList(ref this.cmbPkindDivName);
                                SetCmbBoxList(ref cmbPlateSize, clsBizGTBA0201.cmbPlateSizeCarListData);
                                break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 標板設置位置のSelectIndexChangedイベント処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void cmbPlateInstposiDiv_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The plate kind list depends on both the plate type and the install position, so
                // a blank in either clears it.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // 原付区分は空
                if (cmbPtypeDivName.SelectedValue == null || cmbPtypeDivName.SelectedValue != null && cmbPtypeDivName.SelectedValue.ToString().Trim().Equals(string.Empty))
                {
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                }
                // 標板設置位置区分は空
                else if (cmbPlateInstposiDiv.SelectedValue == null || cmbPlateInstposiDiv.SelectedValue != null && cmbPlateInstposiDiv.SelectedValue.ToString().Trim().Equals(string.Empty))
                {
                    ClearCmbBoxList(ref this.cmbPkindDivName);
                }
                else
                {
                    // For the first two plate type codes the kind list depends on the position;
                    // for the last two it does not.
                    switch (CodeUtil.GetCode("CZ089", this.cmbPtypeDivName.SelectedValue.ToString().Trim()))
                    {
                        // 新規登録
                        case CodeConst.CZ089_REG_PLATE:
                        // 軽自動車継続
                        case CodeConst.CZ089_CAR_PLATE:
                            // Position is mapped through table CZ021; the single-position codes
                            // share list 1, the combined code uses list 2, and any other code
                            // leaves the kind list unchanged.
                            switch (CodeUtil.GetCode("CZ021", this.cmbPlateInstposiDiv.SelectedValue.ToString().Trim()))
                            {
                                // 前
                                case CodeConst.CZ021_BACK:
                                // 後
                                case CodeConst.CZ021_FRONT:
                                    SetCmbBoxList(ref this.cmbPkindDivName, clsBizGTBA0201.cmbPkindDivNameCarListData1);
                                    break;

                                // 前後
                                case CodeConst.CZ021_FRONT_BACK:
                                    // The combined position code gets the second car kind list.
                                    SetCmbBoxList(ref this.cmbPkindDivName, clsBizGTBA0201.cmbPkindDivNameCarListData2);
                                    break;
                            }
                            break;

                        // 小型
                        case CodeConst.CZ089_BIKE_PLATE:
                        //原付
                        case CodeConst.CZ089_LIGHTBIKE_PLATE:
                            // For these two plate types the same kind list is set whatever
                            // position was chosen.
                            SetCmbBoxList(ref this.cmbPkindDivName, clsBizGTBA0201.cmbPkindDivNameBicycleListData);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 戻るボタンのクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // Going back just closes this form; the FormClosed handler then releases the child
                // screen and the grid data.
                UnLoad();
            }
            catch (Exception ex)
            {
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                // If closing through UnLoad throws, Close is called directly as a second attempt.
                this.Close();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 再交付・交換申請書作成描画の閉じるイベント
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void GTBA0201_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // 画面２削除
                if (clsGTBA0202 != null)
                {
                    // ビジネスロジックのインスタンスを開放
                    if (clsGTBA0202.clsBizGTBA0202 != null)
                    {
                        // The child's business object reference is dropped before the child form
                        // is disposed.
                        clsGTBA0202.clsBizGTBA0202 = null;
                    }

                    clsGTBA0202.Dispose();
                    clsGTBA0202 = null;
                }

                // The edited row reference is cleared first, then the table is emptied and
                // released, so nothing still points into the discarded table.
                if (clsBizGTBA0201.RedeliverApplDataTable != null)
                {
                    editRow = null;
                    clsBizGTBA0201.RedeliverApplDataTable.Clear();
                    clsBizGTBA0201.RedeliverApplDataTable = null;
                }
            }
            catch (Exception ex)
            {
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // Unlike the other handlers this catch only logs and shows the message, since the
                // form is already closed.
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 行描画時のイベント
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        private void dgvRedeliverAppl_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // 行番号をセット
                // The number is checked on every row paint, so it stays in step with the row
                // order after sorting or deleting. It is written only when it differs: writing
                // repaints the row, and writing every time would repaint it without end.
                if (e.RowIndex >= 0 && !(e.RowIndex + 1).ToString().Equals(this.dgvRedeliverAppl["ColumnNo", e.RowIndex].Value))
                {
                    // Row index 0 gets "1" and row index 4 gets "5"; the string comparison above
                    // makes a repaint stop once the cell already holds that text.
                    this.dgvRedeliverAppl["ColumnNo", e.RowIndex].Value = (e.RowIndex + 1).ToString();
                }
            }
            catch (Exception ex)
            {
                // A failure while painting a row closes the form through the shared error path.
                exFlg = true;
                //エラー表示
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
        }

        /// <summary>
        /// キャンセルボタンのClick処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor cursor = Cursor.Current;

            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                Cursor.Current = Cursors.WaitCursor;

                // Clearing editRow ends edit mode, so the next register appends instead of
                // overwriting.
                editRow = null;
                // コントロールのテキストをクリア
                ClearInputControls();

                SetButtonEnabled(false);
                SetOutPutButtonEnabled(true);
                lblEdit.Visible = false;

                // Layout is suspended while the colours and scroll position change and resumed at
                // the end, so the grid is laid out once.
                dgvRedeliverAppl.SuspendLayout();
                //DataGridView背景色変更
                dgvRedeliverAppl.CurrentRow.DefaultCellStyle.SelectionBackColor = DgvSelectionBackColor;
                //DataGridView文字色変更
                dgvRedeliverAppl.CurrentRow.DefaultCellStyle.SelectionForeColor = DgvSelectionForeColor;
                //DataGridView有効
                dgvRedeliverAppl.Enabled = true;

                //表示位置を変更する前に
                if (dgvRedeliverAppl.Rows.Count > 0)
                {
                    // Scrolls only when the current row is out of view. If it is above the first
                    // shown row it becomes the first; if it lies at or past the first shown row
                    // plus the fully shown count, it becomes the last. Example: first shown row
                    // 10, 5 rows fully shown, current row 17: 10 + 5 = 15 ≤ 17, so row 17 - 5 + 1
                    // = 13 becomes first and rows 13 to 17 are in view.
                    if (dgvRedeliverAppl.FirstDisplayedCell.RowIndex > dgvRedeliverAppl.CurrentCell.RowIndex)
                    {
                        dgvRedeliverAppl.FirstDisplayedCell = dgvRedeliverAppl["ColumnNo", dgvRedeliverAppl.CurrentCell.RowIndex];
                    }
                    else if (dgvRedeliverAppl.FirstDisplayedCell.RowIndex + dgvRedeliverAppl.DisplayedRowCount(false) <= dgvRedeliverAppl.CurrentCell.RowIndex)
                    {
                        dgvRedeliverAppl.FirstDisplayedCell = dgvRedeliverAppl["ColumnNo", dgvRedeliverAppl.CurrentCell.RowIndex - dgvRedeliverAppl.DisplayedRowCount(false) + 1];
                    }
                }
                // The grid has just been enabled again, so it can take focus back from the input
                // fields.
                dgvRedeliverAppl.ResumeLayout();
                dgvRedeliverAppl.Focus();
            }
            catch (Exception ex)
            {
                // Also reached when register calls this handler to leave edit mode, so a failure
                // there closes the form as well.
                exFlg = true;
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Cursor.Current = cursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 登録ボタンのClick処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnSet_Click(object sender, EventArgs e)
        {
            Cursor cursor = Cursor.Current;

            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // Invalid input returns here with nothing changed; the finally block still
                // restores the cursor and logs the end.
                Cursor.Current = Cursors.WaitCursor;

                // 入力チェック
                if (!CheckInputData())
                {
                    return;
                }

                // Plate type and size are read once because both are needed again when the vehicle
                // number is composed below.
                string strPtype = CodeUtil.GetCode("CZ089", cmbPtypeDivName.SelectedValue.ToString());
                string strPlateSize = Convert.ToString(cmbPlateSize.SelectedItem);
                string strGroupNo = txtGroupNo.Text.Trim();

                // 一時保存ファイル読込と同じキーで行データを作成
                Hashtable dh = new Hashtable();
                // A new row is numbered after the current row count, e.g. 3 rows give "4"; the key
                // is removed when editing so the edited row keeps its own number.
                dh.Add("NO", (clsBizGTBA0201.RedeliverApplDataTable.Rows.Count + 1).ToString());
                // Combos store codes, not display text: kind through CZ289 here, plate type
                // through CZ089 and contribution group through CZ288.
                dh.Add("APPL_KIND_DIV", CodeUtil.GetCode("CZ289", cmbApplyDivName.SelectedValue.ToString()));
                dh.Add("CHASSISNO", txtChassisNo.Text);
                dh.Add("USEPOSITIONBASES", txtUsePosiName.Text);
                dh.Add("DEALERCD", ClsAplSet.dealerCD);
                dh.Add("PLATEPLACENAME", cmbPlatePlaceName.Text);
                dh.Add("GROUPNO", strGroupNo);
                dh.Add("KANACHAR", txtKana.Text);
                dh.Add("SERIALSPECNO", txtSpecNo.Text);
                dh.Add("PTYPE", strPtype);
                dh.Add("PLATEINPOSIDIV", Convert.ToString(cmbPlateInstposiDiv.SelectedItem));
                dh.Add("PKIND", Convert.ToString(cmbPkindDivName.SelectedItem));
                dh.Add("PLATESIZE", strPlateSize);
                dh.Add("REASON", Convert.ToString(cmbReason.SelectedItem));
                dh.Add("OWNERCODE", txtOwnerCode.Text);
                dh.Add("OWNERNAME", txtOwnerName.Text);
                // Zip halves are joined with no separator, e.g. "123" and "4567" give "1234567";
                // the user and contribution zips follow the same rule.
                dh.Add("OWNERZIP", txtOwnerZip1.Text + txtOwnerZip2.Text);
                dh.Add("OWNERADDR", txtOwnerAddr.Text);
                dh.Add("USERNAME", txtUserName.Text);
                dh.Add("USERZIP", txtUserZip1.Text + txtUserZip2.Text);
                dh.Add("USERADDR", txtUserAddr.Text);
                dh.Add("APPLIER_NAME", txtApplName.Text);
                dh.Add("APPLIER_TEL", txtTelNo.Text);
                dh.Add("MAIL_ADDRESS", txtMailAddress.Text);
                dh.Add("CONTRIBUTION", txtContribution.Text);
                // Unlike the other combos this reads SelectedItem with ToString, so it relies on
                // an item being selected.
                dh.Add("CONTRIBUTION_GROUP_DIV", CodeUtil.GetCode("CZ288", cmbContributionGroupDivName.SelectedItem.ToString()));
                dh.Add("CONTRIBUTION_NAME", txtContributeName.Text);
                dh.Add("CONTRIBUTION_ZIP", txtContributeZip1.Text + txtContributeZip2.Text);
                dh.Add("CONTRIBUTION_ADDR", txtContributeAddr.Text);
                dh.Add("CONTRIBUTION_CERTIFICATE_NO", txtContributionNo.Text);

                // 登録番号・車両番号（原付と軽自動車の小板は分類番号が先頭）
                if ((strPtype == CodeConst.CZ089_LIGHTBIKE_PLATE) || (strPtype == CodeConst.CZ089_CAR_PLATE && CodeUtil.GetCode("CZ072", strPlateSize) == CodeConst.CZ072_SMALL))
                {
                    // Group number comes first for the CZ089 light bike code, or for the car code
                    // with a CZ072 small size. With group G, place P, kana K and serial S the
                    // result is "G P K S"; Trim removes the leading space when G is empty.
                    dh.Add("CARNO", (strGroupNo + " " + cmbPlatePlaceName.Text + " " + txtKana.Text + " " + txtSpecNo.Text).Trim());
                }
                else
                {
                    // Otherwise the place comes first and the rest is trimmed on its own, so an
                    // empty group G gives "P K S" rather than "P  K S".
                    dh.Add("CARNO", cmbPlatePlaceName.Text + " " + (strGroupNo + " " + txtKana.Text + " " + txtSpecNo.Text).Trim());
                }

                // In edit mode the values are written into the existing row instead of adding a
                // new one.
                if (editRow != null)
                {
                    // 編集中の行を書き換え、通常の状態に戻す
                    dh.Remove("NO");
                    // Each remaining key is used as a column name, so every key must match a
                    // column of the table or the DataRow indexer throws.
                    foreach (DictionaryEntry item in dh)
                    {
                        editRow[item.Key.ToString()] = item.Value;
                    }
                    // Commits the rewritten row; it is updated in place, so the grid is not
                    // rebound here.
                    clsBizGTBA0201.RedeliverApplDataTable.AcceptChanges();
                    // Reuses the cancel handler to leave edit mode: clear inputs, restore the row
                    // colours, enable the grid and scroll the row into view.
                    btnCancel_Click(sender, e);
                }
                else
                {
                    // New rows are added through the business object; the inputs are then cleared
                    // for the next entry and the grid is rebound to show the row.
                    clsBizGTBA0201.AddDataRow(dh);
                    ClearInputControls();
                    SetRedeliverApplDataGridViewData();
                    SetOutPutButtonEnabled(true);
                }
            }
            catch (Exception ex)
            {
                exFlg = true;
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Cursor.Current = cursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 編集ボタン（グリッド）のClick処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void dgvRedeliverAppl_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // Clicks on the header row (index -1) or on any column but the edit column are
                // ignored.
                if (e.RowIndex < 0 || !dgvRedeliverAppl.Columns[e.ColumnIndex].Name.Equals("ColumnEdit"))
                {
                    return;
                }

                // 選択行を入力欄に呼び出す
                editRow = ((DataRowView)dgvRedeliverAppl.Rows[e.RowIndex].DataBoundItem).Row;
                // Loads the chosen row's values into the input fields, so register will write them
                // back to this same row.
                SetGridRowData(editRow);

                //DataGridView背景色・文字色を編集時の色に変更（取消時に戻す色を保持）
                DgvSelectionBackColor = dgvRedeliverAppl.CurrentRow.DefaultCellStyle.SelectionBackColor;
                // The row's current colours are saved before the edit colours replace them, so
                // cancel can restore the originals.
                DgvSelectionForeColor = dgvRedeliverAppl.CurrentRow.DefaultCellStyle.SelectionForeColor;
                dgvRedeliverAppl.CurrentRow.DefaultCellStyle.SelectionBackColor = EditSelectionBackColor;
                dgvRedeliverAppl.CurrentRow.DefaultCellStyle.SelectionForeColor = EditSelectionForeColor;

                // Edit mode state: the grid is disabled below so another row cannot be picked
                // while this one is loaded.
                SetButtonEnabled(true);
                SetOutPutButtonEnabled(false);
                lblEdit.Visible = true;
                //DataGridView無効
                dgvRedeliverAppl.Enabled = false;
            }
            catch (Exception ex)
            {
                exFlg = true;
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 削除ボタンのClick処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            Cursor cursor = Cursor.Current;

            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                Cursor.Current = Cursors.WaitCursor;

                // 編集中の行を削除し、通常の状態に戻す
                clsBizGTBA0201.RedeliverApplDataTable.Rows.Remove(editRow);
                // Rows.Remove takes the row out of the table and AcceptChanges commits it;
                // RowPostPaint renumbers the remaining rows on the next paint.
                clsBizGTBA0201.RedeliverApplDataTable.AcceptChanges();
                // Clearing the reference ends edit mode before the inputs are reset and the grid
                // is enabled again.
                editRow = null;
                ClearInputControls();

                SetButtonEnabled(false);
                lblEdit.Visible = false;
                dgvRedeliverAppl.Enabled = true;
                // Rebinding follows the removal so the grid shows the shorter list.
                SetRedeliverApplDataGridViewData();
                SetOutPutButtonEnabled(true);
            }
            catch (Exception ex)
            {
                exFlg = true;
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");
                UnLoad();
            }
            finally
            {
                Cursor.Current = cursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 出力ボタンのClick処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes the table to the temporary save file for the logged-in dealer code.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // 一時保存ファイル出力
                clsBizGTBA0201.WriteCSVFile(ClsAplSet.dealerCD);
            }
            catch (Exception ex)
            {
                // A failed write is reported under the save-file name and the form stays open with
                // its list kept.
                exFlg = true;
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "一時保存ファイル作成");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 印刷ボタンのClick処理を実装します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // 一覧データに通し番号とディーラーコードをセット
                clsBizGTBA0201.InitRecordNo(ClsAplSet.dealerCD);

                // A print screen left from an earlier run is disposed before a new one is created
                // for this run.
                if (clsGTBA0202 != null)
                {
                    clsGTBA0202.Dispose();
                }
                clsGTBA0202 = new GTBA0202();
                // The child is set to print mode and is handed the business object's data for
                // printing.
                clsGTBA0202.clsBizGTBA0202.Mode = Const.C_MODE_PRINT;
                clsGTBA0202.clsBizGTBA0202.RedeliverApplGTBA0202 = clsBizGTBA0201.RedeliverApplGTBA0201;

                //子画面オープン時、親以外のイベントを解除する。
                RemoveEventHandler();
                // ShowDialog blocks until the child closes; this form's handlers are detached
                // before and attached again after.
                clsGTBA0202.ShowDialog(this);
                //子画面クローズ時、イベントハンドラを追加する。
                AddEventHandler();

                // 印刷済みの申請を一覧から削除
                if (clsGTBA0202.clsBizGTBA0202.GridClear)
                {
                    // The list is emptied only when the child reports GridClear; otherwise the
                    // rows stay for another print or save.
                    clsBizGTBA0201.RedeliverApplDataTable.Clear();
                    SetRedeliverApplDataGridViewData();
                    SetOutPutButtonEnabled(true);
                }
            }
            catch (Exception ex)
            {
                exFlg = true;
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // A print failure is reported under the print-processing name and then closes the
                // form.
                MsgUtil.MsgSelect("ML003E", "印刷処理");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 画面終了
        /// </summary>
        private void UnLoad()
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // Every error path that ends the screen comes here, and closing raises FormClosed,
                // which releases the child screen and the table.
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // If the first Close throws, it is logged and Close is tried once more.
                this.Close();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }
    }
}
