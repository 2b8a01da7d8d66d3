namespace BL280
{
    partial class History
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
            this.recordGrid = new System.Windows.Forms.DataGridView();
            this.readBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // recordGrid
            // 
            this.recordGrid.Location = new System.Drawing.Point(10, 50);
            this.recordGrid.Name = "recordGrid";
            this.recordGrid.Size = new System.Drawing.Size(1090, 500);
            this.recordGrid.TabIndex = 0;
            this.recordGrid.AllowUserToAddRows = false;
            this.recordGrid.AllowUserToDeleteRows = false;
            this.recordGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.recordGrid.MultiSelect = false;
            this.recordGrid.ReadOnly = true;
            this.recordGrid.RowHeadersVisible = false;
            this.recordGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // readBtn
            // 
            this.readBtn.Location = new System.Drawing.Point(10, 10);
            this.readBtn.Name = "readBtn";
            this.readBtn.Size = new System.Drawing.Size(100, 28);
            this.readBtn.TabIndex = 1;
            this.readBtn.UseVisualStyleBackColor = true;
            this.readBtn.Click += new System.EventHandler(this.readBtn_Click);
            // 
            // History
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1112, 566);
            this.Controls.Add(this.recordGrid);
            this.Controls.Add(this.readBtn);
            this.Name = "History";
            ((System.ComponentModel.ISupportInitialize)(this.recordGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView recordGrid;
        private System.Windows.Forms.Button readBtn;
    }
}
