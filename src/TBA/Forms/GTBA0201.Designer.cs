namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TBA.Forms
{
    partial class GTBA0201
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblEdit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbApplyDivName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPtypeDivName = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPlateInstposiDiv = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPkindDivName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPlateSize = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbReason = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtChassisNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUsePosiName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPlatePlaceName = new System.Windows.Forms.ComboBox();
            this.txtGroupNo = new System.Windows.Forms.TextBox();
            this.txtKana = new System.Windows.Forms.TextBox();
            this.txtSpecNo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOwnerCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOwnerName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOwnerZip1 = new System.Windows.Forms.TextBox();
            this.txtOwnerZip2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOwnerAddr = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtUserZip1 = new System.Windows.Forms.TextBox();
            this.txtUserZip2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtUserAddr = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtApplName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTelNo = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMailAddress = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbContributionGroupDivName = new System.Windows.Forms.ComboBox();
            this.btnContribution = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.txtContribution = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtContributionNo = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtContributeName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtContributeZip1 = new System.Windows.Forms.TextBox();
            this.txtContributeZip2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtContributeAddr = new System.Windows.Forms.TextBox();
            this.btnSel = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.lblCount = new System.Windows.Forms.Label();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnChassisNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCarNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPkind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlateSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnOwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnContribution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvRedeliverAppl = new System.Windows.Forms.DataGridView();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRedeliverAppl)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1236, 40);
            this.lblTitle.TabIndex = 99;
            this.lblTitle.Text = "再交付・交換申請書作成";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEdit
            // 
            this.lblEdit.BackColor = System.Drawing.Color.Red;
            this.lblEdit.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEdit.ForeColor = System.Drawing.Color.White;
            this.lblEdit.Location = new System.Drawing.Point(20, 15);
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.Size = new System.Drawing.Size(100, 30);
            this.lblEdit.TabIndex = 98;
            this.lblEdit.Text = "編集中";
            this.lblEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEdit.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(170, 20);
            this.label1.TabIndex = 101;
            this.label1.Text = "申請の種類";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbApplyDivName
            // 
            this.cmbApplyDivName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyDivName.FormattingEnabled = true;
            this.cmbApplyDivName.Location = new System.Drawing.Point(185, 60);
            this.cmbApplyDivName.Name = "cmbApplyDivName";
            this.cmbApplyDivName.Size = new System.Drawing.Size(150, 26);
            this.cmbApplyDivName.TabIndex = 1;
            this.cmbApplyDivName.SelectedValueChanged += new System.EventHandler(this.cmbApply_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 20);
            this.label2.TabIndex = 102;
            this.label2.Text = "自動車種別";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPtypeDivName
            // 
            this.cmbPtypeDivName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPtypeDivName.FormattingEnabled = true;
            this.cmbPtypeDivName.Location = new System.Drawing.Point(185, 92);
            this.cmbPtypeDivName.Name = "cmbPtypeDivName";
            this.cmbPtypeDivName.Size = new System.Drawing.Size(150, 26);
            this.cmbPtypeDivName.TabIndex = 2;
            this.cmbPtypeDivName.SelectedValueChanged += new System.EventHandler(this.cmbPtypeDivName_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 20);
            this.label3.TabIndex = 103;
            this.label3.Text = "取付位置";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPlateInstposiDiv
            // 
            this.cmbPlateInstposiDiv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlateInstposiDiv.FormattingEnabled = true;
            this.cmbPlateInstposiDiv.Location = new System.Drawing.Point(185, 124);
            this.cmbPlateInstposiDiv.Name = "cmbPlateInstposiDiv";
            this.cmbPlateInstposiDiv.Size = new System.Drawing.Size(150, 26);
            this.cmbPlateInstposiDiv.TabIndex = 3;
            this.cmbPlateInstposiDiv.SelectedValueChanged += new System.EventHandler(this.cmbPlateInstposiDiv_SelectedValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 20);
            this.label4.TabIndex = 104;
            this.label4.Text = "標板の種類";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPkindDivName
            // 
            this.cmbPkindDivName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPkindDivName.FormattingEnabled = true;
            this.cmbPkindDivName.Location = new System.Drawing.Point(185, 156);
            this.cmbPkindDivName.Name = "cmbPkindDivName";
            this.cmbPkindDivName.Size = new System.Drawing.Size(400, 26);
            this.cmbPkindDivName.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 191);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(170, 20);
            this.label5.TabIndex = 105;
            this.label5.Text = "標板の大きさ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPlateSize
            // 
            this.cmbPlateSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlateSize.FormattingEnabled = true;
            this.cmbPlateSize.Location = new System.Drawing.Point(185, 188);
            this.cmbPlateSize.Name = "cmbPlateSize";
            this.cmbPlateSize.Size = new System.Drawing.Size(150, 26);
            this.cmbPlateSize.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 223);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 20);
            this.label6.TabIndex = 106;
            this.label6.Text = "再交付の理由";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReason
            // 
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.Location = new System.Drawing.Point(185, 220);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(150, 26);
            this.cmbReason.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 255);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(170, 20);
            this.label7.TabIndex = 107;
            this.label7.Text = "車台番号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtChassisNo
            // 
            this.txtChassisNo.Location = new System.Drawing.Point(185, 252);
            this.txtChassisNo.MaxLength = 23;
            this.txtChassisNo.Name = "txtChassisNo";
            this.txtChassisNo.Size = new System.Drawing.Size(300, 25);
            this.txtChassisNo.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 287);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(170, 20);
            this.label8.TabIndex = 108;
            this.label8.Text = "使用の本拠の位置";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUsePosiName
            // 
            this.txtUsePosiName.Location = new System.Drawing.Point(185, 284);
            this.txtUsePosiName.MaxLength = 15;
            this.txtUsePosiName.Name = "txtUsePosiName";
            this.txtUsePosiName.Size = new System.Drawing.Size(300, 25);
            this.txtUsePosiName.TabIndex = 8;
            this.txtUsePosiName.Enter += new System.EventHandler(this.txtUsePosiName_Enter);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 319);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 20);
            this.label9.TabIndex = 109;
            this.label9.Text = "登録番号・車両番号";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPlatePlaceName
            // 
            this.cmbPlatePlaceName.FormattingEnabled = true;
            this.cmbPlatePlaceName.Location = new System.Drawing.Point(185, 316);
            this.cmbPlatePlaceName.Name = "cmbPlatePlaceName";
            this.cmbPlatePlaceName.Size = new System.Drawing.Size(120, 26);
            this.cmbPlatePlaceName.TabIndex = 9;
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.Location = new System.Drawing.Point(310, 316);
            this.txtGroupNo.MaxLength = 3;
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(60, 25);
            this.txtGroupNo.TabIndex = 10;
            // 
            // txtKana
            // 
            this.txtKana.Location = new System.Drawing.Point(375, 316);
            this.txtKana.MaxLength = 1;
            this.txtKana.Name = "txtKana";
            this.txtKana.Size = new System.Drawing.Size(40, 25);
            this.txtKana.TabIndex = 11;
            // 
            // txtSpecNo
            // 
            this.txtSpecNo.Location = new System.Drawing.Point(420, 316);
            this.txtSpecNo.MaxLength = 4;
            this.txtSpecNo.Name = "txtSpecNo";
            this.txtSpecNo.Size = new System.Drawing.Size(60, 25);
            this.txtSpecNo.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 351);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(170, 20);
            this.label10.TabIndex = 110;
            this.label10.Text = "所有者コード";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnerCode
            // 
            this.txtOwnerCode.Location = new System.Drawing.Point(185, 348);
            this.txtOwnerCode.Name = "txtOwnerCode";
            this.txtOwnerCode.Size = new System.Drawing.Size(150, 25);
            this.txtOwnerCode.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 383);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(170, 20);
            this.label11.TabIndex = 111;
            this.label11.Text = "所有者の氏名又は名称";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Location = new System.Drawing.Point(185, 380);
            this.txtOwnerName.MaxLength = 30;
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.Size = new System.Drawing.Size(400, 25);
            this.txtOwnerName.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 415);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(170, 20);
            this.label12.TabIndex = 112;
            this.label12.Text = "所有者の郵便番号";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnerZip1
            // 
            this.txtOwnerZip1.Location = new System.Drawing.Point(185, 412);
            this.txtOwnerZip1.MaxLength = 3;
            this.txtOwnerZip1.Name = "txtOwnerZip1";
            this.txtOwnerZip1.Size = new System.Drawing.Size(50, 25);
            this.txtOwnerZip1.TabIndex = 15;
            // 
            // txtOwnerZip2
            // 
            this.txtOwnerZip2.Location = new System.Drawing.Point(245, 412);
            this.txtOwnerZip2.MaxLength = 4;
            this.txtOwnerZip2.Name = "txtOwnerZip2";
            this.txtOwnerZip2.Size = new System.Drawing.Size(60, 25);
            this.txtOwnerZip2.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 447);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 20);
            this.label13.TabIndex = 113;
            this.label13.Text = "所有者の住所";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnerAddr
            // 
            this.txtOwnerAddr.Location = new System.Drawing.Point(185, 444);
            this.txtOwnerAddr.MaxLength = 100;
            this.txtOwnerAddr.Name = "txtOwnerAddr";
            this.txtOwnerAddr.Size = new System.Drawing.Size(420, 25);
            this.txtOwnerAddr.TabIndex = 17;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(630, 63);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(170, 20);
            this.label14.TabIndex = 114;
            this.label14.Text = "使用者の氏名又は名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(815, 60);
            this.txtUserName.MaxLength = 30;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(400, 25);
            this.txtUserName.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(630, 95);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(170, 20);
            this.label15.TabIndex = 115;
            this.label15.Text = "使用者の郵便番号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserZip1
            // 
            this.txtUserZip1.Location = new System.Drawing.Point(815, 92);
            this.txtUserZip1.MaxLength = 3;
            this.txtUserZip1.Name = "txtUserZip1";
            this.txtUserZip1.Size = new System.Drawing.Size(50, 25);
            this.txtUserZip1.TabIndex = 19;
            // 
            // txtUserZip2
            // 
            this.txtUserZip2.Location = new System.Drawing.Point(875, 92);
            this.txtUserZip2.MaxLength = 4;
            this.txtUserZip2.Name = "txtUserZip2";
            this.txtUserZip2.Size = new System.Drawing.Size(60, 25);
            this.txtUserZip2.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(630, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 20);
            this.label16.TabIndex = 116;
            this.label16.Text = "使用者の住所";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserAddr
            // 
            this.txtUserAddr.Location = new System.Drawing.Point(815, 124);
            this.txtUserAddr.MaxLength = 100;
            this.txtUserAddr.Name = "txtUserAddr";
            this.txtUserAddr.Size = new System.Drawing.Size(420, 25);
            this.txtUserAddr.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(630, 159);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(170, 20);
            this.label17.TabIndex = 117;
            this.label17.Text = "申請者の氏名又は名称";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtApplName
            // 
            this.txtApplName.Location = new System.Drawing.Point(815, 156);
            this.txtApplName.MaxLength = 30;
            this.txtApplName.Name = "txtApplName";
            this.txtApplName.Size = new System.Drawing.Size(400, 25);
            this.txtApplName.TabIndex = 22;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(630, 191);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(170, 20);
            this.label18.TabIndex = 118;
            this.label18.Text = "申請者の電話番号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelNo
            // 
            this.txtTelNo.Location = new System.Drawing.Point(815, 188);
            this.txtTelNo.MaxLength = 20;
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(200, 25);
            this.txtTelNo.TabIndex = 23;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(630, 223);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(170, 20);
            this.label19.TabIndex = 119;
            this.label19.Text = "申請者のメールアドレス";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMailAddress
            // 
            this.txtMailAddress.Location = new System.Drawing.Point(815, 220);
            this.txtMailAddress.MaxLength = 50;
            this.txtMailAddress.Name = "txtMailAddress";
            this.txtMailAddress.Size = new System.Drawing.Size(400, 25);
            this.txtMailAddress.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(630, 255);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 20);
            this.label20.TabIndex = 120;
            this.label20.Text = "寄付先";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbContributionGroupDivName
            // 
            this.cmbContributionGroupDivName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContributionGroupDivName.FormattingEnabled = true;
            this.cmbContributionGroupDivName.Location = new System.Drawing.Point(815, 252);
            this.cmbContributionGroupDivName.Name = "cmbContributionGroupDivName";
            this.cmbContributionGroupDivName.Size = new System.Drawing.Size(250, 26);
            this.cmbContributionGroupDivName.TabIndex = 25;
            // 
            // btnContribution
            // 
            this.btnContribution.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnContribution.Location = new System.Drawing.Point(1075, 249);
            this.btnContribution.Name = "btnContribution";
            this.btnContribution.Size = new System.Drawing.Size(150, 30);
            this.btnContribution.TabIndex = 26;
            this.btnContribution.Text = "寄付金について";
            this.btnContribution.UseVisualStyleBackColor = true;
            this.btnContribution.Click += new System.EventHandler(this.btnContribution_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(630, 287);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(170, 20);
            this.label21.TabIndex = 121;
            this.label21.Text = "寄付金";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContribution
            // 
            this.txtContribution.Location = new System.Drawing.Point(815, 284);
            this.txtContribution.MaxLength = 7;
            this.txtContribution.Name = "txtContribution";
            this.txtContribution.Size = new System.Drawing.Size(120, 25);
            this.txtContribution.TabIndex = 27;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(630, 319);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(170, 20);
            this.label22.TabIndex = 122;
            this.label22.Text = "寄付金受領証明書番号";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContributionNo
            // 
            this.txtContributionNo.Location = new System.Drawing.Point(815, 316);
            this.txtContributionNo.Name = "txtContributionNo";
            this.txtContributionNo.Size = new System.Drawing.Size(200, 25);
            this.txtContributionNo.TabIndex = 28;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(630, 351);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(170, 20);
            this.label23.TabIndex = 123;
            this.label23.Text = "寄付者の氏名又は名称";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContributeName
            // 
            this.txtContributeName.Location = new System.Drawing.Point(815, 348);
            this.txtContributeName.MaxLength = 30;
            this.txtContributeName.Name = "txtContributeName";
            this.txtContributeName.Size = new System.Drawing.Size(400, 25);
            this.txtContributeName.TabIndex = 29;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(630, 383);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 20);
            this.label24.TabIndex = 124;
            this.label24.Text = "寄付者の郵便番号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContributeZip1
            // 
            this.txtContributeZip1.Location = new System.Drawing.Point(815, 380);
            this.txtContributeZip1.MaxLength = 3;
            this.txtContributeZip1.Name = "txtContributeZip1";
            this.txtContributeZip1.Size = new System.Drawing.Size(50, 25);
            this.txtContributeZip1.TabIndex = 30;
            // 
            // txtContributeZip2
            // 
            this.txtContributeZip2.Location = new System.Drawing.Point(875, 380);
            this.txtContributeZip2.MaxLength = 4;
            this.txtContributeZip2.Name = "txtContributeZip2";
            this.txtContributeZip2.Size = new System.Drawing.Size(60, 25);
            this.txtContributeZip2.TabIndex = 31;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(630, 415);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(170, 20);
            this.label25.TabIndex = 125;
            this.label25.Text = "寄付者の住所";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtContributeAddr
            // 
            this.txtContributeAddr.Location = new System.Drawing.Point(815, 412);
            this.txtContributeAddr.MaxLength = 100;
            this.txtContributeAddr.Name = "txtContributeAddr";
            this.txtContributeAddr.Size = new System.Drawing.Size(420, 25);
            this.txtContributeAddr.TabIndex = 32;
            // 
            // btnSel
            // 
            this.btnSel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSel.Location = new System.Drawing.Point(815, 481);
            this.btnSel.Name = "btnSel";
            this.btnSel.Size = new System.Drawing.Size(120, 34);
            this.btnSel.TabIndex = 33;
            this.btnSel.Text = "登録";
            this.btnSel.UseVisualStyleBackColor = true;
            this.btnSel.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(945, 481);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 34);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDel
            // 
            this.btnDel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDel.Location = new System.Drawing.Point(1075, 481);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(120, 34);
            this.btnDel.TabIndex = 35;
            this.btnDel.Text = "削除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(1048, 521);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(200, 20);
            this.lblCount.TabIndex = 97;
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvRedeliverAppl
            // 
            this.dgvRedeliverAppl.AllowUserToAddRows = false;
            this.dgvRedeliverAppl.AllowUserToDeleteRows = false;
            this.dgvRedeliverAppl.AllowUserToResizeRows = false;
            this.dgvRedeliverAppl.BackgroundColor = System.Drawing.Color.White;
            this.dgvRedeliverAppl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRedeliverAppl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.ColumnEdit,
            this.ColumnChassisNo,
            this.ColumnCarNo,
            this.ColumnPkind,
            this.ColumnPlateSize,
            this.ColumnReason,
            this.ColumnOwnerName,
            this.ColumnContribution});
            this.dgvRedeliverAppl.Location = new System.Drawing.Point(12, 543);
            this.dgvRedeliverAppl.MultiSelect = false;
            this.dgvRedeliverAppl.Name = "dgvRedeliverAppl";
            this.dgvRedeliverAppl.RowHeadersVisible = false;
            this.dgvRedeliverAppl.RowTemplate.Height = 24;
            this.dgvRedeliverAppl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRedeliverAppl.Size = new System.Drawing.Size(1236, 260);
            this.dgvRedeliverAppl.TabIndex = 36;
            this.dgvRedeliverAppl.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRedeliverAppl_CellContentClick);
            this.dgvRedeliverAppl.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvRedeliverAppl_RowPostPaint);
            // 
            // ColumnNo
            // 
            this.ColumnNo.HeaderText = "No";
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Width = 45;
            // 
            // ColumnEdit
            // 
            this.ColumnEdit.HeaderText = "";
            this.ColumnEdit.Name = "ColumnEdit";
            this.ColumnEdit.ReadOnly = true;
            this.ColumnEdit.Text = "編集";
            this.ColumnEdit.UseColumnTextForButtonValue = true;
            this.ColumnEdit.Width = 60;
            // 
            // ColumnChassisNo
            // 
            this.ColumnChassisNo.DataPropertyName = "CHASSISNO";
            this.ColumnChassisNo.HeaderText = "車台番号";
            this.ColumnChassisNo.Name = "ColumnChassisNo";
            this.ColumnChassisNo.ReadOnly = true;
            this.ColumnChassisNo.Width = 180;
            // 
            // ColumnCarNo
            // 
            this.ColumnCarNo.DataPropertyName = "CARNO";
            this.ColumnCarNo.HeaderText = "登録番号・車両番号";
            this.ColumnCarNo.Name = "ColumnCarNo";
            this.ColumnCarNo.ReadOnly = true;
            this.ColumnCarNo.Width = 200;
            // 
            // ColumnPkind
            // 
            this.ColumnPkind.DataPropertyName = "PKIND";
            this.ColumnPkind.HeaderText = "標板の種類";
            this.ColumnPkind.Name = "ColumnPkind";
            this.ColumnPkind.ReadOnly = true;
            this.ColumnPkind.Width = 250;
            // 
            // ColumnPlateSize
            // 
            this.ColumnPlateSize.DataPropertyName = "PLATESIZE";
            this.ColumnPlateSize.HeaderText = "標板の大きさ";
            this.ColumnPlateSize.Name = "ColumnPlateSize";
            this.ColumnPlateSize.ReadOnly = true;
            this.ColumnPlateSize.Width = 100;
            // 
            // ColumnReason
            // 
            this.ColumnReason.DataPropertyName = "REASON";
            this.ColumnReason.HeaderText = "再交付の理由";
            this.ColumnReason.Name = "ColumnReason";
            this.ColumnReason.ReadOnly = true;
            this.ColumnReason.Width = 100;
            // 
            // ColumnOwnerName
            // 
            this.ColumnOwnerName.DataPropertyName = "OWNERNAME";
            this.ColumnOwnerName.HeaderText = "所有者の氏名又は名称";
            this.ColumnOwnerName.Name = "ColumnOwnerName";
            this.ColumnOwnerName.ReadOnly = true;
            this.ColumnOwnerName.Width = 200;
            // 
            // ColumnContribution
            // 
            this.ColumnContribution.DataPropertyName = "CONTRIBUTION";
            this.ColumnContribution.HeaderText = "寄付金";
            this.ColumnContribution.Name = "ColumnContribution";
            this.ColumnContribution.ReadOnly = true;
            this.ColumnContribution.Width = 90;
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(12, 818);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(150, 38);
            this.btnReturn.TabIndex = 37;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnModify
            // 
            this.btnModify.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnModify.Location = new System.Drawing.Point(940, 818);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(150, 38);
            this.btnModify.TabIndex = 38;
            this.btnModify.Text = "出力";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnPrint.Location = new System.Drawing.Point(1098, 818);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 38);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // GTBA0201
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(220)))), ((int)(((byte)(236)))));
            this.ClientSize = new System.Drawing.Size(1260, 868);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.dgvRedeliverAppl);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSel);
            this.Controls.Add(this.txtContributeAddr);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtContributeZip2);
            this.Controls.Add(this.txtContributeZip1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.txtContributeName);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.txtContributionNo);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtContribution);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnContribution);
            this.Controls.Add(this.cmbContributionGroupDivName);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtMailAddress);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtTelNo);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtApplName);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtUserAddr);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtUserZip2);
            this.Controls.Add(this.txtUserZip1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtOwnerAddr);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtOwnerZip2);
            this.Controls.Add(this.txtOwnerZip1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtOwnerCode);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtSpecNo);
            this.Controls.Add(this.txtKana);
            this.Controls.Add(this.txtGroupNo);
            this.Controls.Add(this.cmbPlatePlaceName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtUsePosiName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtChassisNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbReason);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbPlateSize);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbPkindDivName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbPlateInstposiDiv);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbPtypeDivName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbApplyDivName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEdit);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "GTBA0201";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GTBA0201　再交付・交換申請書作成";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GTBA0201_FormClosed);
            this.Load += new System.EventHandler(this.GTBA0201_Load);
            this.SizeChanged += new System.EventHandler(this.GTBA0201_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRedeliverAppl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblEdit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbApplyDivName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPtypeDivName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbPlateInstposiDiv;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbPkindDivName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPlateSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbReason;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtChassisNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtUsePosiName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPlatePlaceName;
        private System.Windows.Forms.TextBox txtGroupNo;
        private System.Windows.Forms.TextBox txtKana;
        private System.Windows.Forms.TextBox txtSpecNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOwnerCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtOwnerName;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtOwnerZip1;
        private System.Windows.Forms.TextBox txtOwnerZip2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtOwnerAddr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtUserZip1;
        private System.Windows.Forms.TextBox txtUserZip2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtUserAddr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtApplName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTelNo;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMailAddress;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbContributionGroupDivName;
        private System.Windows.Forms.Button btnContribution;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtContribution;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtContributionNo;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtContributeName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtContributeZip1;
        private System.Windows.Forms.TextBox txtContributeZip2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtContributeAddr;
        private System.Windows.Forms.Button btnSel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnChassisNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCarNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPkind;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlateSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnReason;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnOwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnContribution;
        private System.Windows.Forms.DataGridView dgvRedeliverAppl;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnPrint;
    }
}
