/*
 * Shows a small centered "printing, please wait" notice that has no control box and no taskbar
 * entry. It has no button of its own, so whatever opens it must also close it.
 */
using System.Windows.Forms;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
    /// <summary>
    /// 印刷中ダイアログ
    /// </summary>
    public class CorPrintingDialog : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CorPrintingDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPrinting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPrinting
            // 
            this.lblPrinting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrinting.Font = new System.Drawing.Font("メイリオ", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPrinting.Name = "lblPrinting";
            this.lblPrinting.TabIndex = 0;
            this.lblPrinting.Text = "印刷中です。しばらくお待ちください。";
            this.lblPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CorPrintingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(220)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.ControlBox = false;
            this.Controls.Add(this.lblPrinting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CorPrintingDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "印刷中";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblPrinting;
    }
}
