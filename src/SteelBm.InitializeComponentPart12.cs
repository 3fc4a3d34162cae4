/*
 * Sets the layout, default text and event handlers for beam load input controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {
        #region --- Methods ---
        
        /// <summary>
        /// Distance boxes use the PDist KeyPress and Leave handlers, while load boxes use the minus
        /// KeyPress handler.
        /// </summary>
        private void InitializeComponentPart12()
        {
            {
              this.textBox_s3EndDead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_s3EndLive_Const
              // 
              this.textBox_s3EndLive_Const.Location = new System.Drawing.Point(279, 159);
              this.textBox_s3EndLive_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_s3EndLive_Const.MaxLength = 4;
              this.textBox_s3EndLive_Const.Name = "textBox_s3EndLive_Const";
              this.textBox_s3EndLive_Const.Size = new System.Drawing.Size(46, 20);
              this.textBox_s3EndLive_Const.TabIndex = 64;
              this.textBox_s3EndLive_Const.Text = "0.00";
              this.textBox_s3EndLive_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_s3EndLive_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_s3EndLive_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_s3EndLive_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label351
              // 
              this.label351.Location = new System.Drawing.Point(184, 25);
              this.label351.Margin = new System.Windows.Forms.Padding(3);
              this.label351.Name = "label351";
              this.label351.Size = new System.Drawing.Size(41, 14);
              this.label351.TabIndex = 71;
              this.label351.Text = "Width";
              this.label351.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label_sTribUnits_Const
              // 
              this.label_sTribUnits_Const.Location = new System.Drawing.Point(182, 4);
              this.label_sTribUnits_Const.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
              this.label_sTribUnits_Const.Name = "label_sTribUnits_Const";
              this.label_sTribUnits_Const.Size = new System.Drawing.Size(44, 14);
              this.label_sTribUnits_Const.TabIndex = 70;
              this.label_sTribUnits_Const.Text = "Trib (ft)";
              this.label_sTribUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_s1Trib_Const
              // 
              this.textBox_s1Trib_Const.BackColor = System.Drawing.Color.White;
              this.textBox_s1Trib_Const.Location = new System.Drawing.Point(182, 44);
              this.textBox_s1Trib_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_s1Trib_Const.MaxLength = 5;
              this.textBox_s1Trib_Const.Name = "textBox_s1Trib_Const";
              this.textBox_s1Trib_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_s1Trib_Const.TabIndex = 72;
              this.textBox_s1Trib_Const.Text = "1.00";
              this.textBox_s1Trib_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_s1Trib_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_s1Trib_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
              this.textBox_s1Trib_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_s2Trib_Const
              // 
              this.textBox_s2Trib_Const.BackColor = System.Drawing.Color.White;
              this.textBox_s2Trib_Const.Location = new System.Drawing.Point(182, 90);
              this.textBox_s2Trib_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_s2Trib_Const.MaxLength = 5;
              this.textBox_s2Trib_Const.Name = "textBox_s2Trib_Const";
              this.textBox_s2Trib_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_s2Trib_Const.TabIndex = 73;
              this.textBox_s2Trib_Const.Text = "1.00";
              this.textBox_s2Trib_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_s2Trib_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_s2Trib_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
              this.textBox_s2Trib_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_s3Trib_Const
              // 
              this.textBox_s3Trib_Const.BackColor = System.Drawing.Color.White;
              this.textBox_s3Trib_Const.Location = new System.Drawing.Point(182, 136);
              this.textBox_s3Trib_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_s3Trib_Const.MaxLength = 5;
              this.textBox_s3Trib_Const.Name = "textBox_s3Trib_Const";
              this.textBox_s3Trib_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_s3Trib_Const.TabIndex = 74;
              this.textBox_s3Trib_Const.Text = "1.00";
              this.textBox_s3Trib_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_s3Trib_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_s3Trib_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
              this.textBox_s3Trib_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // pictureBox11
              // 
              this.pictureBox11.Image = global::SteelBm.Properties.Resources.variable;
              this.pictureBox11.Location = new System.Drawing.Point(100, 241);
              this.pictureBox11.Name = "pictureBox11";
              this.pictureBox11.Size = new System.Drawing.Size(360, 74);
              this.pictureBox11.TabIndex = 61;
              this.pictureBox11.TabStop = false;
              // 
              // tabPage7
              // 
              this.tabPage7.BackColor = System.Drawing.Color.WhiteSmoke;
              this.tabPage7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              this.tabPage7.Controls.Add(this.label_P75fc);
              this.tabPage7.Controls.Add(this.button_P5Delete_Const);
              this.tabPage7.Controls.Add(this.button_P6Delete_Const);
              this.tabPage7.Controls.Add(this.button_P4Delete_Const);
              this.tabPage7.Controls.Add(this.button_P2Delete_Const);
              this.tabPage7.Controls.Add(this.button_P3Delete_Const);
              this.tabPage7.Controls.Add(this.button_P1Delete_Const);
              this.tabPage7.Controls.Add(this.tableLayoutPanel_Concentrated_Precomb_Const);
              this.tabPage7.Controls.Add(this.tableLayoutPanel_Concentrated_Const);
              this.tabPage7.Controls.Add(this.pictureBox12);
              this.tabPage7.Location = new System.Drawing.Point(4, 26);
              this.tabPage7.Name = "tabPage7";
              this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
              this.tabPage7.Size = new System.Drawing.Size(563, 323);
              this.tabPage7.TabIndex = 0;
              this.tabPage7.Text = "Concentrated";
              // 
              // label_P75fc
              // 
              this.label_P75fc.AutoSize = true;
              this.label_P75fc.Location = new System.Drawing.Point(180, 220);
              this.label_P75fc.Name = "label_P75fc";
              this.label_P75fc.Size = new System.Drawing.Size(182, 13);
              this.label_P75fc.TabIndex = 70;
              this.label_P75fc.Text = "Before concrete has reached 75% f\'c";
              // 
              // button_P5Delete_Const
              // 
              this.button_P5Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_P5Delete_Const.Location = new System.Drawing.Point(280, 171);
              this.button_P5Delete_Const.Name = "button_P5Delete_Const";
              this.button_P5Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_P5Delete_Const.TabIndex = 69;
              this.button_P5Delete_Const.Text = "X";
              this.button_P5Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_P5Delete_Const.UseVisualStyleBackColor = true;
              this.button_P5Delete_Const.Click += new System.EventHandler(this.button_P5Delete_Const_Click);
              // 
              // button_P6Delete_Const
              // 
              this.button_P6Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_P6Delete_Const.Location = new System.Drawing.Point(280, 194);
              this.button_P6Delete_Const.Name = "button_P6Delete_Const";
              this.button_P6Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_P6Delete_Const.TabIndex = 68;
              this.button_P6Delete_Const.Text = "X";
              this.button_P6Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_P6Delete_Const.UseVisualStyleBackColor = true;
              this.button_P6Delete_Const.Click += new System.EventHandler(this.button_P6Delete_Const_Click);
              // 
              // button_P4Delete_Const
              // 
              this.button_P4Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_P4Delete_Const.Location = new System.Drawing.Point(280, 148);
              this.button_P4Delete_Const.Name = "button_P4Delete_Const";
              this.button_P4Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_P4Delete_Const.TabIndex = 67;
              this.button_P4Delete_Const.Text = "X";
              this.button_P4Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_P4Delete_Const.UseVisualStyleBackColor = true;
              this.button_P4Delete_Const.Click += new System.EventHandler(this.button_P4Delete_Const_Click);
              // 
              // button_P2Delete_Const
              // 
              this.button_P2Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_P2Delete_Const.Location = new System.Drawing.Point(280, 102);
              this.button_P2Delete_Const.Name = "button_P2Delete_Const";
              this.button_P2Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_P2Delete_Const.TabIndex = 66;
              this.button_P2Delete_Const.Text = "X";
              this.button_P2Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_P2Delete_Const.UseVisualStyleBackColor = true;
              this.button_P2Delete_Const.Click += new System.EventHandler(this.button_P2Delete_Const_Click);
              // 
              // button_P3Delete_Const
              // 
              this.button_P3Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_P3Delete_Const.Location = new System.Drawing.Point(280, 125);
              this.button_P3Delete_Const.Name = "button_P3Delete_Const";
              this.button_P3Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_P3Delete_Const.TabIndex = 65;
              this.button_P3Delete_Const.Text = "X";
              this.button_P3Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_P3Delete_Const.UseVisualStyleBackColor = true;
              this.button_P3Delete_Const.Click += new System.EventHandler(this.button_P3Delete_Const_Click);
              // 
              // button_P1Delete_Const
              // 
              this.button_P1Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_P1Delete_Const.Location = new System.Drawing.Point(280, 79);
              this.button_P1Delete_Const.Name = "button_P1Delete_Const";
              this.button_P1Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_P1Delete_Const.TabIndex = 64;
              this.button_P1Delete_Const.Text = "X";
              this.button_P1Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_P1Delete_Const.UseVisualStyleBackColor = true;
              this.button_P1Delete_Const.Click += new System.EventHandler(this.button_P1Delete_Const_Click);
              // 
              // tableLayoutPanel_Concentrated_Precomb_Const
              // 
              this.tableLayoutPanel_Concentrated_Precomb_Const.BackColor = System.Drawing.Color.Transparent;
              this.tableLayoutPanel_Concentrated_Precomb_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
              this.tableLayoutPanel_Concentrated_Precomb_Const.ColumnCount = 3;
              this.tableLayoutPanel_Concentrated_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label353, 0, 2);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label354, 0, 3);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P1_Precomb_Const, 2, 2);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P2_Precomb_Const, 2, 3);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label355, 2, 0);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label356, 0, 4);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label357, 0, 5);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P3_Precomb_Const, 2, 4);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P4_Precomb_Const, 2, 5);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label_PUnits_Precomb_Const, 2, 1);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P5_Precomb_Const, 2, 6);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P6_Precomb_Const, 2, 7);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label359, 0, 7);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label360, 0, 6);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P2Dist_Precomb_Const, 1, 3);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P3Dist_Precomb_Const, 1, 4);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P4Dist_Precomb_Const, 1, 5);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P5Dist_Precomb_Const, 1, 6);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P6Dist_Precomb_Const, 1, 7);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label_PDistUnits_Precomb_Const, 1, 1);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.label362, 1, 0);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Controls.Add(this.textBox_P1Dist_Precomb_Const, 1, 2);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Location = new System.Drawing.Point(378, 34);
              this.tableLayoutPanel_Concentrated_Precomb_Const.Name = "tableLayoutPanel_Concentrated_Precomb_Const";
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowCount = 8;
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Precomb_Const.Size = new System.Drawing.Size(138, 181);
              this.tableLayoutPanel_Concentrated_Precomb_Const.TabIndex = 28;
              // 
              // label353
              // 
              this.label353.Location = new System.Drawing.Point(4, 46);
              this.label353.Margin = new System.Windows.Forms.Padding(3);
              this.label353.Name = "label353";
              this.label353.Size = new System.Drawing.Size(34, 16);
              this.label353.TabIndex = 0;
              this.label353.Text = "P1";
              this.label353.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label354
              // 
              this.label354.Location = new System.Drawing.Point(4, 69);
              this.label354.Margin = new System.Windows.Forms.Padding(3);
              this.label354.Name = "label354";
              this.label354.Size = new System.Drawing.Size(34, 16);
              this.label354.TabIndex = 1;
              this.label354.Text = "P2";
              this.label354.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P1_Precomb_Const
              // 
              this.textBox_P1_Precomb_Const.Location = new System.Drawing.Point(91, 44);
              this.textBox_P1_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P1_Precomb_Const.MaxLength = 5;
              this.textBox_P1_Precomb_Const.Name = "textBox_P1_Precomb_Const";
              this.textBox_P1_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P1_Precomb_Const.TabIndex = 19;
              this.textBox_P1_Precomb_Const.Text = "0.0";
              this.textBox_P1_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P1_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P1_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P1_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P2_Precomb_Const
              // 
              this.textBox_P2_Precomb_Const.Location = new System.Drawing.Point(91, 67);
              this.textBox_P2_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P2_Precomb_Const.MaxLength = 5;
              this.textBox_P2_Precomb_Const.Name = "textBox_P2_Precomb_Const";
              this.textBox_P2_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P2_Precomb_Const.TabIndex = 24;
              this.textBox_P2_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P2_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P2_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P2_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label355
              // 
              this.label355.Location = new System.Drawing.Point(93, 4);
              this.label355.Margin = new System.Windows.Forms.Padding(3);
              this.label355.Name = "label355";
              this.label355.Size = new System.Drawing.Size(41, 14);
              this.label355.TabIndex = 6;
              this.label355.Text = "C P";
              this.label355.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label356
              // 
              this.label356.Location = new System.Drawing.Point(4, 92);
              this.label356.Margin = new System.Windows.Forms.Padding(3);
              this.label356.Name = "label356";
              this.label356.Size = new System.Drawing.Size(34, 16);
              this.label356.TabIndex = 19;
              this.label356.Text = "P3";
              this.label356.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label357
              // 
              this.label357.Location = new System.Drawing.Point(4, 115);
              this.label357.Margin = new System.Windows.Forms.Padding(3);
              this.label357.Name = "label357";
              this.label357.Size = new System.Drawing.Size(34, 16);
              this.label357.TabIndex = 20;
              this.label357.Text = "P4";
              this.label357.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P3_Precomb_Const
              // 
              this.textBox_P3_Precomb_Const.Location = new System.Drawing.Point(91, 90);
              this.textBox_P3_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P3_Precomb_Const.MaxLength = 5;
              this.textBox_P3_Precomb_Const.Name = "textBox_P3_Precomb_Const";
              this.textBox_P3_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P3_Precomb_Const.TabIndex = 29;
              this.textBox_P3_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P3_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P3_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P3_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P4_Precomb_Const
              // 
              this.textBox_P4_Precomb_Const.Location = new System.Drawing.Point(91, 113);
              this.textBox_P4_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P4_Precomb_Const.MaxLength = 5;
              this.textBox_P4_Precomb_Const.Name = "textBox_P4_Precomb_Const";
              this.textBox_P4_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P4_Precomb_Const.TabIndex = 34;
              this.textBox_P4_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P4_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P4_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P4_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label_PUnits_Precomb_Const
              // 
              this.label_PUnits_Precomb_Const.Location = new System.Drawing.Point(93, 25);
              this.label_PUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
              this.label_PUnits_Precomb_Const.Name = "label_PUnits_Precomb_Const";
              this.label_PUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
              this.label_PUnits_Precomb_Const.TabIndex = 39;
              this.label_PUnits_Precomb_Const.Text = "kip";
              this.label_PUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P5_Precomb_Const
              // 
              this.textBox_P5_Precomb_Const.Location = new System.Drawing.Point(91, 136);
              this.textBox_P5_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P5_Precomb_Const.MaxLength = 5;
              this.textBox_P5_Precomb_Const.Name = "textBox_P5_Precomb_Const";
              this.textBox_P5_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P5_Precomb_Const.TabIndex = 39;
              this.textBox_P5_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P5_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P5_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P5_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P6_Precomb_Const
              // 
              this.textBox_P6_Precomb_Const.Location = new System.Drawing.Point(91, 159);
              this.textBox_P6_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P6_Precomb_Const.MaxLength = 5;
              this.textBox_P6_Precomb_Const.Name = "textBox_P6_Precomb_Const";
              this.textBox_P6_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P6_Precomb_Const.TabIndex = 44;
              this.textBox_P6_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P6_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P6_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P6_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label359
              // 
              this.label359.Location = new System.Drawing.Point(4, 161);
              this.label359.Margin = new System.Windows.Forms.Padding(3);
              this.label359.Name = "label359";
              this.label359.Size = new System.Drawing.Size(34, 16);
              this.label359.TabIndex = 51;
              this.label359.Text = "P6";
              this.label359.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label360
              // 
              this.label360.Location = new System.Drawing.Point(4, 138);
              this.label360.Margin = new System.Windows.Forms.Padding(3);
              this.label360.Name = "label360";
              this.label360.Size = new System.Drawing.Size(34, 16);
              this.label360.TabIndex = 50;
              this.label360.Text = "P5";
              this.label360.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P2Dist_Precomb_Const
              // 
              this.textBox_P2Dist_Precomb_Const.Location = new System.Drawing.Point(43, 67);
              this.textBox_P2Dist_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P2Dist_Precomb_Const.MaxLength = 5;
              this.textBox_P2Dist_Precomb_Const.Name = "textBox_P2Dist_Precomb_Const";
              this.textBox_P2Dist_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P2Dist_Precomb_Const.TabIndex = 23;
              this.textBox_P2Dist_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P2Dist_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P2Dist_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P2Dist_Precomb_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P3Dist_Precomb_Const
              // 
              this.textBox_P3Dist_Precomb_Const.Location = new System.Drawing.Point(43, 90);
              this.textBox_P3Dist_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P3Dist_Precomb_Const.MaxLength = 5;
              this.textBox_P3Dist_Precomb_Const.Name = "textBox_P3Dist_Precomb_Const";
              this.textBox_P3Dist_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P3Dist_Precomb_Const.TabIndex = 28;
              this.textBox_P3Dist_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P3Dist_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P3Dist_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P3Dist_Precomb_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P4Dist_Precomb_Const
              // 
              this.textBox_P4Dist_Precomb_Const.Location = new System.Drawing.Point(43, 113);
              this.textBox_P4Dist_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P4Dist_Precomb_Const.MaxLength = 5;
              this.textBox_P4Dist_Precomb_Const.Name = "textBox_P4Dist_Precomb_Const";
              this.textBox_P4Dist_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P4Dist_Precomb_Const.TabIndex = 33;
              this.textBox_P4Dist_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P4Dist_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P4Dist_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P4Dist_Precomb_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P5Dist_Precomb_Const
              // 
              this.textBox_P5Dist_Precomb_Const.Location = new System.Drawing.Point(43, 136);
              this.textBox_P5Dist_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P5Dist_Precomb_Const.MaxLength = 5;
              this.textBox_P5Dist_Precomb_Const.Name = "textBox_P5Dist_Precomb_Const";
              this.textBox_P5Dist_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P5Dist_Precomb_Const.TabIndex = 38;
              this.textBox_P5Dist_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P5Dist_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P5Dist_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P5Dist_Precomb_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P6Dist_Precomb_Const
              // 
              this.textBox_P6Dist_Precomb_Const.Location = new System.Drawing.Point(43, 159);
              this.textBox_P6Dist_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P6Dist_Precomb_Const.MaxLength = 5;
              this.textBox_P6Dist_Precomb_Const.Name = "textBox_P6Dist_Precomb_Const";
              this.textBox_P6Dist_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P6Dist_Precomb_Const.TabIndex = 43;
              this.textBox_P6Dist_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P6Dist_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P6Dist_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P6Dist_Precomb_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // label_PDistUnits_Precomb_Const
              // 
              this.label_PDistUnits_Precomb_Const.Location = new System.Drawing.Point(45, 25);
              this.label_PDistUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
              this.label_PDistUnits_Precomb_Const.Name = "label_PDistUnits_Precomb_Const";
              this.label_PDistUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
              this.label_PDistUnits_Precomb_Const.TabIndex = 35;
              this.label_PDistUnits_Precomb_Const.Text = "ft";
              this.label_PDistUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label362
              // 
              this.label362.Dock = System.Windows.Forms.DockStyle.Fill;
              this.label362.Location = new System.Drawing.Point(45, 4);
              this.label362.Margin = new System.Windows.Forms.Padding(3);
              this.label362.Name = "label362";
              this.label362.Size = new System.Drawing.Size(41, 14);
              this.label362.TabIndex = 14;
              this.label362.Text = "Dist.";
              this.label362.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P1Dist_Precomb_Const
              // 
              this.textBox_P1Dist_Precomb_Const.Location = new System.Drawing.Point(43, 44);
              this.textBox_P1Dist_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P1Dist_Precomb_Const.MaxLength = 5;
              this.textBox_P1Dist_Precomb_Const.Name = "textBox_P1Dist_Precomb_Const";
              this.textBox_P1Dist_Precomb_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P1Dist_Precomb_Const.TabIndex = 18;
              this.textBox_P1Dist_Precomb_Const.Text = "0.00";
              this.textBox_P1Dist_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P1Dist_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P1Dist_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P1Dist_Precomb_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // tableLayoutPanel_Concentrated_Const
              // 
              this.tableLayoutPanel_Concentrated_Const.BackColor = System.Drawing.Color.Transparent;
              this.tableLayoutPanel_Concentrated_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
              this.tableLayoutPanel_Concentrated_Const.ColumnCount = 4;
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label363, 0, 2);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label364, 0, 3);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P1Dead_Const, 2, 2);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P2Dead_Const, 2, 3);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label365, 2, 0);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label367, 0, 4);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label369, 0, 5);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P3Dead_Const, 2, 4);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P4Dead_Const, 2, 5);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label_PLiveUnits_Const, 3, 1);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label_PDeadUnits_Const, 2, 1);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P5Dead_Const, 2, 6);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P6Dead_Const, 2, 7);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label374, 0, 7);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label375, 0, 6);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P2Dist_Const, 1, 3);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P3Dist_Const, 1, 4);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P4Dist_Const, 1, 5);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P5Dist_Const, 1, 6);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P6Dist_Const, 1, 7);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label_PDistUnits_Const, 1, 1);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label377, 1, 0);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P1Dist_Const, 1, 2);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.label378, 3, 0);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P1Live_Const, 3, 2);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P2Live_Const, 3, 3);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P3Live_Const, 3, 4);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P4Live_Const, 3, 5);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P5Live_Const, 3, 6);
              this.tableLayoutPanel_Concentrated_Const.Controls.Add(this.textBox_P6Live_Const, 3, 7);
              this.tableLayoutPanel_Concentrated_Const.Location = new System.Drawing.Point(83, 34);
              this.tableLayoutPanel_Concentrated_Const.Name = "tableLayoutPanel_Concentrated_Const";
              this.tableLayoutPanel_Concentrated_Const.RowCount = 8;
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
              this.tableLayoutPanel_Concentrated_Const.Size = new System.Drawing.Size(186, 181);
              this.tableLayoutPanel_Concentrated_Const.TabIndex = 25;
              // 
              // label363
              // 
              this.label363.Location = new System.Drawing.Point(4, 46);
              this.label363.Margin = new System.Windows.Forms.Padding(3);
              this.label363.Name = "label363";
              this.label363.Size = new System.Drawing.Size(34, 16);
              this.label363.TabIndex = 0;
              this.label363.Text = "P1";
              this.label363.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label364
              // 
              this.label364.Location = new System.Drawing.Point(4, 69);
              this.label364.Margin = new System.Windows.Forms.Padding(3);
              this.label364.Name = "label364";
              this.label364.Size = new System.Drawing.Size(34, 16);
              this.label364.TabIndex = 1;
              this.label364.Text = "P2";
              this.label364.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P1Dead_Const
              // 
              this.textBox_P1Dead_Const.Location = new System.Drawing.Point(91, 44);
              this.textBox_P1Dead_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P1Dead_Const.MaxLength = 5;
              this.textBox_P1Dead_Const.Name = "textBox_P1Dead_Const";
              this.textBox_P1Dead_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P1Dead_Const.TabIndex = 19;
              this.textBox_P1Dead_Const.Text = "0.0";
              this.textBox_P1Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P1Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P1Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P1Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P2Dead_Const
              // 
              this.textBox_P2Dead_Const.Location = new System.Drawing.Point(91, 67);
              this.textBox_P2Dead_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P2Dead_Const.MaxLength = 5;
              this.textBox_P2Dead_Const.Name = "textBox_P2Dead_Const";
              this.textBox_P2Dead_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P2Dead_Const.TabIndex = 24;
              this.textBox_P2Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P2Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P2Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P2Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label365
              // 
              this.label365.Location = new System.Drawing.Point(92, 3);
              this.label365.Margin = new System.Windows.Forms.Padding(2);
              this.label365.Name = "label365";
              this.label365.Size = new System.Drawing.Size(43, 16);
              this.label365.TabIndex = 6;
              this.label365.Text = "C Dead";
              this.label365.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label367
              // 
              this.label367.Location = new System.Drawing.Point(4, 92);
              this.label367.Margin = new System.Windows.Forms.Padding(3);
              this.label367.Name = "label367";
              this.label367.Size = new System.Drawing.Size(34, 16);
              this.label367.TabIndex = 19;
              this.label367.Text = "P3";
              this.label367.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label369
              // 
              this.label369.Location = new System.Drawing.Point(4, 115);
              this.label369.Margin = new System.Windows.Forms.Padding(3);
              this.label369.Name = "label369";
              this.label369.Size = new System.Drawing.Size(34, 16);
              this.label369.TabIndex = 20;
              this.label369.Text = "P4";
              this.label369.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P3Dead_Const
              // 
              this.textBox_P3Dead_Const.Location = new System.Drawing.Point(91, 90);
              this.textBox_P3Dead_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P3Dead_Const.MaxLength = 5;
              this.textBox_P3Dead_Const.Name = "textBox_P3Dead_Const";
              this.textBox_P3Dead_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P3Dead_Const.TabIndex = 29;
              this.textBox_P3Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P3Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P3Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P3Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P4Dead_Const
              // 
              this.textBox_P4Dead_Const.Location = new System.Drawing.Point(91, 113);
              this.textBox_P4Dead_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P4Dead_Const.MaxLength = 5;
              this.textBox_P4Dead_Const.Name = "textBox_P4Dead_Const";
              this.textBox_P4Dead_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P4Dead_Const.TabIndex = 34;
              this.textBox_P4Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P4Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P4Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P4Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label_PLiveUnits_Const
              // 
              this.label_PLiveUnits_Const.Location = new System.Drawing.Point(141, 25);
              this.label_PLiveUnits_Const.Margin = new System.Windows.Forms.Padding(3);
              this.label_PLiveUnits_Const.Name = "label_PLiveUnits_Const";
              this.label_PLiveUnits_Const.Size = new System.Drawing.Size(41, 14);
              this.label_PLiveUnits_Const.TabIndex = 38;
              this.label_PLiveUnits_Const.Text = "kip";
              this.label_PLiveUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label_PDeadUnits_Const
              // 
              this.label_PDeadUnits_Const.Location = new System.Drawing.Point(93, 25);
              this.label_PDeadUnits_Const.Margin = new System.Windows.Forms.Padding(3);
              this.label_PDeadUnits_Const.Name = "label_PDeadUnits_Const";
              this.label_PDeadUnits_Const.Size = new System.Drawing.Size(41, 14);
              this.label_PDeadUnits_Const.TabIndex = 39;
              this.label_PDeadUnits_Const.Text = "kip";
              this.label_PDeadUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P5Dead_Const
              // 
              this.textBox_P5Dead_Const.Location = new System.Drawing.Point(91, 136);
              this.textBox_P5Dead_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P5Dead_Const.MaxLength = 5;
              this.textBox_P5Dead_Const.Name = "textBox_P5Dead_Const";
              this.textBox_P5Dead_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P5Dead_Const.TabIndex = 39;
              this.textBox_P5Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P5Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P5Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P5Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P6Dead_Const
              // 
              this.textBox_P6Dead_Const.Location = new System.Drawing.Point(91, 159);
              this.textBox_P6Dead_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P6Dead_Const.MaxLength = 5;
              this.textBox_P6Dead_Const.Name = "textBox_P6Dead_Const";
              this.textBox_P6Dead_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P6Dead_Const.TabIndex = 44;
              this.textBox_P6Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P6Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P6Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P6Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // label374
              // 
              this.label374.Location = new System.Drawing.Point(4, 161);
              this.label374.Margin = new System.Windows.Forms.Padding(3);
              this.label374.Name = "label374";
              this.label374.Size = new System.Drawing.Size(34, 16);
              this.label374.TabIndex = 51;
              this.label374.Text = "P6";
              this.label374.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label375
              // 
              this.label375.Location = new System.Drawing.Point(4, 138);
              this.label375.Margin = new System.Windows.Forms.Padding(3);
              this.label375.Name = "label375";
              this.label375.Size = new System.Drawing.Size(34, 16);
              this.label375.TabIndex = 50;
              this.label375.Text = "P5";
              this.label375.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P2Dist_Const
              // 
              this.textBox_P2Dist_Const.Location = new System.Drawing.Point(43, 67);
              this.textBox_P2Dist_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P2Dist_Const.MaxLength = 5;
              this.textBox_P2Dist_Const.Name = "textBox_P2Dist_Const";
              this.textBox_P2Dist_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P2Dist_Const.TabIndex = 23;
              this.textBox_P2Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P2Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P2Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P2Dist_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P3Dist_Const
              // 
              this.textBox_P3Dist_Const.Location = new System.Drawing.Point(43, 90);
              this.textBox_P3Dist_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P3Dist_Const.MaxLength = 5;
              this.textBox_P3Dist_Const.Name = "textBox_P3Dist_Const";
              this.textBox_P3Dist_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P3Dist_Const.TabIndex = 28;
              this.textBox_P3Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P3Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P3Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P3Dist_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P4Dist_Const
              // 
              this.textBox_P4Dist_Const.Location = new System.Drawing.Point(43, 113);
              this.textBox_P4Dist_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P4Dist_Const.MaxLength = 5;
              this.textBox_P4Dist_Const.Name = "textBox_P4Dist_Const";
              this.textBox_P4Dist_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P4Dist_Const.TabIndex = 33;
              this.textBox_P4Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P4Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P4Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P4Dist_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P5Dist_Const
              // 
              this.textBox_P5Dist_Const.Location = new System.Drawing.Point(43, 136);
              this.textBox_P5Dist_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P5Dist_Const.MaxLength = 5;
              this.textBox_P5Dist_Const.Name = "textBox_P5Dist_Const";
              this.textBox_P5Dist_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P5Dist_Const.TabIndex = 38;
              this.textBox_P5Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P5Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P5Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P5Dist_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // textBox_P6Dist_Const
              // 
              this.textBox_P6Dist_Const.Location = new System.Drawing.Point(43, 159);
              this.textBox_P6Dist_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P6Dist_Const.MaxLength = 5;
              this.textBox_P6Dist_Const.Name = "textBox_P6Dist_Const";
              this.textBox_P6Dist_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P6Dist_Const.TabIndex = 43;
              this.textBox_P6Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P6Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P6Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P6Dist_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // label_PDistUnits_Const
              // 
              this.label_PDistUnits_Const.Location = new System.Drawing.Point(45, 25);
              this.label_PDistUnits_Const.Margin = new System.Windows.Forms.Padding(3);
              this.label_PDistUnits_Const.Name = "label_PDistUnits_Const";
              this.label_PDistUnits_Const.Size = new System.Drawing.Size(41, 14);
              this.label_PDistUnits_Const.TabIndex = 35;
              this.label_PDistUnits_Const.Text = "ft";
              this.label_PDistUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // label377
              // 
              this.label377.Dock = System.Windows.Forms.DockStyle.Fill;
              this.label377.Location = new System.Drawing.Point(45, 4);
              this.label377.Margin = new System.Windows.Forms.Padding(3);
              this.label377.Name = "label377";
              this.label377.Size = new System.Drawing.Size(41, 14);
              this.label377.TabIndex = 14;
              this.label377.Text = "Dist.";
              this.label377.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P1Dist_Const
              // 
              this.textBox_P1Dist_Const.Location = new System.Drawing.Point(43, 44);
              this.textBox_P1Dist_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P1Dist_Const.MaxLength = 5;
              this.textBox_P1Dist_Const.Name = "textBox_P1Dist_Const";
              this.textBox_P1Dist_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P1Dist_Const.TabIndex = 18;
              this.textBox_P1Dist_Const.Text = "0.00";
              this.textBox_P1Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P1Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P1Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
              this.textBox_P1Dist_Const.Leave += new System.EventHandler(this.textBox_PDist_Leave);
              // 
              // label378
              // 
              this.label378.Location = new System.Drawing.Point(141, 4);
              this.label378.Margin = new System.Windows.Forms.Padding(3);
              this.label378.Name = "label378";
              this.label378.Size = new System.Drawing.Size(41, 14);
              this.label378.TabIndex = 8;
              this.label378.Text = "C Live";
              this.label378.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
              // 
              // textBox_P1Live_Const
              // 
              this.textBox_P1Live_Const.Location = new System.Drawing.Point(139, 44);
              this.textBox_P1Live_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P1Live_Const.MaxLength = 5;
              this.textBox_P1Live_Const.Name = "textBox_P1Live_Const";
              this.textBox_P1Live_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P1Live_Const.TabIndex = 20;
              this.textBox_P1Live_Const.Text = "0.0";
              this.textBox_P1Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P1Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P1Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P1Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P2Live_Const
              // 
              this.textBox_P2Live_Const.Location = new System.Drawing.Point(139, 67);
              this.textBox_P2Live_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P2Live_Const.MaxLength = 5;
              this.textBox_P2Live_Const.Name = "textBox_P2Live_Const";
              this.textBox_P2Live_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P2Live_Const.TabIndex = 25;
              this.textBox_P2Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P2Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P2Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P2Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P3Live_Const
              // 
              this.textBox_P3Live_Const.Location = new System.Drawing.Point(139, 90);
              this.textBox_P3Live_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P3Live_Const.MaxLength = 5;
              this.textBox_P3Live_Const.Name = "textBox_P3Live_Const";
              this.textBox_P3Live_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P3Live_Const.TabIndex = 30;
              this.textBox_P3Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P3Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P3Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P3Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P4Live_Const
              // 
              this.textBox_P4Live_Const.Location = new System.Drawing.Point(139, 113);
              this.textBox_P4Live_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P4Live_Const.MaxLength = 5;
              this.textBox_P4Live_Const.Name = "textBox_P4Live_Const";
              this.textBox_P4Live_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P4Live_Const.TabIndex = 35;
              this.textBox_P4Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P4Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P4Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P4Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P5Live_Const
              // 
              this.textBox_P5Live_Const.Location = new System.Drawing.Point(139, 136);
              this.textBox_P5Live_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P5Live_Const.MaxLength = 5;
              this.textBox_P5Live_Const.Name = "textBox_P5Live_Const";
              this.textBox_P5Live_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P5Live_Const.TabIndex = 40;
              this.textBox_P5Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P5Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P5Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P5Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // textBox_P6Live_Const
              // 
              this.textBox_P6Live_Const.Location = new System.Drawing.Point(139, 159);
              this.textBox_P6Live_Const.Margin = new System.Windows.Forms.Padding(1);
              this.textBox_P6Live_Const.MaxLength = 5;
              this.textBox_P6Live_Const.Name = "textBox_P6Live_Const";
              this.textBox_P6Live_Const.Size = new System.Drawing.Size(45, 20);
              this.textBox_P6Live_Const.TabIndex = 45;
              this.textBox_P6Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
              this.textBox_P6Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
              this.textBox_P6Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
              this.textBox_P6Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
              // 
              // pictureBox12
              // 
              this.pictureBox12.Image = global::SteelBm.Properties.Resources.beam_concentrated1;
              this.pictureBox12.Location = new System.Drawing.Point(100, 246);
              this.pictureBox12.Name = "pictureBox12";
              this.pictureBox12.Size = new System.Drawing.Size(360, 64);
              this.pictureBox12.TabIndex = 27;
              this.pictureBox12.TabStop = false;
              // 
              // tabPage8
              // 
              this.tabPage8.BackColor = System.Drawing.Color.WhiteSmoke;
              this.tabPage8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              this.tabPage8.Controls.Add(this.label_M75fc);
              this.tabPage8.Controls.Add(this.button_M5Delete_Const);
              this.tabPage8.Controls.Add(this.button_M6Delete_Const);
              this.tabPage8.Controls.Add(this.button_M4Delete_Const);
              this.tabPage8.Controls.Add(this.button_M2Delete_Const);
              this.tabPage8.Controls.Add(this.button_M3Delete_Const);
              this.tabPage8.Controls.Add(this.button_M1Delete_Const);
              this.tabPage8.Controls.Add(this.tableLayoutPanel_Moments_Precomb_Const);
              this.tabPage8.Controls.Add(this.tableLayoutPanel_Moments_Const);
              this.tabPage8.Controls.Add(this.pictureBox13);
              this.tabPage8.Location = new System.Drawing.Point(4, 26);
              this.tabPage8.Name = "tabPage8";
              this.tabPage8.Size = new System.Drawing.Size(563, 323);
              this.tabPage8.TabIndex = 3;
              this.tabPage8.Text = "Moments";
              // 
              // label_M75fc
              // 
              this.label_M75fc.AutoSize = true;
              this.label_M75fc.Location = new System.Drawing.Point(180, 220);
              this.label_M75fc.Name = "label_M75fc";
              this.label_M75fc.Size = new System.Drawing.Size(182, 13);
              this.label_M75fc.TabIndex = 76;
              this.label_M75fc.Text = "Before concrete has reached 75% f\'c";
              // 
              // button_M5Delete_Const
              // 
              this.button_M5Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_M5Delete_Const.Location = new System.Drawing.Point(280, 171);
              this.button_M5Delete_Const.Name = "button_M5Delete_Const";
              this.button_M5Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_M5Delete_Const.TabIndex = 75;
              this.button_M5Delete_Const.Text = "X";
              this.button_M5Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_M5Delete_Const.UseVisualStyleBackColor = true;
              this.button_M5Delete_Const.Click += new System.EventHandler(this.textBox_M5Delete_Const_Click);
              // 
              // button_M6Delete_Const
              // 
              this.button_M6Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_M6Delete_Const.Location = new System.Drawing.Point(280, 194);
              this.button_M6Delete_Const.Name = "button_M6Delete_Const";
              this.button_M6Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_M6Delete_Const.TabIndex = 74;
              this.button_M6Delete_Const.Text = "X";
              this.button_M6Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_M6Delete_Const.UseVisualStyleBackColor = true;
              this.button_M6Delete_Const.Click += new System.EventHandler(this.textBox_M6Delete_Const_Click);
              // 
              // button_M4Delete_Const
              // 
              this.button_M4Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_M4Delete_Const.Location = new System.Drawing.Point(280, 148);
              this.button_M4Delete_Const.Name = "button_M4Delete_Const";
              this.button_M4Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_M4Delete_Const.TabIndex = 73;
              this.button_M4Delete_Const.Text = "X";
              this.button_M4Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_M4Delete_Const.UseVisualStyleBackColor = true;
              this.button_M4Delete_Const.Click += new System.EventHandler(this.textBox_M4Delete_Const_Click);
              // 
              // button_M2Delete_Const
              // 
              this.button_M2Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_M2Delete_Const.Location = new System.Drawing.Point(280, 102);
              this.button_M2Delete_Const.Name = "button_M2Delete_Const";
              this.button_M2Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_M2Delete_Const.TabIndex = 72;
              this.button_M2Delete_Const.Text = "X";
              this.button_M2Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_M2Delete_Const.UseVisualStyleBackColor = true;
              this.button_M2Delete_Const.Click += new System.EventHandler(this.textBox_M2Delete_Const_Click);
              // 
              // button_M3Delete_Const
              // 
              this.button_M3Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_M3Delete_Const.Location = new System.Drawing.Point(280, 125);
              this.button_M3Delete_Const.Name = "button_M3Delete_Const";
              this.button_M3Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_M3Delete_Const.TabIndex = 71;
              this.button_M3Delete_Const.Text = "X";
              this.button_M3Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_M3Delete_Const.UseVisualStyleBackColor = true;
              this.button_M3Delete_Const.Click += new System.EventHandler(this.textBox_M3Delete_Const_Click);
              // 
              // button_M1Delete_Const
              // 
              this.button_M1Delete_Const.ForeColor = System.Drawing.Color.Red;
              this.button_M1Delete_Const.Location = new System.Drawing.Point(280, 79);
              this.button_M1Delete_Const.Name = "button_M1Delete_Const";
              this.button_M1Delete_Const.Size = new System.Drawing.Size(18, 18);
              this.button_M1Delete_Const.TabIndex = 70;
              this.button_M1Delete_Const.Text = "X";
              this.button_M1Delete_Const.TextAlign = System.Drawing.ContentAlignment.TopCenter;
              this.button_M1Delete_Const.UseVisualStyleBackColor = true;
              this.button_M1Delete_Const.Click += new System.EventHandler(this.textBox_M1Delete_Const_Click);
              // 
              // tableLayoutPanel_Moments_Precomb_Const
              // 
              this.tableLayoutPanel_Moments_Precomb_Const.BackColor = System.Drawing.Color.Transparent;
              this.tableLayoutPanel_Moments_Precomb_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
              this.tableLayoutPanel_Moments_Precomb_Const.ColumnCount = 3;
              this.tableLayoutPanel_Moments_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
              this.tableLayoutPanel_Moments_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Moments_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
              this.tableLayoutPanel_Moments_Precomb_Const.Controls.Add(this.label383, 0, 2);
              this.tableLayoutPanel_Moments_Precomb_Const.Controls.Add(this.label384, 0, 3);
              this.tableLayoutPanel_Moments_Precomb_Const.Controls.Add(this.textBox_M1_Precomb_Const, 2, 2);
              this.tableLayoutPanel_Moments_Precomb_Const.Controls.Add(this.textBox_M2_Precomb_Const, 2, 3);
            }
        }

        #endregion
    }
}
