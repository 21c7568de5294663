/*
 * Shows a consent screen for the records in RedeliverApplGTBA0202.AryRedeliverApplList and, when
 * the user accepts, either just closes or prints one page per record. In print mode the accept
 * button opens a printer dialog and passes the chosen printer, tray and duplex setting to a
 * BackgroundWorker. It then shows a modal printing dialog, which the worker's completion handler
 * closes. While printing, the shared ClsFormSetting.FormClose flag is false: FormClosing cancels
 * closes and WndProc drops the system-menu close, so FormClosed cannot clear the records during
 * the print. A successful print sets GridClear and closes the form; failures show message ML003E
 * and leave the form open.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Const;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    /// <summary>承諾画面
    /// </summary>
    public class GTBA0202 : Form
    {
        #region メンバー変数

        /// <summary>処理開始ログ
        /// </summary>
        private const string C_METHODSTART = "MethodStart";

        /// <summary>処理終了ログ
        /// </summary>
        private const string C_METHODEND = "MethodEnd";
        
        /// <summary>
        /// Created in the constructor. Mode picks the branch taken by the accept button, GridClear
        /// lets FormClosing allow a close after a successful print, and RedeliverApplGTBA0202
        /// supplies the rows that PrintPTBA0101 reads and is cleared in FormClosed. These values
        /// must be filled in before the user presses accept.
        /// </summary>
        internal BizGTBA0202 clsBizGTBA0202;

        /// <summary>印刷中ダイアログ
        /// </summary>
        private CorPrintingDialog clsPrintDialog;

        #endregion
        
        #region コンストラクタ
        
        /// <summary>コンストラクタ
        /// </summary>
        public GTBA0202()
        {
            // Any failure while building the controls or the business object is logged, reported
            // as ML003E and followed by UnLoad, so it is not rethrown from this block.
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
                InitializeComponent();
                // Created after InitializeComponent, so if InitializeComponent throws, this field
                // stays null and later handlers that read it end in their own catch blocks.
                clsBizGTBA0202 = new BizGTBA0202();      
            }
            catch (Exception e)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, e.Message);
                // ML003E with the screen name is the failure notice used by every catch in this
                // form.
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        #endregion

        #region イベント

        #region 画面イベント

        /// <summary>ロード。
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0202_Load(object sender, EventArgs e)
        {
            // Load only switches to the wait cursor and back; the saved cursor is restored in
            // finally.
            Cursor currentCursor = Cursor.Current;
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

                Cursor.Current = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Cursor.Current = currentCursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        /// <summary>フォーム閉じられた。
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0202_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
                
                // Drops the reference to the printed rows once the form is gone. FormClosed is
                // reached only when FormClosing did not cancel, and it cancels whenever FormClose
                // is false, as it is during printing, so the worker's rows are not cleared
                // mid-print.
                if (null != clsBizGTBA0202.RedeliverApplGTBA0202)
                {
                    clsBizGTBA0202.RedeliverApplGTBA0202 = null;
                }

                // Disposes the printing dialog left from the last print run, if any;
                // btnStart_Click also disposes an old one before creating the next.
                if (null != clsPrintDialog)
                {
                    clsPrintDialog.Dispose();
                    clsPrintDialog = null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        #endregion

        #region ボタンイベント

        /// <summary>画面終了
        /// </summary>
        private void UnLoad() 
        {
            // Common exit path for the error handlers and for a successful print. Close goes
            // through GTBA0202_FormClosing, so it takes effect only when FormClose is true and
            // either GridClear is set or the window is not minimized; the catch retries Close once
            // after a failure.
            Cursor currentCursor = Cursor.Current;
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

                Cursor.Current = Cursors.WaitCursor;
                this.Close();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                this.Close();
            }
            finally
            {
                Cursor.Current = currentCursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        /// <summary>戻るボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Declining closes the form without printing; the close still passes through
            // FormClosing like any other.
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
                Close();
                return;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        /// <summary>印刷開始押下時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Saved so finally can restore it after the wait cursor, including on the early return
            // when the printer dialog is cancelled.
            Cursor currentCursor = Cursor.Current;
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
                // Mode is compared with Equals, so a null Mode throws into the outer catch, which
                // reports ML003E and closes; a Mode matching neither constant makes the click do
                // nothing.
                Cursor.Current = Cursors.WaitCursor;

                //「承諾」を押したあとは、この画面を閉じる
                if (clsBizGTBA0202.Mode.Equals(Const.C_MODE_OUTPUT))
                {
                    // In output mode nothing is printed: focus moves to the title label and UnLoad
                    // closes the form.
                    lblTitle.Focus();
                    UnLoad();
                }
                else if (clsBizGTBA0202.Mode.Equals(Const.C_MODE_PRINT))
                {
                    // Failures while showing the printer dialog or starting the worker are handled
                    // by the inner catch. It keeps the form open, sets FormClose back to true and
                    // reruns the handler pair so the user can try again.
                    try
                    {
                        // 印刷ダイアログ表示
                        PrintDialog pd = new PrintDialog();
                        // Selects the extended style of the standard print dialog.
                        pd.UseEXDialog = true;
                        // ダイアログの表示
                        if (pd.ShowDialog() == DialogResult.OK)
                        {

                            // このフォームの閉じるボタンを使用不可にする。
                            ChangeFormSetting(false);
                            // FormClose is already false at this point. RunWorkerAsync takes a
                            // single argument, so the three settings go into a Hashtable, and
                            // DoWork must read the same keys. Tray holds the paper source's
                            // RawKind as a boxed int, which DoWork turns back into an int via
                            // ToString and int.Parse.
                            Hashtable hashPrintParam = new Hashtable();
                            hashPrintParam.Add("PrinterName", pd.PrinterSettings.PrinterName);
                            hashPrintParam.Add("Tray", pd.PrinterSettings.DefaultPageSettings.PaperSource.RawKind);
                            hashPrintParam.Add("Duplex", pd.PrinterSettings.Duplex);
                            // The worker's completion is posted back to this UI thread, so it
                            // cannot run until this handler reaches a message loop. ShowDialog
                            // below provides that loop, which is why clsPrintDialog is assigned
                            // before the completion handler calls Close on it.
                            backgroundWorkerPrint.RunWorkerAsync(hashPrintParam);

                            // A dialog left from a previous run is disposed before the field is
                            // replaced.
                            if (clsPrintDialog != null)
                            {
                                clsPrintDialog.Dispose();
                                clsPrintDialog = null;
                            }

                            clsPrintDialog = new CorPrintingDialog();

                            // ボタン押下処理を無効にする
                            RemoveEventHandler();

                            // Blocks here until backgroundWorkerPrint_RunWorkerCompleted closes
                            // the dialog. With FormClose false, FormClosing and WndProc refuse any
                            // attempt to close this form meanwhile.
                            clsPrintDialog.ShowDialog();
                        }
                        else
                        {
                            // Cancelling the printer dialog returns before FormClose changes or
                            // the worker starts; finally still restores the cursor.
                            return;
                        }
                    }
                    catch (Exception error)
                    {
                        Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, error.Message);
                        //処理に失敗しました。
                        MsgUtil.MsgSelect("ML003E", "印刷処理");

                        // このフォームの閉じるボタンを使用可能にする。
                        ChangeFormSetting(true);
                        // ボタン押下処理を無効にする
                        RemoveEventHandler();

                        // ボタン押下時のイベントを呼び出す
                        AddEventHandler();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached by failures outside the inner print block, such as in output mode;
                // unlike the inner catch, this one also closes the form.
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Cursor.Current = currentCursor;
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        #endregion

        #region 汎用モーダル イベント

        /// <summary>フォームクローズ前
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0202_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
                // While FormClose is false, every close is cancelled and the form is kept visible.
                // Otherwise a set GridClear allows the close. Without GridClear, a minimized form
                // refuses to close and is made visible again, and a normal window closes.
                if (!TBA.ClsFormSetting.FormClose)
                {
                    e.Cancel = true;
                    ((GTBA0202)sender).Visible = true;
                }
                else
                {
                    // The completion handler sets GridClear after a successful print, so its
                    // UnLoad passes here even when the window is minimized.
                    if (clsBizGTBA0202.GridClear)
                    {
                        return;
                    }
                    else if (((GTBA0202)sender).WindowState.Equals(FormWindowState.Minimized))
                    {
                        e.Cancel = true;
                        ((GTBA0202)sender).Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        /// <summary>
        /// GTBA0202 FormResize event
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0202_Resize(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

                // Keeps the owned forms and the owner in the same window state as this form, so
                // minimizing or restoring one moves them together.
                foreach (Form openForm in ((GTBA0202)sender).OwnedForms)
                {
                    if (!openForm.WindowState.Equals(((GTBA0202)sender).WindowState))
                    {
                        openForm.WindowState = ((GTBA0202)sender).WindowState;
                    }
                }

                // Requires an owner: with Owner null this line throws, and the catch reports
                // ML003E and calls UnLoad.
                if (!((GTBA0202)sender).Owner.WindowState.Equals(((GTBA0202)sender).WindowState))
                {
                    ((GTBA0202)sender).Owner.WindowState = ((GTBA0202)sender).WindowState;
                }

                // When this form is minimized, the owner is made visible and repainted right away.
                if (((GTBA0202)sender).WindowState.Equals(FormWindowState.Minimized))
                {
                    ((GTBA0202)sender).Owner.Visible = true;
                    ((GTBA0202)sender).Owner.Refresh();
                }
                return;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        #endregion

        #region 印刷処理 イベント

        /// <summary>印刷
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void backgroundWorkerPrint_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and takes all its inputs from e.Argument. It reports the
            // outcome through e.Result rather than by throwing: true after PrintPTBA0101 returns,
            // false after any exception, which the completion handler treats as a print failure.
            Cursor currentCursor = Cursor.Current;
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
                // ボタン押下処理を無効にする
                RemoveEventHandler();

                // This sets the cursor from the worker thread; the completion handler later resets
                // it to Default on the UI thread.
                Cursor.Current = Cursors.WaitCursor;

                // Unpacks the three keys written in btnStart_Click: the printer name as a string,
                // the tray RawKind parsed back to an int, and the boxed Duplex value cast back to
                // the enum.
                PrintPTBA0101(((Hashtable)e.Argument)["PrinterName"].ToString(), int.Parse(((Hashtable)e.Argument)["Tray"].ToString()), (Duplex)((Hashtable)e.Argument)["Duplex"]);
                e.Result = true;
                return;
            }
            catch (Exception exception)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, exception.Message);

                e.Result = false;
                return;
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
            }
        }

        ///印刷完了
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void backgroundWorkerPrint_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork. FormClose is set back to true and the printing
            // dialog is closed first, which ends the ShowDialog call in btnStart_Click; the
            // outcome branches come after that.
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

                // このフォームの閉じるボタンを使用可能にする
                ChangeFormSetting(true);
                // 印刷中ダイアログ非表示。
                clsPrintDialog.Close();

                // キャンセル 
                if (e.Cancelled)
                {
                    // ボタン押下処理を無効にする
                    RemoveEventHandler();

                    // ボタン押下時のイベントを呼び出す
                    AddEventHandler();

                    // Cancelled and Error are checked before Result because reading Result throws
                    // when the run was cancelled or ended with an error.
                    return;
                }
                // エラー
                if (e.Error != null)
                {
                    // DoWork catches its own exceptions, so a failure inside printing normally
                    // arrives as a false Result rather than through e.Error.
                    Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, e.Error.Message);
                    // 処理に失敗しました。
                    MsgUtil.MsgSelect("ML003E", "印刷処理");

                    // ボタン押下処理を無効にする
                    RemoveEventHandler();

                    // ボタン押下時のイベントを呼び出す
                    AddEventHandler();
                }
                else
                {
                    // 終了
                    if (((bool)e.Result).Equals(true))
                    {
                        // Set before UnLoad so GTBA0202_FormClosing lets the close through, even
                        // if the window is minimized.
                        clsBizGTBA0202.GridClear = true;

                        UnLoad();
                    }
                    // 戻り値がFalse
                    else if (((bool)e.Result).Equals(false))
                    {
                        // A false Result comes from DoWork's catch, which already logged the
                        // exception message; this entry only records the outcome.
                        Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "e.Result == false");
                        // 処理に失敗しました。
                        MsgUtil.MsgSelect("ML003E", "印刷処理");

                        // ボタン押下処理を無効にする
                        RemoveEventHandler();

                        // ボタン押下時のイベントを呼び出す
                        AddEventHandler();
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "承諾画面");
                UnLoad();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
                // Resets to Default rather than to a saved cursor, because the wait cursor was set
                // by other handlers and on another thread.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #endregion

        #region Windows自動生成コード

        #region 閉じるボタン無効
        /// <summary>
        /// 閉じるボタンが使用不可の間はシステムメニューの閉じるを無視する
        /// </summary>
        /// <param name="m">[IN]システムメッセージ</param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // WM_SYSCOMMAND
            if (m.Msg == 0x112)
            {
                // マスク
                Int32 intResult = m.WParam.ToInt32() & 0xFFF0;

                // close menu
                if (0xF060 == intResult)
                {
                    //閉じるボタンが有効ならば閉じる
                    if (TBA.ClsFormSetting.FormClose)
                    {
                        // Passing the message on runs the normal close, which still goes through
                        // GTBA0202_FormClosing.
                        base.WndProc(ref m);
                    }
                    // The close command is consumed here in both cases. While FormClose is false,
                    // the title-bar close button and Alt+F4 therefore do nothing.
                    return;
                }
            }

            // 基本動作
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>ボタン押下時のイベントを有効にする
        /// </summary>
        private void AddEventHandler()
        {
            // The body only writes the start and end log entries; the recovery paths call it right
            // after RemoveEventHandler.
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
        }

        /// <summary>印刷中は操作を許可しない
        /// </summary>
        private void RemoveEventHandler()
        {
            // Like AddEventHandler, the body only logs. It is called when printing starts, from
            // DoWork on the worker thread, and before each AddEventHandler.
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
        }

        /// <summary>このフォームの閉じるボタンを使用可能にする
        /// </summary>
        /// <param name="enable">[IN]使用できるかどうか</param>
        private void ChangeFormSetting(bool enable) 
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);
            
            // The flag lives in TBA.ClsFormSetting, not on this form. FormClosing and WndProc both
            // read it, so false blocks both close paths until it is set back to true.
            TBA.ClsFormSetting.FormClose = enable;

            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
        }

        /// <summary>
        /// PABA0101の帳票を印刷する
        /// </summary>
        /// <param name="printerName">[IN]プリンタ名</param> 
        /// <param name="tray">[IN]給紙トレイ番号</param> 
        /// <param name="duplex">[IN]両面印刷設定</param> 
        private void PrintPTBA0101(string printerName, int tray, Duplex duplex)
        {
            // Builds one Hashtable per entry of AryRedeliverApplList and sends the whole array to
            // PrintUtil.PutPageData in one call. It runs on the worker thread, and any exception
            // propagates to DoWork as a false Result, before PutPageData is reached. A non-empty
            // CONTRIBUTION is formatted as a backslash plus a comma-grouped integer: 12000 becomes
            // \12,000. A non-numeric value makes int.Parse throw.
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODSTART);

            // ハッシュテーブルの配列
            Hashtable[] paramToPDF = new Hashtable[clsBizGTBA0202.RedeliverApplGTBA0202.AryRedeliverApplList.Count];

            // Stays empty unless the row has a contribution amount or a certificate number; it
            // feeds both QR_CODE2 and the serial field of QR_CODE.
            string qrApplSerialNo = string.Empty; // ２次元コード申請時連番

            for (int i = 0; i < clsBizGTBA0202.RedeliverApplGTBA0202.AryRedeliverApplList.Count; i++)
            {
                // Array slots follow list order, so page i is built from list entry i.
                paramToPDF[i] = new Hashtable();

                paramToPDF[i].Add("SHEET_ID", PrintConst.SHEET_ID_APPL);

                // Each entry is a Hashtable keyed by column names such as PLATESIZE and OWNERZIP.
                // A missing key yields null, and the ToString calls below then throw.
                Hashtable nowHashtable = (Hashtable)clsBizGTBA0202.RedeliverApplGTBA0202.AryRedeliverApplList[i];

                // Cleared per row so one row's serial does not carry over into the next row's
                // QR_CODE.
                qrApplSerialNo = string.Empty;

                //申請種類
                paramToPDF[i].Add("APPL_KIND_DIV", nowHashtable["APPL_KIND_DIV"].ToString());

                // ナンバープレートサイズ
                // 引数１：ナンバープレートサイズ区分(CZ072)
                // 引数２：地位置区分(CZ021)

                string plateSizeDiv = GetPlateSizeDivCZ014(
                    CodeUtil.GetCode("CZ072", nowHashtable["PLATESIZE"].ToString()),
                    CodeUtil.GetCode("CZ021", nowHashtable["PLATEINPOSIDIV"].ToString()));

                // ナンバー（表示用文字列）
                string strPlateNo = ConvertUtil.ConvertPlateNo(
                                nowHashtable["PLATEPLACENAME"].ToString(),
                                nowHashtable["GROUPNO"].ToString(),
                                nowHashtable["KANACHAR"].ToString(),
                                nowHashtable["SERIALSPECNO"].ToString(),
                                //ナンバープレートサイズ（地位置区分による文字列変換）
                                plateSizeDiv,
                                true,
                                true);

                // ナンバー
                paramToPDF[i].Add("PLATENO", PrintUtil.NumHankakuZenkaku(strPlateNo));
                
                //標板種別
                paramToPDF[i].Add("PTYPE_DIV", nowHashtable["PTYPE"].ToString());

                //地位置区分
                paramToPDF[i].Add("PLATE_INSTPOSI_DIV", CodeUtil.GetCode("CZ021", nowHashtable["PLATEINPOSIDIV"].ToString()));

                //ナンバープレートサイズ（区分名による文字列変換）
                paramToPDF[i].Add("PSIZE_DIV", CodeUtil.GetCode("CZ072", nowHashtable["PLATESIZE"].ToString()));

                //標板種別区分(OCR用)
                paramToPDF[i].Add("PKIND_DIV", 
                                  ConvertUtil.ConvertPkindDivToShowOcr(CodeUtil.GetCode("CZ010", nowHashtable["PKIND"].ToString())));

                //車台番号
                paramToPDF[i].Add("CHASSIS_NO", nowHashtable["CHASSISNO"]);

                //事由
                paramToPDF[i].Add("EXCUSE", CodeUtil.GetCode("CA014", nowHashtable["REASON"].ToString()));
                
                //寄贈先・譲渡し団体区分
                paramToPDF[i].Add("CONTRIBUTION_GROUP_DIV", CodeUtil.GetValue("CZ288", nowHashtable["CONTRIBUTION_GROUP_DIV"].ToString()));

                //販売店コード
                paramToPDF[i].Add("DEALER_CD", nowHashtable["DEALERCD"]);

                //負担金①寄贈
                paramToPDF[i].Add("CONTRIBUTION", nowHashtable["CONTRIBUTION"].Equals(string.Empty) ? string.Empty : string.Format(@"\{0:#,0}", int.Parse(nowHashtable["CONTRIBUTION"].ToString())));

                //２次元コード申請時連番生成
                if (!nowHashtable["CONTRIBUTION"].Equals(string.Empty) || !nowHashtable["CONTRIBUTION_CERTIFICATE_NO"].Equals(string.Empty))
                {
                    // The serial is the time as HHmmssfff plus the last three characters of
                    // CHASSISNO, zero-padded when shorter. At 14:05:09.123 with CHASSISNO AB12345,
                    // '000AB12345'.Substring(7) gives 345, so the serial is 140509123345.
                    // CHASSISNO 7 gives '0007'.Substring(1) = 007. QR_CODE2 is added only for rows
                    // that reach this branch.
                    qrApplSerialNo = DateTime.Now.ToString(@"HHmmssfff") + ("000" + nowHashtable["CHASSISNO"]).Substring(nowHashtable["CHASSISNO"].ToString().Length);

                    // QRコードの設定(寄贈書控)
                    // C11/3/申請時連番/寄贈先等名称/郵便番号/寄贈先等住所/区分/寄贈書記番号
                    paramToPDF[i].Add("QR_CODE2", CodeConst.CA006_CONTRIBUTION_FORM + "/" + KibouConst.C_CONTRIBUTION_LATEST_QR_VERSION + "/"
                                                  + qrApplSerialNo
                                                  + "/" + nowHashtable["CONTRIBUTION_NAME"]
                                                  + "/" + nowHashtable["CONTRIBUTION_ZIP"]
                                                  + "/" + nowHashtable["CONTRIBUTION_ADDR"]
                                                  + "/" + nowHashtable["CONTRIBUTION_GROUP_DIV"]
                                                  + "/" + nowHashtable["CONTRIBUTION_CERTIFICATE_NO"]);
                }

                //寄贈先等名称
                //寄贈先等郵便番号
                //寄贈先等住所（郵便番号が無い場合の表記と有る場合の表記が違うため、一方にしかセットしない）
                if(nowHashtable["CONTRIBUTION_NAME"].Equals(string.Empty))
                {
                    // An empty name is stored as string.Empty.
                    paramToPDF[i].Add("CONTRIBUTION_NAME", string.Empty);
                }
                else
                {
                    paramToPDF[i].Add("CONTRIBUTION_NAME", nowHashtable["CONTRIBUTION_NAME"]);
                }

                // Only the raw zip is stored here; the branch below decides whether it also
                // appears inside the address.
                if (nowHashtable["CONTRIBUTION_ZIP"].Equals(string.Empty))
                {
                    paramToPDF[i].Add("CONTRIBUTION_ZIP", string.Empty);
                }
                else
                {
                    paramToPDF[i].Add("CONTRIBUTION_ZIP", nowHashtable["CONTRIBUTION_ZIP"]);
                }

                // Without a zip the address is printed exactly as stored.
                if (nowHashtable["CONTRIBUTION_ZIP"].Equals(string.Empty))
                {
                    paramToPDF[i].Add("CONTRIBUTION_ADDR", nowHashtable["CONTRIBUTION_ADDR"]);
                }
                else
                {
                    // A zip is split after three characters: 1000001 with address X becomes
                    // 〒100-0001 X. A zip shorter than three characters makes Substring throw,
                    // which fails the whole print.
                    paramToPDF[i].Add("CONTRIBUTION_ADDR", @"〒" + nowHashtable["CONTRIBUTION_ZIP"].ToString().Substring(0, 3) + "-" + nowHashtable["CONTRIBUTION_ZIP"].ToString().Substring(3) + " " + nowHashtable["CONTRIBUTION_ADDR"]);
                }

                //使用者の本拠の位置
                paramToPDF[i].Add("USE_POSITION_BASES", nowHashtable["USEPOSITIONBASES"]);

                //所有者コード
                paramToPDF[i].Add("OWNER_CD", nowHashtable["OWNERCODE"]);

                //所有者氏名
                paramToPDF[i].Add("OWNER_NAME", nowHashtable["OWNERNAME"]);

                //所有者郵便番号
                paramToPDF[i].Add("OWNER_ZIP", nowHashtable["OWNERZIP"]);

                //所有者住所（郵便番号が無い場合の表記と有る場合の表記が違うため、一方にしかセットしない）
                if (nowHashtable["OWNERZIP"].ToString().Equals(string.Empty))
                {
                    // Without an owner zip, the owner address is used as stored.
                    paramToPDF[i].Add("OWNER_ADDR", nowHashtable["OWNERADDR"]);
                }
                else
                {
                    // Same three-character split as the contribution address, e.g. 1500002 becomes
                    // 〒150-0002 followed by the address.
                    paramToPDF[i].Add("OWNER_ADDR", @"〒" + nowHashtable["OWNERZIP"].ToString().Substring(0, 3) + "-" + nowHashtable["OWNERZIP"].ToString().Substring(3) + " " + nowHashtable["OWNERADDR"]);
                }

                //使用者氏名
                paramToPDF[i].Add("USER_NAME", nowHashtable["USERNAME"]);

                //使用者郵便番号
                paramToPDF[i].Add("USER_ZIP", nowHashtable["USERZIP"]);

                //使用者住所（郵便番号が無い場合の表記と有る場合の表記が違うため、一方にしかセットしない）
                if (nowHashtable["USERZIP"].ToString().Equals(string.Empty))
                {
                    // Without a user zip, the user address is used as stored.
                    paramToPDF[i].Add("USER_ADDR", nowHashtable["USERADDR"]);
                }
                else
                {
                    // Same three-character split for the user address.
                    paramToPDF[i].Add("USER_ADDR", @"〒" + nowHashtable["USERZIP"].ToString().Substring(0, 3) + "-" + nowHashtable["USERZIP"].ToString().Substring(3) + " " + nowHashtable["USERADDR"]);
                }

                //申請者氏名
                paramToPDF[i].Add("APPLIER_NAME", nowHashtable["APPLIER_NAME"]);

                //申請者電話番号
                paramToPDF[i].Add("APPLIER_TEL", nowHashtable["APPLIER_TEL"]);

                //メールアドレス
                paramToPDF[i].Add("MAIL_ADDRESS", nowHashtable["MAIL_ADDRESS"]);

                //寄贈書記番号
                paramToPDF[i].Add("CONTRIBUTION_CERTIFICATE_NO", nowHashtable["CONTRIBUTION_CERTIFICATE_NO"]);

                //２次元コード
                //地域名、分類番号、かな文字、一連指定番号、標板種別、地位置区分、ナンバープレートサイズ区分、標板種別区分、車台番号、事由
                paramToPDF[i].Add("QR_CODE", CodeConst.CA006_REDELIVER_APPL_FORM_TOOL + "/" + KibouConst.C_REDELIVER_APPL_LATEST_QR_VERSION + "/"
                                             + nowHashtable["PLATEPLACENAME"] + "/"
                                             + nowHashtable["GROUPNO"] + "/"
                                             + nowHashtable["KANACHAR"] + "/"
                                             + nowHashtable["SERIALSPECNO"] + "/"
                                             + nowHashtable["PTYPE"] + "/"
                                             + CodeUtil.GetCode("CZ021", nowHashtable["PLATEINPOSIDIV"].ToString()) + "/"
                                             + CodeUtil.GetCode("CZ072", nowHashtable["PLATESIZE"].ToString()) + "/"
                                             + CodeUtil.GetCode("CZ010", nowHashtable["PKIND"].ToString()) + "/"
                                             + nowHashtable["CHASSISNO"] + "/"
                                             + CodeUtil.GetCode("CA014", nowHashtable["REASON"].ToString())
                                             //寄贈先・譲渡し団体区分（寄贈譲受XX用）、所有者氏名（寄贈譲受XX用）、使用者の本拠の位置（寄贈譲受XX用）
                                             + "///"
                                             //負担金
                                             + nowHashtable["CONTRIBUTION"] + "/"
                                             //２次元コード申請時連番
                                             + qrApplSerialNo + "/"
                                             //申請種類
                                             + nowHashtable["APPL_KIND_DIV"] + "/"
                                             //販売店コード
                                             + nowHashtable["DEALERCD"] + "/"
                                             + nowHashtable["USEPOSITIONBASES"] + "/"
                                             + nowHashtable["MAIL_ADDRESS"]);
            }

            // Called once after every row is built. The QR_CODE of each row joins the plate, code
            // and contribution fields with '/'. Its literal '///' leaves empty fields after the
            // reason, and the serial field stays blank for rows with neither contribution nor
            // certificate number.
            PrintUtil.PutPageData(paramToPDF, printerName, tray, duplex);

            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, C_METHODEND);
        }

        /// <summary>
        /// GTBA0202 SizeChanged event
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0202_SizeChanged(object sender, EventArgs e)
        {
            //この画面の直上にダイアログがあれば最前面を表示
            Activate();
        }

        /// <summary>
        /// ナンバープレートサイズ区分と地位置区分から、変換用のナンバープレートサイズ区分を取得する
        /// </summary>
        /// <param name="strPlateSizeDiv">[IN]プレートサイズ区分</param>
        /// <param name="strPlateInstposiDiv">[IN]地位置区分</param>
        /// <returns>ナンバープレートサイズ区分</returns>
        private string GetPlateSizeDivCZ014(string strPlateSizeDiv, string strPlateInstposiDiv)
        {
            // Remains string.Empty for any size or position code not listed in the switches below,
            // and that empty value is what ConvertPlateNo receives.
            string plateSizeDivCZ014 = string.Empty;

            // Size picks the family and position picks the variant: FRONT or BACK alone gives the
            // 1 code, FRONT_BACK the 2 code. For example, CZ072_MEDIUM with CZ021_BACK gives
            // CZ014_MIDDLE1.
            switch (strPlateSizeDiv)
            {
                case CodeConst.CZ072_LARGE:
                    switch (strPlateInstposiDiv)
                    {
                        case CodeConst.CZ021_FRONT:
                        case CodeConst.CZ021_BACK:
                            plateSizeDivCZ014 = CodeConst.CZ014_LARGE1;
                            break;
                        case CodeConst.CZ021_FRONT_BACK:
                            plateSizeDivCZ014 = CodeConst.CZ014_LARGE2;
                            break;
                    }
                    break;

                case CodeConst.CZ072_MEDIUM:
                    switch (strPlateInstposiDiv)
                    {
                        case CodeConst.CZ021_FRONT:
                        case CodeConst.CZ021_BACK:
                            plateSizeDivCZ014 = CodeConst.CZ014_MIDDLE1;
                            break;
                        case CodeConst.CZ021_FRONT_BACK:
                            plateSizeDivCZ014 = CodeConst.CZ014_MIDDLE2;
                            break;
                    }
                    break;

                case CodeConst.CZ072_SMALL:
                    switch (strPlateInstposiDiv)
                    {
                        case CodeConst.CZ021_FRONT:
                        case CodeConst.CZ021_BACK:
                            plateSizeDivCZ014 = CodeConst.CZ014_SMALL1;
                            break;
                        case CodeConst.CZ021_FRONT_BACK:
                            plateSizeDivCZ014 = CodeConst.CZ014_SMALL2;
                            break;
                    }
                    break;
            }

            return plateSizeDivCZ014;
        }

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GTBA0202));
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAttentionPrint = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.backgroundWorkerPrint = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(274, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(303, 36);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.Text = "承諾確認";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblAttentionPrint);
            this.panel1.Location = new System.Drawing.Point(6, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(815, 460);
            this.panel1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(133)))), ((int)(((byte)(156)))));
            this.label1.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(815, 36);
            this.label1.TabIndex = 4;
            this.label1.Text = "注意事項";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAttentionPrint
            // 
            this.lblAttentionPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAttentionPrint.BackColor = System.Drawing.Color.Transparent;
            this.lblAttentionPrint.Font = new System.Drawing.Font("メイリオ", 9F);
            this.lblAttentionPrint.Location = new System.Drawing.Point(11, 51);
            this.lblAttentionPrint.Name = "lblAttentionPrint";
            this.lblAttentionPrint.Size = new System.Drawing.Size(801, 390);
            this.lblAttentionPrint.TabIndex = 5;
            this.lblAttentionPrint.Text = resources.GetString("lblAttentionPrint.Text");
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 617);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(27, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(775, 63);
            this.label2.TabIndex = 3;
            this.label2.Text = "以下の内容を確認し、承諾いただける場合は、承諾するボタンを押してください。";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStart.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStart.Location = new System.Drawing.Point(450, 680);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(165, 38);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "承諾する";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnReturn.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(235, 680);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(165, 38);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Text = "承諾しない";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // backgroundWorkerPrint
            // 
            this.backgroundWorkerPrint.WorkerReportsProgress = true;
            this.backgroundWorkerPrint.WorkerSupportsCancellation = true;
            this.backgroundWorkerPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPrint_DoWork);
            this.backgroundWorkerPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPrint_RunWorkerCompleted);
            // 
            // GTBA0202
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(220)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(851, 730);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "GTBA0202";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GTBA0202　承諾";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GTBA0202_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GTBA0202_FormClosed);
            this.Load += new System.EventHandler(this.GTBA0202_Load);
            this.SizeChanged += new System.EventHandler(this.GTBA0202_SizeChanged);
            this.Resize += new System.EventHandler(this.GTBA0202_Resize);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Receives focus in output mode just before the form closes.
        /// </summary>
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblAttentionPrint;
        /// <summary>
        /// Labelled 承諾する; its Click event runs btnStart_Click.
        /// </summary>
        private System.Windows.Forms.Button btnStart;
        /// <summary>
        /// Labelled 承諾しない; its Click event runs btnReturn_Click, which only closes the form.
        /// </summary>
        private System.Windows.Forms.Button btnReturn;
        /// <summary>
        /// Configured in InitializeComponent with progress reporting and cancellation enabled, and
        /// with its DoWork and RunWorkerCompleted handlers wired there.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerPrint;

        #endregion

    }
}
