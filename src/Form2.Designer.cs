namespace DRAREMEX
{
    partial class Form2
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
        /// 设计器支持所需的方法 - 不要。
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label标题框 = new System.Windows.Forms.Label();
            this.label说明框 = new System.Windows.Forms.Label();
            this.button确定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label标题框
            // 
            this.label标题框.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label标题框.Location = new System.Drawing.Point(20, 15);
            this.label标题框.Name = "label标题框";
            this.label标题框.Size = new System.Drawing.Size(420, 26);
            this.label标题框.TabIndex = 0;
            this.label标题框.Text = "通知";
            this.label标题框.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label说明框
            // 
            this.label说明框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label说明框.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label说明框.Location = new System.Drawing.Point(20, 48);
            this.label说明框.Name = "label说明框";
            this.label说明框.Padding = new System.Windows.Forms.Padding(4);
            this.label说明框.Size = new System.Drawing.Size(420, 110);
            this.label说明框.TabIndex = 1;
            this.label说明框.Text = "";
            // 
            // button确定
            // 
            this.button确定.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button确定.Location = new System.Drawing.Point(340, 170);
            this.button确定.Name = "button确定";
            this.button确定.Size = new System.Drawing.Size(100, 32);
            this.button确定.TabIndex = 2;
            this.button确定.Text = "确定";
            this.button确定.UseVisualStyleBackColor = true;
            this.button确定.Click += new System.EventHandler(this.button确定_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.button确定;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(460, 215);
            this.Controls.Add(this.button确定);
            this.Controls.Add(this.label说明框);
            this.Controls.Add(this.label标题框);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提示";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label label标题框;
        public System.Windows.Forms.Label label说明框;
        private System.Windows.Forms.Button button确定;
    }
}
