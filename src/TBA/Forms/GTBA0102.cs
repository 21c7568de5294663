/*
 * Settings form that edits the shared values in ClsAplSet. Load copies nine of those values into
 * text boxes. Save first checks the dealer code, then copies all nine boxes back into ClsAplSet,
 * writes them to the file through the business object, and closes the form. Return closes the form
 * without touching ClsAplSet, so any edits in the boxes are lost. Errors are logged and reported
 * with message ML003E; a load error also closes the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Biz;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    /// <summary>設定画面
    /// </summary>
    public class GTBA0102 : Form
    {
        /// <summary>
        /// 設定画面ビジネスロジック
        /// </summary>
        internal BizGTBA0102 clsBizGTBA0102;

        /// <summary>コンストラクタ
        /// </summary>
        public GTBA0102()
        {
            InitializeComponent();
            // Created right after the controls, before Load runs, which calls it.
            clsBizGTBA0102 = new BizGTBA0102();
        }

        /// <summary>ロード。設定値を表示する
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void GTBA0102_Load(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                // Runs before the boxes are filled, so if it throws, no value is shown and the
                // form closes.
                clsBizGTBA0102.ScreenInit();
                // Each box is filled from the current static value, which is whatever was last
                // read from the file or saved in this session.
                txtPlatePlaceName1.Text = ClsAplSet.platePlaceName1;
                txtPlatePlaceName2.Text = ClsAplSet.platePlaceName2;
                txtPlatePlaceName3.Text = ClsAplSet.platePlaceName3;
                txtPlatePlaceName4.Text = ClsAplSet.platePlaceName4;
                txtPlatePlaceName5.Text = ClsAplSet.platePlaceName5;
                txtApplName.Text = ClsAplSet.applName;
                txtTelNo.Text = ClsAplSet.telNo;
                txtMailAddress.Text = ClsAplSet.mailAddress;
                txtDealerCD.Text = ClsAplSet.dealerCD;
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // A failed load closes the form at once, so the user cannot save values that were
                // never shown.
                MsgUtil.MsgSelect("ML003E", "設定画面");
                Close();
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>保存ボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");

                //入力チェック　ディーラコード
                if (!new InputCheck().CheckDealerCD(txtDealerCD.Text))
                {
                    // When the dealer code fails the check, nothing is copied or written, and the
                    // form stays open with the bad text selected so it can be retyped.
                    txtDealerCD.Focus();
                    txtDealerCD.SelectAll();
                    return;
                }

                // The values are copied into ClsAplSet before the file is written. If the write
                // throws, the in-memory values stay changed while the form remains open and shows
                // the error.
                ClsAplSet.platePlaceName1 = txtPlatePlaceName1.Text;
                ClsAplSet.platePlaceName2 = txtPlatePlaceName2.Text;
                ClsAplSet.platePlaceName3 = txtPlatePlaceName3.Text;
                ClsAplSet.platePlaceName4 = txtPlatePlaceName4.Text;
                ClsAplSet.platePlaceName5 = txtPlatePlaceName5.Text;
                ClsAplSet.applName = txtApplName.Text;
                ClsAplSet.telNo = txtTelNo.Text;
                ClsAplSet.mailAddress = txtMailAddress.Text;
                ClsAplSet.dealerCD = txtDealerCD.Text;
                // Saves the updated ClsAplSet values to the settings file.
                clsBizGTBA0102.writeConfigIni();
                // The form closes only after a write that did not throw.
                Close();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                // The form is not closed here, so the user can try saving again or press Return.
                MsgUtil.MsgSelect("ML003E", "設定ファイル作成");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>戻るボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
            // Closes without writing, so ClsAplSet and the file keep their earlier values.
            Close();
            Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPlatePlaceName1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPlatePlaceName2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPlatePlaceName3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPlatePlaceName4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPlatePlaceName5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtApplName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTelNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMailAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDealerCD = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(500, 40);
            this.lblTitle.TabIndex = 30;
            this.lblTitle.Text = "設定";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "登録場所名称1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlatePlaceName1
            // 
            this.txtPlatePlaceName1.Location = new System.Drawing.Point(200, 60);
            this.txtPlatePlaceName1.Name = "txtPlatePlaceName1";
            this.txtPlatePlaceName1.Size = new System.Drawing.Size(300, 25);
            this.txtPlatePlaceName1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 20);
            this.label2.TabIndex = 21;
            this.label2.Text = "登録場所名称2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlatePlaceName2
            // 
            this.txtPlatePlaceName2.Location = new System.Drawing.Point(200, 94);
            this.txtPlatePlaceName2.Name = "txtPlatePlaceName2";
            this.txtPlatePlaceName2.Size = new System.Drawing.Size(300, 25);
            this.txtPlatePlaceName2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(180, 20);
            this.label3.TabIndex = 22;
            this.label3.Text = "登録場所名称3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlatePlaceName3
            // 
            this.txtPlatePlaceName3.Location = new System.Drawing.Point(200, 128);
            this.txtPlatePlaceName3.Name = "txtPlatePlaceName3";
            this.txtPlatePlaceName3.Size = new System.Drawing.Size(300, 25);
            this.txtPlatePlaceName3.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 20);
            this.label4.TabIndex = 23;
            this.label4.Text = "登録場所名称4";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlatePlaceName4
            // 
            this.txtPlatePlaceName4.Location = new System.Drawing.Point(200, 162);
            this.txtPlatePlaceName4.Name = "txtPlatePlaceName4";
            this.txtPlatePlaceName4.Size = new System.Drawing.Size(300, 25);
            this.txtPlatePlaceName4.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 199);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 20);
            this.label5.TabIndex = 24;
            this.label5.Text = "登録場所名称5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlatePlaceName5
            // 
            this.txtPlatePlaceName5.Location = new System.Drawing.Point(200, 196);
            this.txtPlatePlaceName5.Name = "txtPlatePlaceName5";
            this.txtPlatePlaceName5.Size = new System.Drawing.Size(300, 25);
            this.txtPlatePlaceName5.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(180, 20);
            this.label6.TabIndex = 25;
            this.label6.Text = "申請者の氏名又は名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtApplName
            // 
            this.txtApplName.Location = new System.Drawing.Point(200, 230);
            this.txtApplName.MaxLength = 30;
            this.txtApplName.Name = "txtApplName";
            this.txtApplName.Size = new System.Drawing.Size(300, 25);
            this.txtApplName.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 20);
            this.label7.TabIndex = 26;
            this.label7.Text = "申請者の電話番号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelNo
            // 
            this.txtTelNo.Location = new System.Drawing.Point(200, 264);
            this.txtTelNo.MaxLength = 20;
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(300, 25);
            this.txtTelNo.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 301);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(180, 20);
            this.label8.TabIndex = 27;
            this.label8.Text = "申請者のメールアドレス";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMailAddress
            // 
            this.txtMailAddress.Location = new System.Drawing.Point(200, 298);
            this.txtMailAddress.MaxLength = 50;
            this.txtMailAddress.Name = "txtMailAddress";
            this.txtMailAddress.Size = new System.Drawing.Size(300, 25);
            this.txtMailAddress.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 335);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(180, 20);
            this.label9.TabIndex = 28;
            this.label9.Text = "ディーラコード";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDealerCD
            // 
            this.txtDealerCD.Location = new System.Drawing.Point(200, 332);
            this.txtDealerCD.MaxLength = 6;
            this.txtDealerCD.Name = "txtDealerCD";
            this.txtDealerCD.Size = new System.Drawing.Size(300, 25);
            this.txtDealerCD.TabIndex = 8;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(100, 381);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(150, 38);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.Location = new System.Drawing.Point(300, 381);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 38);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // GTBA0102
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(220)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(524, 436);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtDealerCD);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMailAddress);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTelNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtApplName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPlatePlaceName5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPlatePlaceName4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPlatePlaceName3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPlatePlaceName2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPlatePlaceName1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GTBA0102";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GTBA0102　設定";
            this.Load += new System.EventHandler(this.GTBA0102_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-made controls; each text box matches one ClsAplSet field through the Load and
        /// Save handlers.
        /// </summary>
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPlatePlaceName1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPlatePlaceName2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPlatePlaceName3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPlatePlaceName4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPlatePlaceName5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtApplName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTelNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtMailAddress;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Limited to six characters in InitializeComponent. Save also checks its content with
        /// InputCheck.CheckDealerCD before anything is stored.
        /// </summary>
        private System.Windows.Forms.TextBox txtDealerCD;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSave;
    }
}
