namespace BL280
{
    partial class Cloud
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.aliyunSetLabel = new System.Windows.Forms.Label();
            this.aliyunSetCombo = new System.Windows.Forms.ComboBox();
            this.aliHead = new System.Windows.Forms.Label();
            this.regionIndexLabel = new System.Windows.Forms.Label();
            this.regionIndexCombo = new System.Windows.Forms.ComboBox();
            this.productKeyLabel = new System.Windows.Forms.Label();
            this.productKeyBox = new System.Windows.Forms.TextBox();
            this.deviceName_CouldLabel = new System.Windows.Forms.Label();
            this.deviceName_CouldBox = new System.Windows.Forms.TextBox();
            this.deviceSecretLabel = new System.Windows.Forms.Label();
            this.deviceSecretBox = new System.Windows.Forms.TextBox();
            this.hwHead = new System.Windows.Forms.Label();
            this.hWServerLabel = new System.Windows.Forms.Label();
            this.hWServerBox = new System.Windows.Forms.TextBox();
            this.hWDevIdLabel = new System.Windows.Forms.Label();
            this.hWDevIdBox = new System.Windows.Forms.TextBox();
            this.hWDevSecretLabel = new System.Windows.Forms.Label();
            this.hWDevSecretBox = new System.Windows.Forms.TextBox();
            this.hWSerIdLabel = new System.Windows.Forms.Label();
            this.hWSerIdBox = new System.Windows.Forms.TextBox();
            this.mqttHead = new System.Windows.Forms.Label();
            this.mqttSubTopicLabel = new System.Windows.Forms.Label();
            this.mqttSubTopicBox = new System.Windows.Forms.TextBox();
            this.mqttPubtopicLabel = new System.Windows.Forms.Label();
            this.mqttPubtopicBox = new System.Windows.Forms.TextBox();
            this.mqttRepTimLabel = new System.Windows.Forms.Label();
            this.mqttRepTimBox = new System.Windows.Forms.TextBox();
            this.mqttRepDataLabel = new System.Windows.Forms.Label();
            this.mqttRepDataBox = new System.Windows.Forms.TextBox();
            this.mqttDeviceIdLabel = new System.Windows.Forms.Label();
            this.mqttDeviceIdBox = new System.Windows.Forms.TextBox();
            this.mqttUserNameLabel = new System.Windows.Forms.Label();
            this.mqttUserNameBox = new System.Windows.Forms.TextBox();
            this.mqttPwdLabel = new System.Windows.Forms.Label();
            this.mqttPwdBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // aliyunSetLabel
            // 
            this.aliyunSetLabel.Location = new System.Drawing.Point(20, 19);
            this.aliyunSetLabel.Name = "aliyunSetLabel";
            this.aliyunSetLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // aliyunSetCombo
            // 
            this.aliyunSetCombo.Location = new System.Drawing.Point(200, 16);
            this.aliyunSetCombo.Name = "aliyunSetCombo";
            this.aliyunSetCombo.Size = new System.Drawing.Size(240, 21);
            this.aliyunSetCombo.TabIndex = 0;
            this.aliyunSetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // aliHead
            // 
            this.aliHead.Location = new System.Drawing.Point(20, 44);
            this.aliHead.Name = "aliHead";
            this.aliHead.Size = new System.Drawing.Size(300, 20);
            this.aliHead.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            // 
            // regionIndexLabel
            // 
            this.regionIndexLabel.Location = new System.Drawing.Point(20, 69);
            this.regionIndexLabel.Name = "regionIndexLabel";
            this.regionIndexLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // regionIndexCombo
            // 
            this.regionIndexCombo.Location = new System.Drawing.Point(200, 66);
            this.regionIndexCombo.Name = "regionIndexCombo";
            this.regionIndexCombo.Size = new System.Drawing.Size(240, 21);
            this.regionIndexCombo.TabIndex = 1;
            this.regionIndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // productKeyLabel
            // 
            this.productKeyLabel.Location = new System.Drawing.Point(20, 94);
            this.productKeyLabel.Name = "productKeyLabel";
            this.productKeyLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // productKeyBox
            // 
            this.productKeyBox.Location = new System.Drawing.Point(200, 91);
            this.productKeyBox.Name = "productKeyBox";
            this.productKeyBox.Size = new System.Drawing.Size(240, 21);
            this.productKeyBox.TabIndex = 2;
            // 
            // deviceName_CouldLabel
            // 
            this.deviceName_CouldLabel.Location = new System.Drawing.Point(20, 119);
            this.deviceName_CouldLabel.Name = "deviceName_CouldLabel";
            this.deviceName_CouldLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // deviceName_CouldBox
            // 
            this.deviceName_CouldBox.Location = new System.Drawing.Point(200, 116);
            this.deviceName_CouldBox.Name = "deviceName_CouldBox";
            this.deviceName_CouldBox.Size = new System.Drawing.Size(240, 21);
            this.deviceName_CouldBox.TabIndex = 3;
            // 
            // deviceSecretLabel
            // 
            this.deviceSecretLabel.Location = new System.Drawing.Point(20, 144);
            this.deviceSecretLabel.Name = "deviceSecretLabel";
            this.deviceSecretLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // deviceSecretBox
            // 
            this.deviceSecretBox.Location = new System.Drawing.Point(200, 141);
            this.deviceSecretBox.Name = "deviceSecretBox";
            this.deviceSecretBox.Size = new System.Drawing.Size(240, 21);
            this.deviceSecretBox.TabIndex = 4;
            // 
            // hwHead
            // 
            this.hwHead.Location = new System.Drawing.Point(20, 169);
            this.hwHead.Name = "hwHead";
            this.hwHead.Size = new System.Drawing.Size(300, 20);
            this.hwHead.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            // 
            // hWServerLabel
            // 
            this.hWServerLabel.Location = new System.Drawing.Point(20, 194);
            this.hWServerLabel.Name = "hWServerLabel";
            this.hWServerLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // hWServerBox
            // 
            this.hWServerBox.Location = new System.Drawing.Point(200, 191);
            this.hWServerBox.Name = "hWServerBox";
            this.hWServerBox.Size = new System.Drawing.Size(240, 21);
            this.hWServerBox.TabIndex = 5;
            // 
            // hWDevIdLabel
            // 
            this.hWDevIdLabel.Location = new System.Drawing.Point(20, 219);
            this.hWDevIdLabel.Name = "hWDevIdLabel";
            this.hWDevIdLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // hWDevIdBox
            // 
            this.hWDevIdBox.Location = new System.Drawing.Point(200, 216);
            this.hWDevIdBox.Name = "hWDevIdBox";
            this.hWDevIdBox.Size = new System.Drawing.Size(240, 21);
            this.hWDevIdBox.TabIndex = 6;
            // 
            // hWDevSecretLabel
            // 
            this.hWDevSecretLabel.Location = new System.Drawing.Point(20, 244);
            this.hWDevSecretLabel.Name = "hWDevSecretLabel";
            this.hWDevSecretLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // hWDevSecretBox
            // 
            this.hWDevSecretBox.Location = new System.Drawing.Point(200, 241);
            this.hWDevSecretBox.Name = "hWDevSecretBox";
            this.hWDevSecretBox.Size = new System.Drawing.Size(240, 21);
            this.hWDevSecretBox.TabIndex = 7;
            // 
            // hWSerIdLabel
            // 
            this.hWSerIdLabel.Location = new System.Drawing.Point(20, 269);
            this.hWSerIdLabel.Name = "hWSerIdLabel";
            this.hWSerIdLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // hWSerIdBox
            // 
            this.hWSerIdBox.Location = new System.Drawing.Point(200, 266);
            this.hWSerIdBox.Name = "hWSerIdBox";
            this.hWSerIdBox.Size = new System.Drawing.Size(240, 21);
            this.hWSerIdBox.TabIndex = 8;
            // 
            // mqttHead
            // 
            this.mqttHead.Location = new System.Drawing.Point(500, 19);
            this.mqttHead.Name = "mqttHead";
            this.mqttHead.Size = new System.Drawing.Size(300, 20);
            this.mqttHead.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            // 
            // mqttSubTopicLabel
            // 
            this.mqttSubTopicLabel.Location = new System.Drawing.Point(500, 44);
            this.mqttSubTopicLabel.Name = "mqttSubTopicLabel";
            this.mqttSubTopicLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttSubTopicBox
            // 
            this.mqttSubTopicBox.Location = new System.Drawing.Point(680, 41);
            this.mqttSubTopicBox.Name = "mqttSubTopicBox";
            this.mqttSubTopicBox.Size = new System.Drawing.Size(240, 21);
            this.mqttSubTopicBox.TabIndex = 9;
            // 
            // mqttPubtopicLabel
            // 
            this.mqttPubtopicLabel.Location = new System.Drawing.Point(500, 69);
            this.mqttPubtopicLabel.Name = "mqttPubtopicLabel";
            this.mqttPubtopicLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttPubtopicBox
            // 
            this.mqttPubtopicBox.Location = new System.Drawing.Point(680, 66);
            this.mqttPubtopicBox.Name = "mqttPubtopicBox";
            this.mqttPubtopicBox.Size = new System.Drawing.Size(240, 21);
            this.mqttPubtopicBox.TabIndex = 10;
            // 
            // mqttRepTimLabel
            // 
            this.mqttRepTimLabel.Location = new System.Drawing.Point(500, 94);
            this.mqttRepTimLabel.Name = "mqttRepTimLabel";
            this.mqttRepTimLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttRepTimBox
            // 
            this.mqttRepTimBox.Location = new System.Drawing.Point(680, 91);
            this.mqttRepTimBox.Name = "mqttRepTimBox";
            this.mqttRepTimBox.Size = new System.Drawing.Size(240, 21);
            this.mqttRepTimBox.TabIndex = 11;
            // 
            // mqttRepDataLabel
            // 
            this.mqttRepDataLabel.Location = new System.Drawing.Point(500, 119);
            this.mqttRepDataLabel.Name = "mqttRepDataLabel";
            this.mqttRepDataLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttRepDataBox
            // 
            this.mqttRepDataBox.Location = new System.Drawing.Point(680, 116);
            this.mqttRepDataBox.Name = "mqttRepDataBox";
            this.mqttRepDataBox.Size = new System.Drawing.Size(240, 21);
            this.mqttRepDataBox.TabIndex = 12;
            // 
            // mqttDeviceIdLabel
            // 
            this.mqttDeviceIdLabel.Location = new System.Drawing.Point(500, 144);
            this.mqttDeviceIdLabel.Name = "mqttDeviceIdLabel";
            this.mqttDeviceIdLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttDeviceIdBox
            // 
            this.mqttDeviceIdBox.Location = new System.Drawing.Point(680, 141);
            this.mqttDeviceIdBox.Name = "mqttDeviceIdBox";
            this.mqttDeviceIdBox.Size = new System.Drawing.Size(240, 21);
            this.mqttDeviceIdBox.TabIndex = 13;
            this.mqttDeviceIdBox.ReadOnly = true;
            // 
            // mqttUserNameLabel
            // 
            this.mqttUserNameLabel.Location = new System.Drawing.Point(500, 169);
            this.mqttUserNameLabel.Name = "mqttUserNameLabel";
            this.mqttUserNameLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttUserNameBox
            // 
            this.mqttUserNameBox.Location = new System.Drawing.Point(680, 166);
            this.mqttUserNameBox.Name = "mqttUserNameBox";
            this.mqttUserNameBox.Size = new System.Drawing.Size(240, 21);
            this.mqttUserNameBox.TabIndex = 14;
            this.mqttUserNameBox.ReadOnly = true;
            // 
            // mqttPwdLabel
            // 
            this.mqttPwdLabel.Location = new System.Drawing.Point(500, 194);
            this.mqttPwdLabel.Name = "mqttPwdLabel";
            this.mqttPwdLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // mqttPwdBox
            // 
            this.mqttPwdBox.Location = new System.Drawing.Point(680, 191);
            this.mqttPwdBox.Name = "mqttPwdBox";
            this.mqttPwdBox.Size = new System.Drawing.Size(240, 21);
            this.mqttPwdBox.TabIndex = 15;
            this.mqttPwdBox.ReadOnly = true;
            // 
            // Cloud
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1112, 566);
            this.Controls.Add(this.aliyunSetLabel);
            this.Controls.Add(this.aliyunSetCombo);
            this.Controls.Add(this.aliHead);
            this.Controls.Add(this.regionIndexLabel);
            this.Controls.Add(this.regionIndexCombo);
            this.Controls.Add(this.productKeyLabel);
            this.Controls.Add(this.productKeyBox);
            this.Controls.Add(this.deviceName_CouldLabel);
            this.Controls.Add(this.deviceName_CouldBox);
            this.Controls.Add(this.deviceSecretLabel);
            this.Controls.Add(this.deviceSecretBox);
            this.Controls.Add(this.hwHead);
            this.Controls.Add(this.hWServerLabel);
            this.Controls.Add(this.hWServerBox);
            this.Controls.Add(this.hWDevIdLabel);
            this.Controls.Add(this.hWDevIdBox);
            this.Controls.Add(this.hWDevSecretLabel);
            this.Controls.Add(this.hWDevSecretBox);
            this.Controls.Add(this.hWSerIdLabel);
            this.Controls.Add(this.hWSerIdBox);
            this.Controls.Add(this.mqttHead);
            this.Controls.Add(this.mqttSubTopicLabel);
            this.Controls.Add(this.mqttSubTopicBox);
            this.Controls.Add(this.mqttPubtopicLabel);
            this.Controls.Add(this.mqttPubtopicBox);
            this.Controls.Add(this.mqttRepTimLabel);
            this.Controls.Add(this.mqttRepTimBox);
            this.Controls.Add(this.mqttRepDataLabel);
            this.Controls.Add(this.mqttRepDataBox);
            this.Controls.Add(this.mqttDeviceIdLabel);
            this.Controls.Add(this.mqttDeviceIdBox);
            this.Controls.Add(this.mqttUserNameLabel);
            this.Controls.Add(this.mqttUserNameBox);
            this.Controls.Add(this.mqttPwdLabel);
            this.Controls.Add(this.mqttPwdBox);
            this.Name = "Cloud";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label aliyunSetLabel;
        private System.Windows.Forms.ComboBox aliyunSetCombo;
        private System.Windows.Forms.Label aliHead;
        private System.Windows.Forms.Label regionIndexLabel;
        private System.Windows.Forms.ComboBox regionIndexCombo;
        private System.Windows.Forms.Label productKeyLabel;
        private System.Windows.Forms.TextBox productKeyBox;
        private System.Windows.Forms.Label deviceName_CouldLabel;
        private System.Windows.Forms.TextBox deviceName_CouldBox;
        private System.Windows.Forms.Label deviceSecretLabel;
        private System.Windows.Forms.TextBox deviceSecretBox;
        private System.Windows.Forms.Label hwHead;
        private System.Windows.Forms.Label hWServerLabel;
        private System.Windows.Forms.TextBox hWServerBox;
        private System.Windows.Forms.Label hWDevIdLabel;
        private System.Windows.Forms.TextBox hWDevIdBox;
        private System.Windows.Forms.Label hWDevSecretLabel;
        private System.Windows.Forms.TextBox hWDevSecretBox;
        private System.Windows.Forms.Label hWSerIdLabel;
        private System.Windows.Forms.TextBox hWSerIdBox;
        private System.Windows.Forms.Label mqttHead;
        private System.Windows.Forms.Label mqttSubTopicLabel;
        private System.Windows.Forms.TextBox mqttSubTopicBox;
        private System.Windows.Forms.Label mqttPubtopicLabel;
        private System.Windows.Forms.TextBox mqttPubtopicBox;
        private System.Windows.Forms.Label mqttRepTimLabel;
        private System.Windows.Forms.TextBox mqttRepTimBox;
        private System.Windows.Forms.Label mqttRepDataLabel;
        private System.Windows.Forms.TextBox mqttRepDataBox;
        private System.Windows.Forms.Label mqttDeviceIdLabel;
        private System.Windows.Forms.TextBox mqttDeviceIdBox;
        private System.Windows.Forms.Label mqttUserNameLabel;
        private System.Windows.Forms.TextBox mqttUserNameBox;
        private System.Windows.Forms.Label mqttPwdLabel;
        private System.Windows.Forms.TextBox mqttPwdBox;
    }
}
