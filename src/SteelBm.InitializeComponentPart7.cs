using System.Windows.Forms;

namespace SteelBm {
    public partial class SteelBm : System.Windows.Forms.Form {
        private void InitializeComponentPart7() {
            this.textBox_s3EndLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3EndRLive
            // 
            this.textBox_s3EndRLive.Location = new System.Drawing.Point(322, 159);
            this.textBox_s3EndRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndRLive.MaxLength = 4;
            this.textBox_s3EndRLive.Name = "textBox_s3EndRLive";
            this.textBox_s3EndRLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3EndRLive.TabIndex = 65;
            this.textBox_s3EndRLive.Text = "0.00";
            this.textBox_s3EndRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndRLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndRLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3EndSnow
            // 
            this.textBox_s3EndSnow.Location = new System.Drawing.Point(368, 159);
            this.textBox_s3EndSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndSnow.MaxLength = 4;
            this.textBox_s3EndSnow.Name = "textBox_s3EndSnow";
            this.textBox_s3EndSnow.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3EndSnow.TabIndex = 66;
            this.textBox_s3EndSnow.Text = "0.00";
            this.textBox_s3EndSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndSnow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndSnow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3EndWind
            // 
            this.textBox_s3EndWind.Location = new System.Drawing.Point(414, 159);
            this.textBox_s3EndWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndWind.MaxLength = 4;
            this.textBox_s3EndWind.Name = "textBox_s3EndWind";
            this.textBox_s3EndWind.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3EndWind.TabIndex = 67;
            this.textBox_s3EndWind.Text = "0.00";
            this.textBox_s3EndWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndWind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndWind.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3EndSeismic
            // 
            this.textBox_s3EndSeismic.Location = new System.Drawing.Point(460, 159);
            this.textBox_s3EndSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndSeismic.MaxLength = 4;
            this.textBox_s3EndSeismic.Name = "textBox_s3EndSeismic";
            this.textBox_s3EndSeismic.Size = new System.Drawing.Size(44, 20);
            this.textBox_s3EndSeismic.TabIndex = 68;
            this.textBox_s3EndSeismic.Text = "0.00";
            this.textBox_s3EndSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndSeismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndSeismic.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(184, 25);
            this.label128.Margin = new System.Windows.Forms.Padding(3);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(41, 14);
            this.label128.TabIndex = 71;
            this.label128.Text = "Width";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sTribUnits
            // 
            this.label_sTribUnits.Location = new System.Drawing.Point(182, 4);
            this.label_sTribUnits.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label_sTribUnits.Name = "label_sTribUnits";
            this.label_sTribUnits.Size = new System.Drawing.Size(44, 14);
            this.label_sTribUnits.TabIndex = 70;
            this.label_sTribUnits.Text = "Trib (ft)";
            this.label_sTribUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_s1TribWidth
            // 
            this.textBox_s1TribWidth.BackColor = System.Drawing.Color.White;
            this.textBox_s1TribWidth.Location = new System.Drawing.Point(182, 44);
            this.textBox_s1TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1TribWidth.MaxLength = 5;
            this.textBox_s1TribWidth.Name = "textBox_s1TribWidth";
            this.textBox_s1TribWidth.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1TribWidth.TabIndex = 72;
            this.textBox_s1TribWidth.Text = "1.00";
            this.textBox_s1TribWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1TribWidth.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1TribWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s1TribWidth.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s2TribWidth
            // 
            this.textBox_s2TribWidth.BackColor = System.Drawing.Color.White;
            this.textBox_s2TribWidth.Location = new System.Drawing.Point(182, 90);
            this.textBox_s2TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2TribWidth.MaxLength = 5;
            this.textBox_s2TribWidth.Name = "textBox_s2TribWidth";
            this.textBox_s2TribWidth.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2TribWidth.TabIndex = 73;
            this.textBox_s2TribWidth.Text = "1.00";
            this.textBox_s2TribWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2TribWidth.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2TribWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s2TribWidth.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_s3TribWidth
            // 
            this.textBox_s3TribWidth.BackColor = System.Drawing.Color.White;
            this.textBox_s3TribWidth.Location = new System.Drawing.Point(182, 136);
            this.textBox_s3TribWidth.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3TribWidth.MaxLength = 5;
            this.textBox_s3TribWidth.Name = "textBox_s3TribWidth";
            this.textBox_s3TribWidth.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3TribWidth.TabIndex = 74;
            this.textBox_s3TribWidth.Text = "1.00";
            this.textBox_s3TribWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3TribWidth.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3TribWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s3TribWidth.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(Properties.Resources.variable));
            this.pictureBox7.Location = new System.Drawing.Point(100, 236);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(360, 74);
            this.pictureBox7.TabIndex = 61;
            this.pictureBox7.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage3.Controls.Add(this.button_P5Delete);
            this.tabPage3.Controls.Add(this.button_P6Delete);
            this.tabPage3.Controls.Add(this.button_P4Delete);
            this.tabPage3.Controls.Add(this.button_P2Delete);
            this.tabPage3.Controls.Add(this.button_P3Delete);
            this.tabPage3.Controls.Add(this.button_P1Delete);
            this.tabPage3.Controls.Add(this.tableLayoutPanel_Concentrated_Precombined);
            this.tabPage3.Controls.Add(this.tableLayoutPanel_Concentrated);
            this.tabPage3.Controls.Add(this.pictureBox8);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(563, 323);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Concentrated";
            // 
            // button_P5Delete
            // 
            this.button_P5Delete.ForeColor = System.Drawing.Color.Red;
            this.button_P5Delete.Location = new System.Drawing.Point(467, 171);
            this.button_P5Delete.Name = "button_P5Delete";
            this.button_P5Delete.Size = new System.Drawing.Size(18, 18);
            this.button_P5Delete.TabIndex = 69;
            this.button_P5Delete.Text = "X";
            this.button_P5Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_P5Delete.UseVisualStyleBackColor = true;
            this.button_P5Delete.Click += new System.EventHandler(this.button_P5Delete_Click);
            // 
            // button_P6Delete
            // 
            this.button_P6Delete.ForeColor = System.Drawing.Color.Red;
            this.button_P6Delete.Location = new System.Drawing.Point(467, 194);
            this.button_P6Delete.Name = "button_P6Delete";
            this.button_P6Delete.Size = new System.Drawing.Size(18, 18);
            this.button_P6Delete.TabIndex = 68;
            this.button_P6Delete.Text = "X";
            this.button_P6Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_P6Delete.UseVisualStyleBackColor = true;
            this.button_P6Delete.Click += new System.EventHandler(this.button_P6Delete_Click);
            // 
            // button_P4Delete
            // 
            this.button_P4Delete.ForeColor = System.Drawing.Color.Red;
            this.button_P4Delete.Location = new System.Drawing.Point(467, 148);
            this.button_P4Delete.Name = "button_P4Delete";
            this.button_P4Delete.Size = new System.Drawing.Size(18, 18);
            this.button_P4Delete.TabIndex = 67;
            this.button_P4Delete.Text = "X";
            this.button_P4Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_P4Delete.UseVisualStyleBackColor = true;
            this.button_P4Delete.Click += new System.EventHandler(this.button_P4Delete_Click);
            // 
            // button_P2Delete
            // 
            this.button_P2Delete.ForeColor = System.Drawing.Color.Red;
            this.button_P2Delete.Location = new System.Drawing.Point(467, 102);
            this.button_P2Delete.Name = "button_P2Delete";
            this.button_P2Delete.Size = new System.Drawing.Size(18, 18);
            this.button_P2Delete.TabIndex = 66;
            this.button_P2Delete.Text = "X";
            this.button_P2Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_P2Delete.UseVisualStyleBackColor = true;
            this.button_P2Delete.Click += new System.EventHandler(this.button_P2Delete_Click);
            // 
            // button_P3Delete
            // 
            this.button_P3Delete.ForeColor = System.Drawing.Color.Red;
            this.button_P3Delete.Location = new System.Drawing.Point(467, 125);
            this.button_P3Delete.Name = "button_P3Delete";
            this.button_P3Delete.Size = new System.Drawing.Size(18, 18);
            this.button_P3Delete.TabIndex = 65;
            this.button_P3Delete.Text = "X";
            this.button_P3Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_P3Delete.UseVisualStyleBackColor = true;
            this.button_P3Delete.Click += new System.EventHandler(this.button_P3Delete_Click);
            // 
            // button_P1Delete
            // 
            this.button_P1Delete.ForeColor = System.Drawing.Color.Red;
            this.button_P1Delete.Location = new System.Drawing.Point(467, 79);
            this.button_P1Delete.Name = "button_P1Delete";
            this.button_P1Delete.Size = new System.Drawing.Size(18, 18);
            this.button_P1Delete.TabIndex = 64;
            this.button_P1Delete.Text = "X";
            this.button_P1Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_P1Delete.UseVisualStyleBackColor = true;
            this.button_P1Delete.Click += new System.EventHandler(this.button_P1Delete_Click);
            // 
            // tableLayoutPanel_Concentrated_Precombined
            // 
            this.tableLayoutPanel_Concentrated_Precombined.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Concentrated_Precombined.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Concentrated_Precombined.ColumnCount = 3;
            this.tableLayoutPanel_Concentrated_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Concentrated_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated_Precombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label129, 0, 2);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label132, 0, 3);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P1_Precomb, 2, 2);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P2_Precomb, 2, 3);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label133, 2, 0);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label138, 0, 4);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label141, 0, 5);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P3_Precomb, 2, 4);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P4_Precomb, 2, 5);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label_PUnits_Precomb, 2, 1);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P5_Precomb, 2, 6);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P6_Precomb, 2, 7);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label149, 0, 7);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label150, 0, 6);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P2Dist_Precomb, 1, 3);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P3Dist_Precomb, 1, 4);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P4Dist_Precomb, 1, 5);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P5Dist_Precomb, 1, 6);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P6Dist_Precomb, 1, 7);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label_PDistUnits_Precomb, 1, 1);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.label155, 1, 0);
            this.tableLayoutPanel_Concentrated_Precombined.Controls.Add(this.textBox_P1Dist_Precomb, 1, 2);
            this.tableLayoutPanel_Concentrated_Precombined.Location = new System.Drawing.Point(207, 224);
            this.tableLayoutPanel_Concentrated_Precombined.Name = "tableLayoutPanel_Concentrated_Precombined";
            this.tableLayoutPanel_Concentrated_Precombined.RowCount = 8;
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated_Precombined.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated_Precombined.Size = new System.Drawing.Size(138, 181);
            this.tableLayoutPanel_Concentrated_Precombined.TabIndex = 28;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(4, 46);
            this.label129.Margin = new System.Windows.Forms.Padding(3);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(34, 16);
            this.label129.TabIndex = 0;
            this.label129.Text = "P1";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(4, 69);
            this.label132.Margin = new System.Windows.Forms.Padding(3);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(34, 16);
            this.label132.TabIndex = 1;
            this.label132.Text = "P2";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P1_Precomb
            // 
            this.textBox_P1_Precomb.Location = new System.Drawing.Point(91, 44);
            this.textBox_P1_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1_Precomb.MaxLength = 5;
            this.textBox_P1_Precomb.Name = "textBox_P1_Precomb";
            this.textBox_P1_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P1_Precomb.TabIndex = 19;
            this.textBox_P1_Precomb.Text = "0.0";
            this.textBox_P1_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P1_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P1_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P1_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P2_Precomb
            // 
            this.textBox_P2_Precomb.Location = new System.Drawing.Point(91, 67);
            this.textBox_P2_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2_Precomb.MaxLength = 5;
            this.textBox_P2_Precomb.Name = "textBox_P2_Precomb";
            this.textBox_P2_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P2_Precomb.TabIndex = 24;
            this.textBox_P2_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P2_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P2_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P2_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(93, 4);
            this.label133.Margin = new System.Windows.Forms.Padding(3);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 14);
            this.label133.TabIndex = 6;
            this.label133.Text = "P";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(4, 92);
            this.label138.Margin = new System.Windows.Forms.Padding(3);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(34, 16);
            this.label138.TabIndex = 19;
            this.label138.Text = "P3";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(4, 115);
            this.label141.Margin = new System.Windows.Forms.Padding(3);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(34, 16);
            this.label141.TabIndex = 20;
            this.label141.Text = "P4";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P3_Precomb
            // 
            this.textBox_P3_Precomb.Location = new System.Drawing.Point(91, 90);
            this.textBox_P3_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3_Precomb.MaxLength = 5;
            this.textBox_P3_Precomb.Name = "textBox_P3_Precomb";
            this.textBox_P3_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P3_Precomb.TabIndex = 29;
            this.textBox_P3_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P3_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P3_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P3_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P4_Precomb
            // 
            this.textBox_P4_Precomb.Location = new System.Drawing.Point(91, 113);
            this.textBox_P4_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4_Precomb.MaxLength = 5;
            this.textBox_P4_Precomb.Name = "textBox_P4_Precomb";
            this.textBox_P4_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P4_Precomb.TabIndex = 34;
            this.textBox_P4_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P4_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P4_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P4_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label_PUnits_Precomb
            // 
            this.label_PUnits_Precomb.Location = new System.Drawing.Point(93, 25);
            this.label_PUnits_Precomb.Margin = new System.Windows.Forms.Padding(3);
            this.label_PUnits_Precomb.Name = "label_PUnits_Precomb";
            this.label_PUnits_Precomb.Size = new System.Drawing.Size(41, 14);
            this.label_PUnits_Precomb.TabIndex = 39;
            this.label_PUnits_Precomb.Text = "kip";
            this.label_PUnits_Precomb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P5_Precomb
            // 
            this.textBox_P5_Precomb.Location = new System.Drawing.Point(91, 136);
            this.textBox_P5_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5_Precomb.MaxLength = 5;
            this.textBox_P5_Precomb.Name = "textBox_P5_Precomb";
            this.textBox_P5_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P5_Precomb.TabIndex = 39;
            this.textBox_P5_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P5_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P5_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P5_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P6_Precomb
            // 
            this.textBox_P6_Precomb.Location = new System.Drawing.Point(91, 159);
            this.textBox_P6_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6_Precomb.MaxLength = 5;
            this.textBox_P6_Precomb.Name = "textBox_P6_Precomb";
            this.textBox_P6_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P6_Precomb.TabIndex = 44;
            this.textBox_P6_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P6_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P6_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P6_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(4, 161);
            this.label149.Margin = new System.Windows.Forms.Padding(3);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(34, 16);
            this.label149.TabIndex = 51;
            this.label149.Text = "P6";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(4, 138);
            this.label150.Margin = new System.Windows.Forms.Padding(3);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(34, 16);
            this.label150.TabIndex = 50;
            this.label150.Text = "P5";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P2Dist_Precomb
            // 
            this.textBox_P2Dist_Precomb.Location = new System.Drawing.Point(43, 67);
            this.textBox_P2Dist_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Dist_Precomb.MaxLength = 5;
            this.textBox_P2Dist_Precomb.Name = "textBox_P2Dist_Precomb";
            this.textBox_P2Dist_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P2Dist_Precomb.TabIndex = 23;
            this.textBox_P2Dist_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P2Dist_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P2Dist_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P2Dist_Precomb.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P3Dist_Precomb
            // 
            this.textBox_P3Dist_Precomb.Location = new System.Drawing.Point(43, 90);
            this.textBox_P3Dist_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Dist_Precomb.MaxLength = 5;
            this.textBox_P3Dist_Precomb.Name = "textBox_P3Dist_Precomb";
            this.textBox_P3Dist_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P3Dist_Precomb.TabIndex = 28;
            this.textBox_P3Dist_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P3Dist_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P3Dist_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P3Dist_Precomb.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P4Dist_Precomb
            // 
            this.textBox_P4Dist_Precomb.Location = new System.Drawing.Point(43, 113);
            this.textBox_P4Dist_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Dist_Precomb.MaxLength = 5;
            this.textBox_P4Dist_Precomb.Name = "textBox_P4Dist_Precomb";
            this.textBox_P4Dist_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P4Dist_Precomb.TabIndex = 33;
            this.textBox_P4Dist_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P4Dist_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P4Dist_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P4Dist_Precomb.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P5Dist_Precomb
            // 
            this.textBox_P5Dist_Precomb.Location = new System.Drawing.Point(43, 136);
            this.textBox_P5Dist_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Dist_Precomb.MaxLength = 5;
            this.textBox_P5Dist_Precomb.Name = "textBox_P5Dist_Precomb";
            this.textBox_P5Dist_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P5Dist_Precomb.TabIndex = 38;
            this.textBox_P5Dist_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P5Dist_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P5Dist_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P5Dist_Precomb.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P6Dist_Precomb
            // 
            this.textBox_P6Dist_Precomb.Location = new System.Drawing.Point(43, 159);
            this.textBox_P6Dist_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Dist_Precomb.MaxLength = 5;
            this.textBox_P6Dist_Precomb.Name = "textBox_P6Dist_Precomb";
            this.textBox_P6Dist_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P6Dist_Precomb.TabIndex = 43;
            this.textBox_P6Dist_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P6Dist_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P6Dist_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P6Dist_Precomb.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // label_PDistUnits_Precomb
            // 
            this.label_PDistUnits_Precomb.Location = new System.Drawing.Point(45, 25);
            this.label_PDistUnits_Precomb.Margin = new System.Windows.Forms.Padding(3);
            this.label_PDistUnits_Precomb.Name = "label_PDistUnits_Precomb";
            this.label_PDistUnits_Precomb.Size = new System.Drawing.Size(41, 14);
            this.label_PDistUnits_Precomb.TabIndex = 35;
            this.label_PDistUnits_Precomb.Text = "ft";
            this.label_PDistUnits_Precomb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label155
            // 
            this.label155.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label155.Location = new System.Drawing.Point(45, 4);
            this.label155.Margin = new System.Windows.Forms.Padding(3);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(41, 14);
            this.label155.TabIndex = 14;
            this.label155.Text = "Dist.";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P1Dist_Precomb
            // 
            this.textBox_P1Dist_Precomb.Location = new System.Drawing.Point(43, 44);
            this.textBox_P1Dist_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Dist_Precomb.MaxLength = 5;
            this.textBox_P1Dist_Precomb.Name = "textBox_P1Dist_Precomb";
            this.textBox_P1Dist_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_P1Dist_Precomb.TabIndex = 18;
            this.textBox_P1Dist_Precomb.Text = "0.00";
            this.textBox_P1Dist_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P1Dist_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P1Dist_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P1Dist_Precomb.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // tableLayoutPanel_Concentrated
            // 
            this.tableLayoutPanel_Concentrated.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Concentrated.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Concentrated.ColumnCount = 8;
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label248, 0, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label249, 0, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Dead, 2, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Dead, 2, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2RLive, 4, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label130, 2, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1RLive, 4, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Snow, 5, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Snow, 5, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label131, 5, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label134, 0, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6RLive, 4, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5RLive, 4, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4RLive, 4, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3RLive, 4, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label139, 4, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label143, 0, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Dead, 2, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Snow, 5, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Dead, 2, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Snow, 5, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PSnowUnits, 5, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PRLiveUnits, 4, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PLiveUnits, 3, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PDeadUnits, 2, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Dead, 2, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Snow, 5, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Dead, 2, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Snow, 5, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label146, 0, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label302, 0, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Dist, 1, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Dist, 1, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Dist, 1, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Dist, 1, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Dist, 1, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PDistUnits, 1, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label147, 1, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Dist, 1, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label305, 3, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Live, 3, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Live, 3, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Live, 3, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Live, 3, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Live, 3, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Live, 3, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label148, 6, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label154, 7, 0);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PWindUnits, 6, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.label_PSeismicUnits, 7, 1);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Wind, 6, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P1Seismic, 7, 2);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Wind, 6, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P2Seismic, 7, 3);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Wind, 6, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P3Seismic, 7, 4);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Wind, 6, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P4Seismic, 7, 5);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Wind, 6, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P5Seismic, 7, 6);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Wind, 6, 7);
            this.tableLayoutPanel_Concentrated.Controls.Add(this.textBox_P6Seismic, 7, 7);
            this.tableLayoutPanel_Concentrated.Location = new System.Drawing.Point(83, 34);
            this.tableLayoutPanel_Concentrated.Name = "tableLayoutPanel_Concentrated";
            this.tableLayoutPanel_Concentrated.RowCount = 8;
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Concentrated.Size = new System.Drawing.Size(378, 181);
            this.tableLayoutPanel_Concentrated.TabIndex = 25;
            // 
            // label248
            // 
            this.label248.Location = new System.Drawing.Point(4, 46);
            this.label248.Margin = new System.Windows.Forms.Padding(3);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(34, 16);
            this.label248.TabIndex = 0;
            this.label248.Text = "P1";
            this.label248.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label249
            // 
            this.label249.Location = new System.Drawing.Point(4, 69);
            this.label249.Margin = new System.Windows.Forms.Padding(3);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(34, 16);
            this.label249.TabIndex = 1;
            this.label249.Text = "P2";
            this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P1Dead
            // 
            this.textBox_P1Dead.Location = new System.Drawing.Point(91, 44);
            this.textBox_P1Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Dead.MaxLength = 5;
            this.textBox_P1Dead.Name = "textBox_P1Dead";
            this.textBox_P1Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_P1Dead.TabIndex = 19;
            this.textBox_P1Dead.Text = "0.0";
            this.textBox_P1Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P1Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P1Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P1Dead.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P2Dead
            // 
            this.textBox_P2Dead.Location = new System.Drawing.Point(91, 67);
            this.textBox_P2Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Dead.MaxLength = 5;
            this.textBox_P2Dead.Name = "textBox_P2Dead";
            this.textBox_P2Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_P2Dead.TabIndex = 24;
            this.textBox_P2Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P2Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P2Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P2Dead.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P2RLive
            // 
            this.textBox_P2RLive.Location = new System.Drawing.Point(187, 67);
            this.textBox_P2RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2RLive.MaxLength = 5;
            this.textBox_P2RLive.Name = "textBox_P2RLive";
            this.textBox_P2RLive.Size = new System.Drawing.Size(45, 20);
            this.textBox_P2RLive.TabIndex = 26;
            this.textBox_P2RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P2RLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P2RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P2RLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(93, 4);
            this.label130.Margin = new System.Windows.Forms.Padding(3);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(41, 14);
            this.label130.TabIndex = 6;
            this.label130.Text = "Dead";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P1RLive
            // 
            this.textBox_P1RLive.Location = new System.Drawing.Point(187, 44);
            this.textBox_P1RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1RLive.MaxLength = 5;
            this.textBox_P1RLive.Name = "textBox_P1RLive";
            this.textBox_P1RLive.Size = new System.Drawing.Size(45, 20);
            this.textBox_P1RLive.TabIndex = 21;
            this.textBox_P1RLive.Text = "0.0";
            this.textBox_P1RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P1RLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P1RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P1RLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P1Snow
            // 
            this.textBox_P1Snow.Location = new System.Drawing.Point(235, 44);
            this.textBox_P1Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P1Snow.MaxLength = 5;
            this.textBox_P1Snow.Name = "textBox_P1Snow";
            this.textBox_P1Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_P1Snow.TabIndex = 22;
            this.textBox_P1Snow.Text = "0.0";
            this.textBox_P1Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P1Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P1Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P1Snow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P2Snow
            // 
            this.textBox_P2Snow.Location = new System.Drawing.Point(235, 67);
            this.textBox_P2Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Snow.MaxLength = 5;
            this.textBox_P2Snow.Name = "textBox_P2Snow";
            this.textBox_P2Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_P2Snow.TabIndex = 27;
            this.textBox_P2Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P2Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P2Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P2Snow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(237, 4);
            this.label131.Margin = new System.Windows.Forms.Padding(3);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(41, 14);
            this.label131.TabIndex = 9;
            this.label131.Text = "Snow";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(4, 92);
            this.label134.Margin = new System.Windows.Forms.Padding(3);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(34, 16);
            this.label134.TabIndex = 19;
            this.label134.Text = "P3";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P6RLive
            // 
            this.textBox_P6RLive.Location = new System.Drawing.Point(187, 159);
            this.textBox_P6RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6RLive.MaxLength = 5;
            this.textBox_P6RLive.Name = "textBox_P6RLive";
            this.textBox_P6RLive.Size = new System.Drawing.Size(45, 20);
            this.textBox_P6RLive.TabIndex = 46;
            this.textBox_P6RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P6RLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P6RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P6RLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P5RLive
            // 
            this.textBox_P5RLive.Location = new System.Drawing.Point(187, 136);
            this.textBox_P5RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5RLive.MaxLength = 5;
            this.textBox_P5RLive.Name = "textBox_P5RLive";
            this.textBox_P5RLive.Size = new System.Drawing.Size(45, 20);
            this.textBox_P5RLive.TabIndex = 41;
            this.textBox_P5RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P5RLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P5RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P5RLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P4RLive
            // 
            this.textBox_P4RLive.Location = new System.Drawing.Point(187, 113);
            this.textBox_P4RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4RLive.MaxLength = 5;
            this.textBox_P4RLive.Name = "textBox_P4RLive";
            this.textBox_P4RLive.Size = new System.Drawing.Size(45, 20);
            this.textBox_P4RLive.TabIndex = 36;
            this.textBox_P4RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P4RLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P4RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P4RLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P3RLive
            // 
            this.textBox_P3RLive.Location = new System.Drawing.Point(187, 90);
            this.textBox_P3RLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3RLive.MaxLength = 5;
            this.textBox_P3RLive.Name = "textBox_P3RLive";
            this.textBox_P3RLive.Size = new System.Drawing.Size(45, 20);
            this.textBox_P3RLive.TabIndex = 31;
            this.textBox_P3RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P3RLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P3RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P3RLive.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(189, 4);
            this.label139.Margin = new System.Windows.Forms.Padding(3);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(41, 14);
            this.label139.TabIndex = 7;
            this.label139.Text = "R Live";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(4, 115);
            this.label143.Margin = new System.Windows.Forms.Padding(3);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(34, 16);
            this.label143.TabIndex = 20;
            this.label143.Text = "P4";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P3Dead
            // 
            this.textBox_P3Dead.Location = new System.Drawing.Point(91, 90);
            this.textBox_P3Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Dead.MaxLength = 5;
            this.textBox_P3Dead.Name = "textBox_P3Dead";
            this.textBox_P3Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_P3Dead.TabIndex = 29;
            this.textBox_P3Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P3Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P3Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P3Dead.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P3Snow
            // 
            this.textBox_P3Snow.Location = new System.Drawing.Point(235, 90);
            this.textBox_P3Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Snow.MaxLength = 5;
            this.textBox_P3Snow.Name = "textBox_P3Snow";
            this.textBox_P3Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_P3Snow.TabIndex = 32;
            this.textBox_P3Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P3Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P3Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P3Snow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P4Dead
            // 
            this.textBox_P4Dead.Location = new System.Drawing.Point(91, 113);
            this.textBox_P4Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Dead.MaxLength = 5;
            this.textBox_P4Dead.Name = "textBox_P4Dead";
            this.textBox_P4Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_P4Dead.TabIndex = 34;
            this.textBox_P4Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P4Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P4Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P4Dead.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P4Snow
            // 
            this.textBox_P4Snow.Location = new System.Drawing.Point(235, 113);
            this.textBox_P4Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Snow.MaxLength = 5;
            this.textBox_P4Snow.Name = "textBox_P4Snow";
            this.textBox_P4Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_P4Snow.TabIndex = 37;
            this.textBox_P4Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P4Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P4Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P4Snow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label_PSnowUnits
            // 
            this.label_PSnowUnits.Location = new System.Drawing.Point(237, 25);
            this.label_PSnowUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_PSnowUnits.Name = "label_PSnowUnits";
            this.label_PSnowUnits.Size = new System.Drawing.Size(41, 14);
            this.label_PSnowUnits.TabIndex = 36;
            this.label_PSnowUnits.Text = "kip";
            this.label_PSnowUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_PRLiveUnits
            // 
            this.label_PRLiveUnits.Location = new System.Drawing.Point(189, 25);
            this.label_PRLiveUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_PRLiveUnits.Name = "label_PRLiveUnits";
            this.label_PRLiveUnits.Size = new System.Drawing.Size(41, 14);
            this.label_PRLiveUnits.TabIndex = 37;
            this.label_PRLiveUnits.Text = "kip";
            this.label_PRLiveUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_PLiveUnits
            // 
            this.label_PLiveUnits.Location = new System.Drawing.Point(141, 25);
            this.label_PLiveUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_PLiveUnits.Name = "label_PLiveUnits";
            this.label_PLiveUnits.Size = new System.Drawing.Size(41, 14);
            this.label_PLiveUnits.TabIndex = 38;
            this.label_PLiveUnits.Text = "kip";
            this.label_PLiveUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_PDeadUnits
            // 
            this.label_PDeadUnits.Location = new System.Drawing.Point(93, 25);
            this.label_PDeadUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_PDeadUnits.Name = "label_PDeadUnits";
            this.label_PDeadUnits.Size = new System.Drawing.Size(41, 14);
            this.label_PDeadUnits.TabIndex = 39;
            this.label_PDeadUnits.Text = "kip";
            this.label_PDeadUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P5Dead
            // 
            this.textBox_P5Dead.Location = new System.Drawing.Point(91, 136);
            this.textBox_P5Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Dead.MaxLength = 5;
            this.textBox_P5Dead.Name = "textBox_P5Dead";
            this.textBox_P5Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_P5Dead.TabIndex = 39;
            this.textBox_P5Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P5Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P5Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P5Dead.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P5Snow
            // 
            this.textBox_P5Snow.Location = new System.Drawing.Point(235, 136);
            this.textBox_P5Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Snow.MaxLength = 5;
            this.textBox_P5Snow.Name = "textBox_P5Snow";
            this.textBox_P5Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_P5Snow.TabIndex = 42;
            this.textBox_P5Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P5Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P5Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P5Snow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P6Dead
            // 
            this.textBox_P6Dead.Location = new System.Drawing.Point(91, 159);
            this.textBox_P6Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Dead.MaxLength = 5;
            this.textBox_P6Dead.Name = "textBox_P6Dead";
            this.textBox_P6Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_P6Dead.TabIndex = 44;
            this.textBox_P6Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P6Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P6Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P6Dead.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // textBox_P6Snow
            // 
            this.textBox_P6Snow.Location = new System.Drawing.Point(235, 159);
            this.textBox_P6Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Snow.MaxLength = 5;
            this.textBox_P6Snow.Name = "textBox_P6Snow";
            this.textBox_P6Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_P6Snow.TabIndex = 47;
            this.textBox_P6Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P6Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P6Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_P6Snow.Leave += new System.EventHandler(this.textBox_Leave);
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(4, 161);
            this.label146.Margin = new System.Windows.Forms.Padding(3);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(34, 16);
            this.label146.TabIndex = 51;
            this.label146.Text = "P6";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label302
            // 
            this.label302.Location = new System.Drawing.Point(4, 138);
            this.label302.Margin = new System.Windows.Forms.Padding(3);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(34, 16);
            this.label302.TabIndex = 50;
            this.label302.Text = "P5";
            this.label302.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P2Dist
            // 
            this.textBox_P2Dist.Location = new System.Drawing.Point(43, 67);
            this.textBox_P2Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P2Dist.MaxLength = 5;
            this.textBox_P2Dist.Name = "textBox_P2Dist";
            this.textBox_P2Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_P2Dist.TabIndex = 23;
            this.textBox_P2Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P2Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P2Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P2Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P3Dist
            // 
            this.textBox_P3Dist.Location = new System.Drawing.Point(43, 90);
            this.textBox_P3Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P3Dist.MaxLength = 5;
            this.textBox_P3Dist.Name = "textBox_P3Dist";
            this.textBox_P3Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_P3Dist.TabIndex = 28;
            this.textBox_P3Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P3Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P3Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P3Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P4Dist
            // 
            this.textBox_P4Dist.Location = new System.Drawing.Point(43, 113);
            this.textBox_P4Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P4Dist.MaxLength = 5;
            this.textBox_P4Dist.Name = "textBox_P4Dist";
            this.textBox_P4Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_P4Dist.TabIndex = 33;
            this.textBox_P4Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P4Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P4Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P4Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P5Dist
            // 
            this.textBox_P5Dist.Location = new System.Drawing.Point(43, 136);
            this.textBox_P5Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P5Dist.MaxLength = 5;
            this.textBox_P5Dist.Name = "textBox_P5Dist";
            this.textBox_P5Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_P5Dist.TabIndex = 38;
            this.textBox_P5Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P5Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P5Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P5Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // textBox_P6Dist
            // 
            this.textBox_P6Dist.Location = new System.Drawing.Point(43, 159);
            this.textBox_P6Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_P6Dist.MaxLength = 5;
            this.textBox_P6Dist.Name = "textBox_P6Dist";
            this.textBox_P6Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_P6Dist.TabIndex = 43;
            this.textBox_P6Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_P6Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_P6Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_P6Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);
            // 
            // label_PDistUnits
            // 
            this.label_PDistUnits.Location = new System.Drawing.Point(45, 25);
            this.label_PDistUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_PDistUnits.Name = "label_PDistUnits";
            this.label_PDistUnits.Size = new System.Drawing.Size(41, 14);
            this.label_PDistUnits.TabIndex = 35;
            this.label_PDistUnits.Text = "ft";
            this.label_PDistUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label147
            // 
            this.label147.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label147.Location = new System.Drawing.Point(45, 4);
            this.label147.Margin = new System.Windows.Forms.Padding(3);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(41, 14);
            this.label147.TabIndex = 14;
            this.label147.Text = "Dist.";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox_P1Dist
            // 
            this.textBox_P1Dist.Location = new System.Drawing.Point(43, 44);
        }
    }
}
