namespace SteelBm {
    using Combinations;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SteelBm : Form {
        private void InitializeComponentPart6() {
            //
            //textBox_s3Start_Precomb
            //
            this.textBox_s3Start_Precomb.Name = "textBox_s3Start_Precomb";
            this.textBox_s3Start_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3Start_Precomb.TabIndex = 38;
            this.textBox_s3Start_Precomb.Text = "0.00";
            this.textBox_s3Start_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3Start_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3Start_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3Start_Precomb_KeyPress);
            this.textBox_s3Start_Precomb.Leave += new System.EventHandler(this.textBox_s3Start_Precomb_Leave);
            //
            //textBox_s2End_Precomb
            //
            this.textBox_s2End_Precomb.BackColor = System.Drawing.Color.White;
            this.textBox_s2End_Precomb.Location = new System.Drawing.Point(135, 113);
            this.textBox_s2End_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2End_Precomb.MaxLength = 5;
            this.textBox_s2End_Precomb.Name = "textBox_s2End_Precomb";
            this.textBox_s2End_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2End_Precomb.TabIndex = 40;
            this.textBox_s2End_Precomb.Text = "0.00";
            this.textBox_s2End_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2End_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2End_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2End_Precomb_KeyPress);
            this.textBox_s2End_Precomb.Leave += new System.EventHandler(this.textBox_s2End_Precomb_Leave);
            //
            //textBox_s2StartLoad_Precomb
            //
            this.textBox_s2StartLoad_Precomb.Location = new System.Drawing.Point(231, 90);
            this.textBox_s2StartLoad_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartLoad_Precomb.MaxLength = 4;
            this.textBox_s2StartLoad_Precomb.Name = "textBox_s2StartLoad_Precomb";
            this.textBox_s2StartLoad_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2StartLoad_Precomb.TabIndex = 42;
            this.textBox_s2StartLoad_Precomb.Text = "0.00";
            this.textBox_s2StartLoad_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartLoad_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartLoad_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartLoad_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndLoad_Precomb
            //
            this.textBox_s2EndLoad_Precomb.Location = new System.Drawing.Point(231, 113);
            this.textBox_s2EndLoad_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndLoad_Precomb.MaxLength = 4;
            this.textBox_s2EndLoad_Precomb.Name = "textBox_s2EndLoad_Precomb";
            this.textBox_s2EndLoad_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2EndLoad_Precomb.TabIndex = 43;
            this.textBox_s2EndLoad_Precomb.Text = "0.00";
            this.textBox_s2EndLoad_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndLoad_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndLoad_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndLoad_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartLoad_Precomb
            //
            this.textBox_s3StartLoad_Precomb.Location = new System.Drawing.Point(231, 136);
            this.textBox_s3StartLoad_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartLoad_Precomb.MaxLength = 4;
            this.textBox_s3StartLoad_Precomb.Name = "textBox_s3StartLoad_Precomb";
            this.textBox_s3StartLoad_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3StartLoad_Precomb.TabIndex = 44;
            this.textBox_s3StartLoad_Precomb.Text = "0.00";
            this.textBox_s3StartLoad_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartLoad_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartLoad_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartLoad_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //checkBox_s2Full_Precomb
            //
            this.checkBox_s2Full_Precomb.AutoSize = true;
            this.checkBox_s2Full_Precomb.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s2Full_Precomb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s2Full_Precomb.Location = new System.Drawing.Point(45, 92);
            this.checkBox_s2Full_Precomb.Name = "checkBox_s2Full_Precomb";
            this.checkBox_s2Full_Precomb.Size = new System.Drawing.Size(37, 16);
            this.checkBox_s2Full_Precomb.TabIndex = 60;
            this.checkBox_s2Full_Precomb.UseVisualStyleBackColor = true;
            this.checkBox_s2Full_Precomb.CheckedChanged += new System.EventHandler(this.checkBox_s2Full_Precomb_CheckedChanged);
            //
            //checkBox_s3Full_Precomb
            //
            this.checkBox_s3Full_Precomb.AutoSize = true;
            this.checkBox_s3Full_Precomb.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s3Full_Precomb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s3Full_Precomb.Location = new System.Drawing.Point(45, 138);
            this.checkBox_s3Full_Precomb.Name = "checkBox_s3Full_Precomb";
            this.checkBox_s3Full_Precomb.Size = new System.Drawing.Size(37, 16);
            this.checkBox_s3Full_Precomb.TabIndex = 62;
            this.checkBox_s3Full_Precomb.UseVisualStyleBackColor = true;
            this.checkBox_s3Full_Precomb.CheckedChanged += new System.EventHandler(this.checkBox_s3Full_Precomb_CheckedChanged);
            //
            //textBox_s3End_Precomb
            //
            this.textBox_s3End_Precomb.BackColor = System.Drawing.Color.White;
            this.textBox_s3End_Precomb.Location = new System.Drawing.Point(135, 159);
            this.textBox_s3End_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3End_Precomb.MaxLength = 5;
            this.textBox_s3End_Precomb.Name = "textBox_s3End_Precomb";
            this.textBox_s3End_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3End_Precomb.TabIndex = 6;
            this.textBox_s3End_Precomb.Text = "0.00";
            this.textBox_s3End_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3End_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3End_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3End_Precomb_KeyPress);
            this.textBox_s3End_Precomb.Leave += new System.EventHandler(this.textBox_s3End_Precomb_Leave);
            //
            //textBox_s3EndLoad_Precomb
            //
            this.textBox_s3EndLoad_Precomb.Location = new System.Drawing.Point(231, 159);
            this.textBox_s3EndLoad_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndLoad_Precomb.MaxLength = 4;
            this.textBox_s3EndLoad_Precomb.Name = "textBox_s3EndLoad_Precomb";
            this.textBox_s3EndLoad_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3EndLoad_Precomb.TabIndex = 63;
            this.textBox_s3EndLoad_Precomb.Text = "0.00";
            this.textBox_s3EndLoad_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndLoad_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndLoad_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndLoad_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //label152
            //
            this.label152.Location = new System.Drawing.Point(185, 25);
            this.label152.Margin = new System.Windows.Forms.Padding(3);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(41, 14);
            this.label152.TabIndex = 71;
            this.label152.Text = "Width";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sTribUnits_Precomb
            //
            this.label_sTribUnits_Precomb.Location = new System.Drawing.Point(185, 4);
            this.label_sTribUnits_Precomb.Margin = new System.Windows.Forms.Padding(3);
            this.label_sTribUnits_Precomb.Name = "label_sTribUnits_Precomb";
            this.label_sTribUnits_Precomb.Size = new System.Drawing.Size(41, 14);
            this.label_sTribUnits_Precomb.TabIndex = 70;
            this.label_sTribUnits_Precomb.Text = "Trib (ft)";
            this.label_sTribUnits_Precomb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s1TribWidth_Precomb
            //
            this.textBox_s1TribWidth_Precomb.BackColor = System.Drawing.Color.White;
            this.textBox_s1TribWidth_Precomb.Location = new System.Drawing.Point(183, 44);
            this.textBox_s1TribWidth_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1TribWidth_Precomb.MaxLength = 5;
            this.textBox_s1TribWidth_Precomb.Name = "textBox_s1TribWidth_Precomb";
            this.textBox_s1TribWidth_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1TribWidth_Precomb.TabIndex = 72;
            this.textBox_s1TribWidth_Precomb.Text = "1.00";
            this.textBox_s1TribWidth_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1TribWidth_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1TribWidth_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s1TribWidth_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2TribWidth_Precomb
            //
            this.textBox_s2TribWidth_Precomb.BackColor = System.Drawing.Color.White;
            this.textBox_s2TribWidth_Precomb.Location = new System.Drawing.Point(183, 90);
            this.textBox_s2TribWidth_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2TribWidth_Precomb.MaxLength = 5;
            this.textBox_s2TribWidth_Precomb.Name = "textBox_s2TribWidth_Precomb";
            this.textBox_s2TribWidth_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2TribWidth_Precomb.TabIndex = 73;
            this.textBox_s2TribWidth_Precomb.Text = "1.00";
            this.textBox_s2TribWidth_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2TribWidth_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2TribWidth_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s2TribWidth_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3TribWidth_Precomb
            //
            this.textBox_s3TribWidth_Precomb.BackColor = System.Drawing.Color.White;
            this.textBox_s3TribWidth_Precomb.Location = new System.Drawing.Point(183, 136);
            this.textBox_s3TribWidth_Precomb.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3TribWidth_Precomb.MaxLength = 5;
            this.textBox_s3TribWidth_Precomb.Name = "textBox_s3TribWidth_Precomb";
            this.textBox_s3TribWidth_Precomb.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3TribWidth_Precomb.TabIndex = 74;
            this.textBox_s3TribWidth_Precomb.Text = "1.00";
            this.textBox_s3TribWidth_Precomb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3TribWidth_Precomb.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3TribWidth_Precomb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox_s3TribWidth_Precomb.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //tableLayoutPanel_Variable
            //
            this.tableLayoutPanel_Variable.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Variable.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Variable.ColumnCount = 11;
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel_Variable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            //
            // tableLayoutPanel_Variable
            //
            this.tableLayoutPanel_Variable.Controls.Add(this.label107, 0, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.label108, 0, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartDead, 5, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartRLive, 7, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.label109, 5, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label110, 7, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartSnow, 8, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.label113, 8, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sDeadUnits, 5, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sLiveUnits, 6, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sSnowUnits, 8, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sRLiveUnits, 7, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1Start, 2, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.label114, 2, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sStartUnits, 2, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label115, 3, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sEndUnits, 3, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label116, 1, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.checkBox_s1Full, 1, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.label117, 1, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartLive, 6, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.label119, 6, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1End, 3, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndDead, 5, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndLive, 6, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndRLive, 7, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndSnow, 8, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartWind, 9, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndWind, 9, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1StartSeismic, 10, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1EndSeismic, 10, 3);
            this.tableLayoutPanel_Variable.Controls.Add(this.label123, 9, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label125, 10, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sWindUnits, 9, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sSeismicUnits, 10, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label127, 0, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2Start, 2, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3Start, 2, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2End, 3, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartDead, 5, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndDead, 5, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartDead, 5, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartLive, 6, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndLive, 6, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartLive, 6, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartRLive, 7, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndRLive, 7, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartRLive, 7, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartSnow, 8, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndSnow, 8, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartSnow, 8, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartWind, 9, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndWind, 9, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartWind, 9, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2StartSeismic, 10, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2EndSeismic, 10, 5);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3StartSeismic, 10, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.checkBox_s2Full, 1, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.checkBox_s3Full, 1, 6);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3End, 3, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndDead, 5, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndLive, 6, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndRLive, 7, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndSnow, 8, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndWind, 9, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3EndSeismic, 10, 7);
            this.tableLayoutPanel_Variable.Controls.Add(this.label128, 4, 1);
            this.tableLayoutPanel_Variable.Controls.Add(this.label_sTribUnits, 4, 0);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s1TribWidth, 4, 2);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s2TribWidth, 4, 4);
            this.tableLayoutPanel_Variable.Controls.Add(this.textBox_s3TribWidth, 4, 6);
            this.tableLayoutPanel_Variable.Location = new System.Drawing.Point(15, 34);
            this.tableLayoutPanel_Variable.Name = "tableLayoutPanel_Variable";
            this.tableLayoutPanel_Variable.RowCount = 8;
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Variable.Size = new System.Drawing.Size(506, 181);
            this.tableLayoutPanel_Variable.TabIndex = 57;
            //
            //label107
            //
            this.label107.Location = new System.Drawing.Point(4, 138);
            this.label107.Margin = new System.Windows.Forms.Padding(3);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(34, 15);
            this.label107.TabIndex = 35;
            this.label107.Text = "s3";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label108
            //
            this.label108.Location = new System.Drawing.Point(4, 46);
            this.label108.Margin = new System.Windows.Forms.Padding(3);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(34, 15);
            this.label108.TabIndex = 0;
            this.label108.Text = "s1";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s1StartDead
            //
            this.textBox_s1StartDead.Location = new System.Drawing.Point(230, 44);
            this.textBox_s1StartDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartDead.MaxLength = 4;
            this.textBox_s1StartDead.Name = "textBox_s1StartDead";
            this.textBox_s1StartDead.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1StartDead.TabIndex = 7;
            this.textBox_s1StartDead.Text = "0.00";
            this.textBox_s1StartDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartDead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartDead.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1StartRLive
            //
            this.textBox_s1StartRLive.Location = new System.Drawing.Point(322, 44);
            this.textBox_s1StartRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartRLive.MaxLength = 4;
            this.textBox_s1StartRLive.Name = "textBox_s1StartRLive";
            this.textBox_s1StartRLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1StartRLive.TabIndex = 9;
            this.textBox_s1StartRLive.Text = "0.00";
            this.textBox_s1StartRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartRLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartRLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //label109
            //
            this.label109.Location = new System.Drawing.Point(232, 4);
            this.label109.Margin = new System.Windows.Forms.Padding(3);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(39, 14);
            this.label109.TabIndex = 6;
            this.label109.Text = "Dead";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label110
            //
            this.label110.Location = new System.Drawing.Point(324, 4);
            this.label110.Margin = new System.Windows.Forms.Padding(3);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(39, 14);
            this.label110.TabIndex = 7;
            this.label110.Text = "R Live";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s1StartSnow
            //
            this.textBox_s1StartSnow.Location = new System.Drawing.Point(368, 44);
            this.textBox_s1StartSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartSnow.MaxLength = 4;
            this.textBox_s1StartSnow.Name = "textBox_s1StartSnow";
            this.textBox_s1StartSnow.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1StartSnow.TabIndex = 10;
            this.textBox_s1StartSnow.Text = "0.00";
            this.textBox_s1StartSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartSnow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartSnow.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //label113
            //
            this.label113.Location = new System.Drawing.Point(370, 4);
            this.label113.Margin = new System.Windows.Forms.Padding(3);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(39, 14);
            this.label113.TabIndex = 9;
            this.label113.Text = "Snow";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sDeadUnits
            //
            this.label_sDeadUnits.Location = new System.Drawing.Point(232, 25);
            this.label_sDeadUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sDeadUnits.Name = "label_sDeadUnits";
            this.label_sDeadUnits.Size = new System.Drawing.Size(39, 14);
            this.label_sDeadUnits.TabIndex = 14;
            this.label_sDeadUnits.Text = "ksf";
            this.label_sDeadUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sLiveUnits
            //
            this.label_sLiveUnits.Location = new System.Drawing.Point(278, 25);
            this.label_sLiveUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sLiveUnits.Name = "label_sLiveUnits";
            this.label_sLiveUnits.Size = new System.Drawing.Size(39, 14);
            this.label_sLiveUnits.TabIndex = 15;
            this.label_sLiveUnits.Text = "ksf";
            this.label_sLiveUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sSnowUnits
            //
            this.label_sSnowUnits.Location = new System.Drawing.Point(370, 25);
            this.label_sSnowUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sSnowUnits.Name = "label_sSnowUnits";
            this.label_sSnowUnits.Size = new System.Drawing.Size(39, 14);
            this.label_sSnowUnits.TabIndex = 17;
            this.label_sSnowUnits.Text = "ksf";
            this.label_sSnowUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sRLiveUnits
            //
            this.label_sRLiveUnits.Location = new System.Drawing.Point(324, 25);
            this.label_sRLiveUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sRLiveUnits.Name = "label_sRLiveUnits";
            this.label_sRLiveUnits.Size = new System.Drawing.Size(39, 14);
            this.label_sRLiveUnits.TabIndex = 16;
            this.label_sRLiveUnits.Text = "ksf";
            this.label_sRLiveUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s1Start
            //
            this.textBox_s1Start.BackColor = System.Drawing.Color.White;
            this.textBox_s1Start.Location = new System.Drawing.Point(86, 44);
            this.textBox_s1Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1Start.MaxLength = 5;
            this.textBox_s1Start.Name = "textBox_s1Start";
            this.textBox_s1Start.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1Start.TabIndex = 5;
            this.textBox_s1Start.Text = "0.00";
            this.textBox_s1Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1Start.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1Start_KeyPress);
            this.textBox_s1Start.Leave += new System.EventHandler(this.textBox_s1Start_Leave);
            //
            //label114
            //
            this.label114.Location = new System.Drawing.Point(88, 4);
            this.label114.Margin = new System.Windows.Forms.Padding(3);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(41, 14);
            this.label114.TabIndex = 12;
            this.label114.Text = "Start";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sStartUnits
            //
            this.label_sStartUnits.Location = new System.Drawing.Point(88, 25);
            this.label_sStartUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sStartUnits.Name = "label_sStartUnits";
            this.label_sStartUnits.Size = new System.Drawing.Size(41, 14);
            this.label_sStartUnits.TabIndex = 18;
            this.label_sStartUnits.Text = "ft";
            this.label_sStartUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label115
            //
            this.label115.Location = new System.Drawing.Point(136, 4);
            this.label115.Margin = new System.Windows.Forms.Padding(3);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(41, 14);
            this.label115.TabIndex = 13;
            this.label115.Text = "End";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sEndUnits
            //
            this.label_sEndUnits.Location = new System.Drawing.Point(136, 25);
            this.label_sEndUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sEndUnits.Name = "label_sEndUnits";
            this.label_sEndUnits.Size = new System.Drawing.Size(41, 14);
            this.label_sEndUnits.TabIndex = 19;
            this.label_sEndUnits.Text = "ft";
            this.label_sEndUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label116
            //
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(43, 25);
            this.label116.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(40, 13);
            this.label116.TabIndex = 23;
            this.label116.Text = "Length";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //checkBox_s1Full
            //
            this.checkBox_s1Full.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s1Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s1Full.Location = new System.Drawing.Point(45, 46);
            this.checkBox_s1Full.Name = "checkBox_s1Full";
            this.checkBox_s1Full.Size = new System.Drawing.Size(36, 16);
            this.checkBox_s1Full.TabIndex = 4;
            this.checkBox_s1Full.UseVisualStyleBackColor = true;
            this.checkBox_s1Full.CheckedChanged += new System.EventHandler(this.checkBox_s1Full_CheckedChanged);
            //
            //label117
            //
            this.label117.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label117.Location = new System.Drawing.Point(45, 4);
            this.label117.Margin = new System.Windows.Forms.Padding(3);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(36, 14);
            this.label117.TabIndex = 22;
            this.label117.Text = "Full";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s1StartLive
            //
            this.textBox_s1StartLive.Location = new System.Drawing.Point(276, 44);
            this.textBox_s1StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartLive.MaxLength = 4;
            this.textBox_s1StartLive.Name = "textBox_s1StartLive";
            this.textBox_s1StartLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1StartLive.TabIndex = 8;
            this.textBox_s1StartLive.Text = "0.00";
            this.textBox_s1StartLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //label119
            //
            this.label119.Location = new System.Drawing.Point(278, 4);
            this.label119.Margin = new System.Windows.Forms.Padding(3);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(39, 14);
            this.label119.TabIndex = 8;
            this.label119.Text = "Live";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s1End
            //
            this.textBox_s1End.BackColor = System.Drawing.Color.White;
            this.textBox_s1End.Location = new System.Drawing.Point(134, 67);
            this.textBox_s1End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1End.MaxLength = 5;
            this.textBox_s1End.Name = "textBox_s1End";
            this.textBox_s1End.Size = new System.Drawing.Size(45, 20);
            this.textBox_s1End.TabIndex = 13;
            this.textBox_s1End.Text = "0.00";
            this.textBox_s1End.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1End.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s1End_KeyPress);
            this.textBox_s1End.Leave += new System.EventHandler(this.textBox_s1End_Leave);
            //
            //textBox_s1EndDead
            //
            this.textBox_s1EndDead.Location = new System.Drawing.Point(230, 67);
            this.textBox_s1EndDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndDead.MaxLength = 4;
            this.textBox_s1EndDead.Name = "textBox_s1EndDead";
            this.textBox_s1EndDead.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1EndDead.TabIndex = 14;
            this.textBox_s1EndDead.Text = "0.00";
            this.textBox_s1EndDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndDead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndDead.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1EndLive
            //
            this.textBox_s1EndLive.Location = new System.Drawing.Point(276, 67);
            this.textBox_s1EndLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndLive.MaxLength = 4;
            this.textBox_s1EndLive.Name = "textBox_s1EndLive";
            this.textBox_s1EndLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1EndLive.TabIndex = 15;
            this.textBox_s1EndLive.Text = "0.00";
            this.textBox_s1EndLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1EndRLive
            //
            this.textBox_s1EndRLive.Location = new System.Drawing.Point(322, 67);
            this.textBox_s1EndRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndRLive.MaxLength = 4;
            this.textBox_s1EndRLive.Name = "textBox_s1EndRLive";
            this.textBox_s1EndRLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1EndRLive.TabIndex = 16;
            this.textBox_s1EndRLive.Text = "0.00";
            this.textBox_s1EndRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndRLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndRLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1EndSnow
            //
            this.textBox_s1EndSnow.Location = new System.Drawing.Point(368, 67);
            this.textBox_s1EndSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndSnow.MaxLength = 4;
            this.textBox_s1EndSnow.Name = "textBox_s1EndSnow";
            this.textBox_s1EndSnow.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1EndSnow.TabIndex = 17;
            this.textBox_s1EndSnow.Text = "0.00";
            this.textBox_s1EndSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndSnow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndSnow.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1StartWind
            //
            this.textBox_s1StartWind.Location = new System.Drawing.Point(414, 44);
            this.textBox_s1StartWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartWind.Name = "textBox_s1StartWind";
            this.textBox_s1StartWind.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1StartWind.TabIndex = 25;
            this.textBox_s1StartWind.Text = "0.00";
            this.textBox_s1StartWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartWind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartWind.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1EndWind
            //
            this.textBox_s1EndWind.Location = new System.Drawing.Point(414, 67);
            this.textBox_s1EndWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndWind.Name = "textBox_s1EndWind";
            this.textBox_s1EndWind.Size = new System.Drawing.Size(43, 20);
            this.textBox_s1EndWind.TabIndex = 26;
            this.textBox_s1EndWind.Text = "0.00";
            this.textBox_s1EndWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndWind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndWind.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1StartSeismic
            //
            this.textBox_s1StartSeismic.Location = new System.Drawing.Point(460, 44);
            this.textBox_s1StartSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1StartSeismic.Name = "textBox_s1StartSeismic";
            this.textBox_s1StartSeismic.Size = new System.Drawing.Size(44, 20);
            this.textBox_s1StartSeismic.TabIndex = 27;
            this.textBox_s1StartSeismic.Text = "0.00";
            this.textBox_s1StartSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1StartSeismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1StartSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1StartSeismic.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s1EndSeismic
            //
            this.textBox_s1EndSeismic.Location = new System.Drawing.Point(460, 67);
            this.textBox_s1EndSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s1EndSeismic.Name = "textBox_s1EndSeismic";
            this.textBox_s1EndSeismic.Size = new System.Drawing.Size(44, 20);
            this.textBox_s1EndSeismic.TabIndex = 28;
            this.textBox_s1EndSeismic.Text = "0.00";
            this.textBox_s1EndSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s1EndSeismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s1EndSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s1EndSeismic.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //label123
            //
            this.label123.Location = new System.Drawing.Point(416, 4);
            this.label123.Margin = new System.Windows.Forms.Padding(3);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(39, 14);
            this.label123.TabIndex = 29;
            this.label123.Text = "Wind";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label125
            //
            this.label125.Location = new System.Drawing.Point(460, 4);
            this.label125.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(44, 14);
            this.label125.TabIndex = 30;
            this.label125.Text = "Seismic";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sWindUnits
            //
            this.label_sWindUnits.Location = new System.Drawing.Point(416, 25);
            this.label_sWindUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sWindUnits.Name = "label_sWindUnits";
            this.label_sWindUnits.Size = new System.Drawing.Size(39, 14);
            this.label_sWindUnits.TabIndex = 31;
            this.label_sWindUnits.Text = "ksf";
            this.label_sWindUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label_sSeismicUnits
            //
            this.label_sSeismicUnits.Location = new System.Drawing.Point(462, 25);
            this.label_sSeismicUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_sSeismicUnits.Name = "label_sSeismicUnits";
            this.label_sSeismicUnits.Size = new System.Drawing.Size(40, 14);
            this.label_sSeismicUnits.TabIndex = 32;
            this.label_sSeismicUnits.Text = "ksf";
            this.label_sSeismicUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label127
            //
            this.label127.Location = new System.Drawing.Point(4, 92);
            this.label127.Margin = new System.Windows.Forms.Padding(3);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(34, 15);
            this.label127.TabIndex = 33;
            this.label127.Text = "s2";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //textBox_s2Start
            //
            this.textBox_s2Start.BackColor = System.Drawing.Color.White;
            this.textBox_s2Start.Location = new System.Drawing.Point(86, 90);
            this.textBox_s2Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2Start.MaxLength = 5;
            this.textBox_s2Start.Name = "textBox_s2Start";
            this.textBox_s2Start.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2Start.TabIndex = 36;
            this.textBox_s2Start.Text = "0.00";
            this.textBox_s2Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2Start.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2Start_KeyPress);
            this.textBox_s2Start.Leave += new System.EventHandler(this.textBox_s2Start_Leave);
            //
            //textBox_s3Start
            //
            this.textBox_s3Start.BackColor = System.Drawing.Color.White;
            this.textBox_s3Start.Location = new System.Drawing.Point(86, 136);
            this.textBox_s3Start.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3Start.MaxLength = 5;
            this.textBox_s3Start.Name = "textBox_s3Start";
            this.textBox_s3Start.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3Start.TabIndex = 38;
            this.textBox_s3Start.Text = "0.00";
            this.textBox_s3Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3Start.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3Start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3Start_KeyPress);
            this.textBox_s3Start.Leave += new System.EventHandler(this.textBox_s3Start_Leave);
            //
            //textBox_s2End
            //
            this.textBox_s2End.BackColor = System.Drawing.Color.White;
            this.textBox_s2End.Location = new System.Drawing.Point(134, 113);
            this.textBox_s2End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2End.MaxLength = 5;
            this.textBox_s2End.Name = "textBox_s2End";
            this.textBox_s2End.Size = new System.Drawing.Size(45, 20);
            this.textBox_s2End.TabIndex = 40;
            this.textBox_s2End.Text = "0.00";
            this.textBox_s2End.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2End.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s2End_KeyPress);
            this.textBox_s2End.Leave += new System.EventHandler(this.textBox_s2End_Leave);
            //
            //textBox_s2StartDead
            //
            this.textBox_s2StartDead.Location = new System.Drawing.Point(230, 90);
            this.textBox_s2StartDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartDead.MaxLength = 4;
            this.textBox_s2StartDead.Name = "textBox_s2StartDead";
            this.textBox_s2StartDead.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2StartDead.TabIndex = 42;
            this.textBox_s2StartDead.Text = "0.00";
            this.textBox_s2StartDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartDead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartDead.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndDead
            //
            this.textBox_s2EndDead.Location = new System.Drawing.Point(230, 113);
            this.textBox_s2EndDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndDead.MaxLength = 4;
            this.textBox_s2EndDead.Name = "textBox_s2EndDead";
            this.textBox_s2EndDead.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2EndDead.TabIndex = 43;
            this.textBox_s2EndDead.Text = "0.00";
            this.textBox_s2EndDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndDead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndDead.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartDead
            //
            this.textBox_s3StartDead.Location = new System.Drawing.Point(230, 136);
            this.textBox_s3StartDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartDead.MaxLength = 4;
            this.textBox_s3StartDead.Name = "textBox_s3StartDead";
            this.textBox_s3StartDead.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3StartDead.TabIndex = 44;
            this.textBox_s3StartDead.Text = "0.00";
            this.textBox_s3StartDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartDead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartDead.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2StartLive
            //
            this.textBox_s2StartLive.Location = new System.Drawing.Point(276, 90);
            this.textBox_s2StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartLive.MaxLength = 4;
            this.textBox_s2StartLive.Name = "textBox_s2StartLive";
            this.textBox_s2StartLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2StartLive.TabIndex = 45;
            this.textBox_s2StartLive.Text = "0.00";
            this.textBox_s2StartLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndLive
            //
            this.textBox_s2EndLive.Location = new System.Drawing.Point(276, 113);
            this.textBox_s2EndLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndLive.MaxLength = 4;
            this.textBox_s2EndLive.Name = "textBox_s2EndLive";
            this.textBox_s2EndLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2EndLive.TabIndex = 46;
            this.textBox_s2EndLive.Text = "0.00";
            this.textBox_s2EndLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartLive
            //
            this.textBox_s3StartLive.Location = new System.Drawing.Point(276, 136);
            this.textBox_s3StartLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartLive.MaxLength = 4;
            this.textBox_s3StartLive.Name = "textBox_s3StartLive";
            this.textBox_s3StartLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3StartLive.TabIndex = 47;
            this.textBox_s3StartLive.Text = "0.00";
            this.textBox_s3StartLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2StartRLive
            //
            this.textBox_s2StartRLive.Location = new System.Drawing.Point(322, 90);
            this.textBox_s2StartRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartRLive.MaxLength = 4;
            this.textBox_s2StartRLive.Name = "textBox_s2StartRLive";
            this.textBox_s2StartRLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2StartRLive.TabIndex = 48;
            this.textBox_s2StartRLive.Text = "0.00";
            this.textBox_s2StartRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartRLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartRLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndRLive
            //
            this.textBox_s2EndRLive.Location = new System.Drawing.Point(322, 113);
            this.textBox_s2EndRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndRLive.MaxLength = 4;
            this.textBox_s2EndRLive.Name = "textBox_s2EndRLive";
            this.textBox_s2EndRLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2EndRLive.TabIndex = 49;
            this.textBox_s2EndRLive.Text = "0.00";
            this.textBox_s2EndRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndRLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndRLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartRLive
            //
            this.textBox_s3StartRLive.Location = new System.Drawing.Point(322, 136);
            this.textBox_s3StartRLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartRLive.MaxLength = 4;
            this.textBox_s3StartRLive.Name = "textBox_s3StartRLive";
            this.textBox_s3StartRLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3StartRLive.TabIndex = 50;
            this.textBox_s3StartRLive.Text = "0.00";
            this.textBox_s3StartRLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartRLive.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartRLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartRLive.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2StartSnow
            //
            this.textBox_s2StartSnow.Location = new System.Drawing.Point(368, 90);
            this.textBox_s2StartSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartSnow.MaxLength = 4;
            this.textBox_s2StartSnow.Name = "textBox_s2StartSnow";
            this.textBox_s2StartSnow.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2StartSnow.TabIndex = 51;
            this.textBox_s2StartSnow.Text = "0.00";
            this.textBox_s2StartSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartSnow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartSnow.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndSnow
            //
            this.textBox_s2EndSnow.Location = new System.Drawing.Point(368, 113);
            this.textBox_s2EndSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndSnow.MaxLength = 4;
            this.textBox_s2EndSnow.Name = "textBox_s2EndSnow";
            this.textBox_s2EndSnow.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2EndSnow.TabIndex = 52;
            this.textBox_s2EndSnow.Text = "0.00";
            this.textBox_s2EndSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndSnow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndSnow.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartSnow
            //
            this.textBox_s3StartSnow.Location = new System.Drawing.Point(368, 136);
            this.textBox_s3StartSnow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartSnow.MaxLength = 4;
            this.textBox_s3StartSnow.Name = "textBox_s3StartSnow";
            this.textBox_s3StartSnow.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3StartSnow.TabIndex = 53;
            this.textBox_s3StartSnow.Text = "0.00";
            this.textBox_s3StartSnow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartSnow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartSnow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartSnow.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2StartWind
            //
            this.textBox_s2StartWind.Location = new System.Drawing.Point(414, 90);
            this.textBox_s2StartWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartWind.MaxLength = 4;
            this.textBox_s2StartWind.Name = "textBox_s2StartWind";
            this.textBox_s2StartWind.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2StartWind.TabIndex = 54;
            this.textBox_s2StartWind.Text = "0.00";
            this.textBox_s2StartWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartWind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartWind.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndWind
            //
            this.textBox_s2EndWind.Location = new System.Drawing.Point(414, 113);
            this.textBox_s2EndWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndWind.MaxLength = 4;
            this.textBox_s2EndWind.Name = "textBox_s2EndWind";
            this.textBox_s2EndWind.Size = new System.Drawing.Size(43, 20);
            this.textBox_s2EndWind.TabIndex = 55;
            this.textBox_s2EndWind.Text = "0.00";
            this.textBox_s2EndWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndWind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndWind.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartWind
            //
            this.textBox_s3StartWind.Location = new System.Drawing.Point(414, 136);
            this.textBox_s3StartWind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartWind.MaxLength = 4;
            this.textBox_s3StartWind.Name = "textBox_s3StartWind";
            this.textBox_s3StartWind.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3StartWind.TabIndex = 56;
            this.textBox_s3StartWind.Text = "0.00";
            this.textBox_s3StartWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartWind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartWind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartWind.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2StartSeismic
            //
            this.textBox_s2StartSeismic.Location = new System.Drawing.Point(460, 90);
            this.textBox_s2StartSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2StartSeismic.MaxLength = 4;
            this.textBox_s2StartSeismic.Name = "textBox_s2StartSeismic";
            this.textBox_s2StartSeismic.Size = new System.Drawing.Size(44, 20);
            this.textBox_s2StartSeismic.TabIndex = 57;
            this.textBox_s2StartSeismic.Text = "0.00";
            this.textBox_s2StartSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2StartSeismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2StartSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2StartSeismic.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s2EndSeismic
            //
            this.textBox_s2EndSeismic.Location = new System.Drawing.Point(460, 113);
            this.textBox_s2EndSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s2EndSeismic.MaxLength = 4;
            this.textBox_s2EndSeismic.Name = "textBox_s2EndSeismic";
            this.textBox_s2EndSeismic.Size = new System.Drawing.Size(44, 20);
            this.textBox_s2EndSeismic.TabIndex = 58;
            this.textBox_s2EndSeismic.Text = "0.00";
            this.textBox_s2EndSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s2EndSeismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s2EndSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s2EndSeismic.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3StartSeismic
            //
            this.textBox_s3StartSeismic.Location = new System.Drawing.Point(460, 136);
            this.textBox_s3StartSeismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3StartSeismic.MaxLength = 4;
            this.textBox_s3StartSeismic.Name = "textBox_s3StartSeismic";
            this.textBox_s3StartSeismic.Size = new System.Drawing.Size(44, 20);
            this.textBox_s3StartSeismic.TabIndex = 59;
            this.textBox_s3StartSeismic.Text = "0.00";
            this.textBox_s3StartSeismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3StartSeismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3StartSeismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3StartSeismic.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //checkBox_s2Full
            //
            this.checkBox_s2Full.AutoSize = true;
            this.checkBox_s2Full.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s2Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s2Full.Location = new System.Drawing.Point(45, 92);
            this.checkBox_s2Full.Name = "checkBox_s2Full";
            this.checkBox_s2Full.Size = new System.Drawing.Size(36, 16);
            this.checkBox_s2Full.TabIndex = 60;
            this.checkBox_s2Full.UseVisualStyleBackColor = true;
            this.checkBox_s2Full.CheckedChanged += new System.EventHandler(this.checkBox_s2Full_CheckedChanged);
            //
            //checkBox_s3Full
            //
            this.checkBox_s3Full.AutoSize = true;
            this.checkBox_s3Full.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_s3Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_s3Full.Location = new System.Drawing.Point(45, 138);
            this.checkBox_s3Full.Name = "checkBox_s3Full";
            this.checkBox_s3Full.Size = new System.Drawing.Size(36, 16);
            this.checkBox_s3Full.TabIndex = 62;
            this.checkBox_s3Full.UseVisualStyleBackColor = true;
            this.checkBox_s3Full.CheckedChanged += new System.EventHandler(this.checkBox_s3Full_CheckedChanged);
            //
            //textBox_s3End
            //
            this.textBox_s3End.BackColor = System.Drawing.Color.White;
            this.textBox_s3End.Location = new System.Drawing.Point(134, 159);
            this.textBox_s3End.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3End.MaxLength = 5;
            this.textBox_s3End.Name = "textBox_s3End";
            this.textBox_s3End.Size = new System.Drawing.Size(45, 20);
            this.textBox_s3End.TabIndex = 6;
            this.textBox_s3End.Text = "0.00";
            this.textBox_s3End.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3End.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3End.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_s3End_KeyPress);
            this.textBox_s3End.Leave += new System.EventHandler(this.textBox_s3End_Leave);
            //
            //textBox_s3EndDead
            //
            this.textBox_s3EndDead.Location = new System.Drawing.Point(230, 159);
            this.textBox_s3EndDead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndDead.MaxLength = 4;
            this.textBox_s3EndDead.Name = "textBox_s3EndDead";
            this.textBox_s3EndDead.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3EndDead.TabIndex = 63;
            this.textBox_s3EndDead.Text = "0.00";
            this.textBox_s3EndDead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_s3EndDead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_s3EndDead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_s3EndDead.Leave += new System.EventHandler(this.textBox_Leave);
            //
            //textBox_s3EndLive
            //
            this.textBox_s3EndLive.Location = new System.Drawing.Point(276, 159);
            this.textBox_s3EndLive.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_s3EndLive.MaxLength = 4;
            this.textBox_s3EndLive.Name = "textBox_s3EndLive";
            this.textBox_s3EndLive.Size = new System.Drawing.Size(43, 20);
            this.textBox_s3EndLive.TabIndex = 64;
            this.textBox_s3EndLive.Text = "0.00";
            this.textBox_s3EndLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }
    }
}
