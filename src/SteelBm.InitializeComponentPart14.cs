/*
 * Lays out the result tabs, graph controls, print dialogs and main form, then resumes layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SteelBm
{
    public partial class SteelBm : Form
    {

        #region Editor Generated Code

        /// <summary>
        /// The beam, shear and moment panels share one Paint handler.
        /// </summary>
        void InitializeComponentPart14()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SteelBm));
            // 
            // label104
            // 
            this.label104.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label104.Location = new System.Drawing.Point(675, 60);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(41, 13);
            this.label104.TabIndex = 253;
            this.label104.Text = "38.5";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label104.Visible = false;
            // 
            // tabCondensed
            // 
            this.tabCondensed.BackColor = System.Drawing.Color.White;
            this.tabCondensed.Controls.Add(this.panel_Condensed);
            this.tabCondensed.Location = new System.Drawing.Point(4, 22);
            this.tabCondensed.Name = "tabCondensed";
            this.tabCondensed.Padding = new System.Windows.Forms.Padding(3);
            this.tabCondensed.Size = new System.Drawing.Size(725, 624);
            this.tabCondensed.TabIndex = 1;
            this.tabCondensed.Text = "Condensed";
            this.tabCondensed.UseVisualStyleBackColor = true;
            // 
            // panel_Condensed
            // 
            this.panel_Condensed.AutoScroll = true;
            this.panel_Condensed.AutoScrollMinSize = new System.Drawing.Size(560, 1240);
            this.panel_Condensed.BackColor = System.Drawing.Color.White;
            this.panel_Condensed.Location = new System.Drawing.Point(55, 16);
            this.panel_Condensed.Name = "panel_Condensed";
            this.panel_Condensed.Size = new System.Drawing.Size(670, 605);
            this.panel_Condensed.TabIndex = 0;
            this.panel_Condensed.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            this.panel_Condensed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel1_Scroll);
            this.panel_Condensed.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tabDetailed
            // 
            this.tabDetailed.BackColor = System.Drawing.Color.White;
            this.tabDetailed.Controls.Add(this.panel_Detailed);
            this.tabDetailed.Location = new System.Drawing.Point(4, 22);
            this.tabDetailed.Name = "tabDetailed";
            this.tabDetailed.Size = new System.Drawing.Size(725, 624);
            this.tabDetailed.TabIndex = 3;
            this.tabDetailed.Text = "Detailed";
            this.tabDetailed.UseVisualStyleBackColor = true;
            // 
            // panel_Detailed
            // 
            this.panel_Detailed.AutoScroll = true;
            this.panel_Detailed.AutoScrollMinSize = new System.Drawing.Size(560, 2100);
            this.panel_Detailed.Location = new System.Drawing.Point(55, 16);
            this.panel_Detailed.Name = "panel_Detailed";
            this.panel_Detailed.Size = new System.Drawing.Size(670, 605);
            this.panel_Detailed.TabIndex = 2;
            this.panel_Detailed.MouseEnter += new System.EventHandler(this.panel14_MouseEnter);
            this.panel_Detailed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel14_Scroll);
            this.panel_Detailed.Paint += new System.Windows.Forms.PaintEventHandler(this.panel14_Paint);
            // 
            // tabGraph
            // 
            this.tabGraph.BackColor = System.Drawing.Color.White;
            this.tabGraph.Controls.Add(this.comboBox_CombinationInGraph);
            this.tabGraph.Controls.Add(this.label_CombinationInGraph);
            this.tabGraph.Controls.Add(this.comboBox_SegmentInGraph);
            this.tabGraph.Controls.Add(this.label252);
            this.tabGraph.Controls.Add(this.panel_MomentDiagram);
            this.tabGraph.Controls.Add(this.panel_ShearDiagram);
            this.tabGraph.Controls.Add(this.panel_BeamElevation);
            this.tabGraph.Location = new System.Drawing.Point(4, 22);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabGraph.Size = new System.Drawing.Size(725, 624);
            this.tabGraph.TabIndex = 2;
            this.tabGraph.Text = "Graph";
            this.tabGraph.UseVisualStyleBackColor = true;
            this.tabGraph.Paint += new System.Windows.Forms.PaintEventHandler(this.tabGraph_Paint);
            // 
            // comboBox_CombinationInGraph
            // 
            this.comboBox_CombinationInGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CombinationInGraph.FormattingEnabled = true;
            this.comboBox_CombinationInGraph.Items.AddRange(new object[] {
            "Comb 1",
            "Comb 2",
            "Comb 3",
            "Comb 4",
            "Comb 5"});
            this.comboBox_CombinationInGraph.Location = new System.Drawing.Point(462, 576);
            this.comboBox_CombinationInGraph.MaxLength = 1;
            this.comboBox_CombinationInGraph.Name = "comboBox_CombinationInGraph";
            this.comboBox_CombinationInGraph.Size = new System.Drawing.Size(167, 21);
            this.comboBox_CombinationInGraph.TabIndex = 62;
            this.comboBox_CombinationInGraph.SelectedIndexChanged += new System.EventHandler(this.comboBoxCombinationInGraph_SelectedIndexChanged);
            // 
            // label_CombinationInGraph
            // 
            this.label_CombinationInGraph.AutoSize = true;
            this.label_CombinationInGraph.Location = new System.Drawing.Point(390, 580);
            this.label_CombinationInGraph.Name = "label_CombinationInGraph";
            this.label_CombinationInGraph.Size = new System.Drawing.Size(68, 13);
            this.label_CombinationInGraph.TabIndex = 61;
            this.label_CombinationInGraph.Text = "Combination:";
            // 
            // comboBox_SegmentInGraph
            // 
            this.comboBox_SegmentInGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SegmentInGraph.FormattingEnabled = true;
            this.comboBox_SegmentInGraph.Items.AddRange(new object[] {
            "ALL",
            "Span 1",
            "Span 2",
            "Span 3",
            "Span 4",
            "Span 5",
            "L Cant",
            "R Cant"});
            this.comboBox_SegmentInGraph.Location = new System.Drawing.Point(207, 575);
            this.comboBox_SegmentInGraph.Name = "comboBox_SegmentInGraph";
            this.comboBox_SegmentInGraph.Size = new System.Drawing.Size(65, 21);
            this.comboBox_SegmentInGraph.TabIndex = 60;
            this.comboBox_SegmentInGraph.SelectedIndexChanged += new System.EventHandler(this.comboBoxSegmentInGraph_SelectedIndexChanged);
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(149, 579);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(52, 13);
            this.label252.TabIndex = 59;
            this.label252.Text = "Segment:";
            // 
            // panel_MomentDiagram
            // 
            this.panel_MomentDiagram.Location = new System.Drawing.Point(10, 361);
            this.panel_MomentDiagram.Name = "panel_MomentDiagram";
            this.panel_MomentDiagram.Size = new System.Drawing.Size(690, 180);
            this.panel_MomentDiagram.TabIndex = 2;
            this.panel_MomentDiagram.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_BeamElevation_Paint);
            // 
            // panel_ShearDiagram
            // 
            this.panel_ShearDiagram.Location = new System.Drawing.Point(10, 163);
            this.panel_ShearDiagram.Name = "panel_ShearDiagram";
            this.panel_ShearDiagram.Size = new System.Drawing.Size(690, 180);
            this.panel_ShearDiagram.TabIndex = 1;
            this.panel_ShearDiagram.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_BeamElevation_Paint);
            // 
            // panel_BeamElevation
            // 
            this.panel_BeamElevation.Location = new System.Drawing.Point(10, 6);
            this.panel_BeamElevation.Name = "panel_BeamElevation";
            this.panel_BeamElevation.Size = new System.Drawing.Size(690, 145);
            this.panel_BeamElevation.TabIndex = 0;
            this.panel_BeamElevation.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_BeamElevation_Paint);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ALNORIO Steel.chm";
            // 
            // dlgPrintPreview1
            // 
            this.dlgPrintPreview1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.dlgPrintPreview1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.dlgPrintPreview1.ClientSize = new System.Drawing.Size(400, 300);
            this.dlgPrintPreview1.Document = this.printDocument1;
            this.dlgPrintPreview1.Enabled = true;
            this.dlgPrintPreview1.Icon = ((System.Drawing.Icon)(resources.GetObject("dlgPrintPreview1.Icon")));
            this.dlgPrintPreview1.Name = "dlgPrintPreview1";
            this.dlgPrintPreview1.Visible = false;
            // 
            // dlgPrint1
            // 
            this.dlgPrint1.Document = this.printDocument1;
            this.dlgPrint1.UseEXDialog = true;
            // 
            // SteelBm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(1340, 691);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControlInput);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "html\\hs190.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "SteelBm";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ALNORIO - Steel Beam Design";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SteelBm_FormClosing);
            this.Load += new System.EventHandler(this.SteelBm_Load);

            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControlInput.ResumeLayout(false);
            this.tabGeometry.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_6supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_5supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_4supports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_3supports)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_2supports)).EndInit();
            this.CbGroupBox.ResumeLayout(false);
            this.CbGroupBox.PerformLayout();
            this.tabComposite.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxNonComposite)).EndInit();
            this.groupBoxShearStuds.ResumeLayout(false);
            this.groupBoxShearStuds.PerformLayout();
            this.groupBoxPartialComposite.ResumeLayout(false);
            this.groupBoxPartialComposite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxComposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBoxConcreteProperties.ResumeLayout(false);
            this.groupBoxConcreteProperties.PerformLayout();
            this.groupBoxMetalDeck.ResumeLayout(false);
            this.groupBoxMetalDeck.PerformLayout();
            this.tabPage_Loads.ResumeLayout(false);
            this.tabPage_Loads.PerformLayout();
            this.groupBoxCombinations.ResumeLayout(false);
            this.groupBoxCombinations.PerformLayout();
            this.groupBox_DesignMethod.ResumeLayout(false);
            this.groupBox_DesignMethod.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage_FinalLoads.ResumeLayout(false);
            this.tabControl_Loads.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tableLayoutPanel_Uniform_PreCombined.ResumeLayout(false);
            this.tableLayoutPanel_Uniform_PreCombined.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tableLayoutPanel_Uniform.ResumeLayout(false);
            this.tableLayoutPanel_Uniform.PerformLayout();
            this.tabVariable.ResumeLayout(false);
            this.tableLayoutPanel_Variable_PreCombined.ResumeLayout(false);
            this.tableLayoutPanel_Variable_PreCombined.PerformLayout();
            this.tableLayoutPanel_Variable.ResumeLayout(false);
            this.tableLayoutPanel_Variable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated_Precombined.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated_Precombined.PerformLayout();
            this.tableLayoutPanel_Concentrated.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel_Moments_Precombined.ResumeLayout(false);
            this.tableLayoutPanel_Moments_Precombined.PerformLayout();
            this.tableLayoutPanel_Moments.ResumeLayout(false);
            this.tableLayoutPanel_Moments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tabPage_ConstructionLoads.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage.ResumeLayout(false);
            this.tabPage.PerformLayout();
            this.tableLayoutPanel_Uniform_Precomb_Const.ResumeLayout(false);
            this.tableLayoutPanel_Uniform_Precomb_Const.PerformLayout();
            this.tableLayoutPanel_Uniform_Const.ResumeLayout(false);
            this.tableLayoutPanel_Uniform_Const.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tableLayoutPanel_Variable_Precomb_Const.ResumeLayout(false);
            this.tableLayoutPanel_Variable_Precomb_Const.PerformLayout();
            this.tableLayoutPanel_Variable_Const.ResumeLayout(false);
            this.tableLayoutPanel_Variable_Const.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tableLayoutPanel_Concentrated_Precomb_Const.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated_Precomb_Const.PerformLayout();
            this.tableLayoutPanel_Concentrated_Const.ResumeLayout(false);
            this.tableLayoutPanel_Concentrated_Const.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tableLayoutPanel_Moments_Precomb_Const.ResumeLayout(false);
            this.tableLayoutPanel_Moments_Precomb_Const.PerformLayout();
            this.tableLayoutPanel_Moments_Const.ResumeLayout(false);
            this.tableLayoutPanel_Moments_Const.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.tabGeneral.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabTemplate.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabCondensed.ResumeLayout(false);
            this.tabDetailed.ResumeLayout(false);
            this.tabGraph.ResumeLayout(false);
            this.tabGraph.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
