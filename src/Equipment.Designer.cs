namespace BL280
{
    partial class Equipment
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
            this.devIdLabel = new System.Windows.Forms.Label();
            this.devIdBox = new System.Windows.Forms.TextBox();
            this.baudLabel = new System.Windows.Forms.Label();
            this.baudCombo = new System.Windows.Forms.ComboBox();
            this.dataLenLabel = new System.Windows.Forms.Label();
            this.dataLenCombo = new System.Windows.Forms.ComboBox();
            this.verifyTypeLabel = new System.Windows.Forms.Label();
            this.verifyTypeCombo = new System.Windows.Forms.ComboBox();
            this.stopLenLabel = new System.Windows.Forms.Label();
            this.stopLenCombo = new System.Windows.Forms.ComboBox();
            this.startBtn = new System.Windows.Forms.Button();
            this.configBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nodeGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // nodeGrid
            // 
            this.nodeGrid.Location = new System.Drawing.Point(10, 10);
            this.nodeGrid.Name = "nodeGrid";
            this.nodeGrid.Size = new System.Drawing.Size(1090, 330);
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
            // devIdLabel
            // 
            this.devIdLabel.Location = new System.Drawing.Point(10, 358);
            this.devIdLabel.Name = "devIdLabel";
            this.devIdLabel.Size = new System.Drawing.Size(80, 20);
            // 
            // devIdBox
            // 
            this.devIdBox.Location = new System.Drawing.Point(90, 355);
            this.devIdBox.Name = "devIdBox";
            this.devIdBox.Size = new System.Drawing.Size(120, 21);
            this.devIdBox.TabIndex = 1;
            // 
            // baudLabel
            // 
            this.baudLabel.Location = new System.Drawing.Point(230, 358);
            this.baudLabel.Name = "baudLabel";
            this.baudLabel.Size = new System.Drawing.Size(80, 20);
            // 
            // baudCombo
            // 
            this.baudCombo.Location = new System.Drawing.Point(310, 355);
            this.baudCombo.Name = "baudCombo";
            this.baudCombo.Size = new System.Drawing.Size(120, 21);
            this.baudCombo.TabIndex = 2;
            this.baudCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dataLenLabel
            // 
            this.dataLenLabel.Location = new System.Drawing.Point(450, 358);
            this.dataLenLabel.Name = "dataLenLabel";
            this.dataLenLabel.Size = new System.Drawing.Size(80, 20);
            // 
            // dataLenCombo
            // 
            this.dataLenCombo.Location = new System.Drawing.Point(530, 355);
            this.dataLenCombo.Name = "dataLenCombo";
            this.dataLenCombo.Size = new System.Drawing.Size(80, 21);
            this.dataLenCombo.TabIndex = 3;
            this.dataLenCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // verifyTypeLabel
            // 
            this.verifyTypeLabel.Location = new System.Drawing.Point(10, 393);
            this.verifyTypeLabel.Name = "verifyTypeLabel";
            this.verifyTypeLabel.Size = new System.Drawing.Size(80, 20);
            // 
            // verifyTypeCombo
            // 
            this.verifyTypeCombo.Location = new System.Drawing.Point(90, 390);
            this.verifyTypeCombo.Name = "verifyTypeCombo";
            this.verifyTypeCombo.Size = new System.Drawing.Size(120, 21);
            this.verifyTypeCombo.TabIndex = 4;
            this.verifyTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // stopLenLabel
            // 
            this.stopLenLabel.Location = new System.Drawing.Point(230, 393);
            this.stopLenLabel.Name = "stopLenLabel";
            this.stopLenLabel.Size = new System.Drawing.Size(80, 20);
            // 
            // stopLenCombo
            // 
            this.stopLenCombo.Location = new System.Drawing.Point(310, 390);
            this.stopLenCombo.Name = "stopLenCombo";
            this.stopLenCombo.Size = new System.Drawing.Size(120, 21);
            this.stopLenCombo.TabIndex = 5;
            this.stopLenCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // startBtn
            // 
            this.startBtn.Location = new System.Drawing.Point(650, 352);
            this.startBtn.Name = "startBtn";
            this.startBtn.Size = new System.Drawing.Size(100, 28);
            this.startBtn.TabIndex = 6;
            this.startBtn.UseVisualStyleBackColor = true;
            this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
            // 
            // configBtn
            // 
            this.configBtn.Location = new System.Drawing.Point(650, 388);
            this.configBtn.Name = "configBtn";
            this.configBtn.Size = new System.Drawing.Size(100, 28);
            this.configBtn.TabIndex = 7;
            this.configBtn.UseVisualStyleBackColor = true;
            this.configBtn.Click += new System.EventHandler(this.configBtn_Click);
            // 
            // Equipment
            // 
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1112, 566);
            this.Controls.Add(this.nodeGrid);
            this.Controls.Add(this.devIdLabel);
            this.Controls.Add(this.devIdBox);
            this.Controls.Add(this.baudLabel);
            this.Controls.Add(this.baudCombo);
            this.Controls.Add(this.dataLenLabel);
            this.Controls.Add(this.dataLenCombo);
            this.Controls.Add(this.verifyTypeLabel);
            this.Controls.Add(this.verifyTypeCombo);
            this.Controls.Add(this.stopLenLabel);
            this.Controls.Add(this.stopLenCombo);
            this.Controls.Add(this.startBtn);
            this.Controls.Add(this.configBtn);
            this.Name = "Equipment";
            ((System.ComponentModel.ISupportInitialize)(this.nodeGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView nodeGrid;
        private System.Windows.Forms.Label devIdLabel;
        private System.Windows.Forms.TextBox devIdBox;
        private System.Windows.Forms.Label baudLabel;
        private System.Windows.Forms.ComboBox baudCombo;
        private System.Windows.Forms.Label dataLenLabel;
        private System.Windows.Forms.ComboBox dataLenCombo;
        private System.Windows.Forms.Label verifyTypeLabel;
        private System.Windows.Forms.ComboBox verifyTypeCombo;
        private System.Windows.Forms.Label stopLenLabel;
        private System.Windows.Forms.ComboBox stopLenCombo;
        private System.Windows.Forms.Button startBtn;
        private System.Windows.Forms.Button configBtn;
    }
}
