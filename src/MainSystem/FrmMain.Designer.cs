namespace Liplis.MainSystem
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.PicTItle = new System.Windows.Forms.PictureBox();
            this.GrpSetting = new System.Windows.Forms.GroupBox();
            this.BtnStart = new System.Windows.Forms.Button();
            this.LbiTitleSize = new System.Windows.Forms.Label();
            this.CboSize = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PicTItle)).BeginInit();
            this.GrpSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // PicTItle
            // 
            this.PicTItle.Dock = System.Windows.Forms.DockStyle.Top;
            this.PicTItle.Image = global::Liplis.Properties.Resources.Screen;
            this.PicTItle.Location = new System.Drawing.Point(0, 0);
            this.PicTItle.Name = "PicTItle";
            this.PicTItle.Size = new System.Drawing.Size(476, 180);
            this.PicTItle.TabIndex = 0;
            this.PicTItle.TabStop = false;
            // 
            // GrpSetting
            // 
            this.GrpSetting.Controls.Add(this.BtnStart);
            this.GrpSetting.Controls.Add(this.LbiTitleSize);
            this.GrpSetting.Controls.Add(this.CboSize);
            this.GrpSetting.Location = new System.Drawing.Point(12, 188);
            this.GrpSetting.Name = "GrpSetting";
            this.GrpSetting.Size = new System.Drawing.Size(452, 122);
            this.GrpSetting.TabIndex = 1;
            this.GrpSetting.TabStop = false;
            this.GrpSetting.Text = "設定";
            // 
            // BtnStart
            // 
            this.BtnStart.Location = new System.Drawing.Point(159, 80);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(130, 35);
            this.BtnStart.TabIndex = 2;
            this.BtnStart.Text = "LiplisMoonlight起動";
            this.BtnStart.UseVisualStyleBackColor = true;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // LbiTitleSize
            // 
            this.LbiTitleSize.AutoSize = true;
            this.LbiTitleSize.Location = new System.Drawing.Point(136, 29);
            this.LbiTitleSize.Name = "LbiTitleSize";
            this.LbiTitleSize.Size = new System.Drawing.Size(58, 12);
            this.LbiTitleSize.TabIndex = 1;
            this.LbiTitleSize.Text = "起動サイズ";
            // 
            // CboSize
            // 
            this.CboSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CboSize.FormattingEnabled = true;
            this.CboSize.Items.AddRange(new object[] {
            "  90 × 160",
            " 180 × 320",
            " 270 × 480",
            " 360 × 640",
            " 450 × 800",
            " 540 × 960",
            " 630 × 1120",
            " 720 × 1280",
            " 810 × 1440",
            " 900 × 1600",
            " 990 × 1760",
            "1080 × 1920"});
            this.CboSize.Location = new System.Drawing.Point(200, 25);
            this.CboSize.Name = "CboSize";
            this.CboSize.Size = new System.Drawing.Size(100, 20);
            this.CboSize.TabIndex = 0;
            this.CboSize.SelectedIndexChanged += new System.EventHandler(this.CboSize_SelectedIndexChanged);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 322);
            this.Controls.Add(this.GrpSetting);
            this.Controls.Add(this.PicTItle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.Text = "LiplisMoonlight設定ツール";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PicTItle)).EndInit();
            this.GrpSetting.ResumeLayout(false);
            this.GrpSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PicTItle;
        private System.Windows.Forms.GroupBox GrpSetting;
        private System.Windows.Forms.Label LbiTitleSize;
        private System.Windows.Forms.ComboBox CboSize;
        private System.Windows.Forms.Button BtnStart;
    }
}
