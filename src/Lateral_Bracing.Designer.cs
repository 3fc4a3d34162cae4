namespace SteelBm
{
    partial class Lateral_Bracing
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBox_BracingSegment = new System.Windows.Forms.ComboBox();
            this.label_segment = new System.Windows.Forms.Label();
            this.lateralBracingTable = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox_BottomBracing6 = new System.Windows.Forms.CheckBox();
            this.checkBox_BottomBracing5 = new System.Windows.Forms.CheckBox();
            this.checkBox_BottomBracing4 = new System.Windows.Forms.CheckBox();
            this.checkBox_BottomBracing3 = new System.Windows.Forms.CheckBox();
            this.checkBox_BottomBracing2 = new System.Windows.Forms.CheckBox();
            this.checkBox_BottomBracing1 = new System.Windows.Forms.CheckBox();
            this.checkBox_TopBracing1 = new System.Windows.Forms.CheckBox();
            this.checkBox_TopBracing2 = new System.Windows.Forms.CheckBox();
            this.checkBox_TopBracing3 = new System.Windows.Forms.CheckBox();
            this.checkBox_TopBracing4 = new System.Windows.Forms.CheckBox();
            this.checkBox_TopBracing5 = new System.Windows.Forms.CheckBox();
            this.checkBox_TopBracing6 = new System.Windows.Forms.CheckBox();
            this.textBox_BracingLocation6 = new System.Windows.Forms.TextBox();
            this.textBox_BracingLocation5 = new System.Windows.Forms.TextBox();
            this.textBox_BracingLocation4 = new System.Windows.Forms.TextBox();
            this.textBox_BracingLocation3 = new System.Windows.Forms.TextBox();
            this.textBox_BracingLocation2 = new System.Windows.Forms.TextBox();
            this.textBox_BracingLocation1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label_BracingLocationUnits = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.radioButton_continuouslyBraced = new System.Windows.Forms.RadioButton();
            this.radioButton_bracedAtSpacing = new System.Windows.Forms.RadioButton();
            this.radioButton_unbraced = new System.Windows.Forms.RadioButton();
            this.radioButton_bracingPerSpan = new System.Windows.Forms.RadioButton();
            this.textBox_spacing = new System.Windows.Forms.TextBox();
            this.label_spacingUnits = new System.Windows.Forms.Label();
            this.groupBox_lateralBracing = new System.Windows.Forms.GroupBox();
            this.lateralBracingTable.SuspendLayout();
            this.groupBox_lateralBracing.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_BracingSegment
            // 
            this.comboBox_BracingSegment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BracingSegment.FormattingEnabled = true;
            this.comboBox_BracingSegment.Items.AddRange(new object[] {
            "Span 1",
            "Span 2",
            "Span 3",
            "Span 4",
            "Span 5",
            "L Cant",
            "R Cant"});
            this.comboBox_BracingSegment.Location = new System.Drawing.Point(409, 24);
            this.comboBox_BracingSegment.MaxLength = 1;
            this.comboBox_BracingSegment.Name = "comboBox_BracingSegment";
            this.comboBox_BracingSegment.Size = new System.Drawing.Size(65, 21);
            this.comboBox_BracingSegment.TabIndex = 103;
            this.comboBox_BracingSegment.SelectedIndexChanged += new System.EventHandler(this.comboBox_BracingSegment_SelectedIndexChanged);
            // 
            // label_segment
            // 
            this.label_segment.AutoSize = true;
            this.label_segment.Location = new System.Drawing.Point(351, 28);
            this.label_segment.Name = "label_segment";
            this.label_segment.Size = new System.Drawing.Size(52, 13);
            this.label_segment.TabIndex = 102;
            this.label_segment.Text = "Segment:";
            // 
            // lateralBracingTable
            // 
            this.lateralBracingTable.BackColor = System.Drawing.Color.Transparent;
            this.lateralBracingTable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.lateralBracingTable.ColumnCount = 4;
            this.lateralBracingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.lateralBracingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.lateralBracingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lateralBracingTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lateralBracingTable.Controls.Add(this.checkBox_BottomBracing6, 3, 7);
            this.lateralBracingTable.Controls.Add(this.checkBox_BottomBracing5, 3, 6);
            this.lateralBracingTable.Controls.Add(this.checkBox_BottomBracing4, 3, 5);
            this.lateralBracingTable.Controls.Add(this.checkBox_BottomBracing3, 3, 4);
            this.lateralBracingTable.Controls.Add(this.checkBox_BottomBracing2, 3, 3);
            this.lateralBracingTable.Controls.Add(this.checkBox_BottomBracing1, 3, 2);
            this.lateralBracingTable.Controls.Add(this.checkBox_TopBracing1, 2, 2);
            this.lateralBracingTable.Controls.Add(this.checkBox_TopBracing2, 2, 3);
            this.lateralBracingTable.Controls.Add(this.checkBox_TopBracing3, 2, 4);
            this.lateralBracingTable.Controls.Add(this.checkBox_TopBracing4, 2, 5);
            this.lateralBracingTable.Controls.Add(this.checkBox_TopBracing5, 2, 6);
            this.lateralBracingTable.Controls.Add(this.checkBox_TopBracing6, 2, 7);
            this.lateralBracingTable.Controls.Add(this.textBox_BracingLocation6, 1, 7);
            this.lateralBracingTable.Controls.Add(this.textBox_BracingLocation5, 1, 6);
            this.lateralBracingTable.Controls.Add(this.textBox_BracingLocation4, 1, 5);
            this.lateralBracingTable.Controls.Add(this.textBox_BracingLocation3, 1, 4);
            this.lateralBracingTable.Controls.Add(this.textBox_BracingLocation2, 1, 3);
            this.lateralBracingTable.Controls.Add(this.textBox_BracingLocation1, 1, 2);
            this.lateralBracingTable.Controls.Add(this.label6, 0, 2);
            this.lateralBracingTable.Controls.Add(this.label7, 0, 3);
            this.lateralBracingTable.Controls.Add(this.label59, 0, 4);
            this.lateralBracingTable.Controls.Add(this.label60, 0, 5);
            this.lateralBracingTable.Controls.Add(this.label61, 0, 6);
            this.lateralBracingTable.Controls.Add(this.label62, 0, 7);
            this.lateralBracingTable.Controls.Add(this.label_BracingLocationUnits, 1, 1);
            this.lateralBracingTable.Controls.Add(this.label66, 1, 0);
            this.lateralBracingTable.Controls.Add(this.label67, 2, 0);
            this.lateralBracingTable.Controls.Add(this.label68, 3, 0);
            this.lateralBracingTable.Controls.Add(this.label69, 2, 1);
            this.lateralBracingTable.Controls.Add(this.label70, 3, 1);
            this.lateralBracingTable.Location = new System.Drawing.Point(312, 53);
            this.lateralBracingTable.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lateralBracingTable.Name = "lateralBracingTable";
            this.lateralBracingTable.RowCount = 8;
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.lateralBracingTable.Size = new System.Drawing.Size(235, 185);
            this.lateralBracingTable.TabIndex = 105;
            // 
            // checkBox_BottomBracing6
            // 
            this.checkBox_BottomBracing6.AutoSize = true;
            this.checkBox_BottomBracing6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_BottomBracing6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BottomBracing6.Enabled = false;
            this.checkBox_BottomBracing6.Location = new System.Drawing.Point(169, 165);
            this.checkBox_BottomBracing6.Name = "checkBox_BottomBracing6";
            this.checkBox_BottomBracing6.Size = new System.Drawing.Size(62, 16);
            this.checkBox_BottomBracing6.TabIndex = 25;
            this.checkBox_BottomBracing6.TabStop = false;
            this.checkBox_BottomBracing6.UseVisualStyleBackColor = true;
            this.checkBox_BottomBracing6.CheckedChanged += new System.EventHandler(this.checkBox_BottomBracing6_CheckedChanged);
            // 
            // checkBox_BottomBracing5
            // 
            this.checkBox_BottomBracing5.AutoSize = true;
            this.checkBox_BottomBracing5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_BottomBracing5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BottomBracing5.Enabled = false;
            this.checkBox_BottomBracing5.Location = new System.Drawing.Point(169, 142);
            this.checkBox_BottomBracing5.Name = "checkBox_BottomBracing5";
            this.checkBox_BottomBracing5.Size = new System.Drawing.Size(62, 16);
            this.checkBox_BottomBracing5.TabIndex = 22;
            this.checkBox_BottomBracing5.TabStop = false;
            this.checkBox_BottomBracing5.UseVisualStyleBackColor = true;
            this.checkBox_BottomBracing5.CheckedChanged += new System.EventHandler(this.checkBox_BottomBracing5_CheckedChanged);
            // 
            // checkBox_BottomBracing4
            // 
            this.checkBox_BottomBracing4.AutoSize = true;
            this.checkBox_BottomBracing4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_BottomBracing4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BottomBracing4.Enabled = false;
            this.checkBox_BottomBracing4.Location = new System.Drawing.Point(169, 119);
            this.checkBox_BottomBracing4.Name = "checkBox_BottomBracing4";
            this.checkBox_BottomBracing4.Size = new System.Drawing.Size(62, 16);
            this.checkBox_BottomBracing4.TabIndex = 19;
            this.checkBox_BottomBracing4.TabStop = false;
            this.checkBox_BottomBracing4.UseVisualStyleBackColor = true;
            this.checkBox_BottomBracing4.CheckedChanged += new System.EventHandler(this.checkBox_BottomBracing4_CheckedChanged);
            // 
            // checkBox_BottomBracing3
            // 
            this.checkBox_BottomBracing3.AutoSize = true;
            this.checkBox_BottomBracing3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_BottomBracing3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BottomBracing3.Enabled = false;
            this.checkBox_BottomBracing3.Location = new System.Drawing.Point(169, 96);
            this.checkBox_BottomBracing3.Name = "checkBox_BottomBracing3";
            this.checkBox_BottomBracing3.Size = new System.Drawing.Size(62, 16);
            this.checkBox_BottomBracing3.TabIndex = 16;
            this.checkBox_BottomBracing3.TabStop = false;
            this.checkBox_BottomBracing3.UseVisualStyleBackColor = true;
            this.checkBox_BottomBracing3.CheckedChanged += new System.EventHandler(this.checkBox_BottomBracing3_CheckedChanged);
            // 
            // checkBox_BottomBracing2
            // 
            this.checkBox_BottomBracing2.AutoSize = true;
            this.checkBox_BottomBracing2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_BottomBracing2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BottomBracing2.Enabled = false;
            this.checkBox_BottomBracing2.Location = new System.Drawing.Point(169, 73);
            this.checkBox_BottomBracing2.Name = "checkBox_BottomBracing2";
            this.checkBox_BottomBracing2.Size = new System.Drawing.Size(62, 16);
            this.checkBox_BottomBracing2.TabIndex = 13;
            this.checkBox_BottomBracing2.TabStop = false;
            this.checkBox_BottomBracing2.UseVisualStyleBackColor = true;
            this.checkBox_BottomBracing2.CheckedChanged += new System.EventHandler(this.checkBox_BottomBracing2_CheckedChanged);
            // 
            // checkBox_BottomBracing1
            // 
            this.checkBox_BottomBracing1.AutoSize = true;
            this.checkBox_BottomBracing1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_BottomBracing1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_BottomBracing1.Enabled = false;
            this.checkBox_BottomBracing1.Location = new System.Drawing.Point(169, 50);
            this.checkBox_BottomBracing1.Name = "checkBox_BottomBracing1";
            this.checkBox_BottomBracing1.Size = new System.Drawing.Size(62, 16);
            this.checkBox_BottomBracing1.TabIndex = 10;
            this.checkBox_BottomBracing1.TabStop = false;
            this.checkBox_BottomBracing1.UseVisualStyleBackColor = true;
            this.checkBox_BottomBracing1.CheckedChanged += new System.EventHandler(this.checkBox_BottomBracing1_CheckedChanged);
            // 
            // checkBox_TopBracing1
            // 
            this.checkBox_TopBracing1.AutoSize = true;
            this.checkBox_TopBracing1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.checkBox_TopBracing1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_TopBracing1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_TopBracing1.Enabled = false;
            this.checkBox_TopBracing1.Location = new System.Drawing.Point(101, 50);
            this.checkBox_TopBracing1.Name = "checkBox_TopBracing1";
            this.checkBox_TopBracing1.Size = new System.Drawing.Size(61, 16);
            this.checkBox_TopBracing1.TabIndex = 9;
            this.checkBox_TopBracing1.TabStop = false;
            this.checkBox_TopBracing1.UseVisualStyleBackColor = true;
            this.checkBox_TopBracing1.CheckedChanged += new System.EventHandler(this.checkBox_TopBracing1_CheckedChanged);
            // 
            // checkBox_TopBracing2
            // 
            this.checkBox_TopBracing2.AutoSize = true;
            this.checkBox_TopBracing2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_TopBracing2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_TopBracing2.Enabled = false;
            this.checkBox_TopBracing2.Location = new System.Drawing.Point(101, 73);
            this.checkBox_TopBracing2.Name = "checkBox_TopBracing2";
            this.checkBox_TopBracing2.Size = new System.Drawing.Size(61, 16);
            this.checkBox_TopBracing2.TabIndex = 12;
            this.checkBox_TopBracing2.TabStop = false;
            this.checkBox_TopBracing2.UseVisualStyleBackColor = true;
            this.checkBox_TopBracing2.CheckedChanged += new System.EventHandler(this.checkBox_TopBracing2_CheckedChanged);
            // 
            // checkBox_TopBracing3
            // 
            this.checkBox_TopBracing3.AutoSize = true;
            this.checkBox_TopBracing3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_TopBracing3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_TopBracing3.Enabled = false;
            this.checkBox_TopBracing3.Location = new System.Drawing.Point(101, 96);
            this.checkBox_TopBracing3.Name = "checkBox_TopBracing3";
            this.checkBox_TopBracing3.Size = new System.Drawing.Size(61, 16);
            this.checkBox_TopBracing3.TabIndex = 15;
            this.checkBox_TopBracing3.TabStop = false;
            this.checkBox_TopBracing3.UseVisualStyleBackColor = true;
            this.checkBox_TopBracing3.CheckedChanged += new System.EventHandler(this.checkBox_TopBracing3_CheckedChanged);
            // 
            // checkBox_TopBracing4
            // 
            this.checkBox_TopBracing4.AutoSize = true;
            this.checkBox_TopBracing4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_TopBracing4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_TopBracing4.Enabled = false;
            this.checkBox_TopBracing4.Location = new System.Drawing.Point(101, 119);
            this.checkBox_TopBracing4.Name = "checkBox_TopBracing4";
            this.checkBox_TopBracing4.Size = new System.Drawing.Size(61, 16);
            this.checkBox_TopBracing4.TabIndex = 18;
            this.checkBox_TopBracing4.TabStop = false;
            this.checkBox_TopBracing4.UseVisualStyleBackColor = true;
            this.checkBox_TopBracing4.CheckedChanged += new System.EventHandler(this.checkBox_TopBracing4_CheckedChanged);
            // 
            // checkBox_TopBracing5
            // 
            this.checkBox_TopBracing5.AutoSize = true;
            this.checkBox_TopBracing5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_TopBracing5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_TopBracing5.Enabled = false;
            this.checkBox_TopBracing5.Location = new System.Drawing.Point(101, 142);
            this.checkBox_TopBracing5.Name = "checkBox_TopBracing5";
            this.checkBox_TopBracing5.Size = new System.Drawing.Size(61, 16);
            this.checkBox_TopBracing5.TabIndex = 21;
            this.checkBox_TopBracing5.TabStop = false;
            this.checkBox_TopBracing5.UseVisualStyleBackColor = true;
            this.checkBox_TopBracing5.CheckedChanged += new System.EventHandler(this.checkBox_TopBracing5_CheckedChanged);
            // 
            // checkBox_TopBracing6
            // 
            this.checkBox_TopBracing6.AutoSize = true;
            this.checkBox_TopBracing6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_TopBracing6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_TopBracing6.Enabled = false;
            this.checkBox_TopBracing6.Location = new System.Drawing.Point(101, 165);
            this.checkBox_TopBracing6.Name = "checkBox_TopBracing6";
            this.checkBox_TopBracing6.Size = new System.Drawing.Size(61, 16);
            this.checkBox_TopBracing6.TabIndex = 24;
            this.checkBox_TopBracing6.TabStop = false;
            this.checkBox_TopBracing6.UseVisualStyleBackColor = true;
            this.checkBox_TopBracing6.CheckedChanged += new System.EventHandler(this.checkBox_TopBracing6_CheckedChanged);
            // 
            // textBox_BracingLocation6
            // 
            this.textBox_BracingLocation6.BackColor = System.Drawing.Color.White;
            this.textBox_BracingLocation6.Location = new System.Drawing.Point(43, 163);
            this.textBox_BracingLocation6.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_BracingLocation6.MaxLength = 5;
            this.textBox_BracingLocation6.Name = "textBox_BracingLocation6";
            this.textBox_BracingLocation6.Size = new System.Drawing.Size(53, 20);
            this.textBox_BracingLocation6.TabIndex = 23;
            this.textBox_BracingLocation6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BracingLocation6.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_BracingLocation6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_BracingLocation6.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_BracingLocation5
            // 
            this.textBox_BracingLocation5.BackColor = System.Drawing.Color.White;
            this.textBox_BracingLocation5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_BracingLocation5.Location = new System.Drawing.Point(43, 140);
            this.textBox_BracingLocation5.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_BracingLocation5.MaxLength = 5;
            this.textBox_BracingLocation5.Name = "textBox_BracingLocation5";
            this.textBox_BracingLocation5.Size = new System.Drawing.Size(53, 20);
            this.textBox_BracingLocation5.TabIndex = 20;
            this.textBox_BracingLocation5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BracingLocation5.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_BracingLocation5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_BracingLocation5.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_BracingLocation4
            // 
            this.textBox_BracingLocation4.BackColor = System.Drawing.Color.White;
            this.textBox_BracingLocation4.Location = new System.Drawing.Point(43, 117);
            this.textBox_BracingLocation4.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_BracingLocation4.MaxLength = 5;
            this.textBox_BracingLocation4.Name = "textBox_BracingLocation4";
            this.textBox_BracingLocation4.Size = new System.Drawing.Size(53, 20);
            this.textBox_BracingLocation4.TabIndex = 17;
            this.textBox_BracingLocation4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BracingLocation4.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_BracingLocation4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_BracingLocation4.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_BracingLocation3
            // 
            this.textBox_BracingLocation3.BackColor = System.Drawing.Color.White;
            this.textBox_BracingLocation3.Location = new System.Drawing.Point(43, 94);
            this.textBox_BracingLocation3.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_BracingLocation3.MaxLength = 5;
            this.textBox_BracingLocation3.Name = "textBox_BracingLocation3";
            this.textBox_BracingLocation3.Size = new System.Drawing.Size(53, 20);
            this.textBox_BracingLocation3.TabIndex = 14;
            this.textBox_BracingLocation3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BracingLocation3.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_BracingLocation3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_BracingLocation3.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_BracingLocation2
            // 
            this.textBox_BracingLocation2.BackColor = System.Drawing.Color.White;
            this.textBox_BracingLocation2.Location = new System.Drawing.Point(43, 71);
            this.textBox_BracingLocation2.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_BracingLocation2.MaxLength = 5;
            this.textBox_BracingLocation2.Name = "textBox_BracingLocation2";
            this.textBox_BracingLocation2.Size = new System.Drawing.Size(53, 20);
            this.textBox_BracingLocation2.TabIndex = 11;
            this.textBox_BracingLocation2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BracingLocation2.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_BracingLocation2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_BracingLocation2.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_BracingLocation1
            // 
            this.textBox_BracingLocation1.BackColor = System.Drawing.Color.White;
            this.textBox_BracingLocation1.Location = new System.Drawing.Point(43, 48);
            this.textBox_BracingLocation1.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_BracingLocation1.MaxLength = 5;
            this.textBox_BracingLocation1.Name = "textBox_BracingLocation1";
            this.textBox_BracingLocation1.Size = new System.Drawing.Size(53, 20);
            this.textBox_BracingLocation1.TabIndex = 8;
            this.textBox_BracingLocation1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BracingLocation1.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_BracingLocation1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_BracingLocation1.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(4, 50);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 16);
            this.label6.TabIndex = 24;
            this.label6.Text = "1";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(4, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 22);
            this.label7.TabIndex = 25;
            this.label7.Text = "2";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label59.Location = new System.Drawing.Point(4, 93);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(34, 22);
            this.label59.TabIndex = 26;
            this.label59.Text = "3";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label60.Location = new System.Drawing.Point(4, 116);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(34, 22);
            this.label60.TabIndex = 27;
            this.label60.Text = "4";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label61.Location = new System.Drawing.Point(4, 139);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(34, 22);
            this.label61.TabIndex = 28;
            this.label61.Text = "5";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label62.Location = new System.Drawing.Point(4, 162);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(34, 22);
            this.label62.TabIndex = 29;
            this.label62.Text = "6";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_BracingLocationUnits
            // 
            this.label_BracingLocationUnits.AutoSize = true;
            this.label_BracingLocationUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_BracingLocationUnits.Location = new System.Drawing.Point(42, 24);
            this.label_BracingLocationUnits.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_BracingLocationUnits.Name = "label_BracingLocationUnits";
            this.label_BracingLocationUnits.Size = new System.Drawing.Size(55, 22);
            this.label_BracingLocationUnits.TabIndex = 32;
            this.label_BracingLocationUnits.Text = "(ft)";
            this.label_BracingLocationUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Location = new System.Drawing.Point(42, 1);
            this.label66.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 22);
            this.label66.TabIndex = 33;
            this.label66.Text = "Location";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label67.Location = new System.Drawing.Point(101, 1);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(61, 22);
            this.label67.TabIndex = 34;
            this.label67.Text = "Top";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Location = new System.Drawing.Point(169, 1);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(62, 22);
            this.label68.TabIndex = 35;
            this.label68.Text = "Bottom";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label69.Location = new System.Drawing.Point(101, 24);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(61, 22);
            this.label69.TabIndex = 36;
            this.label69.Text = "Flange";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Location = new System.Drawing.Point(169, 24);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(62, 22);
            this.label70.TabIndex = 37;
            this.label70.Text = "Flange";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(180, 209);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 107;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(65, 209);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 108;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // radioButton_continuouslyBraced
            // 
            this.radioButton_continuouslyBraced.AutoSize = true;
            this.radioButton_continuouslyBraced.Location = new System.Drawing.Point(19, 29);
            this.radioButton_continuouslyBraced.Name = "radioButton_continuouslyBraced";
            this.radioButton_continuouslyBraced.Size = new System.Drawing.Size(142, 17);
            this.radioButton_continuouslyBraced.TabIndex = 109;
            this.radioButton_continuouslyBraced.Text = "Top continuously braced";
            this.radioButton_continuouslyBraced.UseVisualStyleBackColor = true;
            this.radioButton_continuouslyBraced.CheckedChanged += new System.EventHandler(this.radioButton_continuouslyBraced_CheckedChanged);
            // 
            // radioButton_bracedAtSpacing
            // 
            this.radioButton_bracedAtSpacing.AutoSize = true;
            this.radioButton_bracedAtSpacing.Checked = true;
            this.radioButton_bracedAtSpacing.Location = new System.Drawing.Point(19, 52);
            this.radioButton_bracedAtSpacing.Name = "radioButton_bracedAtSpacing";
            this.radioButton_bracedAtSpacing.Size = new System.Drawing.Size(144, 17);
            this.radioButton_bracedAtSpacing.TabIndex = 110;
            this.radioButton_bracedAtSpacing.TabStop = true;
            this.radioButton_bracedAtSpacing.Text = "Top braced at spacing = ";
            this.radioButton_bracedAtSpacing.UseVisualStyleBackColor = true;
            this.radioButton_bracedAtSpacing.CheckedChanged += new System.EventHandler(this.radioButton_bracedAtSpacing_CheckedChanged);
            // 
            // radioButton_unbraced
            // 
            this.radioButton_unbraced.AutoSize = true;
            this.radioButton_unbraced.Location = new System.Drawing.Point(19, 75);
            this.radioButton_unbraced.Name = "radioButton_unbraced";
            this.radioButton_unbraced.Size = new System.Drawing.Size(110, 17);
            this.radioButton_unbraced.TabIndex = 111;
            this.radioButton_unbraced.Text = "Beam is unbraced";
            this.radioButton_unbraced.UseVisualStyleBackColor = true;
            this.radioButton_unbraced.CheckedChanged += new System.EventHandler(this.radioButton_unbraced_CheckedChanged);
            // 
            // radioButton_bracingPerSpan
            // 
            this.radioButton_bracingPerSpan.AutoSize = true;
            this.radioButton_bracingPerSpan.Location = new System.Drawing.Point(19, 98);
            this.radioButton_bracingPerSpan.Name = "radioButton_bracingPerSpan";
            this.radioButton_bracingPerSpan.Size = new System.Drawing.Size(142, 17);
            this.radioButton_bracingPerSpan.TabIndex = 112;
            this.radioButton_bracingPerSpan.Text = "Specify bracing per span";
            this.radioButton_bracingPerSpan.UseVisualStyleBackColor = true;
            this.radioButton_bracingPerSpan.CheckedChanged += new System.EventHandler(this.radioButton_bracingPerSpan_CheckedChanged);
            // 
            // textBox_spacing
            // 
            this.textBox_spacing.Location = new System.Drawing.Point(166, 52);
            this.textBox_spacing.Name = "textBox_spacing";
            this.textBox_spacing.Size = new System.Drawing.Size(50, 20);
            this.textBox_spacing.TabIndex = 113;
            this.textBox_spacing.Text = "3.00";
            this.textBox_spacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_spacing.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_spacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_spacing.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label_spacingUnits
            // 
            this.label_spacingUnits.AutoSize = true;
            this.label_spacingUnits.Location = new System.Drawing.Point(222, 57);
            this.label_spacingUnits.Name = "label_spacingUnits";
            this.label_spacingUnits.Size = new System.Drawing.Size(13, 13);
            this.label_spacingUnits.TabIndex = 114;
            this.label_spacingUnits.Text = "ft";
            // 
            // groupBox_lateralBracing
            // 
            this.groupBox_lateralBracing.Controls.Add(this.radioButton_continuouslyBraced);
            this.groupBox_lateralBracing.Controls.Add(this.label_spacingUnits);
            this.groupBox_lateralBracing.Controls.Add(this.radioButton_bracedAtSpacing);
            this.groupBox_lateralBracing.Controls.Add(this.textBox_spacing);
            this.groupBox_lateralBracing.Controls.Add(this.radioButton_unbraced);
            this.groupBox_lateralBracing.Controls.Add(this.radioButton_bracingPerSpan);
            this.groupBox_lateralBracing.Location = new System.Drawing.Point(31, 36);
            this.groupBox_lateralBracing.Name = "groupBox_lateralBracing";
            this.groupBox_lateralBracing.Size = new System.Drawing.Size(254, 139);
            this.groupBox_lateralBracing.TabIndex = 115;
            this.groupBox_lateralBracing.TabStop = false;
            this.groupBox_lateralBracing.Text = "Lateral Bracing";
            // 
            // Lateral_Bracing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 279);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox_lateralBracing);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.lateralBracingTable);
            this.Controls.Add(this.comboBox_BracingSegment);
            this.Controls.Add(this.label_segment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Lateral_Bracing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lateral Bracing";
            this.Load += new System.EventHandler(this.Lateral_Bracing_Load);
            this.lateralBracingTable.ResumeLayout(false);
            this.lateralBracingTable.PerformLayout();
            this.groupBox_lateralBracing.ResumeLayout(false);
            this.groupBox_lateralBracing.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox comboBox_BracingSegment;
        private System.Windows.Forms.Label label_segment;
        private System.Windows.Forms.TableLayoutPanel lateralBracingTable;
        private System.Windows.Forms.CheckBox checkBox_BottomBracing6;
        private System.Windows.Forms.CheckBox checkBox_BottomBracing5;
        private System.Windows.Forms.CheckBox checkBox_BottomBracing4;
        private System.Windows.Forms.CheckBox checkBox_BottomBracing3;
        private System.Windows.Forms.CheckBox checkBox_BottomBracing2;
        private System.Windows.Forms.CheckBox checkBox_BottomBracing1;
        private System.Windows.Forms.CheckBox checkBox_TopBracing1;
        private System.Windows.Forms.CheckBox checkBox_TopBracing2;
        private System.Windows.Forms.CheckBox checkBox_TopBracing3;
        private System.Windows.Forms.CheckBox checkBox_TopBracing4;
        private System.Windows.Forms.CheckBox checkBox_TopBracing5;
        private System.Windows.Forms.CheckBox checkBox_TopBracing6;
        private System.Windows.Forms.TextBox textBox_BracingLocation6;
        private System.Windows.Forms.TextBox textBox_BracingLocation5;
        private System.Windows.Forms.TextBox textBox_BracingLocation4;
        private System.Windows.Forms.TextBox textBox_BracingLocation3;
        private System.Windows.Forms.TextBox textBox_BracingLocation2;
        private System.Windows.Forms.TextBox textBox_BracingLocation1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label_BracingLocationUnits;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.RadioButton radioButton_continuouslyBraced;
        private System.Windows.Forms.RadioButton radioButton_bracedAtSpacing;
        private System.Windows.Forms.RadioButton radioButton_unbraced;
        private System.Windows.Forms.RadioButton radioButton_bracingPerSpan;
        private System.Windows.Forms.TextBox textBox_spacing;
        private System.Windows.Forms.Label label_spacingUnits;
        private System.Windows.Forms.GroupBox groupBox_lateralBracing;
    }
}
