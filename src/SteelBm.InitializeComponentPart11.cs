namespace SteelBm
{
    public partial class SteelBm
    {
        private void InitializeComponentPart11()
        {
            this.tabPage6.Controls.Add(this.pictureBox11);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(563, 323);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Variable";
            // 
            // label_s75fc
            // 
            this.label_s75fc.AutoSize = true;
            this.label_s75fc.Location = new System.Drawing.Point(180, 220);
            this.label_s75fc.Name = "label_s75fc";
            this.label_s75fc.Size = new System.Drawing.Size(182, 13);
            this.label_s75fc.TabIndex = 67;
            this.label_s75fc.Text = "Before concrete has reached 75% f\'c";
            // 
            // button_s3Delete_Const
            // 
            this.button_s3Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_s3Delete_Const.Location = new System.Drawing.Point(390, 171);
            this.button_s3Delete_Const.Name = "button_s3Delete_Const";
            this.button_s3Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_s3Delete_Const.TabIndex = 66;
            this.button_s3Delete_Const.Text = "X";
            this.button_s3Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_s3Delete_Const.UseVisualStyleBackColor = true;
            this.button_s3Delete_Const.Click += new System.EventHandler(this.button_s3Delete_Const_Click);
            // 
            // button_s2Delete_Const
            // 
            this.button_s2Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_s2Delete_Const.Location = new System.Drawing.Point(390, 125);
            this.button_s2Delete_Const.Name = "button_s2Delete_Const";
            this.button_s2Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_s2Delete_Const.TabIndex = 65;
            this.button_s2Delete_Const.Text = "X";
            this.button_s2Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_s2Delete_Const.UseVisualStyleBackColor = true;
            this.button_s2Delete_Const.Click += new System.EventHandler(this.button_s2Delete_Const_Click);
            // 
            // button_s1Delete_Const
            // 
            this.button_s1Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_s1Delete_Const.Location = new System.Drawing.Point(390, 79);
            this.button_s1Delete_Const.Name = "button_s1Delete_Const";
            this.button_s1Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_s1Delete_Const.TabIndex = 64;
            this.button_s1Delete_Const.Text = "X";
            this.button_s1Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_s1Delete_Const.UseVisualStyleBackColor = true;
            this.button_s1Delete_Const.Click += new System.EventHandler(this.button_s1Delete_Const_Click);
            // 
            // tableLayoutPanel_Variable_Precomb_Const
            // 
            this.tableLayoutPanel_Variable_Precomb_Const.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Variable_Precomb_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnCount = 6;
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label229, 0, 6);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label230, 0, 2);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s1StartLoad_Precomb_Const, 5, 2);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label231, 5, 0);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label_sUnits_Precomb_Const, 5, 1);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s1Start_Precomb_Const, 2, 2);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label233, 2, 0);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label_sStartUnits_Precomb_Const, 2, 1);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label239, 3, 0);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label_sEndUnits_Precomb_Const, 3, 1);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label241, 1, 1);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.checkBox_s1Full_Precomb_Const, 1, 2);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label246, 1, 0);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s1End_Precomb_Const, 3, 3);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s1EndLoad_Precomb_Const, 5, 3);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label247, 0, 4);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s2Start_Precomb_Const, 2, 4);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s3Start_Precomb_Const, 2, 6);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s2End_Precomb_Const, 3, 5);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s2StartLoad_Precomb_Const, 5, 4);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s2EndLoad_Precomb_Const, 5, 5);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s3StartLoad_Precomb_Const, 5, 6);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.checkBox_s2Full_Precomb_Const, 1, 4);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.checkBox_s3Full_Precomb_Const, 1, 6);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s3End_Precomb_Const, 3, 7);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s3EndLoad_Precomb_Const, 5, 7);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label250, 4, 1);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.label_sTribUnits_Precomb_Const, 4, 0);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s1Trib_Precomb_Const, 4, 2);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s2Trib_Precomb_Const, 4, 4);
            this.tableLayoutPanel_Variable_Precomb_Const.Controls.Add(this.textBox_s3Trib_Precomb_Const, 4, 6);
            this.tableLayoutPanel_Variable_Precomb_Const.Location = new System.Drawing.Point(149, 236);
            this.tableLayoutPanel_Variable_Precomb_Const.Name = "tableLayoutPanel_Variable_Precomb_Const";
            this.tableLayoutPanel_Variable_Precomb_Const.RowCount = 8;
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Precomb_Const.Size = new System.Drawing.Size(278, 181);
            this.tableLayoutPanel_Variable_Precomb_Const.TabIndex = 62;
            // 
            // label229
            // 
            this.label229.Location = new System.Drawing.Point(4, 138);
            this.label229.Margin = new System.Windows.Forms.Padding(3);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(34, 15);
            this.label229.TabIndex = 35;
            this.label229.Text = "s3";
            this.label229.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(4, 46);
            this.label230.Margin = new System.Windows.Forms.Padding(3);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(34, 15);
            this.label230.TabIndex = 0;
            this.label230.Text = "s1";
            this.label230.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1StartLoad_Precomb_Const
            // 
            this.textBox_s1StartLoad_Precomb_Const.Location = new System.Drawing.Point(231, 44);
            this.textBox_s1StartLoad_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartLoad_Precomb_Const.MaxLength = 4;
            this.textBox_s1StartLoad_Precomb_Const.Name = "textBox_s1StartLoad_Precomb_Const";
            this.textBox_s1StartLoad_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1StartLoad_Precomb_Const.TabIndex = 7;
            this.textBox_s1StartLoad_Precomb_Const.Text = "0.00";
            this.textBox_s1StartLoad_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartLoad_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartLoad_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartLoad_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label231
            // 
            this.label231.Location = new System.Drawing.Point(233, 4);
            this.label231.Margin = new System.Windows.Forms.Padding(3);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(41, 14);
            this.label231.TabIndex = 6;
            this.label231.Text = "C s";
            this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sUnits_Precomb_Const
            // 
            this.label_sUnits_Precomb_Const.Location = new System.Drawing.Point(233, 25);
            this.label_sUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sUnits_Precomb_Const.Name = "label_sUnits_Precomb_Const";
            this.label_sUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_sUnits_Precomb_Const.TabIndex = 14;
            this.label_sUnits_Precomb_Const.Text = "ksf";
            this.label_sUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1Start_Precomb_Const
            // 
            this.textBox_s1Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s1Start_Precomb_Const.Location = new System.Drawing.Point(87, 44);
            this.textBox_s1Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1Start_Precomb_Const.MaxLength = 5;
            this.textBox_s1Start_Precomb_Const.Name = "textBox_s1Start_Precomb_Const";
            this.textBox_s1Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1Start_Precomb_Const.TabIndex = 5;
            this.textBox_s1Start_Precomb_Const.Text = "0.00";
            this.textBox_s1Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1Start_Precomb_Const_KeyPress);
            this.textBox_s1Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_s1Start_Precomb_Const_Leave);
            // 
            // label233
            // 
            this.label233.Location = new System.Drawing.Point(89, 4);
            this.label233.Margin = new System.Windows.Forms.Padding(3);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(41, 14);
            this.label233.TabIndex = 12;
            this.label233.Text = "Start";
            this.label233.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sStartUnits_Precomb_Const
            // 
            this.label_sStartUnits_Precomb_Const.Location = new System.Drawing.Point(89, 25);
            this.label_sStartUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sStartUnits_Precomb_Const.Name = "label_sStartUnits_Precomb_Const";
            this.label_sStartUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_sStartUnits_Precomb_Const.TabIndex = 18;
            this.label_sStartUnits_Precomb_Const.Text = "ft";
            this.label_sStartUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label239
            // 
            this.label239.Location = new System.Drawing.Point(137, 4);
            this.label239.Margin = new System.Windows.Forms.Padding(3);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(41, 14);
            this.label239.TabIndex = 13;
            this.label239.Text = "End";
            this.label239.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sEndUnits_Precomb_Const
            // 
            this.label_sEndUnits_Precomb_Const.Location = new System.Drawing.Point(137, 25);
            this.label_sEndUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sEndUnits_Precomb_Const.Name = "label_sEndUnits_Precomb_Const";
            this.label_sEndUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_sEndUnits_Precomb_Const.TabIndex = 19;
            this.label_sEndUnits_Precomb_Const.Text = "ft";
            this.label_sEndUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(43, 25);
            this.label241.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(40, 13);
            this.label241.TabIndex = 23;
            this.label241.Text = "Length";
            this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_s1Full_Precomb_Const
            // 
            this.checkBox_s1Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s1Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s1Full_Precomb_Const.Location = new System.Drawing.Point(45, 46);
            this.checkBox_s1Full_Precomb_Const.Name = "checkBox_s1Full_Precomb_Const";
            this.checkBox_s1Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_s1Full_Precomb_Const.TabIndex = 4;
            this.checkBox_s1Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_s1Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_s1Full_Precomb_Const_CheckedChanged);
            // 
            // label246
            // 
            this.label246.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label246.Location = new System.Drawing.Point(45, 4);
            this.label246.Margin = new System.Windows.Forms.Padding(3);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(37, 14);
            this.label246.TabIndex = 22;
            this.label246.Text = "Full";
            this.label246.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1End_Precomb_Const
            // 
            this.textBox_s1End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s1End_Precomb_Const.Location = new System.Drawing.Point(135, 67);
            this.textBox_s1End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1End_Precomb_Const.MaxLength = 5;
            this.textBox_s1End_Precomb_Const.Name = "textBox_s1End_Precomb_Const";
            this.textBox_s1End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1End_Precomb_Const.TabIndex = 13;
            this.textBox_s1End_Precomb_Const.Text = "0.00";
            this.textBox_s1End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1End_Precomb_Const_KeyPress);
            this.textBox_s1End_Precomb_Const.Leave += new System.EventHandler(this.textBox_s1End_Precomb_Const_Leave);
            // 
            // textBox_s1EndLoad_Precomb_Const
            // 
            this.textBox_s1EndLoad_Precomb_Const.Location = new System.Drawing.Point(231, 67);
            this.textBox_s1EndLoad_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndLoad_Precomb_Const.MaxLength = 4;
            this.textBox_s1EndLoad_Precomb_Const.Name = "textBox_s1EndLoad_Precomb_Const";
            this.textBox_s1EndLoad_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1EndLoad_Precomb_Const.TabIndex = 14;
            this.textBox_s1EndLoad_Precomb_Const.Text = "0.00";
            this.textBox_s1EndLoad_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndLoad_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndLoad_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndLoad_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label247
            // 
            this.label247.Location = new System.Drawing.Point(4, 92);
            this.label247.Margin = new System.Windows.Forms.Padding(3);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(34, 15);
            this.label247.TabIndex = 33;
            this.label247.Text = "s2";
            this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s2Start_Precomb_Const
            // 
            this.textBox_s2Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s2Start_Precomb_Const.Location = new System.Drawing.Point(87, 90);
            this.textBox_s2Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2Start_Precomb_Const.MaxLength = 5;
            this.textBox_s2Start_Precomb_Const.Name = "textBox_s2Start_Precomb_Const";
            this.textBox_s2Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2Start_Precomb_Const.TabIndex = 36;
            this.textBox_s2Start_Precomb_Const.Text = "0.00";
            this.textBox_s2Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2Start_Precomb_Const_KeyPress);
            this.textBox_s2Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_s2Start_Precomb_Const_Leave);
            // 
            // textBox_s3Start_Precomb_Const
            // 
            this.textBox_s3Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s3Start_Precomb_Const.Location = new System.Drawing.Point(87, 136);
            this.textBox_s3Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3Start_Precomb_Const.MaxLength = 5;
            this.textBox_s3Start_Precomb_Const.Name = "textBox_s3Start_Precomb_Const";
            this.textBox_s3Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3Start_Precomb_Const.TabIndex = 38;
            this.textBox_s3Start_Precomb_Const.Text = "0.00";
            this.textBox_s3Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3Start_Precomb_Const_KeyPress);
            this.textBox_s3Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_s3Start_Precomb_Const_Leave);
            // 
            // textBox_s2End_Precomb_Const
            // 
            this.textBox_s2End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s2End_Precomb_Const.Location = new System.Drawing.Point(135, 113);
            this.textBox_s2End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2End_Precomb_Const.MaxLength = 5;
            this.textBox_s2End_Precomb_Const.Name = "textBox_s2End_Precomb_Const";
            this.textBox_s2End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2End_Precomb_Const.TabIndex = 40;
            this.textBox_s2End_Precomb_Const.Text = "0.00";
            this.textBox_s2End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2End_Precomb_Const_KeyPress);
            this.textBox_s2End_Precomb_Const.Leave += new System.EventHandler(this.textBox_s2End_Precomb_Const_Leave);
            // 
            // textBox_s2StartLoad_Precomb_Const
            // 
            this.textBox_s2StartLoad_Precomb_Const.Location = new System.Drawing.Point(231, 90);
            this.textBox_s2StartLoad_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartLoad_Precomb_Const.MaxLength = 4;
            this.textBox_s2StartLoad_Precomb_Const.Name = "textBox_s2StartLoad_Precomb_Const";
            this.textBox_s2StartLoad_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2StartLoad_Precomb_Const.TabIndex = 42;
            this.textBox_s2StartLoad_Precomb_Const.Text = "0.00";
            this.textBox_s2StartLoad_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartLoad_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartLoad_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartLoad_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s2EndLoad_Precomb_Const
            // 
            this.textBox_s2EndLoad_Precomb_Const.Location = new System.Drawing.Point(231, 113);
            this.textBox_s2EndLoad_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndLoad_Precomb_Const.MaxLength = 4;
            this.textBox_s2EndLoad_Precomb_Const.Name = "textBox_s2EndLoad_Precomb_Const";
            this.textBox_s2EndLoad_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2EndLoad_Precomb_Const.TabIndex = 43;
            this.textBox_s2EndLoad_Precomb_Const.Text = "0.00";
            this.textBox_s2EndLoad_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndLoad_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndLoad_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndLoad_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3StartLoad_Precomb_Const
            // 
            this.textBox_s3StartLoad_Precomb_Const.Location = new System.Drawing.Point(231, 136);
            this.textBox_s3StartLoad_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartLoad_Precomb_Const.MaxLength = 4;
            this.textBox_s3StartLoad_Precomb_Const.Name = "textBox_s3StartLoad_Precomb_Const";
            this.textBox_s3StartLoad_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3StartLoad_Precomb_Const.TabIndex = 44;
            this.textBox_s3StartLoad_Precomb_Const.Text = "0.00";
            this.textBox_s3StartLoad_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartLoad_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartLoad_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartLoad_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // checkBox_s2Full_Precomb_Const
            // 
            this.checkBox_s2Full_Precomb_Const.AutoSize = true;
            this.checkBox_s2Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s2Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s2Full_Precomb_Const.Location = new System.Drawing.Point(45, 92);
            this.checkBox_s2Full_Precomb_Const.Name = "checkBox_s2Full_Precomb_Const";
            this.checkBox_s2Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_s2Full_Precomb_Const.TabIndex = 60;
            this.checkBox_s2Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_s2Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_s2Full_Precomb_Const_CheckedChanged);
            // 
            // checkBox_s3Full_Precomb_Const
            // 
            this.checkBox_s3Full_Precomb_Const.AutoSize = true;
            this.checkBox_s3Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s3Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s3Full_Precomb_Const.Location = new System.Drawing.Point(45, 138);
            this.checkBox_s3Full_Precomb_Const.Name = "checkBox_s3Full_Precomb_Const";
            this.checkBox_s3Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_s3Full_Precomb_Const.TabIndex = 62;
            this.checkBox_s3Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_s3Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_s3Full_Precomb_Const_CheckedChanged);
            // 
            // textBox_s3End_Precomb_Const
            // 
            this.textBox_s3End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s3End_Precomb_Const.Location = new System.Drawing.Point(135, 159);
            this.textBox_s3End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3End_Precomb_Const.MaxLength = 5;
            this.textBox_s3End_Precomb_Const.Name = "textBox_s3End_Precomb_Const";
            this.textBox_s3End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3End_Precomb_Const.TabIndex = 6;
            this.textBox_s3End_Precomb_Const.Text = "0.00";
            this.textBox_s3End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3End_Precomb_Const_KeyPress);
            this.textBox_s3End_Precomb_Const.Leave += new System.EventHandler(this.textBox_s3End_Precomb_Const_Leave);
            // 
            // textBox_s3EndLoad_Precomb_Const
            // 
            this.textBox_s3EndLoad_Precomb_Const.Location = new System.Drawing.Point(231, 159);
            this.textBox_s3EndLoad_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndLoad_Precomb_Const.MaxLength = 4;
            this.textBox_s3EndLoad_Precomb_Const.Name = "textBox_s3EndLoad_Precomb_Const";
            this.textBox_s3EndLoad_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3EndLoad_Precomb_Const.TabIndex = 63;
            this.textBox_s3EndLoad_Precomb_Const.Text = "0.00";
            this.textBox_s3EndLoad_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndLoad_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndLoad_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndLoad_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label250
            // 
            this.label250.Location = new System.Drawing.Point(185, 25);
            this.label250.Margin = new System.Windows.Forms.Padding(3);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(41, 14);
            this.label250.TabIndex = 71;
            this.label250.Text = "Width";
            this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sTribUnits_Precomb_Const
            // 
            this.label_sTribUnits_Precomb_Const.Location = new System.Drawing.Point(185, 4);
            this.label_sTribUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sTribUnits_Precomb_Const.Name = "label_sTribUnits_Precomb_Const";
            this.label_sTribUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_sTribUnits_Precomb_Const.TabIndex = 70;
            this.label_sTribUnits_Precomb_Const.Text = "Trib (ft)";
            this.label_sTribUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1Trib_Precomb_Const
            // 
            this.textBox_s1Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s1Trib_Precomb_Const.Location = new System.Drawing.Point(183, 44);
            this.textBox_s1Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1Trib_Precomb_Const.MaxLength = 5;
            this.textBox_s1Trib_Precomb_Const.Name = "textBox_s1Trib_Precomb_Const";
            this.textBox_s1Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1Trib_Precomb_Const.TabIndex = 72;
            this.textBox_s1Trib_Precomb_Const.Text = "1.00";
            this.textBox_s1Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s1Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s2Trib_Precomb_Const
            // 
            this.textBox_s2Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s2Trib_Precomb_Const.Location = new System.Drawing.Point(183, 90);
            this.textBox_s2Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2Trib_Precomb_Const.MaxLength = 5;
            this.textBox_s2Trib_Precomb_Const.Name = "textBox_s2Trib_Precomb_Const";
            this.textBox_s2Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2Trib_Precomb_Const.TabIndex = 73;
            this.textBox_s2Trib_Precomb_Const.Text = "1.00";
            this.textBox_s2Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s2Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3Trib_Precomb_Const
            // 
            this.textBox_s3Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s3Trib_Precomb_Const.Location = new System.Drawing.Point(183, 136);
            this.textBox_s3Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3Trib_Precomb_Const.MaxLength = 5;
            this.textBox_s3Trib_Precomb_Const.Name = "textBox_s3Trib_Precomb_Const";
            this.textBox_s3Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3Trib_Precomb_Const.TabIndex = 74;
            this.textBox_s3Trib_Precomb_Const.Text = "1.00";
            this.textBox_s3Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s3Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // tableLayoutPanel_Variable_Const
            // 
            this.tableLayoutPanel_Variable_Const.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Variable_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Variable_Const.ColumnCount = 7;
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label307, 0, 6);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label308, 0, 2);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1StartDead_Const, 5, 2);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label309, 5, 0);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label_sDeadUnits_Const, 5, 1);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label_sLiveUnits_Const, 6, 1);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1Start_Const, 2, 2);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label338, 2, 0);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label_sStartUnits_Const, 2, 1);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label340, 3, 0);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label_sEndUnits_Const, 3, 1);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label343, 1, 1);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.checkBox_s1Full_Const, 1, 2);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label344, 1, 0);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1StartLive_Const, 6, 2);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label345, 6, 0);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1End_Const, 3, 3);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1EndDead_Const, 5, 3);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1EndLive_Const, 6, 3);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label350, 0, 4);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2Start_Const, 2, 4);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3Start_Const, 2, 6);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2End_Const, 3, 5);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2StartDead_Const, 5, 4);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2EndDead_Const, 5, 5);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3StartDead_Const, 5, 6);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2StartLive_Const, 6, 4);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2EndLive_Const, 6, 5);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3StartLive_Const, 6, 6);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.checkBox_s2Full_Const, 1, 4);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.checkBox_s3Full_Const, 1, 6);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3End_Const, 3, 7);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3EndDead_Const, 5, 7);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3EndLive_Const, 6, 7);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label351, 4, 1);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.label_sTribUnits_Const, 4, 0);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s1Trib_Const, 4, 2);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s2Trib_Const, 4, 4);
            this.tableLayoutPanel_Variable_Const.Controls.Add(this.textBox_s3Trib_Const, 4, 6);
            this.tableLayoutPanel_Variable_Const.Location = new System.Drawing.Point(54, 34);
            this.tableLayoutPanel_Variable_Const.Name = "tableLayoutPanel_Variable_Const";
            this.tableLayoutPanel_Variable_Const.RowCount = 8;
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable_Const.Size = new System.Drawing.Size(327, 181);
            this.tableLayoutPanel_Variable_Const.TabIndex = 57;
            // 
            // label307
            // 
            this.label307.Location = new System.Drawing.Point(4, 138);
            this.label307.Margin = new System.Windows.Forms.Padding(3);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(34, 15);
            this.label307.TabIndex = 35;
            this.label307.Text = "s3";
            this.label307.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label308
            // 
            this.label308.Location = new System.Drawing.Point(4, 46);
            this.label308.Margin = new System.Windows.Forms.Padding(3);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(34, 15);
            this.label308.TabIndex = 0;
            this.label308.Text = "s1";
            this.label308.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1StartDead_Const
            // 
            this.textBox_s1StartDead_Const.Location = new System.Drawing.Point(230, 44);
            this.textBox_s1StartDead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartDead_Const.MaxLength = 4;
            this.textBox_s1StartDead_Const.Name = "textBox_s1StartDead_Const";
            this.textBox_s1StartDead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s1StartDead_Const.TabIndex = 7;
            this.textBox_s1StartDead_Const.Text = "0.00";
            this.textBox_s1StartDead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartDead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartDead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartDead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label309
            // 
            this.label309.Location = new System.Drawing.Point(231, 3);
            this.label309.Margin = new System.Windows.Forms.Padding(2);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(43, 16);
            this.label309.TabIndex = 6;
            this.label309.Text = "C Dead";
            this.label309.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sDeadUnits_Const
            // 
            this.label_sDeadUnits_Const.Location = new System.Drawing.Point(232, 25);
            this.label_sDeadUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sDeadUnits_Const.Name = "label_sDeadUnits_Const";
            this.label_sDeadUnits_Const.Size = new System.Drawing.Size(42, 14);
            this.label_sDeadUnits_Const.TabIndex = 14;
            this.label_sDeadUnits_Const.Text = "ksf";
            this.label_sDeadUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sLiveUnits_Const
            // 
            this.label_sLiveUnits_Const.Location = new System.Drawing.Point(281, 25);
            this.label_sLiveUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sLiveUnits_Const.Name = "label_sLiveUnits_Const";
            this.label_sLiveUnits_Const.Size = new System.Drawing.Size(42, 14);
            this.label_sLiveUnits_Const.TabIndex = 15;
            this.label_sLiveUnits_Const.Text = "ksf";
            this.label_sLiveUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1Start_Const
            // 
            this.textBox_s1Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s1Start_Const.Location = new System.Drawing.Point(86, 44);
            this.textBox_s1Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1Start_Const.MaxLength = 5;
            this.textBox_s1Start_Const.Name = "textBox_s1Start_Const";
            this.textBox_s1Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1Start_Const.TabIndex = 5;
            this.textBox_s1Start_Const.Text = "0.00";
            this.textBox_s1Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1Start_Const_KeyPress);
            this.textBox_s1Start_Const.Leave += new System.EventHandler(this.textBox_s1Start_Const_Leave);
            // 
            // label338
            // 
            this.label338.Location = new System.Drawing.Point(88, 4);
            this.label338.Margin = new System.Windows.Forms.Padding(3);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(41, 14);
            this.label338.TabIndex = 12;
            this.label338.Text = "Start";
            this.label338.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sStartUnits_Const
            // 
            this.label_sStartUnits_Const.Location = new System.Drawing.Point(88, 25);
            this.label_sStartUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sStartUnits_Const.Name = "label_sStartUnits_Const";
            this.label_sStartUnits_Const.Size = new System.Drawing.Size(41, 14);
            this.label_sStartUnits_Const.TabIndex = 18;
            this.label_sStartUnits_Const.Text = "ft";
            this.label_sStartUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label340
            // 
            this.label340.Location = new System.Drawing.Point(136, 4);
            this.label340.Margin = new System.Windows.Forms.Padding(3);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(41, 14);
            this.label340.TabIndex = 13;
            this.label340.Text = "End";
            this.label340.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sEndUnits_Const
            // 
            this.label_sEndUnits_Const.Location = new System.Drawing.Point(136, 25);
            this.label_sEndUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_sEndUnits_Const.Name = "label_sEndUnits_Const";
            this.label_sEndUnits_Const.Size = new System.Drawing.Size(41, 14);
            this.label_sEndUnits_Const.TabIndex = 19;
            this.label_sEndUnits_Const.Text = "ft";
            this.label_sEndUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label343
            // 
            this.label343.AutoSize = true;
            this.label343.Location = new System.Drawing.Point(43, 25);
            this.label343.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label343.Name = "label343";
            this.label343.Size = new System.Drawing.Size(40, 13);
            this.label343.TabIndex = 23;
            this.label343.Text = "Length";
            this.label343.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_s1Full_Const
            // 
            this.checkBox_s1Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s1Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s1Full_Const.Location = new System.Drawing.Point(45, 46);
            this.checkBox_s1Full_Const.Name = "checkBox_s1Full_Const";
            this.checkBox_s1Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_s1Full_Const.TabIndex = 4;
            this.checkBox_s1Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_s1Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_s1Full_Const_CheckedChanged);
            // 
            // label344
            // 
            this.label344.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label344.Location = new System.Drawing.Point(45, 4);
            this.label344.Margin = new System.Windows.Forms.Padding(3);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(36, 14);
            this.label344.TabIndex = 22;
            this.label344.Text = "Full";
            this.label344.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1StartLive_Const
            // 
            this.textBox_s1StartLive_Const.Location = new System.Drawing.Point(279, 44);
            this.textBox_s1StartLive_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartLive_Const.MaxLength = 4;
            this.textBox_s1StartLive_Const.Name = "textBox_s1StartLive_Const";
            this.textBox_s1StartLive_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s1StartLive_Const.TabIndex = 8;
            this.textBox_s1StartLive_Const.Text = "0.00";
            this.textBox_s1StartLive_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartLive_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartLive_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartLive_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label345
            // 
            this.label345.Location = new System.Drawing.Point(281, 4);
            this.label345.Margin = new System.Windows.Forms.Padding(3);
            this.label345.Name = "label345";
            this.label345.Size = new System.Drawing.Size(42, 14);
            this.label345.TabIndex = 8;
            this.label345.Text = "C Live";
            this.label345.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1End_Const
            // 
            this.textBox_s1End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s1End_Const.Location = new System.Drawing.Point(134, 67);
            this.textBox_s1End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1End_Const.MaxLength = 5;
            this.textBox_s1End_Const.Name = "textBox_s1End_Const";
            this.textBox_s1End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1End_Const.TabIndex = 13;
            this.textBox_s1End_Const.Text = "0.00";
            this.textBox_s1End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1End_Const_KeyPress);
            this.textBox_s1End_Const.Leave += new System.EventHandler(this.textBox_s1End_Const_Leave);
            // 
            // textBox_s1EndDead_Const
            // 
            this.textBox_s1EndDead_Const.Location = new System.Drawing.Point(230, 67);
            this.textBox_s1EndDead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndDead_Const.MaxLength = 4;
            this.textBox_s1EndDead_Const.Name = "textBox_s1EndDead_Const";
            this.textBox_s1EndDead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s1EndDead_Const.TabIndex = 14;
            this.textBox_s1EndDead_Const.Text = "0.00";
            this.textBox_s1EndDead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndDead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndDead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndDead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s1EndLive_Const
            // 
            this.textBox_s1EndLive_Const.Location = new System.Drawing.Point(279, 67);
            this.textBox_s1EndLive_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndLive_Const.MaxLength = 4;
            this.textBox_s1EndLive_Const.Name = "textBox_s1EndLive_Const";
            this.textBox_s1EndLive_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s1EndLive_Const.TabIndex = 15;
            this.textBox_s1EndLive_Const.Text = "0.00";
            this.textBox_s1EndLive_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndLive_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndLive_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndLive_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label350
            // 
            this.label350.Location = new System.Drawing.Point(4, 92);
            this.label350.Margin = new System.Windows.Forms.Padding(3);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(34, 15);
            this.label350.TabIndex = 33;
            this.label350.Text = "s2";
            this.label350.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s2Start_Const
            // 
            this.textBox_s2Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s2Start_Const.Location = new System.Drawing.Point(86, 90);
            this.textBox_s2Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2Start_Const.MaxLength = 5;
            this.textBox_s2Start_Const.Name = "textBox_s2Start_Const";
            this.textBox_s2Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2Start_Const.TabIndex = 36;
            this.textBox_s2Start_Const.Text = "0.00";
            this.textBox_s2Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2Start_Const_KeyPress);
            this.textBox_s2Start_Const.Leave += new System.EventHandler(this.textBox_s2Start_Const_Leave);
            // 
            // textBox_s3Start_Const
            // 
            this.textBox_s3Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s3Start_Const.Location = new System.Drawing.Point(86, 136);
            this.textBox_s3Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3Start_Const.MaxLength = 5;
            this.textBox_s3Start_Const.Name = "textBox_s3Start_Const";
            this.textBox_s3Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3Start_Const.TabIndex = 38;
            this.textBox_s3Start_Const.Text = "0.00";
            this.textBox_s3Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3Start_Const_KeyPress);
            this.textBox_s3Start_Const.Leave += new System.EventHandler(this.textBox_s3Start_Const_Leave);
            // 
            // textBox_s2End_Const
            // 
            this.textBox_s2End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s2End_Const.Location = new System.Drawing.Point(134, 113);
            this.textBox_s2End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2End_Const.MaxLength = 5;
            this.textBox_s2End_Const.Name = "textBox_s2End_Const";
            this.textBox_s2End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2End_Const.TabIndex = 40;
            this.textBox_s2End_Const.Text = "0.00";
            this.textBox_s2End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2End_Const_KeyPress);
            this.textBox_s2End_Const.Leave += new System.EventHandler(this.textBox_s2End_Const_Leave);
            // 
            // textBox_s2StartDead_Const
            // 
            this.textBox_s2StartDead_Const.Location = new System.Drawing.Point(230, 90);
            this.textBox_s2StartDead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartDead_Const.MaxLength = 4;
            this.textBox_s2StartDead_Const.Name = "textBox_s2StartDead_Const";
            this.textBox_s2StartDead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s2StartDead_Const.TabIndex = 42;
            this.textBox_s2StartDead_Const.Text = "0.00";
            this.textBox_s2StartDead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartDead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartDead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartDead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s2EndDead_Const
            // 
            this.textBox_s2EndDead_Const.Location = new System.Drawing.Point(230, 113);
            this.textBox_s2EndDead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndDead_Const.MaxLength = 4;
            this.textBox_s2EndDead_Const.Name = "textBox_s2EndDead_Const";
            this.textBox_s2EndDead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s2EndDead_Const.TabIndex = 43;
            this.textBox_s2EndDead_Const.Text = "0.00";
            this.textBox_s2EndDead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndDead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndDead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndDead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3StartDead_Const
            // 
            this.textBox_s3StartDead_Const.Location = new System.Drawing.Point(230, 136);
            this.textBox_s3StartDead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartDead_Const.MaxLength = 4;
            this.textBox_s3StartDead_Const.Name = "textBox_s3StartDead_Const";
            this.textBox_s3StartDead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s3StartDead_Const.TabIndex = 44;
            this.textBox_s3StartDead_Const.Text = "0.00";
            this.textBox_s3StartDead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartDead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartDead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartDead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s2StartLive_Const
            // 
            this.textBox_s2StartLive_Const.Location = new System.Drawing.Point(279, 90);
            this.textBox_s2StartLive_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartLive_Const.MaxLength = 4;
            this.textBox_s2StartLive_Const.Name = "textBox_s2StartLive_Const";
            this.textBox_s2StartLive_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s2StartLive_Const.TabIndex = 45;
            this.textBox_s2StartLive_Const.Text = "0.00";
            this.textBox_s2StartLive_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartLive_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartLive_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartLive_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s2EndLive_Const
            // 
            this.textBox_s2EndLive_Const.Location = new System.Drawing.Point(279, 113);
            this.textBox_s2EndLive_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndLive_Const.MaxLength = 4;
            this.textBox_s2EndLive_Const.Name = "textBox_s2EndLive_Const";
            this.textBox_s2EndLive_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s2EndLive_Const.TabIndex = 46;
            this.textBox_s2EndLive_Const.Text = "0.00";
            this.textBox_s2EndLive_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndLive_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndLive_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndLive_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3StartLive_Const
            // 
            this.textBox_s3StartLive_Const.Location = new System.Drawing.Point(279, 136);
            this.textBox_s3StartLive_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartLive_Const.MaxLength = 4;
            this.textBox_s3StartLive_Const.Name = "textBox_s3StartLive_Const";
            this.textBox_s3StartLive_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s3StartLive_Const.TabIndex = 47;
            this.textBox_s3StartLive_Const.Text = "0.00";
            this.textBox_s3StartLive_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartLive_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartLive_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartLive_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // checkBox_s2Full_Const
            // 
            this.checkBox_s2Full_Const.AutoSize = true;
            this.checkBox_s2Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s2Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s2Full_Const.Location = new System.Drawing.Point(45, 92);
            this.checkBox_s2Full_Const.Name = "checkBox_s2Full_Const";
            this.checkBox_s2Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_s2Full_Const.TabIndex = 60;
            this.checkBox_s2Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_s2Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_s2Full_Const_CheckedChanged);
            // 
            // checkBox_s3Full_Const
            // 
            this.checkBox_s3Full_Const.AutoSize = true;
            this.checkBox_s3Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s3Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s3Full_Const.Location = new System.Drawing.Point(45, 138);
            this.checkBox_s3Full_Const.Name = "checkBox_s3Full_Const";
            this.checkBox_s3Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_s3Full_Const.TabIndex = 62;
            this.checkBox_s3Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_s3Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_s3Full_Const_CheckedChanged);
            // 
            // textBox_s3End_Const
            // 
            this.textBox_s3End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_s3End_Const.Location = new System.Drawing.Point(134, 159);
            this.textBox_s3End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3End_Const.MaxLength = 5;
            this.textBox_s3End_Const.Name = "textBox_s3End_Const";
            this.textBox_s3End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3End_Const.TabIndex = 6;
            this.textBox_s3End_Const.Text = "0.00";
            this.textBox_s3End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3End_Const_KeyPress);
            this.textBox_s3End_Const.Leave += new System.EventHandler(this.textBox_s3End_Const_Leave);
            // 
            // textBox_s3EndDead_Const
            // 
            this.textBox_s3EndDead_Const.Location = new System.Drawing.Point(230, 159);
            this.textBox_s3EndDead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndDead_Const.MaxLength = 4;
            this.textBox_s3EndDead_Const.Name = "textBox_s3EndDead_Const";
            this.textBox_s3EndDead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_s3EndDead_Const.TabIndex = 63;
            this.textBox_s3EndDead_Const.Text = "0.00";
            this.textBox_s3EndDead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndDead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndDead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
        }
    }
}
