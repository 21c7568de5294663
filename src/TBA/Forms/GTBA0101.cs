/*
 * Menu form that starts each part of the tool as a modal dialog. Both "new" and "load temporary
 * file" open the application form GTBA0201 through ShowGTBA0201: "new" passes an empty list, and
 * "load" passes the list its business object has read, but only when that read reports success.
 * The settings button opens GTBA0102, whose saved values live in static ClsAplSet fields and so
 * are seen by later dialogs. Each handler logs and catches its own errors and reports them with
 * message ML003E plus the name of the operation. Only a failed load closes the menu itself.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    /// <summary>メニュー画面
    /// </summary>
    public class GTBA0101 : Form
    {
        /// <summary>
        /// メニュー画面ビジネスロジック
        /// </summary>
        internal BizGTBA0101 clsBizGTBA0101;

        /// <summary>コンストラクタ
        /// </summary>
        public GTBA0101()
        {
            InitializeComponent();
            // Created after InitializeComponent but before Load can run, so the Load handler and
            // the click handlers always find it set.
            clsBizGTBA0101 = new BizGTBA0101();
        }

        /// <summary>ロード
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0101_Load(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // Any failure here shows the error and closes the menu, so the user never works
                // with a half-set-up screen.
                clsBizGTBA0101.ScreenInit();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "メニュー");
                Close();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>新規作成ボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // An empty list opens the application form with no rows.
                ShowGTBA0201(new ArrayList());
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "新規作成");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>一時保存ファイル読込ボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnFileInclude_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // On false, no form is opened and nothing is shown; the method only opens the next
                // form on success.
                if (clsBizGTBA0101.btnFileIncludeClick())
                {
                    // The list is read from the business object after the call, so it holds what
                    // this click loaded.
                    ShowGTBA0201(clsBizGTBA0101.RedeliverApplGTBA0101.AryRedeliverApplList);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "一時保存ファイル読込");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>設定ボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // releases it once the dialog returns.
                using (GTBA0102 clsGTBA0102 = new GTBA0102())
                {
                    // Blocks until the settings form closes; anything it saved is already in
                    // ClsAplSet when this returns.
                    clsGTBA0102.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "設定");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>終了ボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            Close();
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>再交付・交換申請書作成画面を表示する
        /// </summary>
        /// <param name="redeliverList">[IN]一覧データ</param>
        private void ShowGTBA0201(ArrayList redeliverList)
        {
            // Each call builds a new form and disposes it after the dialog returns, so no rows or
            // state carry over between openings.
            using (GTBA0201 clsGTBA0201 = new GTBA0201())
            {
                // The business object is set up in this order: screen init, the plate place list,
                // then the rows. All three steps finish before ShowDialog, so the form already
                // holds its data when it appears.
                clsGTBA0201.clsBizGTBA0201.ScreenInit();
                clsGTBA0201.clsBizGTBA0201.SetCmbPlatePlaceNameListData();
                clsGTBA0201.clsBizGTBA0201.SetRedeliverApplList(redeliverList);
                clsGTBA0201.ShowDialog(this);
            }
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnFileInclude = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(460, 60);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "再交付・交換申請書作成ツール";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNew
            // 
            this.btnNew.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.Location = new System.Drawing.Point(92, 85);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(300, 45);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "新規作成";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnFileInclude
            // 
            this.btnFileInclude.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFileInclude.Location = new System.Drawing.Point(92, 145);
            this.btnFileInclude.Name = "btnFileInclude";
            this.btnFileInclude.Size = new System.Drawing.Size(300, 45);
            this.btnFileInclude.TabIndex = 1;
            this.btnFileInclude.Text = "一時保存ファイル読込";
            this.btnFileInclude.UseVisualStyleBackColor = true;
            this.btnFileInclude.Click += new System.EventHandler(this.btnFileInclude_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.Location = new System.Drawing.Point(92, 205);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(300, 45);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Text = "設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnEnd.Location = new System.Drawing.Point(92, 265);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(300, 45);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // GTBA0101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(220)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(484, 330);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnFileInclude);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GTBA0101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GTBA0101　メニュー";
            this.Load += new System.EventHandler(this.GTBA0101_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-made controls, assigned only in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnFileInclude;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnEnd;
    }
}
