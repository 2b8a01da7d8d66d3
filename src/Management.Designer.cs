namespace BL280
{
    partial class Management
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
            this.nodeGrid = new System.Windows.Forms.DataGridView();
            this.devNameLabel = new System.Windows.Forms.Label();
            this.devNameBox = new System.Windows.Forms.TextBox();
            this.paramGrid = new System.Windows.Forms.DataGridView();
            this.refreshBtn = new System.Windows.Forms.Button();
            this.saveBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nodeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paramGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // nodeGrid
            // 
            this.nodeGrid.Location = new System.Drawing.Point(10, 10);
            this.nodeGrid.Name = "nodeGrid";
            this.nodeGrid.Size = new System.Drawing.Size(1090, 300);
            this.nodeGrid.TabIndex = 0;
            this.nodeGrid.AllowUserToAddRows = false;
            this.nodeGrid.AllowUserToDeleteRows = false;
            this.nodeGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.nodeGrid.MultiSelect = false;
            this.nodeGrid.ReadOnly = true;
            this.nodeGrid.RowHeadersVisible = false;
            this.nodeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.nodeGrid.SelectionChanged += new System.EventHandler(this.nodeGrid_SelectionChanged);
            // 
            // devNameLabel
            // 
            this.devNameLabel.Location = new System.Drawing.Point(10, 328);
            this.devNameLabel.Name = "devNameLabel";
            this.devNameLabel.Size = new System.Drawing.Size(80, 20);
            // 
            // devNameBox
            // 
            this.devNameBox.Location = new System.Drawing.Point(90, 325);
            this.devNameBox.Name = "devNameBox";
            this.devNameBox.Size = new System.Drawing.Size(200, 21);
            this.devNameBox.TabIndex = 1;
            // 
            // paramGrid
            // 
            this.paramGrid.Location = new System.Drawing.Point(10, 360);
            this.paramGrid.Name = "paramGrid";
            this.paramGrid.Size = new System.Drawing.Size(600, 150);
            this.paramGrid.TabIndex = 2;
            this.paramGrid.AllowUserToAddRows = false;
            this.paramGrid.AllowUserToDeleteRows = false;
            this.paramGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.paramGrid.MultiSelect = false;
            this.paramGrid.RowHeadersVisible = false;
            this.paramGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // refreshBtn
            // 
            this.refreshBtn.Location = new System.Drawing.Point(650, 322);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(100, 28);
            this.refreshBtn.TabIndex = 3;
            this.refreshBtn.UseVisualStyleBackColor = true;
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(650, 360);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(100, 28);
            this.saveBtn.TabIndex = 4;
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // Management
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1112, 566);
            this.Controls.Add(this.nodeGrid);
            this.Controls.Add(this.devNameLabel);
            this.Controls.Add(this.devNameBox);
            this.Controls.Add(this.paramGrid);
            this.Controls.Add(this.refreshBtn);
            this.Controls.Add(this.saveBtn);
            this.Name = "Management";
            ((System.ComponentModel.ISupportInitialize)(this.nodeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paramGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView nodeGrid;
        private System.Windows.Forms.Label devNameLabel;
        private System.Windows.Forms.TextBox devNameBox;
        private System.Windows.Forms.DataGridView paramGrid;
        private System.Windows.Forms.Button refreshBtn;
        private System.Windows.Forms.Button saveBtn;
    }
}
