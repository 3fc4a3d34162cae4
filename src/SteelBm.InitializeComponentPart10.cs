namespace SteelBm
{
    public partial class SteelBm : System.Windows.Forms.Form
    {

        private void InitializeComponentPart10()
        {
            this.textBox_w6Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6Start_Precomb_Const.TabIndex = 65;
            this.textBox_w6Start_Precomb_Const.Text = "0.00";
            this.textBox_w6Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6Start_Precomb_Const_KeyPress);
            this.textBox_w6Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_w6Start_Precomb_Const_Leave);
            // 
            // textBox_w6End_Precomb_Const
            // 
            this.textBox_w6End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w6End_Precomb_Const.Location = new System.Drawing.Point(135, 159);
            this.textBox_w6End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6End_Precomb_Const.MaxLength = 5;
            this.textBox_w6End_Precomb_Const.Name = "textBox_w6End_Precomb_Const";
            this.textBox_w6End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6End_Precomb_Const.TabIndex = 66;
            this.textBox_w6End_Precomb_Const.Text = "0.00";
            this.textBox_w6End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6End_Precomb_Const_KeyPress);
            this.textBox_w6End_Precomb_Const.Leave += new System.EventHandler(this.textBox_w6End_Precomb_Const_Leave);
            // 
            // textBox_w6_Precomb_Const
            // 
            this.textBox_w6_Precomb_Const.Location = new System.Drawing.Point(231, 159);
            this.textBox_w6_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6_Precomb_Const.MaxLength = 4;
            this.textBox_w6_Precomb_Const.Name = "textBox_w6_Precomb_Const";
            this.textBox_w6_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6_Precomb_Const.TabIndex = 67;
            this.textBox_w6_Precomb_Const.Text = "0.00";
            this.textBox_w6_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w6_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label_wTrib_Precomb_Const
            // 
            this.label_wTrib_Precomb_Const.Location = new System.Drawing.Point(185, 4);
            this.label_wTrib_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wTrib_Precomb_Const.Name = "label_wTrib_Precomb_Const";
            this.label_wTrib_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wTrib_Precomb_Const.TabIndex = 68;
            this.label_wTrib_Precomb_Const.Text = "Trib (ft)";
            this.label_wTrib_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_wTribUnits_Precomb_Const
            // 
            this.label_wTribUnits_Precomb_Const.Location = new System.Drawing.Point(185, 25);
            this.label_wTribUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wTribUnits_Precomb_Const.Name = "label_wTribUnits_Precomb_Const";
            this.label_wTribUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wTribUnits_Precomb_Const.TabIndex = 69;
            this.label_wTribUnits_Precomb_Const.Text = "Width";
            this.label_wTribUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_w1Trib_Precomb_Const
            // 
            this.textBox_w1Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w1Trib_Precomb_Const.Location = new System.Drawing.Point(183, 44);
            this.textBox_w1Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Trib_Precomb_Const.MaxLength = 5;
            this.textBox_w1Trib_Precomb_Const.Name = "textBox_w1Trib_Precomb_Const";
            this.textBox_w1Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1Trib_Precomb_Const.TabIndex = 70;
            this.textBox_w1Trib_Precomb_Const.Text = "1.00";
            this.textBox_w1Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w1Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w2Trib_Precomb_Const
            // 
            this.textBox_w2Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w2Trib_Precomb_Const.Location = new System.Drawing.Point(183, 67);
            this.textBox_w2Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Trib_Precomb_Const.MaxLength = 5;
            this.textBox_w2Trib_Precomb_Const.Name = "textBox_w2Trib_Precomb_Const";
            this.textBox_w2Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2Trib_Precomb_Const.TabIndex = 71;
            this.textBox_w2Trib_Precomb_Const.Text = "1.00";
            this.textBox_w2Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w2Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w3Trib_Precomb_Const
            // 
            this.textBox_w3Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w3Trib_Precomb_Const.Location = new System.Drawing.Point(183, 90);
            this.textBox_w3Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Trib_Precomb_Const.MaxLength = 5;
            this.textBox_w3Trib_Precomb_Const.Name = "textBox_w3Trib_Precomb_Const";
            this.textBox_w3Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3Trib_Precomb_Const.TabIndex = 72;
            this.textBox_w3Trib_Precomb_Const.Text = "1.00";
            this.textBox_w3Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w3Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w4Trib_Precomb_Const
            // 
            this.textBox_w4Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w4Trib_Precomb_Const.Location = new System.Drawing.Point(183, 113);
            this.textBox_w4Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Trib_Precomb_Const.MaxLength = 5;
            this.textBox_w4Trib_Precomb_Const.Name = "textBox_w4Trib_Precomb_Const";
            this.textBox_w4Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4Trib_Precomb_Const.TabIndex = 73;
            this.textBox_w4Trib_Precomb_Const.Text = "1.00";
            this.textBox_w4Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w4Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w5Trib_Precomb_Const
            // 
            this.textBox_w5Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w5Trib_Precomb_Const.Location = new System.Drawing.Point(183, 136);
            this.textBox_w5Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Trib_Precomb_Const.MaxLength = 5;
            this.textBox_w5Trib_Precomb_Const.Name = "textBox_w5Trib_Precomb_Const";
            this.textBox_w5Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5Trib_Precomb_Const.TabIndex = 74;
            this.textBox_w5Trib_Precomb_Const.Text = "1.00";
            this.textBox_w5Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w5Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w6Trib_Precomb_Const
            // 
            this.textBox_w6Trib_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w6Trib_Precomb_Const.Location = new System.Drawing.Point(183, 159);
            this.textBox_w6Trib_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Trib_Precomb_Const.MaxLength = 5;
            this.textBox_w6Trib_Precomb_Const.Name = "textBox_w6Trib_Precomb_Const";
            this.textBox_w6Trib_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6Trib_Precomb_Const.TabIndex = 75;
            this.textBox_w6Trib_Precomb_Const.Text = "1.00";
            this.textBox_w6Trib_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6Trib_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6Trib_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w6Trib_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // tableLayoutPanel_Uniform_Const
            // 
            this.tableLayoutPanel_Uniform_Const.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Uniform_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Uniform_Const.ColumnCount = 7;
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label202, 0, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label203, 0, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label204, 0, 2);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label205, 5, 0);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label_wDeadUnits_Const, 5, 1);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label_wLiveUnits_Const, 6, 1);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w1Start_Const, 2, 2);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w1End_Const, 3, 2);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label213, 2, 0);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label_wStartUnits_Const, 2, 1);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label215, 3, 0);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label_wEndUnits_Const, 3, 1);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label217, 1, 1);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.checkBox_w1Full_Const, 1, 2);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label218, 1, 0);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w1Live_Const, 6, 2);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label219, 6, 0);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.checkBox_w2Full_Const, 1, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w2Start_Const, 2, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w2End_Const, 3, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w2Dead_Const, 5, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w2Live_Const, 6, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label224, 0, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label225, 0, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w3Start_Const, 2, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w4Start_Const, 2, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w5Start_Const, 2, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w3End_Const, 3, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w4End_Const, 3, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w5End_Const, 3, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w3Dead_Const, 5, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w4Dead_Const, 5, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w5Dead_Const, 5, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w3Live_Const, 6, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w4Live_Const, 6, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w5Live_Const, 6, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.checkBox_w3Full_Const, 1, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.checkBox_w4Full_Const, 1, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.checkBox_w5Full_Const, 1, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label226, 0, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.checkBox_w6Full_Const, 1, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w6Start_Const, 2, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w6End_Const, 3, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w6Dead_Const, 5, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w6Live_Const, 6, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label_wTribUnits_Const, 4, 0);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.label228, 4, 1);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w1TribWidth_Const, 4, 2);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w2TribWidth_Const, 4, 3);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w3TribWidth_Const, 4, 4);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w4TribWidth_Const, 4, 5);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w5TribWidth_Const, 4, 6);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w6TribWidth_Const, 4, 7);
            this.tableLayoutPanel_Uniform_Const.Controls.Add(this.textBox_w1Dead_Const, 5, 2);
            this.tableLayoutPanel_Uniform_Const.Location = new System.Drawing.Point(54, 34);
            this.tableLayoutPanel_Uniform_Const.Name = "tableLayoutPanel_Uniform_Const";
            this.tableLayoutPanel_Uniform_Const.RowCount = 8;
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Const.Size = new System.Drawing.Size(330, 181);
            this.tableLayoutPanel_Uniform_Const.TabIndex = 21;
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(4, 138);
            this.label202.Margin = new System.Windows.Forms.Padding(3);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(34, 15);
            this.label202.TabIndex = 35;
            this.label202.Text = "w5";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(4, 69);
            this.label203.Margin = new System.Windows.Forms.Padding(3);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(34, 15);
            this.label203.TabIndex = 24;
            this.label203.Text = "w2";
            this.label203.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(4, 46);
            this.label204.Margin = new System.Windows.Forms.Padding(3);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(34, 15);
            this.label204.TabIndex = 0;
            this.label204.Text = "w1";
            this.label204.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(231, 3);
            this.label205.Margin = new System.Windows.Forms.Padding(2);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(43, 14);
            this.label205.TabIndex = 6;
            this.label205.Text = "C Dead";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_wDeadUnits_Const
            // 
            this.label_wDeadUnits_Const.Location = new System.Drawing.Point(232, 25);
            this.label_wDeadUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wDeadUnits_Const.Name = "label_wDeadUnits_Const";
            this.label_wDeadUnits_Const.Size = new System.Drawing.Size(42, 14);
            this.label_wDeadUnits_Const.TabIndex = 14;
            this.label_wDeadUnits_Const.Text = "ksf";
            this.label_wDeadUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_wLiveUnits_Const
            // 
            this.label_wLiveUnits_Const.Location = new System.Drawing.Point(281, 25);
            this.label_wLiveUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wLiveUnits_Const.Name = "label_wLiveUnits_Const";
            this.label_wLiveUnits_Const.Size = new System.Drawing.Size(45, 14);
            this.label_wLiveUnits_Const.TabIndex = 15;
            this.label_wLiveUnits_Const.Text = "ksf";
            this.label_wLiveUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_w1Start_Const
            // 
            this.textBox_w1Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w1Start_Const.Location = new System.Drawing.Point(86, 44);
            this.textBox_w1Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Start_Const.MaxLength = 5;
            this.textBox_w1Start_Const.Name = "textBox_w1Start_Const";
            this.textBox_w1Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1Start_Const.TabIndex = 5;
            this.textBox_w1Start_Const.Text = "0.00";
            this.textBox_w1Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1Start_Const_KeyPress);
            this.textBox_w1Start_Const.Leave += new System.EventHandler(this.textBox_w1Start_Const_Leave);
            // 
            // textBox_w1End_Const
            // 
            this.textBox_w1End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w1End_Const.Location = new System.Drawing.Point(134, 44);
            this.textBox_w1End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1End_Const.MaxLength = 5;
            this.textBox_w1End_Const.Name = "textBox_w1End_Const";
            this.textBox_w1End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1End_Const.TabIndex = 6;
            this.textBox_w1End_Const.Text = "0.00";
            this.textBox_w1End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1End_Const_KeyPress);
            this.textBox_w1End_Const.Leave += new System.EventHandler(this.textBox_w1End_Const_Leave);
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(88, 4);
            this.label213.Margin = new System.Windows.Forms.Padding(3);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(41, 14);
            this.label213.TabIndex = 12;
            this.label213.Text = "Start";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_wStartUnits_Const
            // 
            this.label_wStartUnits_Const.Location = new System.Drawing.Point(88, 25);
            this.label_wStartUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wStartUnits_Const.Name = "label_wStartUnits_Const";
            this.label_wStartUnits_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wStartUnits_Const.TabIndex = 18;
            this.label_wStartUnits_Const.Text = "ft";
            this.label_wStartUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(136, 4);
            this.label215.Margin = new System.Windows.Forms.Padding(3);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(41, 14);
            this.label215.TabIndex = 13;
            this.label215.Text = "End";
            this.label215.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_wEndUnits_Const
            // 
            this.label_wEndUnits_Const.Location = new System.Drawing.Point(136, 25);
            this.label_wEndUnits_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wEndUnits_Const.Name = "label_wEndUnits_Const";
            this.label_wEndUnits_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wEndUnits_Const.TabIndex = 19;
            this.label_wEndUnits_Const.Text = "ft";
            this.label_wEndUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(43, 25);
            this.label217.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(40, 13);
            this.label217.TabIndex = 23;
            this.label217.Text = "Length";
            this.label217.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_w1Full_Const
            // 
            this.checkBox_w1Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w1Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w1Full_Const.Location = new System.Drawing.Point(45, 46);
            this.checkBox_w1Full_Const.Name = "checkBox_w1Full_Const";
            this.checkBox_w1Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_w1Full_Const.TabIndex = 4;
            this.checkBox_w1Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_w1Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_w1Full_Const_CheckedChanged);
            // 
            // label218
            // 
            this.label218.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label218.Location = new System.Drawing.Point(45, 4);
            this.label218.Margin = new System.Windows.Forms.Padding(3);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(36, 14);
            this.label218.TabIndex = 22;
            this.label218.Text = "Full";
            this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_w1Live_Const
            // 
            this.textBox_w1Live_Const.Location = new System.Drawing.Point(279, 44);
            this.textBox_w1Live_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Live_Const.MaxLength = 4;
            this.textBox_w1Live_Const.Name = "textBox_w1Live_Const";
            this.textBox_w1Live_Const.Size = new System.Drawing.Size(49, 20);
            this.textBox_w1Live_Const.TabIndex = 8;
            this.textBox_w1Live_Const.Text = "0.00";
            this.textBox_w1Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w1Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(281, 4);
            this.label219.Margin = new System.Windows.Forms.Padding(3);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(45, 14);
            this.label219.TabIndex = 8;
            this.label219.Text = "C Live";
            this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_w2Full_Const
            // 
            this.checkBox_w2Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w2Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w2Full_Const.Location = new System.Drawing.Point(45, 69);
            this.checkBox_w2Full_Const.Name = "checkBox_w2Full_Const";
            this.checkBox_w2Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_w2Full_Const.TabIndex = 11;
            this.checkBox_w2Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_w2Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_w2Full_Const_CheckedChanged);
            // 
            // textBox_w2Start_Const
            // 
            this.textBox_w2Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w2Start_Const.Location = new System.Drawing.Point(86, 67);
            this.textBox_w2Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Start_Const.MaxLength = 5;
            this.textBox_w2Start_Const.Name = "textBox_w2Start_Const";
            this.textBox_w2Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2Start_Const.TabIndex = 12;
            this.textBox_w2Start_Const.Text = "0.00";
            this.textBox_w2Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w2Start_Const_KeyPress);
            this.textBox_w2Start_Const.Leave += new System.EventHandler(this.textBox_w2Start_Const_Leave);
            // 
            // textBox_w2End_Const
            // 
            this.textBox_w2End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w2End_Const.Location = new System.Drawing.Point(134, 67);
            this.textBox_w2End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2End_Const.MaxLength = 5;
            this.textBox_w2End_Const.Name = "textBox_w2End_Const";
            this.textBox_w2End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2End_Const.TabIndex = 13;
            this.textBox_w2End_Const.Text = "0.00";
            this.textBox_w2End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w2End_Const_KeyPress);
            this.textBox_w2End_Const.Leave += new System.EventHandler(this.textBox_w2End_Const_Leave);
            // 
            // textBox_w2Dead_Const
            // 
            this.textBox_w2Dead_Const.Location = new System.Drawing.Point(230, 67);
            this.textBox_w2Dead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Dead_Const.MaxLength = 4;
            this.textBox_w2Dead_Const.Name = "textBox_w2Dead_Const";
            this.textBox_w2Dead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_w2Dead_Const.TabIndex = 14;
            this.textBox_w2Dead_Const.Text = "0.00";
            this.textBox_w2Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w2Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w2Live_Const
            // 
            this.textBox_w2Live_Const.Location = new System.Drawing.Point(279, 67);
            this.textBox_w2Live_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Live_Const.MaxLength = 4;
            this.textBox_w2Live_Const.Name = "textBox_w2Live_Const";
            this.textBox_w2Live_Const.Size = new System.Drawing.Size(49, 20);
            this.textBox_w2Live_Const.TabIndex = 15;
            this.textBox_w2Live_Const.Text = "0.00";
            this.textBox_w2Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w2Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label224
            // 
            this.label224.Location = new System.Drawing.Point(4, 92);
            this.label224.Margin = new System.Windows.Forms.Padding(3);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(34, 15);
            this.label224.TabIndex = 33;
            this.label224.Text = "w3";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label225
            // 
            this.label225.Location = new System.Drawing.Point(4, 115);
            this.label225.Margin = new System.Windows.Forms.Padding(3);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(34, 15);
            this.label225.TabIndex = 34;
            this.label225.Text = "w4";
            this.label225.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_w3Start_Const
            // 
            this.textBox_w3Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w3Start_Const.Location = new System.Drawing.Point(86, 90);
            this.textBox_w3Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Start_Const.MaxLength = 5;
            this.textBox_w3Start_Const.Name = "textBox_w3Start_Const";
            this.textBox_w3Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3Start_Const.TabIndex = 36;
            this.textBox_w3Start_Const.Text = "0.00";
            this.textBox_w3Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3Start_Const_KeyPress);
            this.textBox_w3Start_Const.Leave += new System.EventHandler(this.textBox_w3Start_Const_Leave);
            // 
            // textBox_w4Start_Const
            // 
            this.textBox_w4Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w4Start_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Start_Const.Location = new System.Drawing.Point(86, 113);
            this.textBox_w4Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Start_Const.MaxLength = 5;
            this.textBox_w4Start_Const.Name = "textBox_w4Start_Const";
            this.textBox_w4Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4Start_Const.TabIndex = 37;
            this.textBox_w4Start_Const.Text = "0.00";
            this.textBox_w4Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4Start_Const_KeyPress);
            this.textBox_w4Start_Const.Leave += new System.EventHandler(this.textBox_w4Start_Const_Leave);
            // 
            // textBox_w5Start_Const
            // 
            this.textBox_w5Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w5Start_Const.Location = new System.Drawing.Point(86, 136);
            this.textBox_w5Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Start_Const.MaxLength = 5;
            this.textBox_w5Start_Const.Name = "textBox_w5Start_Const";
            this.textBox_w5Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5Start_Const.TabIndex = 38;
            this.textBox_w5Start_Const.Text = "0.00";
            this.textBox_w5Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5Start_Const_KeyPress);
            this.textBox_w5Start_Const.Leave += new System.EventHandler(this.textBox_w5Start_Const_Leave);
            // 
            // textBox_w3End_Const
            // 
            this.textBox_w3End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w3End_Const.Location = new System.Drawing.Point(134, 90);
            this.textBox_w3End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3End_Const.MaxLength = 5;
            this.textBox_w3End_Const.Name = "textBox_w3End_Const";
            this.textBox_w3End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3End_Const.TabIndex = 39;
            this.textBox_w3End_Const.Text = "0.00";
            this.textBox_w3End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3End_Const_KeyPress);
            this.textBox_w3End_Const.Leave += new System.EventHandler(this.textBox_w3End_Const_Leave);
            // 
            // textBox_w4End_Const
            // 
            this.textBox_w4End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w4End_Const.Location = new System.Drawing.Point(134, 113);
            this.textBox_w4End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4End_Const.MaxLength = 5;
            this.textBox_w4End_Const.Name = "textBox_w4End_Const";
            this.textBox_w4End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4End_Const.TabIndex = 40;
            this.textBox_w4End_Const.Text = "0.00";
            this.textBox_w4End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4End_Const_KeyPress);
            this.textBox_w4End_Const.Leave += new System.EventHandler(this.textBox_w4End_Const_Leave);
            // 
            // textBox_w5End_Const
            // 
            this.textBox_w5End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w5End_Const.Location = new System.Drawing.Point(134, 136);
            this.textBox_w5End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5End_Const.MaxLength = 5;
            this.textBox_w5End_Const.Name = "textBox_w5End_Const";
            this.textBox_w5End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5End_Const.TabIndex = 41;
            this.textBox_w5End_Const.Text = "0.00";
            this.textBox_w5End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5End_Const_KeyPress);
            this.textBox_w5End_Const.Leave += new System.EventHandler(this.textBox_w5End_Const_Leave);
            // 
            // textBox_w3Dead_Const
            // 
            this.textBox_w3Dead_Const.Location = new System.Drawing.Point(230, 90);
            this.textBox_w3Dead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Dead_Const.MaxLength = 4;
            this.textBox_w3Dead_Const.Name = "textBox_w3Dead_Const";
            this.textBox_w3Dead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_w3Dead_Const.TabIndex = 42;
            this.textBox_w3Dead_Const.Text = "0.00";
            this.textBox_w3Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w3Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w4Dead_Const
            // 
            this.textBox_w4Dead_Const.Location = new System.Drawing.Point(230, 113);
            this.textBox_w4Dead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Dead_Const.MaxLength = 4;
            this.textBox_w4Dead_Const.Name = "textBox_w4Dead_Const";
            this.textBox_w4Dead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_w4Dead_Const.TabIndex = 43;
            this.textBox_w4Dead_Const.Text = "0.00";
            this.textBox_w4Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w4Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w5Dead_Const
            // 
            this.textBox_w5Dead_Const.Location = new System.Drawing.Point(230, 136);
            this.textBox_w5Dead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Dead_Const.MaxLength = 4;
            this.textBox_w5Dead_Const.Name = "textBox_w5Dead_Const";
            this.textBox_w5Dead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_w5Dead_Const.TabIndex = 44;
            this.textBox_w5Dead_Const.Text = "0.00";
            this.textBox_w5Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w5Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w3Live_Const
            // 
            this.textBox_w3Live_Const.Location = new System.Drawing.Point(279, 90);
            this.textBox_w3Live_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Live_Const.MaxLength = 4;
            this.textBox_w3Live_Const.Name = "textBox_w3Live_Const";
            this.textBox_w3Live_Const.Size = new System.Drawing.Size(49, 20);
            this.textBox_w3Live_Const.TabIndex = 45;
            this.textBox_w3Live_Const.Text = "0.00";
            this.textBox_w3Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w3Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w4Live_Const
            // 
            this.textBox_w4Live_Const.Location = new System.Drawing.Point(279, 113);
            this.textBox_w4Live_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Live_Const.MaxLength = 4;
            this.textBox_w4Live_Const.Name = "textBox_w4Live_Const";
            this.textBox_w4Live_Const.Size = new System.Drawing.Size(49, 20);
            this.textBox_w4Live_Const.TabIndex = 46;
            this.textBox_w4Live_Const.Text = "0.00";
            this.textBox_w4Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w4Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w5Live_Const
            // 
            this.textBox_w5Live_Const.Location = new System.Drawing.Point(279, 136);
            this.textBox_w5Live_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Live_Const.MaxLength = 4;
            this.textBox_w5Live_Const.Name = "textBox_w5Live_Const";
            this.textBox_w5Live_Const.Size = new System.Drawing.Size(49, 20);
            this.textBox_w5Live_Const.TabIndex = 47;
            this.textBox_w5Live_Const.Text = "0.00";
            this.textBox_w5Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w5Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // checkBox_w3Full_Const
            // 
            this.checkBox_w3Full_Const.AutoSize = true;
            this.checkBox_w3Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w3Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w3Full_Const.Location = new System.Drawing.Point(45, 92);
            this.checkBox_w3Full_Const.Name = "checkBox_w3Full_Const";
            this.checkBox_w3Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_w3Full_Const.TabIndex = 60;
            this.checkBox_w3Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_w3Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_w3Full_Const_CheckedChanged);
            // 
            // checkBox_w4Full_Const
            // 
            this.checkBox_w4Full_Const.AutoSize = true;
            this.checkBox_w4Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w4Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w4Full_Const.Location = new System.Drawing.Point(45, 115);
            this.checkBox_w4Full_Const.Name = "checkBox_w4Full_Const";
            this.checkBox_w4Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_w4Full_Const.TabIndex = 61;
            this.checkBox_w4Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_w4Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_w4Full_Const_CheckedChanged);
            // 
            // checkBox_w5Full_Const
            // 
            this.checkBox_w5Full_Const.AutoSize = true;
            this.checkBox_w5Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w5Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w5Full_Const.Location = new System.Drawing.Point(45, 138);
            this.checkBox_w5Full_Const.Name = "checkBox_w5Full_Const";
            this.checkBox_w5Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_w5Full_Const.TabIndex = 62;
            this.checkBox_w5Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_w5Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_w5Full_Const_CheckedChanged);
            // 
            // label226
            // 
            this.label226.Location = new System.Drawing.Point(4, 161);
            this.label226.Margin = new System.Windows.Forms.Padding(3);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(34, 15);
            this.label226.TabIndex = 63;
            this.label226.Text = "w6";
            this.label226.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_w6Full_Const
            // 
            this.checkBox_w6Full_Const.AutoSize = true;
            this.checkBox_w6Full_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w6Full_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w6Full_Const.Location = new System.Drawing.Point(45, 161);
            this.checkBox_w6Full_Const.Name = "checkBox_w6Full_Const";
            this.checkBox_w6Full_Const.Size = new System.Drawing.Size(36, 16);
            this.checkBox_w6Full_Const.TabIndex = 64;
            this.checkBox_w6Full_Const.UseVisualStyleBackColor = true;
            this.checkBox_w6Full_Const.CheckedChanged += new System.EventHandler(this.checkBox_w6Full_Const_CheckedChanged);
            // 
            // textBox_w6Start_Const
            // 
            this.textBox_w6Start_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w6Start_Const.Location = new System.Drawing.Point(86, 159);
            this.textBox_w6Start_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Start_Const.MaxLength = 5;
            this.textBox_w6Start_Const.Name = "textBox_w6Start_Const";
            this.textBox_w6Start_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6Start_Const.TabIndex = 65;
            this.textBox_w6Start_Const.Text = "0.00";
            this.textBox_w6Start_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6Start_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6Start_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6Start_Const_KeyPress);
            this.textBox_w6Start_Const.Leave += new System.EventHandler(this.textBox_w6Start_Const_Leave);
            // 
            // textBox_w6End_Const
            // 
            this.textBox_w6End_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w6End_Const.Location = new System.Drawing.Point(134, 159);
            this.textBox_w6End_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6End_Const.MaxLength = 5;
            this.textBox_w6End_Const.Name = "textBox_w6End_Const";
            this.textBox_w6End_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6End_Const.TabIndex = 66;
            this.textBox_w6End_Const.Text = "0.00";
            this.textBox_w6End_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6End_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6End_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w6End_Const_KeyPress);
            this.textBox_w6End_Const.Leave += new System.EventHandler(this.textBox_w6End_Const_Leave);
            // 
            // textBox_w6Dead_Const
            // 
            this.textBox_w6Dead_Const.Location = new System.Drawing.Point(230, 159);
            this.textBox_w6Dead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Dead_Const.MaxLength = 4;
            this.textBox_w6Dead_Const.Name = "textBox_w6Dead_Const";
            this.textBox_w6Dead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_w6Dead_Const.TabIndex = 67;
            this.textBox_w6Dead_Const.Text = "0.00";
            this.textBox_w6Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w6Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w6Live_Const
            // 
            this.textBox_w6Live_Const.Location = new System.Drawing.Point(279, 159);
            this.textBox_w6Live_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Live_Const.MaxLength = 4;
            this.textBox_w6Live_Const.Name = "textBox_w6Live_Const";
            this.textBox_w6Live_Const.Size = new System.Drawing.Size(49, 20);
            this.textBox_w6Live_Const.TabIndex = 68;
            this.textBox_w6Live_Const.Text = "0.00";
            this.textBox_w6Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w6Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label_wTribUnits_Const
            // 
            this.label_wTribUnits_Const.Location = new System.Drawing.Point(182, 4);
            this.label_wTribUnits_Const.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label_wTribUnits_Const.Name = "label_wTribUnits_Const";
            this.label_wTribUnits_Const.Size = new System.Drawing.Size(44, 14);
            this.label_wTribUnits_Const.TabIndex = 76;
            this.label_wTribUnits_Const.Text = "Trib (ft)";
            this.label_wTribUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(184, 25);
            this.label228.Margin = new System.Windows.Forms.Padding(3);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(41, 14);
            this.label228.TabIndex = 76;
            this.label228.Text = "Width";
            this.label228.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_w1TribWidth_Const
            // 
            this.textBox_w1TribWidth_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w1TribWidth_Const.Location = new System.Drawing.Point(182, 44);
            this.textBox_w1TribWidth_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1TribWidth_Const.MaxLength = 5;
            this.textBox_w1TribWidth_Const.Name = "textBox_w1TribWidth_Const";
            this.textBox_w1TribWidth_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1TribWidth_Const.TabIndex = 76;
            this.textBox_w1TribWidth_Const.Text = "1.00";
            this.textBox_w1TribWidth_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1TribWidth_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1TribWidth_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w1TribWidth_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w2TribWidth_Const
            // 
            this.textBox_w2TribWidth_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w2TribWidth_Const.Location = new System.Drawing.Point(182, 67);
            this.textBox_w2TribWidth_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2TribWidth_Const.MaxLength = 5;
            this.textBox_w2TribWidth_Const.Name = "textBox_w2TribWidth_Const";
            this.textBox_w2TribWidth_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2TribWidth_Const.TabIndex = 77;
            this.textBox_w2TribWidth_Const.Text = "1.00";
            this.textBox_w2TribWidth_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2TribWidth_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2TribWidth_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w2TribWidth_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w3TribWidth_Const
            // 
            this.textBox_w3TribWidth_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w3TribWidth_Const.Location = new System.Drawing.Point(182, 90);
            this.textBox_w3TribWidth_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3TribWidth_Const.MaxLength = 5;
            this.textBox_w3TribWidth_Const.Name = "textBox_w3TribWidth_Const";
            this.textBox_w3TribWidth_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3TribWidth_Const.TabIndex = 78;
            this.textBox_w3TribWidth_Const.Text = "1.00";
            this.textBox_w3TribWidth_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3TribWidth_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3TribWidth_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w3TribWidth_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w4TribWidth_Const
            // 
            this.textBox_w4TribWidth_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w4TribWidth_Const.Location = new System.Drawing.Point(182, 113);
            this.textBox_w4TribWidth_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4TribWidth_Const.MaxLength = 5;
            this.textBox_w4TribWidth_Const.Name = "textBox_w4TribWidth_Const";
            this.textBox_w4TribWidth_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4TribWidth_Const.TabIndex = 79;
            this.textBox_w4TribWidth_Const.Text = "1.00";
            this.textBox_w4TribWidth_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4TribWidth_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4TribWidth_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w4TribWidth_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w5TribWidth_Const
            // 
            this.textBox_w5TribWidth_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w5TribWidth_Const.Location = new System.Drawing.Point(182, 136);
            this.textBox_w5TribWidth_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5TribWidth_Const.MaxLength = 5;
            this.textBox_w5TribWidth_Const.Name = "textBox_w5TribWidth_Const";
            this.textBox_w5TribWidth_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5TribWidth_Const.TabIndex = 80;
            this.textBox_w5TribWidth_Const.Text = "1.00";
            this.textBox_w5TribWidth_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5TribWidth_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5TribWidth_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w5TribWidth_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w6TribWidth_Const
            // 
            this.textBox_w6TribWidth_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w6TribWidth_Const.Location = new System.Drawing.Point(182, 159);
            this.textBox_w6TribWidth_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6TribWidth_Const.MaxLength = 5;
            this.textBox_w6TribWidth_Const.Name = "textBox_w6TribWidth_Const";
            this.textBox_w6TribWidth_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w6TribWidth_Const.TabIndex = 81;
            this.textBox_w6TribWidth_Const.Text = "1.00";
            this.textBox_w6TribWidth_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w6TribWidth_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w6TribWidth_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_w6TribWidth_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_w1Dead_Const
            // 
            this.textBox_w1Dead_Const.Location = new System.Drawing.Point(230, 44);
            this.textBox_w1Dead_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Dead_Const.MaxLength = 4;
            this.textBox_w1Dead_Const.Name = "textBox_w1Dead_Const";
            this.textBox_w1Dead_Const.Size = new System.Drawing.Size(46, 20);
            this.textBox_w1Dead_Const.TabIndex = 7;
            this.textBox_w1Dead_Const.Text = "0.00";
            this.textBox_w1Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w1Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // button_w2Delete_Const
            // 
            this.button_w2Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_w2Delete_Const.Location = new System.Drawing.Point(393, 102);
            this.button_w2Delete_Const.Name = "button_w2Delete_Const";
            this.button_w2Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_w2Delete_Const.TabIndex = 63;
            this.button_w2Delete_Const.Text = "X";
            this.button_w2Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_w2Delete_Const.UseVisualStyleBackColor = true;
            this.button_w2Delete_Const.Click += new System.EventHandler(this.button_w2Delete_Const_Click);
            // 
            // button_w3Delete_Const
            // 
            this.button_w3Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_w3Delete_Const.Location = new System.Drawing.Point(393, 125);
            this.button_w3Delete_Const.Name = "button_w3Delete_Const";
            this.button_w3Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_w3Delete_Const.TabIndex = 62;
            this.button_w3Delete_Const.Text = "X";
            this.button_w3Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_w3Delete_Const.UseVisualStyleBackColor = true;
            this.button_w3Delete_Const.Click += new System.EventHandler(this.button_w3Delete_Const_Click);
            // 
            // button_w4Delete_Const
            // 
            this.button_w4Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_w4Delete_Const.Location = new System.Drawing.Point(393, 148);
            this.button_w4Delete_Const.Name = "button_w4Delete_Const";
            this.button_w4Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_w4Delete_Const.TabIndex = 61;
            this.button_w4Delete_Const.Text = "X";
            this.button_w4Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_w4Delete_Const.UseVisualStyleBackColor = true;
            this.button_w4Delete_Const.Click += new System.EventHandler(this.button_w4Delete_Const_Click);
            // 
            // button_w5Delete_Const
            // 
            this.button_w5Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_w5Delete_Const.Location = new System.Drawing.Point(393, 171);
            this.button_w5Delete_Const.Name = "button_w5Delete_Const";
            this.button_w5Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_w5Delete_Const.TabIndex = 60;
            this.button_w5Delete_Const.Text = "X";
            this.button_w5Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_w5Delete_Const.UseVisualStyleBackColor = true;
            this.button_w5Delete_Const.Click += new System.EventHandler(this.button_w5Delete_Const_Click);
            // 
            // button_w6Delete_Const
            // 
            this.button_w6Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_w6Delete_Const.Location = new System.Drawing.Point(393, 194);
            this.button_w6Delete_Const.Name = "button_w6Delete_Const";
            this.button_w6Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_w6Delete_Const.TabIndex = 59;
            this.button_w6Delete_Const.Text = "X";
            this.button_w6Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_w6Delete_Const.UseVisualStyleBackColor = true;
            this.button_w6Delete_Const.Click += new System.EventHandler(this.button_w6Delete_Const_Click);
            // 
            // button_w1Delete_Const
            // 
            this.button_w1Delete_Const.ForeColor = System.Drawing.Color.Red;
            this.button_w1Delete_Const.Location = new System.Drawing.Point(393, 79);
            this.button_w1Delete_Const.Name = "button_w1Delete_Const";
            this.button_w1Delete_Const.Size = new System.Drawing.Size(18, 18);
            this.button_w1Delete_Const.TabIndex = 58;
            this.button_w1Delete_Const.Text = "X";
            this.button_w1Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_w1Delete_Const.UseVisualStyleBackColor = true;
            this.button_w1Delete_Const.Click += new System.EventHandler(this.button_w1Delete_Const_Click);
            // 
            // label_TotalUniform_Const
            // 
            this.label_TotalUniform_Const.AutoSize = true;
            this.label_TotalUniform_Const.ForeColor = System.Drawing.Color.Firebrick;
            this.label_TotalUniform_Const.Location = new System.Drawing.Point(63, 17);
            this.label_TotalUniform_Const.Name = "label_TotalUniform_Const";
            this.label_TotalUniform_Const.Size = new System.Drawing.Size(113, 13);
            this.label_TotalUniform_Const.TabIndex = 22;
            this.label_TotalUniform_Const.Text = "Superimposed Uniform";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::SteelBm.Properties.Resources.beam_uniform1;
            this.pictureBox10.Location = new System.Drawing.Point(100, 241);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(360, 74);
            this.pictureBox10.TabIndex = 24;
            this.pictureBox10.TabStop = false;
            // 
            // checkBox_CalculateSW_Const
            // 
            this.checkBox_CalculateSW_Const.AutoSize = true;
            this.checkBox_CalculateSW_Const.Checked = true;
            this.checkBox_CalculateSW_Const.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CalculateSW_Const.Location = new System.Drawing.Point(204, 15);
            this.checkBox_CalculateSW_Const.Name = "checkBox_CalculateSW_Const";
            this.checkBox_CalculateSW_Const.Size = new System.Drawing.Size(172, 17);
            this.checkBox_CalculateSW_Const.TabIndex = 23;
            this.checkBox_CalculateSW_Const.Text = "Let ALNORIO calculate selfweight";
            this.checkBox_CalculateSW_Const.UseVisualStyleBackColor = true;
            this.checkBox_CalculateSW_Const.CheckedChanged += new System.EventHandler(this.checkBox_CalculateSW_Const_CheckedChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage6.Controls.Add(this.label_s75fc);
            this.tabPage6.Controls.Add(this.button_s3Delete_Const);
            this.tabPage6.Controls.Add(this.button_s2Delete_Const);
            this.tabPage6.Controls.Add(this.button_s1Delete_Const);
            this.tabPage6.Controls.Add(this.tableLayoutPanel_Variable_Precomb_Const);
            this.tabPage6.Controls.Add(this.tableLayoutPanel_Variable_Const);
        }
    }
}
