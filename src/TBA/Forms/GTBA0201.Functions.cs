/*
 * Validates the application entry form, clears it, loads a grid row back into it, binds the list
 * grid, toggles buttons and attaches or detaches event handlers around a modal child dialog.
 * CheckInputData walks the fields in screen order through one InputCheck instance and stops at the
 * first failure, moving focus to the failing control; the usage-type code it obtains early is
 * reused by several later checks. Shared state is the form's controls plus clsBizGTBA0201, whose
 * list data and DataTable feed the combo boxes and the grid. Most methods log start and end and
 * rethrow after logging, while the two event handlers log, show ML003E, set exFlg and call UnLoad
 * instead. AddEventHandler and RemoveEventHandler must stay paired so each handler is subscribed
 * once.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using System.Data;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz;
using System.Reflection;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    public partial class GTBA0201 : Form
    {
        #region "Function"

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckInputData()
        {
            // Returns true only when every field check passes and ContributionCheck reports
            // CZ296_NOPROBLEM. The individual field checks show no message here; only the
            // contribution cross-check results below call MsgUtil in this method. Order matters
            // both for which control gets focus when several fields are wrong and because later
            // checks depend on strPtype.
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // One InputCheck is created per call. The first two checks fill the two strings
                // below through ref, so those checks must run before anything that reads them.
                InputCheck cInpChk = new InputCheck();
                // strPtype starts empty and is set by CheckDataPtypeDiv. The display position,
                // vehicle kind, plate size, place name, group number and reason checks all receive
                // it, so the usage type check has to stay ahead of them.
                string strPtype = string.Empty;
                string strApplyDivCode = string.Empty;

                //入力チェック　申請種別（区分値）
                if (!cInpChk.CheckApplyDiv(cmbApplyDivName.SelectedItem, ref strApplyDivCode))
                {
                    // Combo box failures only move focus. Text box failures below also call
                    // SelectAll, so the user's next keystroke replaces the highlighted text.
                    cmbApplyDivName.Focus();
                    return false;
                }

                //入力チェック　用途種別（区分値）
                if (!cInpChk.CheckDataPtypeDiv(cmbPtypeDivName.SelectedItem, ref strPtype))
                {
                    cmbPtypeDivName.Focus();
                    return false;
                }

                //入力チェック　希望番号表示位置（区分値）
                if (!cInpChk.CheckPlateInstposiDiv(cmbPlateInstposiDiv.SelectedItem, strPtype))
                {
                    cmbPlateInstposiDiv.Focus();
                    return false;
                }

                //入力チェック　車両種別（区分値）
                if (!cInpChk.CheckPkindDiv(cmbPkindDivName.SelectedItem, strPtype))
                {
                    cmbPkindDivName.Focus();
                    return false;
                }

                //入力チェック　希望番号の寸法
                if (!cInpChk.CheckPlateSizeDiv(cmbPlateSize.SelectedItem, strPtype))
                {
                    cmbPlateSize.Focus();
                    return false;
                }

                //入力チェック　車台番号
                if (!cInpChk.CheckChassisNo(txtChassisNo.Text))
                {
                    txtChassisNo.Focus();
                    txtChassisNo.SelectAll();
                    return false;
                }

                //入力チェック　使用の本拠地
                if (!cInpChk.CheckUsePositionBases(txtUsePosiName.Text))
                {
                    txtUsePosiName.Focus();
                    txtUsePosiName.SelectAll();
                    return false;
                }

                //入力チェック　登録希望地（希望ナンバー）
                if (!cInpChk.CheckPlatePlaceName(cmbPlatePlaceName.Text, strPtype))
                {
                    cmbPlatePlaceName.Focus();
                    cmbPlatePlaceName.SelectAll();
                    return false;
                }

                //入力チェック　地名略図記号
                if (!cInpChk.CheckGroupNo(txtGroupNo.Text.Trim(), strPtype))
                {
                    // Only the group number is trimmed before its check, so leading and trailing
                    // spaces do not count against it. The other text fields are checked exactly as
                    // typed.
                    txtGroupNo.Focus();
                    txtGroupNo.SelectAll();
                    return false;
                }

                //入力チェック　ひらがな
                if (!cInpChk.CheckKanaChar(txtKana.Text))
                {
                    txtKana.Focus();
                    txtKana.SelectAll();
                    return false;
                }

                //入力チェック　シリアル番号記号
                if (!cInpChk.CheckSerialSpecNo(txtSpecNo.Text))
                {
                    txtSpecNo.Focus();
                    txtSpecNo.SelectAll();
                    return false;
                }

                //入力チェック　理由
                if (!cInpChk.CheckReason(cmbReason.SelectedItem, strPtype, cmbApplyDivName.SelectedItem))
                {
                    // A failed reason check wipes the reason selection rather than leaving the
                    // rejected item shown. SelectedIndex -1, SelectedItem null and Refresh leave
                    // the combo blank before it takes focus. The reason check also receives the
                    // apply-type selection, so its outcome depends on both combos.
                    cmbReason.SelectedIndex = -1;
                    cmbReason.SelectedItem = null;
                    cmbReason.Refresh();
                    cmbReason.Focus();
                    return false;
                }

                //入力チェック　所有者の住民票コード
                if (!cInpChk.CheckOwnerCode(txtOwnerCode.Text))
                {
                    txtOwnerCode.Focus();
                    txtOwnerCode.SelectAll();
                    return false;
                }

                //入力チェック　所有者の氏名・名称
                if (!cInpChk.CheckName(txtOwnerName.Text, "所有者の氏名又は名称"))
                {
                    txtOwnerName.Focus();
                    txtOwnerName.SelectAll();
                    return false;
                }

                //入力チェック　所有者の郵便番号（上3桁）
                if (!cInpChk.CheckZip1(txtOwnerZip1.Text, txtOwnerZip2.Text, "所有者の郵便番号"))
                {
                    // CheckZip1 and CheckZip2 each receive both halves of the postal code. The
                    // first-half check's failure focuses Zip1 and the second-half check's failure
                    // focuses Zip2. The same pair of checks repeats below for the user and the
                    // contributor.
                    txtOwnerZip1.Focus();
                    txtOwnerZip1.SelectAll();
                    return false;
                }

                //入力チェック　所有者の郵便番号（下4桁）
                if (!cInpChk.CheckZip2(txtOwnerZip1.Text, txtOwnerZip2.Text, "所有者の郵便番号"))
                {
                    txtOwnerZip2.Focus();
                    txtOwnerZip2.SelectAll();
                    return false;
                }

                //入力チェック　所有者の住所
                if (!cInpChk.CheckAddr(txtOwnerAddr.Text, "所有者の住所"))
                {
                    txtOwnerAddr.Focus();
                    txtOwnerAddr.SelectAll();
                    return false;
                }

                //入力チェック　使用者の氏名・名称
                if (!cInpChk.CheckName(txtUserName.Text, "使用者の氏名又は名称"))
                {
                    txtUserName.Focus();
                    txtUserName.SelectAll();
                    return false;
                }

                //入力チェック　使用者の郵便番号（上3桁）
                if (!cInpChk.CheckZip1(txtUserZip1.Text, txtUserZip2.Text, "使用者の郵便番号"))
                {
                    txtUserZip1.Focus();
                    txtUserZip1.SelectAll();
                    return false;
                }

                //入力チェック　使用者の郵便番号（下4桁）
                if (!cInpChk.CheckZip2(txtUserZip1.Text, txtUserZip2.Text, "使用者の郵便番号"))
                {
                    txtUserZip2.Focus();
                    txtUserZip2.SelectAll();
                    return false;
                }

                //入力チェック　使用者の住所
                if (!cInpChk.CheckAddr(txtUserAddr.Text, "使用者の住所"))
                {
                    txtUserAddr.Focus();
                    txtUserAddr.SelectAll();
                    return false;
                }

                //入力チェック　申請者の氏名・名称
                if (!cInpChk.CheckName(txtApplName.Text, "申請者の氏名又は名称"))
                {
                    txtApplName.Focus();
                    txtApplName.SelectAll();
                    return false;
                }

                //入力チェック　申請者の電話番号
                if (!cInpChk.CheckTelno(txtTelNo.Text))
                {
                    txtTelNo.Focus();
                    txtTelNo.SelectAll();
                    return false;
                }

                //入力チェック　申請者のメールアドレス
                if (!cInpChk.CheckMailAddress(txtMailAddress.Text))
                {
                    txtMailAddress.Focus();
                    txtMailAddress.SelectAll();
                    return false;
                }

                //入力チェック　寄付者コード
                if (!cInpChk.CheckContributionGroupDiv(cmbContributionGroupDivName.SelectedItem))
                {
                    cmbContributionGroupDivName.Focus();
                    return false;
                }

                //入力チェック　寄付者の氏名・名称
                if (!txtContributeName.Text.Equals(string.Empty))
                {
                    // Contributor name and address are only format-checked when something is
                    // typed. An empty box passes here, and whether it is required is decided later
                    // by ContributionCheck's status codes.
                    if (!cInpChk.CheckName(txtContributeName.Text, "寄付者の氏名又は名称"))
                    {
                        txtContributeName.Focus();
                        txtContributeName.SelectAll();
                        return false;
                    }
                }

                //入力チェック　寄付金額
                if (!cInpChk.CheckContribution(txtContribution.Text))
                {
                    txtContribution.Focus();
                    txtContribution.SelectAll();
                    return false;
                }

                //入力チェック　寄付者の郵便番号（上3桁）
                if (!cInpChk.CheckZip1(txtContributeZip1.Text, txtContributeZip2.Text, "寄付者の郵便番号"))
                {
                    txtContributeZip1.Focus();
                    txtContributeZip1.SelectAll();
                    return false;
                }

                //入力チェック　寄付者の郵便番号（下4桁）
                if (!cInpChk.CheckZip2(txtContributeZip1.Text, txtContributeZip2.Text, "寄付者の郵便番号"))
                {
                    txtContributeZip2.Focus();
                    txtContributeZip2.SelectAll();
                    return false;
                }

                //入力チェック　寄付者の住所
                if (!txtContributeAddr.Text.Equals(string.Empty))
                {
                    if (!cInpChk.CheckAddr(txtContributeAddr.Text, "寄付者の住所"))
                    {
                        txtContributeAddr.Focus();
                        txtContributeAddr.SelectAll();
                        return false;
                    }
                }

                //入力チェック　寄付金受領書番号
                if (!cInpChk.CheckContributionNo(txtContributionNo.Text, "寄付金受領証明書番号"))
                {
                    txtContributionNo.Focus();
                    txtContributionNo.SelectAll();
                    return false;
                }

                //寄付金額チェック
                string strChkControl = string.Empty;
                // Picks the control code for the contribution cross-check. The apply combo's
                // SelectedValue is trimmed, mapped through CodeUtil.GetCode with "CZ289" and
                // compared with CZ289_REDELIVER. A match gives CZ292_REDELIVER and anything else
                // gives CZ292_EXCHANGE. A null SelectedValue throws NullReferenceException, which
                // is logged and rethrown by the catch.
                if (CodeUtil.GetCode("CZ289", cmbApplyDivName.SelectedValue.ToString().Trim()).Equals(CodeConst.CZ289_REDELIVER))
                {
                    // 申請分類=1:交付の場合
                    strChkControl = CodeConst.CZ292_REDELIVER;
                }
                else
                {
                    // 申請分類=2:交換の場合
                    strChkControl = CodeConst.CZ292_EXCHANGE;
                }

                // The vehicle kind and contributor group are passed as codes obtained from their
                // display text via CodeUtil.GetCode. The amount, name, address and certificate
                // number are passed as raw text. The two postal halves are joined, so "123" and
                // "4567" become "1234567", and two empty halves become an empty string.
                string strMessage = cInpChk.ContributionCheck(
                                                             strChkControl,                                                          //申請者種別
                                                             CodeUtil.GetCode("CZ010", cmbPkindDivName.SelectedItem.ToString()),     //車種
                                                             txtContribution.Text,                                                   //寄付金額
                                                             txtContributeName.Text,                                                 //寄付者名称
                                                             txtContributeZip1.Text + txtContributeZip2.Text,                             //寄付者郵便番号
                                                             txtContributeAddr.Text,                                                 //寄付者住所
                                                             CodeUtil.GetCode("CZ288", cmbContributionGroupDivName.SelectedItem.ToString()),   //寄付者コード
                                                             txtContributionNo.Text                                                  //寄付金受領証明書番号
                                                             );

                // Each recognised status shows its own message and focuses the field it concerns.
                // Several statuses share one message but differ in focus target; for example, the
                // three ANY name, zip and addr errors all show MA221E but focus the name box, Zip1
                // or the address box respectively.
                switch (strMessage)
                {
                    case CodeConst.CZ296_CONTRIBUTION_REQUIRED_ERROR:
                        // The message receives the vehicle kind's display text as its argument.
                        MsgUtil.MsgSelect("MA167E", cmbPkindDivName.SelectedItem.ToString());
                        txtContribution.Focus();
                        txtContribution.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NO_ERROR:
                        MsgUtil.MsgSelect("MA166E");
                        txtContribution.Focus();
                        txtContribution.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NAME_ERROR:
                        MsgUtil.MsgSelect("MA168E");
                        txtContributeName.Focus();
                        txtContributeName.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_ADDR_ERROR:
                        MsgUtil.MsgSelect("MA168E");
                        txtContributeAddr.Focus();
                        txtContributeAddr.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_GROUP_ERROR:
                        MsgUtil.MsgSelect("MA207E");
                        cmbContributionGroupDivName.Focus();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NO_NAME_ERROR:
                        MsgUtil.MsgSelect("MA218E");
                        txtContributeName.Focus();
                        txtContributeName.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NO_ZIP_ERROR:
                        MsgUtil.MsgSelect("MA217E");
                        txtContributeZip1.Focus();
                        txtContributeZip1.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NO_ADDR_ERROR:
                        MsgUtil.MsgSelect("MA217E");
                        txtContributeAddr.Focus();
                        txtContributeAddr.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NO_GROUP_ERROR:
                        MsgUtil.MsgSelect("MA208E");
                        cmbContributionGroupDivName.Focus();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_NO_ANY_ERROR:
                        MsgUtil.MsgSelect("MA170E");
                        txtContributionNo.Focus();
                        txtContributionNo.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_MAX_ERROR:
                        // The limit comes from the CONTRIBUTION_MAX resource, parsed as int and
                        // formatted with "{0:#,0}", so "100000" is shown as "100,000". A resource
                        // that is not an integer makes int.Parse throw FormatException, which ends
                        // in the catch. The MIN and UNIT cases below format their resources the
                        // same way.
                        MsgUtil.MsgSelect("MA212E", string.Format("{0:#,0}", int.Parse(Properties.Resources.CONTRIBUTION_MAX)));
                        txtContribution.Focus();
                        txtContribution.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_MIN_ERROR:
                        MsgUtil.MsgSelect("MA213E", string.Format("{0:#,0}", int.Parse(Properties.Resources.CONTRIBUTION_MIN)));
                        txtContribution.Focus();
                        txtContribution.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_UNIT_ERROR:
                        MsgUtil.MsgSelect("MA214E", string.Format("{0:#,0}", int.Parse(Properties.Resources.CONTRIBUTION_UNIT)));
                        txtContribution.Focus();
                        txtContribution.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_ANY_NAME_ERROR:
                        MsgUtil.MsgSelect("MA221E");
                        txtContributeName.Focus();
                        txtContributeName.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_ANY_ZIP_ERROR:
                        MsgUtil.MsgSelect("MA221E");
                        txtContributeZip1.Focus();
                        txtContributeZip1.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_ANY_ADDR_ERROR:
                        MsgUtil.MsgSelect("MA221E");
                        txtContributeAddr.Focus();
                        txtContributeAddr.SelectAll();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_ANY_GROUP_ERROR:
                        MsgUtil.MsgSelect("MA222E");
                        cmbContributionGroupDivName.Focus();
                        return false;
                    case CodeConst.CZ296_CONTRIBUTION_TARGET_PKIND_ERROR:
                        // Both the vehicle kind text and the contributor group text are passed, so
                        // the message names the combination that was rejected.
                        MsgUtil.MsgSelect("MA224E", cmbPkindDivName.SelectedItem.ToString(), cmbContributionGroupDivName.SelectedItem.ToString());
                        cmbContributionGroupDivName.Focus();
                        return false;
                }
                // Any status not matched by the switch reaches this point. Only CZ296_NOPROBLEM
                // yields true; any other value returns false without a message or a focus change.
                if (strMessage.Equals(CodeConst.CZ296_NOPROBLEM))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown to the caller. The finally block logs
                // MethodEnd on every path, including each early return false above.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 入力内容クリア
        /// </summary>
        private void ClearInputControls()
        {
            // Returns the form to a blank entry state. The apply and usage combos keep their items
            // but lose their selection, while the display position, vehicle kind, plate size and
            // reason combos lose their item lists entirely. The applicant name, phone and mail
            // boxes are not touched here.
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // Changing the selection raises SelectedValueChanged, so
                // cmbApply_SelectedValueChanged runs whenever AddEventHandler has wired it. The
                // same holds for cmbPtypeDivName and its handler just below.
                cmbApplyDivName.SelectedIndex = -1;
                cmbApplyDivName.SelectedItem = null;
                cmbApplyDivName.Refresh();

                cmbPtypeDivName.SelectedIndex = -1;
                cmbPtypeDivName.SelectedItem = null;
                cmbPtypeDivName.Refresh();

                // ClearCmbBoxList removes both the binding and any items, so these combos are left
                // with an empty list rather than just an empty selection.
                ClearCmbBoxList(ref cmbPlateInstposiDiv);
                ClearCmbBoxList(ref cmbPkindDivName);
                ClearCmbBoxList(ref cmbPlateSize);
                ClearCmbBoxList(ref cmbReason);

                txtChassisNo.ResetText();
                txtUsePosiName.ResetText();

                // The place name list is rebound from a clone of
                // clsBizGTBA0201.cmbPlatePlaceNameListData and left unselected. ResetText then
                // clears any text typed into the editable part, which CheckInputData reads through
                // Text.
                SetCmbBoxList(ref cmbPlatePlaceName, clsBizGTBA0201.cmbPlatePlaceNameListData);
                cmbPlatePlaceName.ResetText();

                txtGroupNo.ResetText();
                txtKana.ResetText();
                txtSpecNo.ResetText();

                txtOwnerCode.ResetText();
                txtOwnerName.ResetText();
                txtOwnerZip1.ResetText();
                txtOwnerZip2.ResetText();
                txtOwnerAddr.ResetText();
                txtUserName.ResetText();
                txtUserZip1.ResetText();
                txtUserZip2.ResetText();
                txtUserAddr.ResetText();

                // Unlike the other combos, the contributor group is reset to its first entry,
                // index 0, rather than to -1. Setting index 0 throws ArgumentOutOfRangeException
                // if the list is empty; the catch logs that and rethrows it.
                cmbContributionGroupDivName.SelectedIndex = 0;
                cmbContributionGroupDivName.SelectedItem = string.Empty;
                cmbContributionGroupDivName.Refresh();

                txtContribution.ResetText();
                txtContributeName.ResetText();
                txtContributeZip1.ResetText();
                txtContributeZip2.ResetText();
                txtContributeAddr.ResetText();
                txtContributionNo.ResetText();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 削除・クリアボタン有効無効制御
        /// </summary>
        /// <param name="bolEnable"></param>
        private void SetButtonEnabled(bool bolEnable)
        {
            // A single flag drives both btnCancel and btnDel, so the two are always enabled or
            // disabled together.
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                btnCancel.Enabled = bolEnable;
                btnDel.Enabled = bolEnable;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 出力・印刷ボタン有効無効制御
        /// </summary>
        /// <param name="bolEnable"></param>
        private void SetOutPutButtonEnabled(bool bolEnable)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // A request to enable is downgraded to false when the grid has no rows. Passing
                // true with an empty grid disables btnModify and btnPrint, and passing false
                // always disables both.
                if (bolEnable)
                {
                    if (dgvRedeliverAppl.RowCount.Equals(0))
                    {
                        bolEnable = false;
                    }
                }

                btnModify.Enabled = bolEnable;
                btnPrint.Enabled = bolEnable;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// クリックされた行のデータを呼び出す
        /// </summary>
        /// <param name="editSelRow">選択行</param>
        private void SetGridRowData(DataRow editSelRow)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // Stored codes are turned back into display names with CodeUtil.GetValue, while
                // CheckInputData goes from display text to code with GetCode. The apply type uses
                // "CZ289", the usage type "CZ089" and the contributor group "CZ288".
                string strApplyName = CodeUtil.GetValue("CZ289", editSelRow["APPL_KIND_DIV"].ToString());
                cmbApplyDivName.SelectedItem = strApplyName;
                cmbApplyDivName.Refresh();
                // The apply handler is called directly, so its work runs even when the event is
                // detached or the selected value did not change. When the handler is attached and
                // the value did change, it runs twice. It runs before the remaining combos are
                // set.
                cmbApply_SelectedValueChanged(cmbApplyDivName, new EventArgs());

                string strPtypeName = CodeUtil.GetValue("CZ089", editSelRow["PTYPE"].ToString());
                cmbPtypeDivName.SelectedItem = strPtypeName;
                cmbPtypeDivName.Refresh();
                // These four combos are matched by the stored column text itself, with no CodeUtil
                // lookup. A selection only takes effect when that text equals an item in the
                // combo's current list.
                cmbPlateInstposiDiv.SelectedItem = editSelRow["PLATEINPOSIDIV"].ToString();
                cmbPkindDivName.SelectedItem = editSelRow["PKIND"].ToString();
                cmbPlateSize.SelectedItem = editSelRow["PLATESIZE"].ToString();
                cmbReason.SelectedItem = editSelRow["REASON"].ToString();

                txtChassisNo.Text = editSelRow["CHASSISNO"].ToString();
                txtUsePosiName.Text = editSelRow["USEPOSITIONBASES"].ToString();
                cmbPlatePlaceName.Text = editSelRow["PLATEPLACENAME"].ToString();
                txtGroupNo.Text = editSelRow["GROUPNO"].ToString();
                txtKana.Text = editSelRow["KANACHAR"].ToString();
                txtSpecNo.Text = editSelRow["SERIALSPECNO"].ToString();
                txtOwnerCode.Text = editSelRow["OWNERCODE"].ToString();
                txtOwnerName.Text = editSelRow["OWNERNAME"].ToString();

                if (!editSelRow["OWNERZIP"].ToString().Equals(string.Empty))
                {
                    // The stored postal code is split after its third character, so "1234567"
                    // gives "123" and "4567". An empty value, including DBNull whose ToString is
                    // empty, clears both halves. A non-empty value shorter than three characters
                    // makes Substring throw ArgumentOutOfRangeException, which is logged and
                    // rethrown.
                    txtOwnerZip1.Text = editSelRow["OWNERZIP"].ToString().Substring(0, 3);
                    txtOwnerZip2.Text = editSelRow["OWNERZIP"].ToString().Substring(3);
                }
                else
                {
                    txtOwnerZip1.Text = string.Empty;
                    txtOwnerZip2.Text = string.Empty;
                }

                txtOwnerAddr.Text = editSelRow["OWNERADDR"].ToString();
                txtUserName.Text = editSelRow["USERNAME"].ToString();

                if (!editSelRow["USERZIP"].ToString().Equals(string.Empty))
                {
                    // Same split rule as the owner postal code, applied to the user postal code.
                    txtUserZip1.Text = editSelRow["USERZIP"].ToString().Substring(0, 3);
                    txtUserZip2.Text = editSelRow["USERZIP"].ToString().Substring(3);
                }
                else
                {
                    txtUserZip1.Text = string.Empty;
                    txtUserZip2.Text = string.Empty;
                }

                txtUserAddr.Text = editSelRow["USERADDR"].ToString();
                txtApplName.Text = editSelRow["APPLIER_NAME"].ToString();
                txtTelNo.Text = editSelRow["APPLIER_TEL"].ToString();
                txtMailAddress.Text = editSelRow["MAIL_ADDRESS"].ToString();
                // The contributor group code is mapped back to its display name before selecting
                // it, mirroring the GetCode call made during validation.
                string strContributionGroupName = CodeUtil.GetValue("CZ288", editSelRow["CONTRIBUTION_GROUP_DIV"].ToString());
                cmbContributionGroupDivName.SelectedItem = strContributionGroupName;
                cmbContributionGroupDivName.Refresh();
                txtContribution.Text = editSelRow["CONTRIBUTION"].ToString();
                txtContributionNo.Text = editSelRow["CONTRIBUTION_CERTIFICATE_NO"].ToString();
                txtContributeName.Text = editSelRow["CONTRIBUTION_NAME"].ToString();

                if (!editSelRow["CONTRIBUTION_ZIP"].ToString().Equals(string.Empty))
                {
                    // Same split rule, applied to the contributor postal code.
                    txtContributeZip1.Text = editSelRow["CONTRIBUTION_ZIP"].ToString().Substring(0, 3);
                    txtContributeZip2.Text = editSelRow["CONTRIBUTION_ZIP"].ToString().Substring(3);
                }
                else
                {
                    txtContributeZip1.Text = string.Empty;
                    txtContributeZip2.Text = string.Empty;
                }

                txtContributeAddr.Text = editSelRow["CONTRIBUTION_ADDR"].ToString();
            }
            catch (Exception e)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, e.Message);
                throw e;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }


        /// <summary>
        /// コンボボックスにリストを設定する（未選択の状態）
        /// </summary>
        /// <param name="cmbBox">コンボボックス</param>
        /// <param name="aryList">リスト</param>
        private void SetCmbBoxList(ref ComboBox cmbBox, ArrayList aryList)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // The combo is bound to a shallow copy of the list, so each binding gets its own
                // ArrayList while the item objects stay shared. Binding a non-empty source selects
                // the first item automatically, which is why SelectedIndex is set back to -1
                // afterwards. A null list throws in Clone and is logged and rethrown.
                cmbBox.DataSource = aryList.Clone();
                cmbBox.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// コンボボックスのリストをクリアする
        /// </summary>
        /// <param name="cmbBox">コンボボックス</param>
        private void ClearCmbBoxList(ref ComboBox cmbBox)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // DataSource must be cleared first, because Items.Clear throws ArgumentException
                // on a combo that is still bound to a data source.
                cmbBox.DataSource = null;
                cmbBox.Items.Clear();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// コントロール配下のテキストボックスをクリアする
        /// </summary>
        /// <param name="controls">コントロール</param>
        private void clearControl(Control.ControlCollection controls)
        {
            // Walks every child control recursively, to any depth of nesting, and resets only
            // TextBox instances, including subclasses. Combo boxes and other controls keep their
            // values. Unlike the other helpers, this method has no logging and no exception
            // handling.
            foreach (Control control in controls)
            {
                if (control is TextBox)
                {
                    control.ResetText();
                }
                clearControl(control.Controls);
            }
        }

        /// <summary>
        /// 設定ファイルの申請者の情報をセットする
        /// </summary>
        private void SetConfigValue()
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // Fills the applicant name, phone and mail boxes from ClsAplSet's applName, telNo
                // and mailAddress. This refills the three applicant fields that ClearInputControls
                // leaves alone.
                txtApplName.Text = ClsAplSet.applName;
                txtTelNo.Text = ClsAplSet.telNo;
                txtMailAddress.Text = ClsAplSet.mailAddress;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 一覧データをグリッドに表示し、件数を表示する
        /// </summary>
        private void SetRedeliverApplDataGridViewData()
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                // AutoGenerateColumns must be false before DataSource is assigned. Otherwise
                // binding would add a column for every DataTable column alongside the designer
                // columns, which bind through DataPropertyName.
                dgvRedeliverAppl.AutoGenerateColumns = false;
                dgvRedeliverAppl.DataSource = clsBizGTBA0201.RedeliverApplDataTable;
                // 先頭行を表示位置とする（取消時の表示位置の調整で参照する）
                if (dgvRedeliverAppl.Rows.Count > 0)
                {
                    // Scrolls the grid back to its first row. The row count guard is needed
                    // because indexing row 0 of an empty grid throws.
                    dgvRedeliverAppl.FirstDisplayedCell = dgvRedeliverAppl["ColumnNo", 0];
                }
                // The DataTable's row count is the single format argument for C_ROWCOUNT. The
                // label therefore reflects the bound table even when the grid shows no rows.
                lblCount.Text = string.Format(C_ROWCOUNT, clsBizGTBA0201.RedeliverApplDataTable.Rows.Count);
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                throw ex;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        #endregion

        /// <summary>
        /// イベントハンドラを追加　
        /// </summary>
        private void AddEventHandler()
        {
            // Each call adds another subscription, so calling it twice without RemoveEventHandler
            // in between makes every handler fire twice. btnReturn is wired to btnBack_Click and
            // btnSel to btnSet_Click. There is no try/catch here, so a failure propagates straight
            // to the caller.
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

            //ボタンのクリックイベント
            this.btnReturn.Click += new EventHandler(btnBack_Click);
            this.btnSel.Click += new EventHandler(btnSet_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnDel.Click += new EventHandler(btnDel_Click);

            //コンボボックスの選択変更イベント
            this.cmbApplyDivName.SelectedValueChanged += new EventHandler(cmbApply_SelectedValueChanged);
            this.cmbPtypeDivName.SelectedValueChanged += new EventHandler(cmbPtypeDivName_SelectedValueChanged);
            this.cmbPlateInstposiDiv.SelectedValueChanged += new EventHandler(cmbPlateInstposiDiv_SelectedValueChanged);

            this.btnModify.Click += new EventHandler(btnModify_Click);
            this.btnPrint.Click += new EventHandler(btnPrint_Click);
            this.dgvRedeliverAppl.CellContentClick += new DataGridViewCellEventHandler(dgvRedeliverAppl_CellContentClick);

            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// イベントハンドラを解除
        /// </summary>
        private void RemoveEventHandler()
        {
            // Each `-=` with a new delegate removes the existing subscription, because delegates
            // compare equal by target and method. Removing a handler that is not subscribed does
            // nothing, so an extra call is harmless.
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

            //ボタンのクリックイベント
            this.btnReturn.Click -= new EventHandler(btnBack_Click);
            this.btnSel.Click -= new EventHandler(btnSet_Click);
            this.btnCancel.Click -= new EventHandler(btnCancel_Click);
            this.btnDel.Click -= new EventHandler(btnDel_Click);

            //コンボボックスの選択変更イベント
            this.cmbApplyDivName.SelectedValueChanged -= new EventHandler(cmbApply_SelectedValueChanged);
            this.cmbPtypeDivName.SelectedValueChanged -= new EventHandler(cmbPtypeDivName_SelectedValueChanged);
            this.cmbPlateInstposiDiv.SelectedValueChanged -= new EventHandler(cmbPlateInstposiDiv_SelectedValueChanged);

            this.btnModify.Click -= new EventHandler(btnModify_Click);
            this.btnPrint.Click -= new EventHandler(btnPrint_Click);
            this.dgvRedeliverAppl.CellContentClick -= new DataGridViewCellEventHandler(dgvRedeliverAppl_CellContentClick);

            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// 子画面クローズ時、フォームを前面に表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GTBA0201_SizeChanged(object sender, EventArgs e)
        {
            // Any size change of the form, such as restoring it, calls Activate to bring this form
            // to the foreground.
            this.Activate();
        }

        /// <summary>
        /// Opens GTBA0203 as a modal dialog owned by this form with the same window state. The
        /// form's handlers are detached for as long as the dialog is shown. If ShowDialog throws,
        /// AddEventHandler is skipped, but the catch unloads the form anyway.
        /// </summary>
        private void btnContribution_Click(object sender, EventArgs e)
        {      
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                //フォーカスセット
                this.lblTitle.Focus();

                // The dialog is kept in the clsGTBA0203 field and disposed when the using block
                // ends, after handlers have been reattached.
                using (clsGTBA0203 = new GTBA0203())
                {
                    clsGTBA0203.Owner = this;
                    clsGTBA0203.WindowState = this.WindowState;
                    //子画面オープン時、親以外のイベントを解除する。
                    RemoveEventHandler();
                    clsGTBA0203.ShowDialog();

                    //子画面隠蔽時、イベントハンドラを追加する。
                    AddEventHandler();
                }
            }
            catch (Exception ex)
            {
                // Failures here do not propagate. exFlg is set, the error is logged, ML003E is
                // shown with the dialog's screen name, and UnLoad is called.
                exFlg = true;     //ExitChk=exFlg
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "寄付金説明画面");  //処理に失敗しました。<処理名>
                UnLoad();
                return;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// Switches the text box's IME to Hiragana each time it gains focus; the check skips the
        /// assignment when the mode is already set. A sender that is not a TextBox throws
        /// InvalidCastException, which leads to ML003E and UnLoad.
        /// </summary>
        private void txtUsePosiName_Enter(object sender
                                          , EventArgs e
                                          )
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                //IMEモードを漢字モードに設定
                if (!((TextBox)sender).ImeMode.Equals(ImeMode.Hiragana))
                {
                    ((TextBox)sender).ImeMode = ImeMode.Hiragana;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                exFlg = true;     //ExitChk=exFlg
                MsgUtil.MsgSelect("ML003E", "再交付・交換申請書作成");  //処理に失敗しました。<処理名>
                UnLoad();
                return;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only for an explicit Dispose call, when
            // disposing is true. base.Dispose runs in either case, which releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
