namespace DRAREMEX
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.报警码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.故障名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.DO2输出状态灯 = new System.Windows.Forms.Label();
            this.DO1输出状态灯 = new System.Windows.Forms.Label();
            this.DI1输入状态灯 = new System.Windows.Forms.Label();
            this.DI3输入状态灯 = new System.Windows.Forms.Label();
            this.DI2输入状态灯 = new System.Windows.Forms.Label();
            this.DO2恢复按钮 = new System.Windows.Forms.Button();
            this.DO1恢复按钮 = new System.Windows.Forms.Button();
            this.DO2取反按钮 = new System.Windows.Forms.Button();
            this.DO1取反按钮 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DI7关联功能文本框 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.DI7恢复按钮 = new System.Windows.Forms.Button();
            this.DI7取反按钮 = new System.Windows.Forms.Button();
            this.DI7输入状态灯 = new System.Windows.Forms.Label();
            this.DI6关联功能文本框 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.DI6恢复按钮 = new System.Windows.Forms.Button();
            this.DI6取反按钮 = new System.Windows.Forms.Button();
            this.DI6输入状态灯 = new System.Windows.Forms.Label();
            this.DI5关联功能文本框 = new System.Windows.Forms.Label();
            this.DI1取反按钮 = new System.Windows.Forms.Button();
            this.DI2取反按钮 = new System.Windows.Forms.Button();
            this.DI4关联功能文本框 = new System.Windows.Forms.Label();
            this.DI2恢复按钮 = new System.Windows.Forms.Button();
            this.DI3取反按钮 = new System.Windows.Forms.Button();
            this.DI3恢复按钮 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.DI1恢复按钮 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.DI1关联功能文本框 = new System.Windows.Forms.Label();
            this.DI5恢复按钮 = new System.Windows.Forms.Button();
            this.DI5取反按钮 = new System.Windows.Forms.Button();
            this.DI4恢复按钮 = new System.Windows.Forms.Button();
            this.DI4取反按钮 = new System.Windows.Forms.Button();
            this.DI2关联功能文本框 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DI3关联功能文本框 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DI4输入状态灯 = new System.Windows.Forms.Label();
            this.DI5输入状态灯 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DO5关联功能文本框 = new System.Windows.Forms.Label();
            this.DO4关联功能文本框 = new System.Windows.Forms.Label();
            this.DO3关联功能文本框 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DO2关联功能文本框 = new System.Windows.Forms.Label();
            this.DO1关联功能文本框 = new System.Windows.Forms.Label();
            this.DO4输出状态灯 = new System.Windows.Forms.Label();
            this.DO5输出状态灯 = new System.Windows.Forms.Label();
            this.DO3输出状态灯 = new System.Windows.Forms.Label();
            this.DO4恢复按钮 = new System.Windows.Forms.Button();
            this.DO5取反按钮 = new System.Windows.Forms.Button();
            this.DO4取反按钮 = new System.Windows.Forms.Button();
            this.DO5恢复按钮 = new System.Windows.Forms.Button();
            this.DO3恢复按钮 = new System.Windows.Forms.Button();
            this.DO3取反按钮 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label_当前电流 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_脉冲频率 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label_脉冲个数 = new System.Windows.Forms.Label();
            this.label_当前电压 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label_当前转矩 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_模式状态 = new System.Windows.Forms.Label();
            this.label_当前速度 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_基于增量位置 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.menu_fun = new System.Windows.Forms.MenuStrip();
            this.menu_下载修改项 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_永久保存参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_内部使能控制 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_生效内部使能 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_解除内部使能 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_参数文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_用户参数表全盘导出csv文件 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_导入参数设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_导入参数当前值列 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_软件版本 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_电机产品使用说明书 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu权限登录 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu密码输入 = new System.Windows.Forms.ToolStripTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_通讯状态 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.tab2 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_XY坐标显示选择自动适应 = new System.Windows.Forms.RadioButton();
            this.radioButton_XY坐标显示选择手动设置 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_通道2使能 = new System.Windows.Forms.CheckBox();
            this.checkBox_通道1使能 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.combox_通道2关联选择 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.combox_通道1关联选择 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button示波器刷新 = new System.Windows.Forms.Button();
            this.button示波器停止 = new System.Windows.Forms.Button();
            this.button示波器启动 = new System.Windows.Forms.Button();
            this.XY坐标手动设置容器_group = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.text_XY坐标手动设置Xmin = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Xmax = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Ymin = new System.Windows.Forms.TextBox();
            this.text_XY坐标手动设置Ymax = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton_绘图线条选择S曲线 = new System.Windows.Forms.RadioButton();
            this.radioButton_绘图线条选择L折线 = new System.Windows.Forms.RadioButton();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.combox_dg = new System.Windows.Forms.ComboBox();
            this.treeView参数选择 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.menu_右击菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu下载勾选项 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu永久保存参数 = new System.Windows.Forms.ToolStripMenuItem();
            this.tab0 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.groupBox通讯连接设置 = new System.Windows.Forms.GroupBox();
            this.combox串口名称 = new System.Windows.Forms.ComboBox();
            this.buttonCom扫描 = new System.Windows.Forms.Button();
            this.text站号 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.combox校验 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.combox停止位 = new System.Windows.Forms.ComboBox();
            this.combox波特率 = new System.Windows.Forms.ComboBox();
            this.button通讯连接 = new System.Windows.Forms.Button();
            this.button通讯断开 = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button停止扫描 = new System.Windows.Forms.Button();
            this.button开始扫描 = new System.Windows.Forms.Button();
            this.groupBox通讯扫描设置 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.combox波特率max = new System.Windows.Forms.ComboBox();
            this.combox波特率min = new System.Windows.Forms.ComboBox();
            this.text站号max = new System.Windows.Forms.TextBox();
            this.text站号min = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.treeView产品选择 = new System.Windows.Forms.TreeView();
            this.label提示框 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox打印写报文 = new System.Windows.Forms.CheckBox();
            this.checkBox打印读报文 = new System.Windows.Forms.CheckBox();
            this.textBox报文显示区 = new System.Windows.Forms.TextBox();
            this.label1报文计数 = new System.Windows.Forms.Label();
            this.button报文清屏 = new System.Windows.Forms.Button();
            this.button暂停打印 = new System.Windows.Forms.Button();
            this.button开始打印 = new System.Windows.Forms.Button();
            this.menu_清空设置值列 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            this.menu_fun.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tab2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.XY坐标手动设置容器_group.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menu_右击菜单.SuspendLayout();
            this.tab0.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox通讯连接设置.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox通讯扫描设置.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView2.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.报警码,
            this.故障名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.GridColor = System.Drawing.Color.LightGray;
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView2.RowTemplate.Height = 35;
            this.dataGridView2.RowTemplate.ReadOnly = true;
            this.dataGridView2.TabStop = false;
            // 
            // 报警码
            // 
            this.报警码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.报警码.DefaultCellStyle = dataGridViewCellStyle5;
            this.报警码.FillWeight = 20F;
            resources.ApplyResources(this.报警码, "报警码");
            this.报警码.Name = "报警码";
            this.报警码.ReadOnly = true;
            // 
            // 故障名称
            // 
            this.故障名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.故障名称.DefaultCellStyle = dataGridViewCellStyle6;
            this.故障名称.FillWeight = 70F;
            resources.ApplyResources(this.故障名称, "故障名称");
            this.故障名称.Name = "故障名称";
            this.故障名称.ReadOnly = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // DO2输出状态灯
            // 
            this.DO2输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO2输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO2输出状态灯, "DO2输出状态灯");
            this.DO2输出状态灯.Name = "DO2输出状态灯";
            // 
            // DO1输出状态灯
            // 
            this.DO1输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO1输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO1输出状态灯, "DO1输出状态灯");
            this.DO1输出状态灯.Name = "DO1输出状态灯";
            // 
            // DI1输入状态灯
            // 
            this.DI1输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI1输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI1输入状态灯, "DI1输入状态灯");
            this.DI1输入状态灯.Name = "DI1输入状态灯";
            // 
            // DI3输入状态灯
            // 
            this.DI3输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI3输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI3输入状态灯, "DI3输入状态灯");
            this.DI3输入状态灯.Name = "DI3输入状态灯";
            // 
            // DI2输入状态灯
            // 
            this.DI2输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI2输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI2输入状态灯, "DI2输入状态灯");
            this.DI2输入状态灯.Name = "DI2输入状态灯";
            // 
            // DO2恢复按钮
            // 
            this.DO2恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO2恢复按钮, "DO2恢复按钮");
            this.DO2恢复按钮.Name = "DO2恢复按钮";
            this.DO2恢复按钮.UseVisualStyleBackColor = false;
            this.DO2恢复按钮.Click += new System.EventHandler(this.DO2恢复按钮_Click);
            // 
            // DO1恢复按钮
            // 
            this.DO1恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO1恢复按钮, "DO1恢复按钮");
            this.DO1恢复按钮.Name = "DO1恢复按钮";
            this.DO1恢复按钮.UseVisualStyleBackColor = false;
            this.DO1恢复按钮.Click += new System.EventHandler(this.DO1恢复按钮_Click);
            // 
            // DO2取反按钮
            // 
            this.DO2取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO2取反按钮, "DO2取反按钮");
            this.DO2取反按钮.Name = "DO2取反按钮";
            this.DO2取反按钮.UseVisualStyleBackColor = false;
            this.DO2取反按钮.Click += new System.EventHandler(this.DO2取反按钮_Click);
            // 
            // DO1取反按钮
            // 
            this.DO1取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO1取反按钮, "DO1取反按钮");
            this.DO1取反按钮.Name = "DO1取反按钮";
            this.DO1取反按钮.UseVisualStyleBackColor = false;
            this.DO1取反按钮.Click += new System.EventHandler(this.DO1取反按钮_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.DI7关联功能文本框);
            this.panel2.Controls.Add(this.label56);
            this.panel2.Controls.Add(this.DI7恢复按钮);
            this.panel2.Controls.Add(this.DI7取反按钮);
            this.panel2.Controls.Add(this.DI7输入状态灯);
            this.panel2.Controls.Add(this.DI6关联功能文本框);
            this.panel2.Controls.Add(this.label52);
            this.panel2.Controls.Add(this.DI6恢复按钮);
            this.panel2.Controls.Add(this.DI6取反按钮);
            this.panel2.Controls.Add(this.DI6输入状态灯);
            this.panel2.Controls.Add(this.DI5关联功能文本框);
            this.panel2.Controls.Add(this.DI1取反按钮);
            this.panel2.Controls.Add(this.DI2取反按钮);
            this.panel2.Controls.Add(this.DI4关联功能文本框);
            this.panel2.Controls.Add(this.DI2恢复按钮);
            this.panel2.Controls.Add(this.DI3取反按钮);
            this.panel2.Controls.Add(this.DI3恢复按钮);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.DI1恢复按钮);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.DI1关联功能文本框);
            this.panel2.Controls.Add(this.DI5恢复按钮);
            this.panel2.Controls.Add(this.DI5取反按钮);
            this.panel2.Controls.Add(this.DI4恢复按钮);
            this.panel2.Controls.Add(this.DI4取反按钮);
            this.panel2.Controls.Add(this.DI2关联功能文本框);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.DI3关联功能文本框);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.DI4输入状态灯);
            this.panel2.Controls.Add(this.DI5输入状态灯);
            this.panel2.Controls.Add(this.DI2输入状态灯);
            this.panel2.Controls.Add(this.DI1输入状态灯);
            this.panel2.Controls.Add(this.DI3输入状态灯);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DI7关联功能文本框
            // 
            this.DI7关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI7关联功能文本框, "DI7关联功能文本框");
            this.DI7关联功能文本框.Name = "DI7关联功能文本框";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // DI7恢复按钮
            // 
            this.DI7恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI7恢复按钮, "DI7恢复按钮");
            this.DI7恢复按钮.Name = "DI7恢复按钮";
            this.DI7恢复按钮.UseVisualStyleBackColor = false;
            this.DI7恢复按钮.Click += new System.EventHandler(this.DI7恢复按钮_Click);
            // 
            // DI7取反按钮
            // 
            this.DI7取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI7取反按钮, "DI7取反按钮");
            this.DI7取反按钮.Name = "DI7取反按钮";
            this.DI7取反按钮.UseVisualStyleBackColor = false;
            this.DI7取反按钮.Click += new System.EventHandler(this.DI7取反按钮_Click);
            // 
            // DI7输入状态灯
            // 
            this.DI7输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI7输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI7输入状态灯, "DI7输入状态灯");
            this.DI7输入状态灯.Name = "DI7输入状态灯";
            // 
            // DI6关联功能文本框
            // 
            this.DI6关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI6关联功能文本框, "DI6关联功能文本框");
            this.DI6关联功能文本框.Name = "DI6关联功能文本框";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // DI6恢复按钮
            // 
            this.DI6恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI6恢复按钮, "DI6恢复按钮");
            this.DI6恢复按钮.Name = "DI6恢复按钮";
            this.DI6恢复按钮.UseVisualStyleBackColor = false;
            this.DI6恢复按钮.Click += new System.EventHandler(this.DI6恢复按钮_Click);
            // 
            // DI6取反按钮
            // 
            this.DI6取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI6取反按钮, "DI6取反按钮");
            this.DI6取反按钮.Name = "DI6取反按钮";
            this.DI6取反按钮.UseVisualStyleBackColor = false;
            this.DI6取反按钮.Click += new System.EventHandler(this.DI6取反按钮_Click);
            // 
            // DI6输入状态灯
            // 
            this.DI6输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI6输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI6输入状态灯, "DI6输入状态灯");
            this.DI6输入状态灯.Name = "DI6输入状态灯";
            // 
            // DI5关联功能文本框
            // 
            this.DI5关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI5关联功能文本框, "DI5关联功能文本框");
            this.DI5关联功能文本框.Name = "DI5关联功能文本框";
            // 
            // DI1取反按钮
            // 
            this.DI1取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI1取反按钮, "DI1取反按钮");
            this.DI1取反按钮.Name = "DI1取反按钮";
            this.DI1取反按钮.UseVisualStyleBackColor = false;
            this.DI1取反按钮.Click += new System.EventHandler(this.DI1取反按钮_Click);
            // 
            // DI2取反按钮
            // 
            this.DI2取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI2取反按钮, "DI2取反按钮");
            this.DI2取反按钮.Name = "DI2取反按钮";
            this.DI2取反按钮.UseVisualStyleBackColor = false;
            this.DI2取反按钮.Click += new System.EventHandler(this.DI2取反按钮_Click);
            // 
            // DI4关联功能文本框
            // 
            this.DI4关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI4关联功能文本框, "DI4关联功能文本框");
            this.DI4关联功能文本框.Name = "DI4关联功能文本框";
            // 
            // DI2恢复按钮
            // 
            this.DI2恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI2恢复按钮, "DI2恢复按钮");
            this.DI2恢复按钮.Name = "DI2恢复按钮";
            this.DI2恢复按钮.UseVisualStyleBackColor = false;
            this.DI2恢复按钮.Click += new System.EventHandler(this.D12恢复按钮_Click);
            // 
            // DI3取反按钮
            // 
            this.DI3取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI3取反按钮, "DI3取反按钮");
            this.DI3取反按钮.Name = "DI3取反按钮";
            this.DI3取反按钮.UseVisualStyleBackColor = false;
            this.DI3取反按钮.Click += new System.EventHandler(this.DI3取反按钮_Click);
            // 
            // DI3恢复按钮
            // 
            this.DI3恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI3恢复按钮, "DI3恢复按钮");
            this.DI3恢复按钮.Name = "DI3恢复按钮";
            this.DI3恢复按钮.UseVisualStyleBackColor = false;
            this.DI3恢复按钮.Click += new System.EventHandler(this.DI3恢复按钮_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // DI1恢复按钮
            // 
            this.DI1恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI1恢复按钮, "DI1恢复按钮");
            this.DI1恢复按钮.Name = "DI1恢复按钮";
            this.DI1恢复按钮.UseVisualStyleBackColor = false;
            this.DI1恢复按钮.Click += new System.EventHandler(this.DI1恢复按钮_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // DI1关联功能文本框
            // 
            this.DI1关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI1关联功能文本框, "DI1关联功能文本框");
            this.DI1关联功能文本框.Name = "DI1关联功能文本框";
            // 
            // DI5恢复按钮
            // 
            this.DI5恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI5恢复按钮, "DI5恢复按钮");
            this.DI5恢复按钮.Name = "DI5恢复按钮";
            this.DI5恢复按钮.UseVisualStyleBackColor = false;
            this.DI5恢复按钮.Click += new System.EventHandler(this.DI5恢复按钮_Click);
            // 
            // DI5取反按钮
            // 
            this.DI5取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI5取反按钮, "DI5取反按钮");
            this.DI5取反按钮.Name = "DI5取反按钮";
            this.DI5取反按钮.UseVisualStyleBackColor = false;
            this.DI5取反按钮.Click += new System.EventHandler(this.DI5取反按钮_Click);
            // 
            // DI4恢复按钮
            // 
            this.DI4恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI4恢复按钮, "DI4恢复按钮");
            this.DI4恢复按钮.Name = "DI4恢复按钮";
            this.DI4恢复按钮.UseVisualStyleBackColor = false;
            this.DI4恢复按钮.Click += new System.EventHandler(this.DI4恢复按钮_Click);
            // 
            // DI4取反按钮
            // 
            this.DI4取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DI4取反按钮, "DI4取反按钮");
            this.DI4取反按钮.Name = "DI4取反按钮";
            this.DI4取反按钮.UseVisualStyleBackColor = false;
            this.DI4取反按钮.Click += new System.EventHandler(this.DI4取反按钮_Click);
            // 
            // DI2关联功能文本框
            // 
            this.DI2关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI2关联功能文本框, "DI2关联功能文本框");
            this.DI2关联功能文本框.Name = "DI2关联功能文本框";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // DI3关联功能文本框
            // 
            this.DI3关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI3关联功能文本框, "DI3关联功能文本框");
            this.DI3关联功能文本框.Name = "DI3关联功能文本框";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // DI4输入状态灯
            // 
            this.DI4输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI4输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI4输入状态灯, "DI4输入状态灯");
            this.DI4输入状态灯.Name = "DI4输入状态灯";
            // 
            // DI5输入状态灯
            // 
            this.DI5输入状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DI5输入状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DI5输入状态灯, "DI5输入状态灯");
            this.DI5输入状态灯.Name = "DI5输入状态灯";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Name = "label9";
            // 
            // DO5关联功能文本框
            // 
            this.DO5关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO5关联功能文本框, "DO5关联功能文本框");
            this.DO5关联功能文本框.Name = "DO5关联功能文本框";
            // 
            // DO4关联功能文本框
            // 
            this.DO4关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO4关联功能文本框, "DO4关联功能文本框");
            this.DO4关联功能文本框.Name = "DO4关联功能文本框";
            // 
            // DO3关联功能文本框
            // 
            this.DO3关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO3关联功能文本框, "DO3关联功能文本框");
            this.DO3关联功能文本框.Name = "DO3关联功能文本框";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // DO2关联功能文本框
            // 
            this.DO2关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO2关联功能文本框, "DO2关联功能文本框");
            this.DO2关联功能文本框.Name = "DO2关联功能文本框";
            // 
            // DO1关联功能文本框
            // 
            this.DO1关联功能文本框.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO1关联功能文本框, "DO1关联功能文本框");
            this.DO1关联功能文本框.Name = "DO1关联功能文本框";
            // 
            // DO4输出状态灯
            // 
            this.DO4输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO4输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO4输出状态灯, "DO4输出状态灯");
            this.DO4输出状态灯.Name = "DO4输出状态灯";
            // 
            // DO5输出状态灯
            // 
            this.DO5输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO5输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO5输出状态灯, "DO5输出状态灯");
            this.DO5输出状态灯.Name = "DO5输出状态灯";
            // 
            // DO3输出状态灯
            // 
            this.DO3输出状态灯.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DO3输出状态灯.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.DO3输出状态灯, "DO3输出状态灯");
            this.DO3输出状态灯.Name = "DO3输出状态灯";
            // 
            // DO4恢复按钮
            // 
            this.DO4恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO4恢复按钮, "DO4恢复按钮");
            this.DO4恢复按钮.Name = "DO4恢复按钮";
            this.DO4恢复按钮.UseVisualStyleBackColor = false;
            this.DO4恢复按钮.Click += new System.EventHandler(this.DO4恢复按钮_Click);
            // 
            // DO5取反按钮
            // 
            this.DO5取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO5取反按钮, "DO5取反按钮");
            this.DO5取反按钮.Name = "DO5取反按钮";
            this.DO5取反按钮.UseVisualStyleBackColor = false;
            this.DO5取反按钮.Click += new System.EventHandler(this.DO5取反按钮_Click);
            // 
            // DO4取反按钮
            // 
            this.DO4取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO4取反按钮, "DO4取反按钮");
            this.DO4取反按钮.Name = "DO4取反按钮";
            this.DO4取反按钮.UseVisualStyleBackColor = false;
            this.DO4取反按钮.Click += new System.EventHandler(this.DO4取反按钮_Click);
            // 
            // DO5恢复按钮
            // 
            this.DO5恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO5恢复按钮, "DO5恢复按钮");
            this.DO5恢复按钮.Name = "DO5恢复按钮";
            this.DO5恢复按钮.UseVisualStyleBackColor = false;
            this.DO5恢复按钮.Click += new System.EventHandler(this.DO5恢复按钮_Click);
            // 
            // DO3恢复按钮
            // 
            this.DO3恢复按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO3恢复按钮, "DO3恢复按钮");
            this.DO3恢复按钮.Name = "DO3恢复按钮";
            this.DO3恢复按钮.UseVisualStyleBackColor = false;
            this.DO3恢复按钮.Click += new System.EventHandler(this.DO3恢复按钮_Click);
            // 
            // DO3取反按钮
            // 
            this.DO3取反按钮.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DO3取反按钮, "DO3取反按钮");
            this.DO3取反按钮.Name = "DO3取反按钮";
            this.DO3取反按钮.UseVisualStyleBackColor = false;
            this.DO3取反按钮.Click += new System.EventHandler(this.DO3取反按钮_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Name = "label8";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label_当前电流);
            this.panel3.Controls.Add(this.label53);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label_脉冲频率);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label_脉冲个数);
            this.panel3.Controls.Add(this.label_当前电压);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label_当前转矩);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label_模式状态);
            this.panel3.Controls.Add(this.label_当前速度);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label_基于增量位置);
            this.panel3.Controls.Add(this.label10);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label_当前电流
            // 
            this.label_当前电流.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前电流, "label_当前电流");
            this.label_当前电流.Name = "label_当前电流";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            this.toolTip1.SetToolTip(this.label53, resources.GetString("label53.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label_脉冲频率
            // 
            this.label_脉冲频率.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_脉冲频率, "label_脉冲频率");
            this.label_脉冲频率.Name = "label_脉冲频率";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // label_脉冲个数
            // 
            this.label_脉冲个数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_脉冲个数, "label_脉冲个数");
            this.label_脉冲个数.Name = "label_脉冲个数";
            // 
            // label_当前电压
            // 
            this.label_当前电压.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前电压, "label_当前电压");
            this.label_当前电压.Name = "label_当前电压";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // label_当前转矩
            // 
            this.label_当前转矩.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前转矩, "label_当前转矩");
            this.label_当前转矩.Name = "label_当前转矩";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // label_模式状态
            // 
            this.label_模式状态.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_模式状态, "label_模式状态");
            this.label_模式状态.Name = "label_模式状态";
            // 
            // label_当前速度
            // 
            this.label_当前速度.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_当前速度, "label_当前速度");
            this.label_当前速度.Name = "label_当前速度";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // label_基于增量位置
            // 
            this.label_基于增量位置.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label_基于增量位置, "label_基于增量位置");
            this.label_基于增量位置.Name = "label_基于增量位置";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Name = "label23";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Controls.Add(this.dataGridView2);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.progressBar1);
            this.panel5.Controls.Add(this.menu_fun);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // menu_fun
            // 
            resources.ApplyResources(this.menu_fun, "menu_fun");
            this.menu_fun.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.menu_fun.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menu_fun.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu_fun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_下载修改项,
            this.menu_永久保存参数,
            this.menu_内部使能控制,
            this.menu_参数文件,
            this.menu_帮助,
            this.menu权限登录,
            this.menu密码输入});
            this.menu_fun.Name = "menu_fun";
            // 
            // menu_下载修改项
            // 
            resources.ApplyResources(this.menu_下载修改项, "menu_下载修改项");
            this.menu_下载修改项.Name = "menu_下载修改项";
            this.menu_下载修改项.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu_下载修改项.Tag = "1";
            this.menu_下载修改项.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menu_下载修改项_MouseDown);
            this.menu_下载修改项.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_下载修改项_MouseUp);
            // 
            // menu_永久保存参数
            // 
            resources.ApplyResources(this.menu_永久保存参数, "menu_永久保存参数");
            this.menu_永久保存参数.Name = "menu_永久保存参数";
            this.menu_永久保存参数.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu_永久保存参数.Tag = "2";
            this.menu_永久保存参数.Click += new System.EventHandler(this.menu_永久保存参数_Click);
            // 
            // menu_内部使能控制
            // 
            resources.ApplyResources(this.menu_内部使能控制, "menu_内部使能控制");
            this.menu_内部使能控制.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_生效内部使能,
            this.toolStripSeparator2,
            this.menu_解除内部使能});
            this.menu_内部使能控制.Name = "menu_内部使能控制";
            this.menu_内部使能控制.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu_内部使能控制.Tag = "6";
            // 
            // menu_生效内部使能
            // 
            resources.ApplyResources(this.menu_生效内部使能, "menu_生效内部使能");
            this.menu_生效内部使能.Name = "menu_生效内部使能";
            this.menu_生效内部使能.Click += new System.EventHandler(this.menu_生效内部使能_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // menu_解除内部使能
            // 
            resources.ApplyResources(this.menu_解除内部使能, "menu_解除内部使能");
            this.menu_解除内部使能.Name = "menu_解除内部使能";
            this.menu_解除内部使能.Click += new System.EventHandler(this.menu_解除内部使能_Click);
            // 
            // menu_参数文件
            // 
            resources.ApplyResources(this.menu_参数文件, "menu_参数文件");
            this.menu_参数文件.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_用户参数表全盘导出csv文件,
            this.toolStripSeparator3,
            this.menu_导入参数设置值列,
            this.menu_导入参数当前值列,
            this.menu_清空设置值列});
            this.menu_参数文件.Name = "menu_参数文件";
            this.menu_参数文件.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu_参数文件.Tag = "7";
            // 
            // menu_用户参数表全盘导出csv文件
            // 
            resources.ApplyResources(this.menu_用户参数表全盘导出csv文件, "menu_用户参数表全盘导出csv文件");
            this.menu_用户参数表全盘导出csv文件.Name = "menu_用户参数表全盘导出csv文件";
            this.menu_用户参数表全盘导出csv文件.Click += new System.EventHandler(this.menu_用户参数表全盘导出csv文件_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // menu_导入参数设置值列
            // 
            resources.ApplyResources(this.menu_导入参数设置值列, "menu_导入参数设置值列");
            this.menu_导入参数设置值列.Name = "menu_导入参数设置值列";
            this.menu_导入参数设置值列.Click += new System.EventHandler(this.menu_导入参数设置值列_Click);
            // 
            // menu_导入参数当前值列
            // 
            resources.ApplyResources(this.menu_导入参数当前值列, "menu_导入参数当前值列");
            this.menu_导入参数当前值列.Name = "menu_导入参数当前值列";
            this.menu_导入参数当前值列.Click += new System.EventHandler(this.menu_导入参数当前值列_Click);
            // 
            // menu_帮助
            // 
            this.menu_帮助.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menu_帮助.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_软件版本,
            this.toolStripSeparator4,
            this.menu_电机产品使用说明书});
            resources.ApplyResources(this.menu_帮助, "menu_帮助");
            this.menu_帮助.Name = "menu_帮助";
            this.menu_帮助.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.menu_帮助.Tag = "8";
            // 
            // menu_软件版本
            // 
            resources.ApplyResources(this.menu_软件版本, "menu_软件版本");
            this.menu_软件版本.Name = "menu_软件版本";
            this.menu_软件版本.Click += new System.EventHandler(this.menu_软件版本_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // menu_电机产品使用说明书
            // 
            resources.ApplyResources(this.menu_电机产品使用说明书, "menu_电机产品使用说明书");
            this.menu_电机产品使用说明书.Name = "menu_电机产品使用说明书";
            this.menu_电机产品使用说明书.Click += new System.EventHandler(this.menu_电机产品使用说明书_Click);
            // 
            // menu权限登录
            // 
            resources.ApplyResources(this.menu权限登录, "menu权限登录");
            this.menu权限登录.Name = "menu权限登录";
            this.menu权限登录.Click += new System.EventHandler(this.menu权限登录_Click);
            // 
            // menu密码输入
            // 
            resources.ApplyResources(this.menu密码输入, "menu密码输入");
            this.menu密码输入.Name = "menu密码输入";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DO5关联功能文本框);
            this.panel1.Controls.Add(this.DO4关联功能文本框);
            this.panel1.Controls.Add(this.DO3关联功能文本框);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.DO1取反按钮);
            this.panel1.Controls.Add(this.DO1恢复按钮);
            this.panel1.Controls.Add(this.DO2恢复按钮);
            this.panel1.Controls.Add(this.DO2取反按钮);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.DO3取反按钮);
            this.panel1.Controls.Add(this.DO2关联功能文本框);
            this.panel1.Controls.Add(this.DO4恢复按钮);
            this.panel1.Controls.Add(this.DO3恢复按钮);
            this.panel1.Controls.Add(this.DO1关联功能文本框);
            this.panel1.Controls.Add(this.DO5取反按钮);
            this.panel1.Controls.Add(this.DO5恢复按钮);
            this.panel1.Controls.Add(this.DO4输出状态灯);
            this.panel1.Controls.Add(this.DO4取反按钮);
            this.panel1.Controls.Add(this.DO5输出状态灯);
            this.panel1.Controls.Add(this.DO1输出状态灯);
            this.panel1.Controls.Add(this.DO3输出状态灯);
            this.panel1.Controls.Add(this.DO2输出状态灯);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_通讯状态
            // 
            this.label_通讯状态.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label_通讯状态.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_通讯状态.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.label_通讯状态, "label_通讯状态");
            this.label_通讯状态.Name = "label_通讯状态";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerReportsProgress = true;
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            this.backgroundWorker2.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker2_ProgressChanged);
            // 
            // tab2
            // 
            this.tab2.BackColor = System.Drawing.SystemColors.Control;
            this.tab2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2.Controls.Add(this.groupBox2);
            this.tab2.Controls.Add(this.groupBox1);
            this.tab2.Controls.Add(this.groupBox8);
            this.tab2.Controls.Add(this.groupBox6);
            this.tab2.Controls.Add(this.XY坐标手动设置容器_group);
            this.tab2.Controls.Add(this.groupBox4);
            this.tab2.Controls.Add(this.chart1);
            resources.ApplyResources(this.tab2, "tab2");
            this.tab2.Name = "tab2";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.radioButton_XY坐标显示选择自动适应);
            this.groupBox2.Controls.Add(this.radioButton_XY坐标显示选择手动设置);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton_XY坐标显示选择自动适应
            // 
            resources.ApplyResources(this.radioButton_XY坐标显示选择自动适应, "radioButton_XY坐标显示选择自动适应");
            this.radioButton_XY坐标显示选择自动适应.Name = "radioButton_XY坐标显示选择自动适应";
            this.radioButton_XY坐标显示选择自动适应.UseVisualStyleBackColor = true;
            this.radioButton_XY坐标显示选择自动适应.CheckedChanged += new System.EventHandler(this.radioButton_XY坐标显示选择自动适应_CheckedChanged);
            // 
            // radioButton_XY坐标显示选择手动设置
            // 
            resources.ApplyResources(this.radioButton_XY坐标显示选择手动设置, "radioButton_XY坐标显示选择手动设置");
            this.radioButton_XY坐标显示选择手动设置.Checked = true;
            this.radioButton_XY坐标显示选择手动设置.Name = "radioButton_XY坐标显示选择手动设置";
            this.radioButton_XY坐标显示选择手动设置.TabStop = true;
            this.radioButton_XY坐标显示选择手动设置.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.checkBox_通道2使能);
            this.groupBox1.Controls.Add(this.checkBox_通道1使能);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBox_通道2使能
            // 
            resources.ApplyResources(this.checkBox_通道2使能, "checkBox_通道2使能");
            this.checkBox_通道2使能.BackColor = System.Drawing.Color.SpringGreen;
            this.checkBox_通道2使能.Name = "checkBox_通道2使能";
            this.checkBox_通道2使能.UseVisualStyleBackColor = false;
            // 
            // checkBox_通道1使能
            // 
            resources.ApplyResources(this.checkBox_通道1使能, "checkBox_通道1使能");
            this.checkBox_通道1使能.BackColor = System.Drawing.Color.HotPink;
            this.checkBox_通道1使能.Name = "checkBox_通道1使能";
            this.checkBox_通道1使能.UseVisualStyleBackColor = false;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox8.Controls.Add(this.combox_通道2关联选择);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.combox_通道1关联选择);
            this.groupBox8.Controls.Add(this.label17);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // combox_通道2关联选择
            // 
            this.combox_通道2关联选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox_通道2关联选择, "combox_通道2关联选择");
            this.combox_通道2关联选择.FormattingEnabled = true;
            this.combox_通道2关联选择.Items.AddRange(new object[] {
            resources.GetString("combox_通道2关联选择.Items"),
            resources.GetString("combox_通道2关联选择.Items1"),
            resources.GetString("combox_通道2关联选择.Items2"),
            resources.GetString("combox_通道2关联选择.Items3"),
            resources.GetString("combox_通道2关联选择.Items4"),
            resources.GetString("combox_通道2关联选择.Items5"),
            resources.GetString("combox_通道2关联选择.Items6")});
            this.combox_通道2关联选择.Name = "combox_通道2关联选择";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.SpringGreen;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // combox_通道1关联选择
            // 
            this.combox_通道1关联选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox_通道1关联选择, "combox_通道1关联选择");
            this.combox_通道1关联选择.FormattingEnabled = true;
            this.combox_通道1关联选择.Items.AddRange(new object[] {
            resources.GetString("combox_通道1关联选择.Items"),
            resources.GetString("combox_通道1关联选择.Items1"),
            resources.GetString("combox_通道1关联选择.Items2"),
            resources.GetString("combox_通道1关联选择.Items3"),
            resources.GetString("combox_通道1关联选择.Items4"),
            resources.GetString("combox_通道1关联选择.Items5"),
            resources.GetString("combox_通道1关联选择.Items6")});
            this.combox_通道1关联选择.Name = "combox_通道1关联选择";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.HotPink;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.button示波器刷新);
            this.groupBox6.Controls.Add(this.button示波器停止);
            this.groupBox6.Controls.Add(this.button示波器启动);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // button示波器刷新
            // 
            this.button示波器刷新.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button示波器刷新, "button示波器刷新");
            this.button示波器刷新.Name = "button示波器刷新";
            this.button示波器刷新.UseVisualStyleBackColor = false;
            this.button示波器刷新.Click += new System.EventHandler(this.button示波器刷新_Click);
            // 
            // button示波器停止
            // 
            this.button示波器停止.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button示波器停止, "button示波器停止");
            this.button示波器停止.Name = "button示波器停止";
            this.button示波器停止.UseVisualStyleBackColor = false;
            this.button示波器停止.Click += new System.EventHandler(this.button示波器停止_Click);
            // 
            // button示波器启动
            // 
            this.button示波器启动.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.button示波器启动, "button示波器启动");
            this.button示波器启动.Name = "button示波器启动";
            this.button示波器启动.UseVisualStyleBackColor = false;
            this.button示波器启动.Click += new System.EventHandler(this.button示波器启动_Click);
            // 
            // XY坐标手动设置容器_group
            // 
            this.XY坐标手动设置容器_group.BackColor = System.Drawing.SystemColors.Control;
            this.XY坐标手动设置容器_group.Controls.Add(this.label49);
            this.XY坐标手动设置容器_group.Controls.Add(this.label50);
            this.XY坐标手动设置容器_group.Controls.Add(this.label48);
            this.XY坐标手动设置容器_group.Controls.Add(this.label47);
            this.XY坐标手动设置容器_group.Controls.Add(this.label46);
            this.XY坐标手动设置容器_group.Controls.Add(this.label18);
            this.XY坐标手动设置容器_group.Controls.Add(this.label45);
            this.XY坐标手动设置容器_group.Controls.Add(this.label24);
            this.XY坐标手动设置容器_group.Controls.Add(this.text_XY坐标手动设置Xmin);
            this.XY坐标手动设置容器_group.Controls.Add(this.text_XY坐标手动设置Xmax);
            this.XY坐标手动设置容器_group.Controls.Add(this.text_XY坐标手动设置Ymin);
            this.XY坐标手动设置容器_group.Controls.Add(this.text_XY坐标手动设置Ymax);
            resources.ApplyResources(this.XY坐标手动设置容器_group, "XY坐标手动设置容器_group");
            this.XY坐标手动设置容器_group.Name = "XY坐标手动设置容器_group";
            this.XY坐标手动设置容器_group.TabStop = false;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // text_XY坐标手动设置Xmin
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Xmin, "text_XY坐标手动设置Xmin");
            this.text_XY坐标手动设置Xmin.Name = "text_XY坐标手动设置Xmin";
            this.text_XY坐标手动设置Xmin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_XY坐标手动设置Xmin_KeyPress);
            // 
            // text_XY坐标手动设置Xmax
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Xmax, "text_XY坐标手动设置Xmax");
            this.text_XY坐标手动设置Xmax.Name = "text_XY坐标手动设置Xmax";
            this.text_XY坐标手动设置Xmax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_XY坐标手动设置Xmax_KeyPress);
            // 
            // text_XY坐标手动设置Ymin
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Ymin, "text_XY坐标手动设置Ymin");
            this.text_XY坐标手动设置Ymin.Name = "text_XY坐标手动设置Ymin";
            this.text_XY坐标手动设置Ymin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_XY坐标手动设置Ymin_KeyPress);
            // 
            // text_XY坐标手动设置Ymax
            // 
            resources.ApplyResources(this.text_XY坐标手动设置Ymax, "text_XY坐标手动设置Ymax");
            this.text_XY坐标手动设置Ymax.Name = "text_XY坐标手动设置Ymax";
            this.text_XY坐标手动设置Ymax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_XY坐标手动设置Ymax_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.radioButton_绘图线条选择S曲线);
            this.groupBox4.Controls.Add(this.radioButton_绘图线条选择L折线);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // radioButton_绘图线条选择S曲线
            // 
            resources.ApplyResources(this.radioButton_绘图线条选择S曲线, "radioButton_绘图线条选择S曲线");
            this.radioButton_绘图线条选择S曲线.Name = "radioButton_绘图线条选择S曲线";
            this.radioButton_绘图线条选择S曲线.UseVisualStyleBackColor = true;
            this.radioButton_绘图线条选择S曲线.CheckedChanged += new System.EventHandler(this.radioButton_绘图线条选择S曲线_CheckedChanged);
            // 
            // radioButton_绘图线条选择L折线
            // 
            resources.ApplyResources(this.radioButton_绘图线条选择L折线, "radioButton_绘图线条选择L折线");
            this.radioButton_绘图线条选择L折线.Checked = true;
            this.radioButton_绘图线条选择L折线.Name = "radioButton_绘图线条选择L折线";
            this.radioButton_绘图线条选择L折线.TabStop = true;
            this.radioButton_绘图线条选择L折线.UseVisualStyleBackColor = true;
            this.radioButton_绘图线条选择L折线.CheckedChanged += new System.EventHandler(this.radioButton_绘图线条选择L折线_CheckedChanged);
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.SystemColors.Control;
            this.chart1.BorderlineColor = System.Drawing.Color.Black;
            this.chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.LogarithmBase = 2D;
            chartArea1.AxisX.MajorGrid.Interval = 2D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Interval = 2D;
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.DarkGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY.ScaleBreakStyle.Spacing = 1D;
            chartArea1.CursorX.SelectionColor = System.Drawing.Color.LightSeaGreen;
            chartArea1.CursorY.SelectionEnd = 10D;
            chartArea1.CursorY.SelectionStart = 0D;
            chartArea1.Name = "c1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 94F;
            chartArea1.Position.Width = 94F;
            chartArea1.Position.X = 3F;
            chartArea1.Position.Y = 3F;
            this.chart1.ChartAreas.Add(chartArea1);
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.Name = "chart1";
            series1.ChartArea = "c1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "s1";
            series2.ChartArea = "c1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "s2";
            series3.ChartArea = "c1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Name = "s3";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            // 
            // tab1
            // 
            this.tab1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1.Controls.Add(this.combox_dg);
            this.tab1.Controls.Add(this.treeView参数选择);
            this.tab1.Controls.Add(this.dataGridView1);
            resources.ApplyResources(this.tab1, "tab1");
            this.tab1.Name = "tab1";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // combox_dg
            // 
            this.combox_dg.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.combox_dg, "combox_dg");
            this.combox_dg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.combox_dg.Name = "combox_dg";
            this.combox_dg.SelectedIndexChanged += new System.EventHandler(this.combox_dg_SelectedIndexChanged);
            this.combox_dg.DropDownClosed += new System.EventHandler(this.combox_dg_DropDownClosed);
            // 
            // treeView参数选择
            // 
            this.treeView参数选择.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView参数选择.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.treeView参数选择, "treeView参数选择");
            this.treeView参数选择.ItemHeight = 39;
            this.treeView参数选择.Name = "treeView参数选择";
            this.treeView参数选择.TabStop = false;
            this.treeView参数选择.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView参数选择_AfterSelect);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ContextMenuStrip = this.menu_右击菜单;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("新宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // menu_右击菜单
            // 
            this.menu_右击菜单.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menu_右击菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu下载勾选项,
            this.toolStripSeparator1,
            this.menu永久保存参数});
            this.menu_右击菜单.Name = "contextMenuStrip1";
            resources.ApplyResources(this.menu_右击菜单, "menu_右击菜单");
            // 
            // menu下载勾选项
            // 
            this.menu下载勾选项.Name = "menu下载勾选项";
            resources.ApplyResources(this.menu下载勾选项, "menu下载勾选项");
            this.menu下载勾选项.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menu_下载修改项_MouseDown);
            this.menu下载勾选项.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menu_下载修改项_MouseUp);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // menu永久保存参数
            // 
            this.menu永久保存参数.Name = "menu永久保存参数";
            resources.ApplyResources(this.menu永久保存参数, "menu永久保存参数");
            this.menu永久保存参数.Click += new System.EventHandler(this.menu_永久保存参数_Click);
            // 
            // tab0
            // 
            this.tab0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab0.Controls.Add(this.groupBox7);
            this.tab0.Controls.Add(this.button暂停打印);
            this.tab0.Controls.Add(this.button开始打印);
            this.tab0.Controls.Add(this.panel7);
            this.tab0.Controls.Add(this.panel6);
            this.tab0.Controls.Add(this.treeView产品选择);
            this.tab0.Controls.Add(this.label提示框);
            resources.ApplyResources(this.tab0, "tab0");
            this.tab0.Name = "tab0";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.groupBox通讯连接设置);
            this.panel7.Controls.Add(this.button通讯连接);
            this.panel7.Controls.Add(this.button通讯断开);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // groupBox通讯连接设置
            // 
            this.groupBox通讯连接设置.BackColor = System.Drawing.Color.Transparent;
            this.groupBox通讯连接设置.Controls.Add(this.combox串口名称);
            this.groupBox通讯连接设置.Controls.Add(this.buttonCom扫描);
            this.groupBox通讯连接设置.Controls.Add(this.text站号);
            this.groupBox通讯连接设置.Controls.Add(this.label29);
            this.groupBox通讯连接设置.Controls.Add(this.combox校验);
            this.groupBox通讯连接设置.Controls.Add(this.label30);
            this.groupBox通讯连接设置.Controls.Add(this.label31);
            this.groupBox通讯连接设置.Controls.Add(this.label32);
            this.groupBox通讯连接设置.Controls.Add(this.combox停止位);
            this.groupBox通讯连接设置.Controls.Add(this.combox波特率);
            this.groupBox通讯连接设置.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.groupBox通讯连接设置, "groupBox通讯连接设置");
            this.groupBox通讯连接设置.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox通讯连接设置.Name = "groupBox通讯连接设置";
            this.groupBox通讯连接设置.TabStop = false;
            // 
            // combox串口名称
            // 
            this.combox串口名称.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox串口名称, "combox串口名称");
            this.combox串口名称.FormattingEnabled = true;
            this.combox串口名称.Name = "combox串口名称";
            // 
            // buttonCom扫描
            // 
            this.buttonCom扫描.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.buttonCom扫描, "buttonCom扫描");
            this.buttonCom扫描.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonCom扫描.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCom扫描.Name = "buttonCom扫描";
            this.buttonCom扫描.TabStop = false;
            this.buttonCom扫描.UseVisualStyleBackColor = false;
            this.buttonCom扫描.Click += new System.EventHandler(this.buttonCom扫描_Click);
            // 
            // text站号
            // 
            resources.ApplyResources(this.text站号, "text站号");
            this.text站号.Name = "text站号";
            this.text站号.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text站号_KeyPress);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // combox校验
            // 
            this.combox校验.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox校验, "combox校验");
            this.combox校验.FormattingEnabled = true;
            this.combox校验.Items.AddRange(new object[] {
            resources.GetString("combox校验.Items"),
            resources.GetString("combox校验.Items1"),
            resources.GetString("combox校验.Items2")});
            this.combox校验.Name = "combox校验";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label32.Name = "label32";
            // 
            // combox停止位
            // 
            this.combox停止位.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox停止位, "combox停止位");
            this.combox停止位.FormattingEnabled = true;
            this.combox停止位.Items.AddRange(new object[] {
            resources.GetString("combox停止位.Items"),
            resources.GetString("combox停止位.Items1")});
            this.combox停止位.Name = "combox停止位";
            // 
            // combox波特率
            // 
            this.combox波特率.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox波特率, "combox波特率");
            this.combox波特率.FormattingEnabled = true;
            this.combox波特率.Items.AddRange(new object[] {
            resources.GetString("combox波特率.Items"),
            resources.GetString("combox波特率.Items1"),
            resources.GetString("combox波特率.Items2"),
            resources.GetString("combox波特率.Items3"),
            resources.GetString("combox波特率.Items4"),
            resources.GetString("combox波特率.Items5")});
            this.combox波特率.Name = "combox波特率";
            // 
            // button通讯连接
            // 
            this.button通讯连接.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button通讯连接, "button通讯连接");
            this.button通讯连接.Name = "button通讯连接";
            this.button通讯连接.UseVisualStyleBackColor = false;
            this.button通讯连接.Click += new System.EventHandler(this.button通讯连接_Click);
            // 
            // button通讯断开
            // 
            this.button通讯断开.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button通讯断开, "button通讯断开");
            this.button通讯断开.Name = "button通讯断开";
            this.button通讯断开.UseVisualStyleBackColor = false;
            this.button通讯断开.Click += new System.EventHandler(this.button通讯断开_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.button停止扫描);
            this.panel6.Controls.Add(this.button开始扫描);
            this.panel6.Controls.Add(this.groupBox通讯扫描设置);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // button停止扫描
            // 
            this.button停止扫描.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button停止扫描, "button停止扫描");
            this.button停止扫描.Name = "button停止扫描";
            this.button停止扫描.UseVisualStyleBackColor = false;
            this.button停止扫描.Click += new System.EventHandler(this.button停止扫描_Click);
            // 
            // button开始扫描
            // 
            this.button开始扫描.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button开始扫描, "button开始扫描");
            this.button开始扫描.Name = "button开始扫描";
            this.button开始扫描.UseVisualStyleBackColor = false;
            this.button开始扫描.Click += new System.EventHandler(this.button开始扫描_Click);
            // 
            // groupBox通讯扫描设置
            // 
            this.groupBox通讯扫描设置.BackColor = System.Drawing.Color.Transparent;
            this.groupBox通讯扫描设置.Controls.Add(this.label35);
            this.groupBox通讯扫描设置.Controls.Add(this.label36);
            this.groupBox通讯扫描设置.Controls.Add(this.label34);
            this.groupBox通讯扫描设置.Controls.Add(this.label33);
            this.groupBox通讯扫描设置.Controls.Add(this.combox波特率max);
            this.groupBox通讯扫描设置.Controls.Add(this.combox波特率min);
            this.groupBox通讯扫描设置.Controls.Add(this.text站号max);
            this.groupBox通讯扫描设置.Controls.Add(this.text站号min);
            this.groupBox通讯扫描设置.Controls.Add(this.label13);
            this.groupBox通讯扫描设置.Controls.Add(this.label15);
            resources.ApplyResources(this.groupBox通讯扫描设置, "groupBox通讯扫描设置");
            this.groupBox通讯扫描设置.Name = "groupBox通讯扫描设置";
            this.groupBox通讯扫描设置.TabStop = false;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Name = "label36";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Name = "label33";
            // 
            // combox波特率max
            // 
            this.combox波特率max.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox波特率max, "combox波特率max");
            this.combox波特率max.FormattingEnabled = true;
            this.combox波特率max.Items.AddRange(new object[] {
            resources.GetString("combox波特率max.Items"),
            resources.GetString("combox波特率max.Items1"),
            resources.GetString("combox波特率max.Items2"),
            resources.GetString("combox波特率max.Items3"),
            resources.GetString("combox波特率max.Items4"),
            resources.GetString("combox波特率max.Items5")});
            this.combox波特率max.Name = "combox波特率max";
            // 
            // combox波特率min
            // 
            this.combox波特率min.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combox波特率min, "combox波特率min");
            this.combox波特率min.FormattingEnabled = true;
            this.combox波特率min.Items.AddRange(new object[] {
            resources.GetString("combox波特率min.Items"),
            resources.GetString("combox波特率min.Items1"),
            resources.GetString("combox波特率min.Items2"),
            resources.GetString("combox波特率min.Items3"),
            resources.GetString("combox波特率min.Items4"),
            resources.GetString("combox波特率min.Items5")});
            this.combox波特率min.Name = "combox波特率min";
            // 
            // text站号max
            // 
            resources.ApplyResources(this.text站号max, "text站号max");
            this.text站号max.Name = "text站号max";
            this.text站号max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text站号max_KeyPress);
            // 
            // text站号min
            // 
            resources.ApplyResources(this.text站号min, "text站号min");
            this.text站号min.Name = "text站号min";
            this.text站号min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text站号min_KeyPress);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Name = "label13";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Name = "label15";
            // 
            // treeView产品选择
            // 
            this.treeView产品选择.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeView产品选择.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.treeView产品选择, "treeView产品选择");
            this.treeView产品选择.ItemHeight = 38;
            this.treeView产品选择.Name = "treeView产品选择";
            this.treeView产品选择.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView产品选择.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView产品选择.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView产品选择.Nodes2"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeView产品选择.Nodes3")))});
            this.treeView产品选择.TabStop = false;
            this.treeView产品选择.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView产品选择_AfterSelect);
            // 
            // label提示框
            // 
            this.label提示框.BackColor = System.Drawing.Color.Transparent;
            this.label提示框.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.label提示框, "label提示框");
            this.label提示框.Name = "label提示框";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab1);
            this.tabControl1.Controls.Add(this.tab0);
            this.tabControl1.Controls.Add(this.tab2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1645855678(1).png");
            this.imageList1.Images.SetKeyName(1, "1644916986(1).jpg");
            this.imageList1.Images.SetKeyName(2, "1644917063(1).jpg");
            this.imageList1.Images.SetKeyName(3, "1647422825(1).jpg");
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox打印写报文);
            this.groupBox7.Controls.Add(this.checkBox打印读报文);
            this.groupBox7.Controls.Add(this.textBox报文显示区);
            this.groupBox7.Controls.Add(this.label1报文计数);
            this.groupBox7.Controls.Add(this.button报文清屏);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // checkBox打印写报文
            // 
            resources.ApplyResources(this.checkBox打印写报文, "checkBox打印写报文");
            this.checkBox打印写报文.Name = "checkBox打印写报文";
            this.checkBox打印写报文.UseVisualStyleBackColor = true;
            // 
            // checkBox打印读报文
            // 
            resources.ApplyResources(this.checkBox打印读报文, "checkBox打印读报文");
            this.checkBox打印读报文.Name = "checkBox打印读报文";
            this.checkBox打印读报文.UseVisualStyleBackColor = true;
            // 
            // textBox报文显示区
            // 
            resources.ApplyResources(this.textBox报文显示区, "textBox报文显示区");
            this.textBox报文显示区.Name = "textBox报文显示区";
            // 
            // label1报文计数
            // 
            this.label1报文计数.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.label1报文计数, "label1报文计数");
            this.label1报文计数.Name = "label1报文计数";
            // 
            // button报文清屏
            // 
            this.button报文清屏.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button报文清屏, "button报文清屏");
            this.button报文清屏.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button报文清屏.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button报文清屏.Name = "button报文清屏";
            this.button报文清屏.UseVisualStyleBackColor = false;
            this.button报文清屏.Click += new System.EventHandler(this.button报文清屏_Click);
            // 
            // button暂停打印
            // 
            this.button暂停打印.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button暂停打印, "button暂停打印");
            this.button暂停打印.Name = "button暂停打印";
            this.button暂停打印.UseVisualStyleBackColor = false;
            this.button暂停打印.Click += new System.EventHandler(this.button暂停打印_Click);
            // 
            // button开始打印
            // 
            this.button开始打印.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            resources.ApplyResources(this.button开始打印, "button开始打印");
            this.button开始打印.Name = "button开始打印";
            this.button开始打印.UseVisualStyleBackColor = false;
            this.button开始打印.Click += new System.EventHandler(this.button开始打印_Click);
            // 
            // menu_清空设置值列
            // 
            resources.ApplyResources(this.menu_清空设置值列, "menu_清空设置值列");
            this.menu_清空设置值列.Name = "menu_清空设置值列";
            this.menu_清空设置值列.Click += new System.EventHandler(this.menu_清空设置值列_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label_通讯状态);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.menu_fun.ResumeLayout(false);
            this.menu_fun.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tab2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.XY坐标手动设置容器_group.ResumeLayout(false);
            this.XY坐标手动设置容器_group.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menu_右击菜单.ResumeLayout(false);
            this.tab0.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox通讯连接设置.ResumeLayout(false);
            this.groupBox通讯连接设置.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.groupBox通讯扫描设置.ResumeLayout(false);
            this.groupBox通讯扫描设置.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        public System.Windows.Forms.Button DO2恢复按钮;
        public System.Windows.Forms.Button DO1恢复按钮;
        public System.Windows.Forms.Button DO2取反按钮;
        public System.Windows.Forms.Button DO1取反按钮;
        public System.Windows.Forms.Label DO2输出状态灯;
        public System.Windows.Forms.Label DO1输出状态灯;
        public System.Windows.Forms.Label DI1输入状态灯;
        public System.Windows.Forms.Label DI3输入状态灯;
        public System.Windows.Forms.Label DI2输入状态灯;
        public System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label_模式状态;
        public System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Label label_当前转矩;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label_当前速度;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label_基于增量位置;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer timer1;
        public System.Windows.Forms.Label DO5输出状态灯;
        public System.Windows.Forms.Button DO4取反按钮;
        public System.Windows.Forms.Button DO5恢复按钮;
        public System.Windows.Forms.Label DO3输出状态灯;
        public System.Windows.Forms.Button DO3恢复按钮;
        public System.Windows.Forms.Button DO3取反按钮;
        public System.Windows.Forms.Label DI4输入状态灯;
        public System.Windows.Forms.Label DI5输入状态灯;
        public System.Windows.Forms.Label DO4输出状态灯;
        public System.Windows.Forms.Button DO4恢复按钮;
        public System.Windows.Forms.Button DO5取反按钮;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.MenuStrip menu_fun;
        public System.Windows.Forms.ToolStripMenuItem menu_下载修改项;
        public System.Windows.Forms.ToolStripMenuItem menu_永久保存参数;
        public System.Windows.Forms.ToolStripMenuItem menu_内部使能控制;
        private System.Windows.Forms.ToolStripMenuItem menu_生效内部使能;
        private System.Windows.Forms.ToolStripMenuItem menu_解除内部使能;
        public System.Windows.Forms.ToolStripMenuItem menu_参数文件;
        public System.Windows.Forms.ToolStripMenuItem menu_用户参数表全盘导出csv文件;
        private System.Windows.Forms.ToolStripMenuItem menu_帮助;
        private System.Windows.Forms.ToolStripMenuItem menu_软件版本;
        private System.Windows.Forms.ToolStripMenuItem menu_电机产品使用说明书;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label_当前电压;
        public System.Windows.Forms.Label label28;
        public System.Windows.Forms.Label DO5关联功能文本框;
        public System.Windows.Forms.Label DO4关联功能文本框;
        public System.Windows.Forms.Label DO3关联功能文本框;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label DI4关联功能文本框;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label DI1关联功能文本框;
        public System.Windows.Forms.Label DI2关联功能文本框;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label DO2关联功能文本框;
        public System.Windows.Forms.Label DI3关联功能文本框;
        public System.Windows.Forms.Label DO1关联功能文本框;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem menu_导入参数设置值列;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label_脉冲个数;
        public System.Windows.Forms.Label label_通讯状态;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.ProgressBar progressBar1;
        public System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.TabPage tab2;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox checkBox_通道2使能;
        public System.Windows.Forms.CheckBox checkBox_通道1使能;
        private System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.ComboBox combox_通道2关联选择;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.ComboBox combox_通道1关联选择;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox XY坐标手动设置容器_group;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox text_XY坐标手动设置Xmin;
        public System.Windows.Forms.TextBox text_XY坐标手动设置Xmax;
        public System.Windows.Forms.TextBox text_XY坐标手动设置Ymin;
        public System.Windows.Forms.TextBox text_XY坐标手动设置Ymax;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.RadioButton radioButton_绘图线条选择S曲线;
        public System.Windows.Forms.RadioButton radioButton_绘图线条选择L折线;
        public System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        public System.Windows.Forms.Button button示波器停止;
        public System.Windows.Forms.Button button示波器刷新;
        public System.Windows.Forms.Button button示波器启动;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioButton_XY坐标显示选择自动适应;
        public System.Windows.Forms.RadioButton radioButton_XY坐标显示选择手动设置;
        private System.Windows.Forms.TabPage tab1;
        public System.Windows.Forms.ComboBox combox_dg;
        public System.Windows.Forms.TreeView treeView参数选择;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TabPage tab0;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.GroupBox groupBox通讯连接设置;
        public System.Windows.Forms.ComboBox combox串口名称;
        public System.Windows.Forms.Button buttonCom扫描;
        public System.Windows.Forms.TextBox text站号;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.ComboBox combox校验;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.ComboBox combox停止位;
        public System.Windows.Forms.ComboBox combox波特率;
        public System.Windows.Forms.Button button通讯连接;
        public System.Windows.Forms.Button button通讯断开;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Button button停止扫描;
        public System.Windows.Forms.Button button开始扫描;
        public System.Windows.Forms.GroupBox groupBox通讯扫描设置;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.ComboBox combox波特率max;
        public System.Windows.Forms.ComboBox combox波特率min;
        public System.Windows.Forms.TextBox text站号max;
        public System.Windows.Forms.TextBox text站号min;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TreeView treeView产品选择;
        public System.Windows.Forms.Label label提示框;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.Label DI5关联功能文本框;
        public System.Windows.Forms.Button DI1取反按钮;
        public System.Windows.Forms.Button DI2取反按钮;
        public System.Windows.Forms.Button DI2恢复按钮;
        public System.Windows.Forms.Button DI3取反按钮;
        public System.Windows.Forms.Button DI3恢复按钮;
        public System.Windows.Forms.Button DI1恢复按钮;
        public System.Windows.Forms.Button DI5恢复按钮;
        public System.Windows.Forms.Button DI5取反按钮;
        public System.Windows.Forms.Button DI4恢复按钮;
        public System.Windows.Forms.Button DI4取反按钮;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label_脉冲频率;
        public System.Windows.Forms.Label DI7关联功能文本框;
        private System.Windows.Forms.Label label56;
        public System.Windows.Forms.Button DI7恢复按钮;
        public System.Windows.Forms.Button DI7取反按钮;
        public System.Windows.Forms.Label DI7输入状态灯;
        public System.Windows.Forms.Label DI6关联功能文本框;
        private System.Windows.Forms.Label label52;
        public System.Windows.Forms.Button DI6恢复按钮;
        public System.Windows.Forms.Button DI6取反按钮;
        public System.Windows.Forms.Label DI6输入状态灯;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem menu下载勾选项;
        public System.Windows.Forms.ToolStripMenuItem menu永久保存参数;
        public System.Windows.Forms.ContextMenuStrip menu_右击菜单;
        public System.Windows.Forms.ToolStripMenuItem menu权限登录;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem menu_导入参数当前值列;
        public System.Windows.Forms.Label label_当前电流;
        public System.Windows.Forms.Label label53;
        public System.Windows.Forms.ToolStripTextBox menu密码输入;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报警码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 故障名称;
        private System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.CheckBox checkBox打印写报文;
        public System.Windows.Forms.CheckBox checkBox打印读报文;
        private System.Windows.Forms.TextBox textBox报文显示区;
        private System.Windows.Forms.Label label1报文计数;
        public System.Windows.Forms.Button button报文清屏;
        public System.Windows.Forms.Button button暂停打印;
        public System.Windows.Forms.Button button开始打印;
        private System.Windows.Forms.ToolStripMenuItem menu_清空设置值列;
    }
}
