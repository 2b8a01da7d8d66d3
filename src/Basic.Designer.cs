namespace BL280
{
    partial class Basic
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
            this.deviceIdLabel = new System.Windows.Forms.Label();
            this.deviceIdBox = new System.Windows.Forms.TextBox();
            this.deviceNameLabel = new System.Windows.Forms.Label();
            this.deviceNameBox = new System.Windows.Forms.TextBox();
            this.workfreqLabel = new System.Windows.Forms.Label();
            this.workfreqBox = new System.Windows.Forms.TextBox();
            this.terminalRepCycleLabel = new System.Windows.Forms.Label();
            this.terminalRepCycleBox = new System.Windows.Forms.TextBox();
            this.deviceModeLabel = new System.Windows.Forms.Label();
            this.deviceModeBox = new System.Windows.Forms.TextBox();
            this.versionLabel = new System.Windows.Forms.Label();
            this.versionBox = new System.Windows.Forms.TextBox();
            this.imeiLabel = new System.Windows.Forms.Label();
            this.imeiBox = new System.Windows.Forms.TextBox();
            this.siglevelLabel = new System.Windows.Forms.Label();
            this.siglevelBox = new System.Windows.Forms.TextBox();
            this.batteryLevelLabel = new System.Windows.Forms.Label();
            this.batteryLevelBox = new System.Windows.Forms.TextBox();
            this.detect5VoltLabel = new System.Windows.Forms.Label();
            this.detect5VoltBox = new System.Windows.Forms.TextBox();
            this.year_month_dayLabel = new System.Windows.Forms.Label();
            this.year_month_dayBox = new System.Windows.Forms.TextBox();
            this.hour_min_secLabel = new System.Windows.Forms.Label();
            this.hour_min_secBox = new System.Windows.Forms.TextBox();
            this.weekLabel = new System.Windows.Forms.Label();
            this.weekBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // deviceIdLabel
            // 
            this.deviceIdLabel.Location = new System.Drawing.Point(20, 19);
            this.deviceIdLabel.Name = "deviceIdLabel";
            this.deviceIdLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // deviceIdBox
            // 
            this.deviceIdBox.Location = new System.Drawing.Point(200, 16);
            this.deviceIdBox.Name = "deviceIdBox";
            this.deviceIdBox.Size = new System.Drawing.Size(240, 21);
            this.deviceIdBox.TabIndex = 0;
            // 
            // deviceNameLabel
            // 
            this.deviceNameLabel.Location = new System.Drawing.Point(20, 44);
            this.deviceNameLabel.Name = "deviceNameLabel";
            this.deviceNameLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // deviceNameBox
            // 
            this.deviceNameBox.Location = new System.Drawing.Point(200, 41);
            this.deviceNameBox.Name = "deviceNameBox";
            this.deviceNameBox.Size = new System.Drawing.Size(240, 21);
            this.deviceNameBox.TabIndex = 1;
            // 
            // workfreqLabel
            // 
            this.workfreqLabel.Location = new System.Drawing.Point(20, 69);
            this.workfreqLabel.Name = "workfreqLabel";
            this.workfreqLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // workfreqBox
            // 
            this.workfreqBox.Location = new System.Drawing.Point(200, 66);
            this.workfreqBox.Name = "workfreqBox";
            this.workfreqBox.Size = new System.Drawing.Size(240, 21);
            this.workfreqBox.TabIndex = 2;
            // 
            // terminalRepCycleLabel
            // 
            this.terminalRepCycleLabel.Location = new System.Drawing.Point(20, 94);
            this.terminalRepCycleLabel.Name = "terminalRepCycleLabel";
            this.terminalRepCycleLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // terminalRepCycleBox
            // 
            this.terminalRepCycleBox.Location = new System.Drawing.Point(200, 91);
            this.terminalRepCycleBox.Name = "terminalRepCycleBox";
            this.terminalRepCycleBox.Size = new System.Drawing.Size(240, 21);
            this.terminalRepCycleBox.TabIndex = 3;
            // 
            // deviceModeLabel
            // 
            this.deviceModeLabel.Location = new System.Drawing.Point(20, 119);
            this.deviceModeLabel.Name = "deviceModeLabel";
            this.deviceModeLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // deviceModeBox
            // 
            this.deviceModeBox.Location = new System.Drawing.Point(200, 116);
            this.deviceModeBox.Name = "deviceModeBox";
            this.deviceModeBox.Size = new System.Drawing.Size(240, 21);
            this.deviceModeBox.TabIndex = 4;
            this.deviceModeBox.ReadOnly = true;
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(20, 144);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // versionBox
            // 
            this.versionBox.Location = new System.Drawing.Point(200, 141);
            this.versionBox.Name = "versionBox";
            this.versionBox.Size = new System.Drawing.Size(240, 21);
            this.versionBox.TabIndex = 5;
            this.versionBox.ReadOnly = true;
            // 
            // imeiLabel
            // 
            this.imeiLabel.Location = new System.Drawing.Point(20, 169);
            this.imeiLabel.Name = "imeiLabel";
            this.imeiLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // imeiBox
            // 
            this.imeiBox.Location = new System.Drawing.Point(200, 166);
            this.imeiBox.Name = "imeiBox";
            this.imeiBox.Size = new System.Drawing.Size(240, 21);
            this.imeiBox.TabIndex = 6;
            this.imeiBox.ReadOnly = true;
            // 
            // siglevelLabel
            // 
            this.siglevelLabel.Location = new System.Drawing.Point(500, 19);
            this.siglevelLabel.Name = "siglevelLabel";
            this.siglevelLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // siglevelBox
            // 
            this.siglevelBox.Location = new System.Drawing.Point(680, 16);
            this.siglevelBox.Name = "siglevelBox";
            this.siglevelBox.Size = new System.Drawing.Size(240, 21);
            this.siglevelBox.TabIndex = 7;
            this.siglevelBox.ReadOnly = true;
            // 
            // batteryLevelLabel
            // 
            this.batteryLevelLabel.Location = new System.Drawing.Point(500, 44);
            this.batteryLevelLabel.Name = "batteryLevelLabel";
            this.batteryLevelLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // batteryLevelBox
            // 
            this.batteryLevelBox.Location = new System.Drawing.Point(680, 41);
            this.batteryLevelBox.Name = "batteryLevelBox";
            this.batteryLevelBox.Size = new System.Drawing.Size(240, 21);
            this.batteryLevelBox.TabIndex = 8;
            this.batteryLevelBox.ReadOnly = true;
            // 
            // detect5VoltLabel
            // 
            this.detect5VoltLabel.Location = new System.Drawing.Point(500, 69);
            this.detect5VoltLabel.Name = "detect5VoltLabel";
            this.detect5VoltLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // detect5VoltBox
            // 
            this.detect5VoltBox.Location = new System.Drawing.Point(680, 66);
            this.detect5VoltBox.Name = "detect5VoltBox";
            this.detect5VoltBox.Size = new System.Drawing.Size(240, 21);
            this.detect5VoltBox.TabIndex = 9;
            this.detect5VoltBox.ReadOnly = true;
            // 
            // year_month_dayLabel
            // 
            this.year_month_dayLabel.Location = new System.Drawing.Point(500, 94);
            this.year_month_dayLabel.Name = "year_month_dayLabel";
            this.year_month_dayLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // year_month_dayBox
            // 
            this.year_month_dayBox.Location = new System.Drawing.Point(680, 91);
            this.year_month_dayBox.Name = "year_month_dayBox";
            this.year_month_dayBox.Size = new System.Drawing.Size(240, 21);
            this.year_month_dayBox.TabIndex = 10;
            this.year_month_dayBox.ReadOnly = true;
            // 
            // hour_min_secLabel
            // 
            this.hour_min_secLabel.Location = new System.Drawing.Point(500, 119);
            this.hour_min_secLabel.Name = "hour_min_secLabel";
            this.hour_min_secLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // hour_min_secBox
            // 
            this.hour_min_secBox.Location = new System.Drawing.Point(680, 116);
            this.hour_min_secBox.Name = "hour_min_secBox";
            this.hour_min_secBox.Size = new System.Drawing.Size(240, 21);
            this.hour_min_secBox.TabIndex = 11;
            this.hour_min_secBox.ReadOnly = true;
            // 
            // weekLabel
            // 
            this.weekLabel.Location = new System.Drawing.Point(500, 144);
            this.weekLabel.Name = "weekLabel";
            this.weekLabel.Size = new System.Drawing.Size(170, 20);
            // 
            // weekBox
            // 
            this.weekBox.Location = new System.Drawing.Point(680, 141);
            this.weekBox.Name = "weekBox";
            this.weekBox.Size = new System.Drawing.Size(240, 21);
            this.weekBox.TabIndex = 12;
            this.weekBox.ReadOnly = true;
            // 
            // Basic
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1112, 566);
            this.Controls.Add(this.deviceIdLabel);
            this.Controls.Add(this.deviceIdBox);
            this.Controls.Add(this.deviceNameLabel);
            this.Controls.Add(this.deviceNameBox);
            this.Controls.Add(this.workfreqLabel);
            this.Controls.Add(this.workfreqBox);
            this.Controls.Add(this.terminalRepCycleLabel);
            this.Controls.Add(this.terminalRepCycleBox);
            this.Controls.Add(this.deviceModeLabel);
            this.Controls.Add(this.deviceModeBox);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.versionBox);
            this.Controls.Add(this.imeiLabel);
            this.Controls.Add(this.imeiBox);
            this.Controls.Add(this.siglevelLabel);
            this.Controls.Add(this.siglevelBox);
            this.Controls.Add(this.batteryLevelLabel);
            this.Controls.Add(this.batteryLevelBox);
            this.Controls.Add(this.detect5VoltLabel);
            this.Controls.Add(this.detect5VoltBox);
            this.Controls.Add(this.year_month_dayLabel);
            this.Controls.Add(this.year_month_dayBox);
            this.Controls.Add(this.hour_min_secLabel);
            this.Controls.Add(this.hour_min_secBox);
            this.Controls.Add(this.weekLabel);
            this.Controls.Add(this.weekBox);
            this.Name = "Basic";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label deviceIdLabel;
        private System.Windows.Forms.TextBox deviceIdBox;
        private System.Windows.Forms.Label deviceNameLabel;
        private System.Windows.Forms.TextBox deviceNameBox;
        private System.Windows.Forms.Label workfreqLabel;
        private System.Windows.Forms.TextBox workfreqBox;
        private System.Windows.Forms.Label terminalRepCycleLabel;
        private System.Windows.Forms.TextBox terminalRepCycleBox;
        private System.Windows.Forms.Label deviceModeLabel;
        private System.Windows.Forms.TextBox deviceModeBox;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.TextBox versionBox;
        private System.Windows.Forms.Label imeiLabel;
        private System.Windows.Forms.TextBox imeiBox;
        private System.Windows.Forms.Label siglevelLabel;
        private System.Windows.Forms.TextBox siglevelBox;
        private System.Windows.Forms.Label batteryLevelLabel;
        private System.Windows.Forms.TextBox batteryLevelBox;
        private System.Windows.Forms.Label detect5VoltLabel;
        private System.Windows.Forms.TextBox detect5VoltBox;
        private System.Windows.Forms.Label year_month_dayLabel;
        private System.Windows.Forms.TextBox year_month_dayBox;
        private System.Windows.Forms.Label hour_min_secLabel;
        private System.Windows.Forms.TextBox hour_min_secBox;
        private System.Windows.Forms.Label weekLabel;
        private System.Windows.Forms.TextBox weekBox;
    }
}
