/*
 * Shows a fixed-size dialog with static guidance on donation-bearing plates: which of the donation
 * amount or the receipt certificate number to enter, which donor and recipient fields go with
 * each, and the amount limits. The only action is the close button. Its handler logs the method's
 * start and end, and if closing fails it logs the exception text and reports the failure through
 * MsgUtil.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Message;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    /// <summary>寄付金説明画面
    /// </summary>
    public class GTBA0203 : Form
    {
        /// <summary>コンストラクタ
        /// </summary>
        public GTBA0203()
        {
            InitializeComponent();
        }

        /// <summary>閉じるボタンをクリックした時の処理
        /// </summary>
        /// <param name="sender">[IN]呼び出し元オブジェクト</param>
        /// <param name="e">[IN]イベントデータ</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // If Close throws, the error is logged and ML003E is shown with this screen's name
                // filling its {0} slot; the finally block writes the end log on both paths.
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodStart");
                Close();
            }
            catch (Exception ex)
            {
                Logger.Error(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, ex.Message);
                MsgUtil.MsgSelect("ML003E", "寄付金説明画面");
            }
            finally
            {
                Logger.Info(MethodBase.GetCurrentMethod().DeclaringType.FullName, MethodBase.GetCurrentMethod().Name, "MethodEnd");
            }
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblContribution = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 45);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "寄付金について";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Azure;
            this.panel1.Controls.Add(this.lblContribution);
            this.panel1.Location = new System.Drawing.Point(12, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 250);
            this.panel1.TabIndex = 1;
            // 
            // lblContribution
            // 
            this.lblContribution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContribution.Name = "lblContribution";
            this.lblContribution.Padding = new System.Windows.Forms.Padding(10);
            this.lblContribution.TabIndex = 0;
            this.lblContribution.Text = "寄付金付きの図柄入りナンバープレート（標板の種類が「寄附あり」のもの）は、" +
                "寄付金または寄付金受領証明書番号のどちらかを入力してください。\r\n\r\n" +
                "・寄付金を入力した場合は、寄付先と寄付者の氏名又は名称、住所を入力してください。\r\n" +
                "・寄付金は1,000円以上1,000,000円以下、100円単位で入力してください。\r\n" +
                "・寄付金受領証明書番号を入力した場合は、寄付者の氏名又は名称を入力し、" +
                "寄付先、寄付者の郵便番号と住所は入力しないでください。\r\n" +
                "・寄付をしない場合は、寄付者の情報と寄付先は入力しないでください。";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(230, 320);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(165, 38);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "閉じる";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // GTBA0203
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(220)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(624, 370);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GTBA0203";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GTBA0203　寄付金説明";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblContribution;
        private System.Windows.Forms.Button btnClose;
    }
}
