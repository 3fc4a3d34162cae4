/*
 * Creates and configures part of the form's controls, menus, toolbar and print dialogs, and wires
 * their event handlers.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Combinations;
using CustomMessageBox;
using Analysis;
using CoreModel;

namespace SteelBm
{
	public partial class SteelBm : Form
	{
		/// <summary>
		/// Layout is suspended before any property is set and resumed at the end, so layout runs
		/// once rather than per change.
		/// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SteelBm));
			this.tableLayoutPanel_Moments_Const = new System.Windows.Forms.TableLayoutPanel();
			this.label393 = new System.Windows.Forms.Label();
			this.label394 = new System.Windows.Forms.Label();
			this.textBox_M1Dead_Const = new System.Windows.Forms.TextBox();
			this.textBox_M2Dead_Const = new System.Windows.Forms.TextBox();
			this.label395 = new System.Windows.Forms.Label();
			this.label397 = new System.Windows.Forms.Label();
			this.label399 = new System.Windows.Forms.Label();
			this.textBox_M3Dead_Const = new System.Windows.Forms.TextBox();
			this.textBox_M4Dead_Const = new System.Windows.Forms.TextBox();
			this.label_MLiveUnits_Const = new System.Windows.Forms.Label();
			this.label_MDeadUnits_Const = new System.Windows.Forms.Label();
			this.textBox_M5Dead_Const = new System.Windows.Forms.TextBox();
			this.textBox_M6Dead_Const = new System.Windows.Forms.TextBox();
			this.label404 = new System.Windows.Forms.Label();
			this.label405 = new System.Windows.Forms.Label();
			this.textBox_M2Dist_Const = new System.Windows.Forms.TextBox();
			this.textBox_M3Dist_Const = new System.Windows.Forms.TextBox();
			this.textBox_M4Dist_Const = new System.Windows.Forms.TextBox();
			this.textBox_M5Dist_Const = new System.Windows.Forms.TextBox();
			this.textBox_M6Dist_Const = new System.Windows.Forms.TextBox();
			this.label_MDistUnits_Const = new System.Windows.Forms.Label();
			this.label407 = new System.Windows.Forms.Label();
			this.textBox_M1Dist_Const = new System.Windows.Forms.TextBox();
			this.label408 = new System.Windows.Forms.Label();
			this.textBox_M1Live_Const = new System.Windows.Forms.TextBox();
			this.textBox_M2Live_Const = new System.Windows.Forms.TextBox();
			this.textBox_M3Live_Const = new System.Windows.Forms.TextBox();
			this.textBox_M4Live_Const = new System.Windows.Forms.TextBox();
			this.textBox_M5Live_Const = new System.Windows.Forms.TextBox();
			this.textBox_M6Live_Const = new System.Windows.Forms.TextBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label245 = new System.Windows.Forms.Label();
			this.label341 = new System.Windows.Forms.Label();
			this.panel11 = new System.Windows.Forms.Panel();
			this.companyNameText = new System.Windows.Forms.TextBox();
			this.label237 = new System.Windows.Forms.Label();
			this.textBox_Notes = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_Description = new System.Windows.Forms.TextBox();
			this.textBox_Engineer = new System.Windows.Forms.TextBox();
			this.textBox_Project = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabTemplate = new System.Windows.Forms.TabPage();
			this.label122 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label121 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label197 = new System.Windows.Forms.Label();
			this.label175 = new System.Windows.Forms.Label();
			this.label126 = new System.Windows.Forms.Label();
			this.label124 = new System.Windows.Forms.Label();
			this.label111 = new System.Windows.Forms.Label();
			this.label118 = new System.Windows.Forms.Label();
			this.label176 = new System.Windows.Forms.Label();
			this.label180 = new System.Windows.Forms.Label();
			this.label174 = new System.Windows.Forms.Label();
			this.label120 = new System.Windows.Forms.Label();
			this.label206 = new System.Windows.Forms.Label();
			this.label104 = new System.Windows.Forms.Label();
			this.tabCondensed = new System.Windows.Forms.TabPage();
			this.panel_Condensed = new System.Windows.Forms.Panel();
			this.tabDetailed = new System.Windows.Forms.TabPage();
			this.panel_Detailed = new System.Windows.Forms.Panel();
			this.tabGraph = new System.Windows.Forms.TabPage();
			this.comboBox_CombinationInGraph = new System.Windows.Forms.ComboBox();
			this.label_CombinationInGraph = new System.Windows.Forms.Label();
			this.comboBox_SegmentInGraph = new System.Windows.Forms.ComboBox();
			this.label252 = new System.Windows.Forms.Label();
			this.panel_MomentDiagram = new System.Windows.Forms.Panel();
			this.panel_ShearDiagram = new System.Windows.Forms.Panel();
			this.panel_BeamElevation = new System.Windows.Forms.Panel();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.dlgPrintPreview1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.dlgPrint1 = new System.Windows.Forms.PrintDialog();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tabControlInput.SuspendLayout();
			this.tabGeometry.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_6supports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_5supports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_4supports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_3supports)).BeginInit();
			this.tableLayoutPanel10.SuspendLayout();
			this.tableLayoutPanel9.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_2supports)).BeginInit();
			this.CbGroupBox.SuspendLayout();
			this.tabComposite.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNonComposite)).BeginInit();
			this.groupBoxShearStuds.SuspendLayout();
			this.groupBoxPartialComposite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxComposite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.groupBoxConcreteProperties.SuspendLayout();
			this.groupBoxMetalDeck.SuspendLayout();
			this.tabPage_Loads.SuspendLayout();
			this.groupBoxCombinations.SuspendLayout();
			this.groupBox_DesignMethod.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage_FinalLoads.SuspendLayout();
			this.tabControl_Loads.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tableLayoutPanel_Uniform_PreCombined.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.tableLayoutPanel_Uniform.SuspendLayout();
			this.tabVariable.SuspendLayout();
			this.tableLayoutPanel_Variable_PreCombined.SuspendLayout();
			this.tableLayoutPanel_Variable.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.tableLayoutPanel_Concentrated_Precombined.SuspendLayout();
			this.tableLayoutPanel_Concentrated.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.tableLayoutPanel_Moments_Precombined.SuspendLayout();
			this.tableLayoutPanel_Moments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			this.tabPage_ConstructionLoads.SuspendLayout();
			this.tabControl3.SuspendLayout();
			this.tabPage.SuspendLayout();
			this.tableLayoutPanel_Uniform_Precomb_Const.SuspendLayout();
			this.tableLayoutPanel_Uniform_Const.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			this.tabPage6.SuspendLayout();
			this.tableLayoutPanel_Variable_Precomb_Const.SuspendLayout();
			this.tableLayoutPanel_Variable_Const.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
			this.tabPage7.SuspendLayout();
			this.tableLayoutPanel_Concentrated_Precomb_Const.SuspendLayout();
			this.tableLayoutPanel_Concentrated_Const.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.tableLayoutPanel_Moments_Precomb_Const.SuspendLayout();
			this.tableLayoutPanel_Moments_Const.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
			this.tabGeneral.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel11.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabTemplate.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabCondensed.SuspendLayout();
			this.tabDetailed.SuspendLayout();
			this.tabGraph.SuspendLayout();
			this.SuspendLayout();

			menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem, editToolStripMenuItem, toolsToolStripMenuItem, toolStripMenuItem1, helpToolStripMenuItem });
			menuStrip1.Location = new Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new Size(1340, 24);
			menuStrip1.TabIndex = 0;
			menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem5, toolStripSeparator1, exitToolStripMenuItem });
			fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			fileToolStripMenuItem.Size = new Size(37, 20);
			fileToolStripMenuItem.Text = "&File";
			// 
			// toolStripMenuItem5
			// 
			toolStripMenuItem5.Name = "toolStripMenuItem5";
			toolStripMenuItem5.Size = new Size(193, 22);
			toolStripMenuItem5.Text = "&Go to Project Manager";
			toolStripMenuItem5.Click += new System.EventHandler(toolStripMenuItem5_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(190, 6);
			// 
			// exitToolStripMenuItem
			// 
			exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			exitToolStripMenuItem.Size = new Size(193, 22);
			exitToolStripMenuItem.Text = "E&xit ALNORIO Steel";
			exitToolStripMenuItem.Click += new System.EventHandler(exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			editToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { undoToolStripMenuItem, redoToolStripMenuItem, toolStripSeparator3, copyToolStripMenuItem, pasteToolStripMenuItem });
			editToolStripMenuItem.Name = "editToolStripMenuItem";
			editToolStripMenuItem.Size = new Size(39, 20);
			editToolStripMenuItem.Text = "&Edit";
			// 
			// undoToolStripMenuItem
			// 
			undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			undoToolStripMenuItem.Size = new Size(103, 22);
			undoToolStripMenuItem.Text = "&Undo";
			undoToolStripMenuItem.Click += new System.EventHandler(undoToolStripMenuItem_Click);
			// 
			// redoToolStripMenuItem
			// 
			redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			redoToolStripMenuItem.Size = new Size(103, 22);
			redoToolStripMenuItem.Text = "&Redo";
			redoToolStripMenuItem.Click += new System.EventHandler(redoToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(100, 6);
			// 
			// copyToolStripMenuItem
			// 
			copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
			copyToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			copyToolStripMenuItem.Size = new Size(103, 22);
			copyToolStripMenuItem.Text = "&Copy";
			copyToolStripMenuItem.Click += new System.EventHandler(copyToolStripMenuItem_Click);
			// 
			// pasteToolStripMenuItem
			// 
			pasteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripMenuItem.Image")));
			pasteToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			pasteToolStripMenuItem.Size = new Size(103, 22);
			pasteToolStripMenuItem.Text = "&Paste";
			pasteToolStripMenuItem.Click += new System.EventHandler(pasteToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { unitsToolStripMenuItem, combinationsToolStripMenuItem, optionsToolStripMenuItem, toolStripSeparator7, toolStripMenuItem4 });
			toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			toolsToolStripMenuItem.Size = new Size(55, 20);
			toolsToolStripMenuItem.Text = "&Design";
			// 
			// unitsToolStripMenuItem
			// 
			unitsToolStripMenuItem.Name = "unitsToolStripMenuItem";
			unitsToolStripMenuItem.Size = new Size(169, 22);
			unitsToolStripMenuItem.Text = "&Units...";
			unitsToolStripMenuItem.Click += new System.EventHandler(unitsToolStripMenuItem_Click);
			// 
			// combinationsToolStripMenuItem
			// 
			combinationsToolStripMenuItem.Name = "combinationsToolStripMenuItem";
			combinationsToolStripMenuItem.Size = new Size(169, 22);
			combinationsToolStripMenuItem.Text = "Combinations...";
			combinationsToolStripMenuItem.Click += new System.EventHandler(combinationsToolStripMenuItem_Click);
			// 
			// optionsToolStripMenuItem
			// 
			optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			optionsToolStripMenuItem.Size = new Size(169, 22);
			optionsToolStripMenuItem.Text = "Design &Criteria...";
			optionsToolStripMenuItem.Click += new System.EventHandler(optionsToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			toolStripSeparator7.Name = "toolStripSeparator7";
			toolStripSeparator7.Size = new Size(166, 6);
			// 
			// toolStripMenuItem4
			// 
			toolStripMenuItem4.Name = "toolStripMenuItem4";
			toolStripMenuItem4.Size = new Size(169, 22);
			toolStripMenuItem4.Text = "Design Manager...";
			toolStripMenuItem4.Click += new System.EventHandler(toolStripMenuItem4_Click);
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem3, toolStripMenuItem2 });
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(54, 20);
			toolStripMenuItem1.Text = "&Report";
			// 
			// toolStripMenuItem3
			// 
			toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
			toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripMenuItem3.Name = "toolStripMenuItem3";
			toolStripMenuItem3.Size = new Size(152, 22);
			toolStripMenuItem3.Text = "Print Pre&view...";
			toolStripMenuItem3.Click += new System.EventHandler(toolStripButton2_Click);
			// 
			// toolStripMenuItem2
			// 
			toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
			toolStripMenuItem2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new Size(152, 22);
			toolStripMenuItem2.Text = "&Print...";
			toolStripMenuItem2.Click += new System.EventHandler(this.OnFilePrint);
			// 
			// helpToolStripMenuItem
			// 
			helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { contentsToolStripMenuItem, indexToolStripMenuItem, searchToolStripMenuItem, toolStripSeparator5, checkForUpdates, updatesHistory, toolStripSeparator9, aboutToolStripMenuItem });
			helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			helpToolStripMenuItem.Size = new Size(44, 20);
			helpToolStripMenuItem.Text = "&Help";
			// 
			// contentsToolStripMenuItem
			// 
			contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			contentsToolStripMenuItem.Size = new Size(171, 22);
			contentsToolStripMenuItem.Text = "&Contents";
			contentsToolStripMenuItem.Click += new System.EventHandler(contentsToolStripMenuItem_Click);
			// 
			// indexToolStripMenuItem
			// 
			indexToolStripMenuItem.Name = "indexToolStripMenuItem";
			indexToolStripMenuItem.Size = new Size(171, 22);
			indexToolStripMenuItem.Text = "&Index";
			indexToolStripMenuItem.Click += new System.EventHandler(indexToolStripMenuItem_Click);
			// 
			// searchToolStripMenuItem
			// 
			searchToolStripMenuItem.Name = "searchToolStripMenuItem";
			searchToolStripMenuItem.Size = new Size(171, 22);
			searchToolStripMenuItem.Text = "&Search";
			searchToolStripMenuItem.Click += new System.EventHandler(searchToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			toolStripSeparator5.Name = "toolStripSeparator5";
			toolStripSeparator5.Size = new Size(168, 6);
			// 
			// checkForUpdates
			// 
			checkForUpdates.Name = "checkForUpdates";
			checkForUpdates.Size = new Size(171, 22);
			checkForUpdates.Text = "Check for &Updates";
			checkForUpdates.Click += new System.EventHandler(checkForUpdates_Click);
			// 
			// updatesHistory
			// 
			updatesHistory.Name = "updatesHistory";
			updatesHistory.Size = new Size(171, 22);
			updatesHistory.Text = "Updates &History";
			updatesHistory.Click += new System.EventHandler(updatesHistory_Click);
			// 
			// toolStripSeparator9
			// 
			toolStripSeparator9.Name = "toolStripSeparator9";
			toolStripSeparator9.Size = new Size(168, 6);
			// 
			// aboutToolStripMenuItem
			// 
			aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			aboutToolStripMenuItem.Size = new Size(171, 22);
			aboutToolStripMenuItem.Text = "&About...";
			aboutToolStripMenuItem.Click += new System.EventHandler(aboutToolStripMenuItem_Click);
			// 
			// dlgPrint
			// 
			this.dlgPrint.Document = this.printDocument;
			this.dlgPrint.UseEXDialog = true;
			// 
			// printDocument
			// 
			this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.PrintDocument_BeginPrint);
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton_PM,
			this.toolStripSeparator8,
			this.copyToolStripButton,
			this.pasteToolStripButton,
			this.toolStripSeparator4,
			this.undoToolStripButton,
			this.redoToolStripButton,
			this.toolStripSeparator6,
			this.toolStripButton_Units,
			this.toolStripButton_Combinations,
			this.toolStripButton_Criteria,
			this.toolStripButton_DM,
			this.toolStripSeparator10,
			this.toolStripButton_Preview,
			this.printToolStripButton,
			this.toolStripSeparator2,
			this.helpToolStripButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1340, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_PM
			// 
			this.toolStripButton_PM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_PM.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PM.Image")));
			this.toolStripButton_PM.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_PM.Name = "toolStripButton_PM";
			this.toolStripButton_PM.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_PM.Text = "Project Manager";
			this.toolStripButton_PM.ToolTipText = "Go to Project Manager";
			this.toolStripButton_PM.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// copyToolStripButton
			// 
			this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
			this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.copyToolStripButton.Name = "copyToolStripButton";
			this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.copyToolStripButton.Text = "&Copy";
			this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
			// 
			// pasteToolStripButton
			// 
			this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
			this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteToolStripButton.Name = "pasteToolStripButton";
			this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.pasteToolStripButton.Text = "&Paste";
			this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// undoToolStripButton
			// 
			this.undoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.undoToolStripButton.Enabled = false;
			this.undoToolStripButton.Image = global::SteelBm.Properties.Resources.Undo_16x16;
			this.undoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.undoToolStripButton.Name = "undoToolStripButton";
			this.undoToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.undoToolStripButton.Text = "Undo";
			this.undoToolStripButton.ToolTipText = "Undo";
			this.undoToolStripButton.Click += new System.EventHandler(this.undoToolStripButton_Click);
			// 
			// redoToolStripButton
			// 
			this.redoToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.redoToolStripButton.Enabled = false;
			this.redoToolStripButton.Image = global::SteelBm.Properties.Resources.Redo_16x16;
			this.redoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.redoToolStripButton.Name = "redoToolStripButton";
			this.redoToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.redoToolStripButton.Text = "Redo";
			this.redoToolStripButton.ToolTipText = "Redo";
			this.redoToolStripButton.Click += new System.EventHandler(this.redoToolStripButton_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_Units
			// 
			this.toolStripButton_Units.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Units.Image = global::SteelBm.Properties.Resources.Units16;
			this.toolStripButton_Units.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Units.Name = "toolStripButton_Units";
			this.toolStripButton_Units.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Units.Text = "Units";
			this.toolStripButton_Units.ToolTipText = "Units";
			this.toolStripButton_Units.Click += new System.EventHandler(this.unitsToolStripMenuItem_Click);
			// 
			// toolStripButton_Combinations
			// 
			this.toolStripButton_Combinations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Combinations.Image = global::SteelBm.Properties.Resources.Combinations3;
			this.toolStripButton_Combinations.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Combinations.Name = "toolStripButton_Combinations";
			this.toolStripButton_Combinations.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Combinations.Text = "Combinations";
			this.toolStripButton_Combinations.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
			// 
			// toolStripButton_Criteria
			// 
			this.toolStripButton_Criteria.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Criteria.Image = global::SteelBm.Properties.Resources.settings_32;
			this.toolStripButton_Criteria.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Criteria.Name = "toolStripButton_Criteria";
			this.toolStripButton_Criteria.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Criteria.Text = "Design Criteria";
			this.toolStripButton_Criteria.ToolTipText = "Design Criteria";
			this.toolStripButton_Criteria.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// toolStripButton_DM
			// 
			this.toolStripButton_DM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_DM.Image = global::SteelBm.Properties.Resources.Design_Manager6;
			this.toolStripButton_DM.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_DM.Name = "toolStripButton_DM";
			this.toolStripButton_DM.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_DM.Text = "Design Manager";
			this.toolStripButton_DM.ToolTipText = "Design Manager";
			this.toolStripButton_DM.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton_Preview
			// 
			this.toolStripButton_Preview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Preview.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Preview.Image")));
			this.toolStripButton_Preview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Preview.Name = "toolStripButton_Preview";
			this.toolStripButton_Preview.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Preview.Text = "Print Preview";
			this.toolStripButton_Preview.ToolTipText = "Print Preview";
			this.toolStripButton_Preview.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// printToolStripButton
			// 
			this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
			this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripButton.Name = "printToolStripButton";
			this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.printToolStripButton.Text = "&Print";
			this.printToolStripButton.Click += new System.EventHandler(this.OnFilePrint);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// helpToolStripButton
			// 
			this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
			this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolStripButton.Name = "helpToolStripButton";
			this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.helpToolStripButton.Text = "He&lp";
			this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
			// 
			// dlgOpenFile
			// 
			this.dlgOpenFile.FileName = "openFileDialog1";
			// 
			// dlgPrintPreview
			// 
			this.dlgPrintPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.dlgPrintPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.dlgPrintPreview.ClientSize = new System.Drawing.Size(400, 300);
			this.dlgPrintPreview.Document = this.printDocument;
			this.dlgPrintPreview.Enabled = true;
			this.dlgPrintPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("dlgPrintPreview.Icon")));
			this.dlgPrintPreview.Name = "dlgPrintPreview";
			this.dlgPrintPreview.Visible = false;
			// 
			// tabControlInput
			// 
			this.tabControlInput.Controls.Add(this.tabGeometry);
			this.tabControlInput.Controls.Add(this.tabComposite);
			this.tabControlInput.Controls.Add(this.tabPage_Loads);
			this.tabControlInput.Controls.Add(this.tabGeneral);
			this.helpProvider1.SetHelpKeyword(this.tabControlInput, "html\\hs110.htm");
			this.helpProvider1.SetHelpNavigator(this.tabControlInput, System.Windows.Forms.HelpNavigator.Topic);
			this.tabControlInput.Location = new System.Drawing.Point(6, 49);
			this.tabControlInput.Name = "tabControlInput";
			this.tabControlInput.SelectedIndex = 0;
			this.helpProvider1.SetShowHelp(this.tabControlInput, true);
			this.tabControlInput.Size = new System.Drawing.Size(610, 650);
			this.tabControlInput.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControlInput.TabIndex = 0;
			// 
			// tabGeometry
			// 
			this.tabGeometry.AutoScroll = true;
			this.tabGeometry.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabGeometry.Controls.Add(this.panel3);
			this.helpProvider1.SetHelpKeyword(this.tabGeometry, "html\\hs192.htm");
			this.helpProvider1.SetHelpNavigator(this.tabGeometry, System.Windows.Forms.HelpNavigator.Topic);
			this.tabGeometry.Location = new System.Drawing.Point(4, 22);
			this.tabGeometry.Name = "tabGeometry";
			this.tabGeometry.Padding = new System.Windows.Forms.Padding(3);
			this.helpProvider1.SetShowHelp(this.tabGeometry, true);
			this.tabGeometry.Size = new System.Drawing.Size(602, 624);
			this.tabGeometry.TabIndex = 1;
			this.tabGeometry.Text = "Steel Beam";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.pictureBox_6supports);
			this.panel3.Controls.Add(this.pictureBox_5supports);
			this.panel3.Controls.Add(this.pictureBox_4supports);
			this.panel3.Controls.Add(this.pictureBox_3supports);
			this.panel3.Controls.Add(this.button_LateralBracing);
			this.panel3.Controls.Add(this.checkBox_RightCantilever);
			this.panel3.Controls.Add(this.checkBox_LeftCantilever);
			this.panel3.Controls.Add(this.comboBox_Supports);
			this.panel3.Controls.Add(this.rodlabel);
			this.panel3.Controls.Add(this.tableLayoutPanel10);
			this.panel3.Controls.Add(this.label_Span7Units);
			this.panel3.Controls.Add(this.label_Span6Units);
			this.panel3.Controls.Add(this.label_Span5Units);
			this.panel3.Controls.Add(this.label_Span4Units);
			this.panel3.Controls.Add(this.label_Span3Units);
			this.panel3.Controls.Add(this.label_Span2Units);
			this.panel3.Controls.Add(this.label_Span1Units);
			this.panel3.Controls.Add(this.tableLayoutPanel9);
			this.panel3.Controls.Add(this.groupBox4);
			this.panel3.Controls.Add(this.pictureBox_2supports);
			this.panel3.Controls.Add(this.CbGroupBox);
			this.panel3.Controls.Add(this.checkBox_WebOpening);
			this.panel3.Location = new System.Drawing.Point(22, 17);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(549, 601);
			this.panel3.TabIndex = 7;
			// 
			// pictureBox_6supports
			// 
			this.pictureBox_6supports.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_6supports.Image = global::SteelBm.Properties.Resources._6_support_elevation;
			this.pictureBox_6supports.Location = new System.Drawing.Point(62, 199);
			this.pictureBox_6supports.Name = "pictureBox_6supports";
			this.pictureBox_6supports.Size = new System.Drawing.Size(430, 75);
			this.pictureBox_6supports.TabIndex = 86;
			this.pictureBox_6supports.TabStop = false;
			// 
			// pictureBox_5supports
			// 
			this.pictureBox_5supports.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_5supports.Image = global::SteelBm.Properties.Resources._5_support_elevation;
			this.pictureBox_5supports.Location = new System.Drawing.Point(62, 199);
			this.pictureBox_5supports.Name = "pictureBox_5supports";
			this.pictureBox_5supports.Size = new System.Drawing.Size(430, 75);
			this.pictureBox_5supports.TabIndex = 85;
			this.pictureBox_5supports.TabStop = false;
			// 
			// pictureBox_4supports
			// 
			this.pictureBox_4supports.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_4supports.Image = global::SteelBm.Properties.Resources._4_support_elevation;
			this.pictureBox_4supports.Location = new System.Drawing.Point(62, 199);
			this.pictureBox_4supports.Name = "pictureBox_4supports";
			this.pictureBox_4supports.Size = new System.Drawing.Size(430, 75);
			this.pictureBox_4supports.TabIndex = 84;
			this.pictureBox_4supports.TabStop = false;
			// 
			// pictureBox_3supports
			// 
			this.pictureBox_3supports.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox_3supports.Image = global::SteelBm.Properties.Resources._3_support_elevation;
			this.pictureBox_3supports.Location = new System.Drawing.Point(62, 199);
			this.pictureBox_3supports.Name = "pictureBox_3supports";
			this.pictureBox_3supports.Size = new System.Drawing.Size(430, 75);
			this.pictureBox_3supports.TabIndex = 83;
			this.pictureBox_3supports.TabStop = false;
			// 
			// button_LateralBracing
			// 
			this.button_LateralBracing.Location = new System.Drawing.Point(394, 342);
			this.button_LateralBracing.Name = "button_LateralBracing";
			this.button_LateralBracing.Size = new System.Drawing.Size(123, 30);
			this.button_LateralBracing.TabIndex = 82;
			this.button_LateralBracing.Text = "Lateral Bracing";
			this.button_LateralBracing.UseVisualStyleBackColor = true;
			this.button_LateralBracing.Click += new System.EventHandler(this.button_LateralBracing_Click);
			// 
			// checkBox_RightCantilever
			// 
			this.checkBox_RightCantilever.AutoSize = true;
			this.checkBox_RightCantilever.Location = new System.Drawing.Point(393, 298);
			this.checkBox_RightCantilever.Name = "checkBox_RightCantilever";
			this.checkBox_RightCantilever.Size = new System.Drawing.Size(101, 17);
			this.checkBox_RightCantilever.TabIndex = 81;
			this.checkBox_RightCantilever.Text = "Right Cantilever";
			this.checkBox_RightCantilever.UseVisualStyleBackColor = true;
			this.checkBox_RightCantilever.CheckedChanged += new System.EventHandler(this.checkBox_RightCantilever_CheckedChanged);
			// 
			// checkBox_LeftCantilever
			// 
			this.checkBox_LeftCantilever.AutoSize = true;
			this.checkBox_LeftCantilever.Location = new System.Drawing.Point(62, 298);
			this.checkBox_LeftCantilever.Name = "checkBox_LeftCantilever";
			this.checkBox_LeftCantilever.Size = new System.Drawing.Size(94, 17);
			this.checkBox_LeftCantilever.TabIndex = 80;
			this.checkBox_LeftCantilever.Text = "Left Cantilever";
			this.checkBox_LeftCantilever.UseVisualStyleBackColor = true;
			this.checkBox_LeftCantilever.CheckedChanged += new System.EventHandler(this.checkBox_LeftCantilever_CheckedChanged);
			// 
			// comboBox_Supports
			// 
			this.comboBox_Supports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Supports.FormattingEnabled = true;
			this.comboBox_Supports.Items.AddRange(new object[] {
			"2",
			"3",
			"4",
			"5",
			"6"});
			this.comboBox_Supports.Location = new System.Drawing.Point(300, 296);
			this.comboBox_Supports.MaxLength = 1;
			this.comboBox_Supports.Name = "comboBox_Supports";
			this.comboBox_Supports.Size = new System.Drawing.Size(40, 21);
			this.comboBox_Supports.TabIndex = 79;
			this.comboBox_Supports.SelectedIndexChanged += new System.EventHandler(this.comboBox_Supports_SelectedIndexChanged);
			// 
			// rodlabel
			// 
			this.rodlabel.AutoSize = true;
			this.rodlabel.Location = new System.Drawing.Point(193, 299);
			this.rodlabel.Name = "rodlabel";
			this.rodlabel.Size = new System.Drawing.Size(104, 13);
			this.rodlabel.TabIndex = 78;
			this.rodlabel.Text = "Number of Supports:";
			// 
			// tableLayoutPanel10
			// 
			this.tableLayoutPanel10.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel10.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel10.ColumnCount = 2;
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
			this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
			this.tableLayoutPanel10.Controls.Add(this.label_Support2, 0, 2);
			this.tableLayoutPanel10.Controls.Add(this.label_Support3, 0, 3);
			this.tableLayoutPanel10.Controls.Add(this.label_Support4, 0, 4);
			this.tableLayoutPanel10.Controls.Add(this.label_Support5, 0, 5);
			this.tableLayoutPanel10.Controls.Add(this.label_Support6, 0, 6);
			this.tableLayoutPanel10.Controls.Add(this.label207, 1, 0);
			this.tableLayoutPanel10.Controls.Add(this.label_Support1, 0, 1);
			this.tableLayoutPanel10.Controls.Add(this.label209, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.comboBox_Support1, 1, 1);
			this.tableLayoutPanel10.Controls.Add(this.comboBox_Support2, 1, 2);
			this.tableLayoutPanel10.Controls.Add(this.comboBox_Support3, 1, 3);
			this.tableLayoutPanel10.Controls.Add(this.comboBox_Support4, 1, 4);
			this.tableLayoutPanel10.Controls.Add(this.comboBox_Support5, 1, 5);
			this.tableLayoutPanel10.Controls.Add(this.comboBox_Support6, 1, 6);
			this.tableLayoutPanel10.Location = new System.Drawing.Point(217, 342);
			this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			this.tableLayoutPanel10.RowCount = 7;
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel10.Size = new System.Drawing.Size(125, 163);
			this.tableLayoutPanel10.TabIndex = 77;
			// 
			// label_Support2
			// 
			this.label_Support2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Support2.Image = global::SteelBm.Properties.Resources.hexagon1;
			this.label_Support2.Location = new System.Drawing.Point(3, 50);
			this.label_Support2.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
			this.label_Support2.Name = "label_Support2";
			this.label_Support2.Size = new System.Drawing.Size(49, 17);
			this.label_Support2.TabIndex = 24;
			this.label_Support2.Text = "2";
			this.label_Support2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Support3
			// 
			this.label_Support3.AutoSize = true;
			this.label_Support3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Support3.Image = global::SteelBm.Properties.Resources.hexagon1;
			this.label_Support3.Location = new System.Drawing.Point(3, 73);
			this.label_Support3.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
			this.label_Support3.Name = "label_Support3";
			this.label_Support3.Size = new System.Drawing.Size(49, 17);
			this.label_Support3.TabIndex = 25;
			this.label_Support3.Text = "3";
			this.label_Support3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Support4
			// 
			this.label_Support4.AutoSize = true;
			this.label_Support4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Support4.Image = global::SteelBm.Properties.Resources.hexagon1;
			this.label_Support4.Location = new System.Drawing.Point(3, 96);
			this.label_Support4.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
			this.label_Support4.Name = "label_Support4";
			this.label_Support4.Size = new System.Drawing.Size(49, 17);
			this.label_Support4.TabIndex = 26;
			this.label_Support4.Text = "4";
			this.label_Support4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Support5
			// 
			this.label_Support5.AutoSize = true;
			this.label_Support5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Support5.Image = global::SteelBm.Properties.Resources.hexagon1;
			this.label_Support5.Location = new System.Drawing.Point(3, 119);
			this.label_Support5.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
			this.label_Support5.Name = "label_Support5";
			this.label_Support5.Size = new System.Drawing.Size(49, 17);
			this.label_Support5.TabIndex = 27;
			this.label_Support5.Text = "5";
			this.label_Support5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Support6
			// 
			this.label_Support6.AutoSize = true;
			this.label_Support6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Support6.Image = global::SteelBm.Properties.Resources.hexagon1;
			this.label_Support6.Location = new System.Drawing.Point(3, 142);
			this.label_Support6.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
			this.label_Support6.Name = "label_Support6";
			this.label_Support6.Size = new System.Drawing.Size(49, 17);
			this.label_Support6.TabIndex = 28;
			this.label_Support6.Text = "6";
			this.label_Support6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label207
			// 
			this.label207.AutoSize = true;
			this.label207.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label207.Location = new System.Drawing.Point(56, 1);
			this.label207.Margin = new System.Windows.Forms.Padding(0);
			this.label207.Name = "label207";
			this.label207.Size = new System.Drawing.Size(68, 22);
			this.label207.TabIndex = 33;
			this.label207.Text = "Type";
			this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Support1
			// 
			this.label_Support1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Support1.Image = global::SteelBm.Properties.Resources.hexagon1;
			this.label_Support1.Location = new System.Drawing.Point(3, 27);
			this.label_Support1.Margin = new System.Windows.Forms.Padding(2, 3, 3, 2);
			this.label_Support1.Name = "label_Support1";
			this.label_Support1.Size = new System.Drawing.Size(49, 17);
			this.label_Support1.TabIndex = 34;
			this.label_Support1.Text = "1";
			this.label_Support1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label209
			// 
			this.label209.AutoSize = true;
			this.label209.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label209.Location = new System.Drawing.Point(4, 1);
			this.label209.Name = "label209";
			this.label209.Size = new System.Drawing.Size(48, 22);
			this.label209.TabIndex = 37;
			this.label209.Text = "Support";
			this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox_Support1
			// 
			this.comboBox_Support1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_Support1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Support1.FormattingEnabled = true;
			this.comboBox_Support1.Items.AddRange(new object[] {
			"Pinned",
			"Fixed"});
			this.comboBox_Support1.Location = new System.Drawing.Point(57, 25);
			this.comboBox_Support1.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox_Support1.Name = "comboBox_Support1";
			this.comboBox_Support1.Size = new System.Drawing.Size(66, 21);
			this.comboBox_Support1.TabIndex = 38;
			this.comboBox_Support1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLeftSupport_SelectedIndexChanged);
			// 
			// comboBox_Support2
			// 
			this.comboBox_Support2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_Support2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Support2.FormattingEnabled = true;
			this.comboBox_Support2.Items.AddRange(new object[] {
			"Pinned",
			"Fixed"});
			this.comboBox_Support2.Location = new System.Drawing.Point(57, 48);
			this.comboBox_Support2.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox_Support2.Name = "comboBox_Support2";
			this.comboBox_Support2.Size = new System.Drawing.Size(66, 21);
			this.comboBox_Support2.TabIndex = 39;
			this.comboBox_Support2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRightSupport_SelectedIndexChanged);
			// 
			// comboBox_Support3
			// 
			this.comboBox_Support3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_Support3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Support3.FormattingEnabled = true;
			this.comboBox_Support3.Items.AddRange(new object[] {
			"Pinned",
			"Fixed"});
			this.comboBox_Support3.Location = new System.Drawing.Point(57, 71);
			this.comboBox_Support3.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox_Support3.Name = "comboBox_Support3";
			this.comboBox_Support3.Size = new System.Drawing.Size(66, 21);
			this.comboBox_Support3.TabIndex = 40;
			this.comboBox_Support3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRightSupport_SelectedIndexChanged);
			// 
			// comboBox_Support4
			// 
			this.comboBox_Support4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_Support4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Support4.FormattingEnabled = true;
			this.comboBox_Support4.Items.AddRange(new object[] {
			"Pinned",
			"Fixed"});
			this.comboBox_Support4.Location = new System.Drawing.Point(57, 94);
			this.comboBox_Support4.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox_Support4.Name = "comboBox_Support4";
			this.comboBox_Support4.Size = new System.Drawing.Size(66, 21);
			this.comboBox_Support4.TabIndex = 41;
			this.comboBox_Support4.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRightSupport_SelectedIndexChanged);
			// 
			// comboBox_Support5
			// 
			this.comboBox_Support5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_Support5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Support5.FormattingEnabled = true;
			this.comboBox_Support5.Items.AddRange(new object[] {
			"Pinned",
			"Fixed"});
			this.comboBox_Support5.Location = new System.Drawing.Point(57, 117);
			this.comboBox_Support5.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox_Support5.Name = "comboBox_Support5";
			this.comboBox_Support5.Size = new System.Drawing.Size(66, 21);
			this.comboBox_Support5.TabIndex = 42;
			this.comboBox_Support5.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRightSupport_SelectedIndexChanged);
			// 
			// comboBox_Support6
			// 
			this.comboBox_Support6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBox_Support6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Support6.FormattingEnabled = true;
			this.comboBox_Support6.Items.AddRange(new object[] {
			"Pinned",
			"Fixed"});
			this.comboBox_Support6.Location = new System.Drawing.Point(57, 140);
			this.comboBox_Support6.Margin = new System.Windows.Forms.Padding(1);
			this.comboBox_Support6.Name = "comboBox_Support6";
			this.comboBox_Support6.Size = new System.Drawing.Size(66, 21);
			this.comboBox_Support6.TabIndex = 43;
			this.comboBox_Support6.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRightSupport_SelectedIndexChanged);
			// 
			// label_Span7Units
			// 
			this.label_Span7Units.AutoSize = true;
			this.label_Span7Units.Location = new System.Drawing.Point(168, 509);
			this.label_Span7Units.Name = "label_Span7Units";
			this.label_Span7Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span7Units.TabIndex = 76;
			this.label_Span7Units.Text = "ft";
			// 
			// label_Span6Units
			// 
			this.label_Span6Units.AutoSize = true;
			this.label_Span6Units.Location = new System.Drawing.Point(168, 486);
			this.label_Span6Units.Name = "label_Span6Units";
			this.label_Span6Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span6Units.TabIndex = 75;
			this.label_Span6Units.Text = "ft";
			// 
			// label_Span5Units
			// 
			this.label_Span5Units.AutoSize = true;
			this.label_Span5Units.Location = new System.Drawing.Point(168, 462);
			this.label_Span5Units.Name = "label_Span5Units";
			this.label_Span5Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span5Units.TabIndex = 74;
			this.label_Span5Units.Text = "ft";
			// 
			// label_Span4Units
			// 
			this.label_Span4Units.AutoSize = true;
			this.label_Span4Units.Location = new System.Drawing.Point(168, 440);
			this.label_Span4Units.Name = "label_Span4Units";
			this.label_Span4Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span4Units.TabIndex = 73;
			this.label_Span4Units.Text = "ft";
			// 
			// label_Span3Units
			// 
			this.label_Span3Units.AutoSize = true;
			this.label_Span3Units.Location = new System.Drawing.Point(168, 416);
			this.label_Span3Units.Name = "label_Span3Units";
			this.label_Span3Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span3Units.TabIndex = 72;
			this.label_Span3Units.Text = "ft";
			// 
			// label_Span2Units
			// 
			this.label_Span2Units.AutoSize = true;
			this.label_Span2Units.Location = new System.Drawing.Point(168, 393);
			this.label_Span2Units.Name = "label_Span2Units";
			this.label_Span2Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span2Units.TabIndex = 71;
			this.label_Span2Units.Text = "ft";
			// 
			// label_Span1Units
			// 
			this.label_Span1Units.AutoSize = true;
			this.label_Span1Units.Location = new System.Drawing.Point(168, 371);
			this.label_Span1Units.Name = "label_Span1Units";
			this.label_Span1Units.Size = new System.Drawing.Size(13, 13);
			this.label_Span1Units.TabIndex = 70;
			this.label_Span1Units.Text = "ft";
			// 
			// tableLayoutPanel9
			// 
			this.tableLayoutPanel9.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel9.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel9.ColumnCount = 2;
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
			this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 39F));
			this.tableLayoutPanel9.Controls.Add(this.label_Span7, 0, 7);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span6, 1, 6);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span5, 1, 5);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span4, 1, 4);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span3, 1, 3);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span2, 1, 2);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span1, 1, 1);
			this.tableLayoutPanel9.Controls.Add(this.label_Span1, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.label_Span2, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.label_Span3, 0, 3);
			this.tableLayoutPanel9.Controls.Add(this.label_Span4, 0, 4);
			this.tableLayoutPanel9.Controls.Add(this.label_Span5, 0, 5);
			this.tableLayoutPanel9.Controls.Add(this.label_Span6, 0, 6);
			this.tableLayoutPanel9.Controls.Add(this.label188, 1, 0);
			this.tableLayoutPanel9.Controls.Add(this.textBox_Span7, 1, 7);
			this.tableLayoutPanel9.Controls.Add(this.label190, 0, 0);
			this.tableLayoutPanel9.Location = new System.Drawing.Point(45, 342);
			this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";
			this.tableLayoutPanel9.RowCount = 8;
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel9.Size = new System.Drawing.Size(120, 185);
			this.tableLayoutPanel9.TabIndex = 69;
			// 
			// label_Span7
			// 
			this.label_Span7.AutoSize = true;
			this.label_Span7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Span7.Location = new System.Drawing.Point(4, 162);
			this.label_Span7.Name = "label_Span7";
			this.label_Span7.Size = new System.Drawing.Size(50, 22);
			this.label_Span7.TabIndex = 36;
			this.label_Span7.Text = "R Cant";
			this.label_Span7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_Span6
			// 
			this.textBox_Span6.BackColor = System.Drawing.Color.White;
			this.textBox_Span6.Location = new System.Drawing.Point(59, 140);
			this.textBox_Span6.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_Span6.MaxLength = 5;
			this.textBox_Span6.Name = "textBox_Span6";
			this.textBox_Span6.Size = new System.Drawing.Size(59, 20);
			this.textBox_Span6.TabIndex = 23;
			this.textBox_Span6.Text = "5.00";
			this.textBox_Span6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Span6.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_Span6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_Span6.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_Span5
			// 
			this.textBox_Span5.BackColor = System.Drawing.Color.White;
			this.textBox_Span5.Location = new System.Drawing.Point(59, 117);
			this.textBox_Span5.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_Span5.MaxLength = 5;
			this.textBox_Span5.Name = "textBox_Span5";
			this.textBox_Span5.Size = new System.Drawing.Size(59, 20);
			this.textBox_Span5.TabIndex = 20;
			this.textBox_Span5.Text = "10.00";
			this.textBox_Span5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Span5.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_Span5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_Span5.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_Span4
			// 
			this.textBox_Span4.BackColor = System.Drawing.Color.White;
			this.textBox_Span4.Location = new System.Drawing.Point(59, 94);
			this.textBox_Span4.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_Span4.MaxLength = 5;
			this.textBox_Span4.Name = "textBox_Span4";
			this.textBox_Span4.Size = new System.Drawing.Size(59, 20);
			this.textBox_Span4.TabIndex = 17;
			this.textBox_Span4.Text = "10.00";
			this.textBox_Span4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Span4.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_Span4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_Span4.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_Span3
			// 
			this.textBox_Span3.BackColor = System.Drawing.Color.White;
			this.textBox_Span3.Location = new System.Drawing.Point(59, 71);
			this.textBox_Span3.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_Span3.MaxLength = 5;
			this.textBox_Span3.Name = "textBox_Span3";
			this.textBox_Span3.Size = new System.Drawing.Size(59, 20);
			this.textBox_Span3.TabIndex = 14;
			this.textBox_Span3.Text = "10.00";
			this.textBox_Span3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Span3.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_Span3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_Span3.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_Span2
			// 
			this.textBox_Span2.BackColor = System.Drawing.Color.White;
			this.textBox_Span2.Location = new System.Drawing.Point(59, 48);
			this.textBox_Span2.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_Span2.MaxLength = 5;
			this.textBox_Span2.Name = "textBox_Span2";
			this.textBox_Span2.Size = new System.Drawing.Size(59, 20);
			this.textBox_Span2.TabIndex = 11;
			this.textBox_Span2.Text = "10.00";
			this.textBox_Span2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Span2.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_Span2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_Span2.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_Span1
			// 
			this.textBox_Span1.BackColor = System.Drawing.Color.White;
			this.textBox_Span1.Location = new System.Drawing.Point(59, 25);
			this.textBox_Span1.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_Span1.MaxLength = 5;
			this.textBox_Span1.Name = "textBox_Span1";
			this.textBox_Span1.Size = new System.Drawing.Size(59, 20);
			this.textBox_Span1.TabIndex = 8;
			this.textBox_Span1.Text = "10.00";
			this.textBox_Span1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_Span1.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_Span1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_Span1.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// label_Span1
			// 
			this.label_Span1.AutoSize = true;
			this.label_Span1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Span1.Image = global::SteelBm.Properties.Resources.bubble;
			this.label_Span1.Location = new System.Drawing.Point(4, 26);
			this.label_Span1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
			this.label_Span1.Name = "label_Span1";
			this.label_Span1.Size = new System.Drawing.Size(50, 19);
			this.label_Span1.TabIndex = 24;
			this.label_Span1.Text = "1";
			this.label_Span1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Span2
			// 
			this.label_Span2.AutoSize = true;
			this.label_Span2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Span2.Image = global::SteelBm.Properties.Resources.bubble;
			this.label_Span2.Location = new System.Drawing.Point(4, 49);
			this.label_Span2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
			this.label_Span2.Name = "label_Span2";
			this.label_Span2.Size = new System.Drawing.Size(50, 19);
			this.label_Span2.TabIndex = 25;
			this.label_Span2.Text = "2";
			this.label_Span2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_Span3
			// 
			this.label_Span3.AutoSize = true;
			this.label_Span3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_Span3.Image = global::SteelBm.Properties.Resources.bubble;
			this.label_Span3.Location = new System.Drawing.Point(4, 72);
			// 
			// tableLayoutPanel_Moments_Const
			// 
			this.tableLayoutPanel_Moments_Const.AutoSize = true;
			this.tableLayoutPanel_Moments_Const.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel_Moments_Const.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel_Moments_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tableLayoutPanel_Moments_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.tableLayoutPanel_Moments_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M1Dist_Const, 2, 1);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M2Dist_Const, 2, 2);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M3Dist_Const, 2, 3);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M4Dist_Const, 2, 4);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M5Dist_Const, 2, 5);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M6Dist_Const, 2, 6);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label_MDistUnits_Const, 3, 0);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label404, 0, 1);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label405, 0, 2);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label393, 0, 3);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label394, 0, 4);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label395, 0, 5);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label397, 0, 6);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label_MDeadUnits_Const, 4, 0);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M1Dead_Const, 4, 1);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M2Dead_Const, 4, 2);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M3Dead_Const, 4, 3);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M4Dead_Const, 4, 4);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M5Dead_Const, 4, 5);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M6Dead_Const, 4, 6);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label407, 5, 0);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M1Live_Const, 5, 1);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M2Live_Const, 5, 2);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M3Live_Const, 5, 3);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M4Live_Const, 5, 4);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M5Live_Const, 5, 5);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.textBox_M6Live_Const, 5, 6);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label_MLiveUnits_Const, 6, 0);
			this.tableLayoutPanel_Moments_Const.Controls.Add(this.label408, 1, 1);
			this.tableLayoutPanel_Moments_Const.Location = new System.Drawing.Point(81, 432);
			this.tableLayoutPanel_Moments_Const.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel_Moments_Const.RowCount = 7;
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel_Moments_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.tableLayoutPanel_Moments_Const.Size = new System.Drawing.Size(255, 184);
			this.tableLayoutPanel_Moments_Const.TabIndex = 15;
			// 
			// textBox_M1Dead_Const
			// 
			this.textBox_M1Dead_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M1Dead_Const.Location = new System.Drawing.Point(152, 26);
			this.textBox_M1Dead_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M1Dead_Const.MaxLength = 10;
			this.textBox_M1Dead_Const.Name = "textBox_M1Dead_Const";
			this.textBox_M1Dead_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M1Dead_Const.TabIndex = 10;
			this.textBox_M1Dead_Const.Text = "0";
			this.textBox_M1Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M1Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M1Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M1Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M2Dead_Const
			// 
			this.textBox_M2Dead_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M2Dead_Const.Location = new System.Drawing.Point(152, 49);
			this.textBox_M2Dead_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M2Dead_Const.MaxLength = 10;
			this.textBox_M2Dead_Const.Name = "textBox_M2Dead_Const";
			this.textBox_M2Dead_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M2Dead_Const.TabIndex = 12;
			this.textBox_M2Dead_Const.Text = "0";
			this.textBox_M2Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M2Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M2Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M2Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// label393
			// 
			this.label393.AutoSize = true;
			this.label393.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label393.Image = global::SteelBm.Properties.Resources.Moment_U;
			this.label393.Location = new System.Drawing.Point(4, 74);
			this.label393.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.label393.Name = "label393";
			this.label393.Size = new System.Drawing.Size(47, 19);
			this.label393.TabIndex = 32;
			this.label393.Text = "3";
			this.label393.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label394
			// 
			this.label394.AutoSize = true;
			this.label394.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label394.Image = global::SteelBm.Properties.Resources.Moment_U;
			this.label394.Location = new System.Drawing.Point(4, 97);
			this.label394.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.label394.Name = "label394";
			this.label394.Size = new System.Drawing.Size(47, 19);
			this.label394.TabIndex = 33;
			this.label394.Text = "4";
			this.label394.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_M3Dead_Const
			// 
			this.textBox_M3Dead_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M3Dead_Const.Location = new System.Drawing.Point(152, 72);
			this.textBox_M3Dead_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M3Dead_Const.MaxLength = 10;
			this.textBox_M3Dead_Const.Name = "textBox_M3Dead_Const";
			this.textBox_M3Dead_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M3Dead_Const.TabIndex = 14;
			this.textBox_M3Dead_Const.Text = "0";
			this.textBox_M3Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M3Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M3Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M3Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M4Dead_Const
			// 
			this.textBox_M4Dead_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M4Dead_Const.Location = new System.Drawing.Point(152, 95);
			this.textBox_M4Dead_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M4Dead_Const.MaxLength = 10;
			this.textBox_M4Dead_Const.Name = "textBox_M4Dead_Const";
			this.textBox_M4Dead_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M4Dead_Const.TabIndex = 16;
			this.textBox_M4Dead_Const.Text = "0";
			this.textBox_M4Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M4Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M4Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M4Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// label_MLiveUnits_Const
			// 
			this.label_MLiveUnits_Const.Location = new System.Drawing.Point(222, 0);
			this.label_MLiveUnits_Const.Name = "unitsLabel6";
			this.label_MLiveUnits_Const.Size = new System.Drawing.Size(37, 23);
			this.label_MLiveUnits_Const.TabIndex = 8;
			this.label_MLiveUnits_Const.Text = "unit";
			this.label_MLiveUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_MDeadUnits_Const
			// 
			this.label_MDeadUnits_Const.Location = new System.Drawing.Point(153, 0);
			this.label_MDeadUnits_Const.Name = "unitsLabel5";
			this.label_MDeadUnits_Const.Size = new System.Drawing.Size(37, 23);
			this.label_MDeadUnits_Const.TabIndex = 7;
			this.label_MDeadUnits_Const.Text = "unit";
			this.label_MDeadUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBox_M5Dead_Const
			// 
			this.textBox_M5Dead_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M5Dead_Const.Location = new System.Drawing.Point(152, 118);
			this.textBox_M5Dead_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M5Dead_Const.MaxLength = 10;
			this.textBox_M5Dead_Const.Name = "textBox_M5Dead_Const";
			this.textBox_M5Dead_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M5Dead_Const.TabIndex = 18;
			this.textBox_M5Dead_Const.Text = "0";
			this.textBox_M5Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M5Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M5Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M5Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M6Dead_Const
			// 
			this.textBox_M6Dead_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M6Dead_Const.Location = new System.Drawing.Point(152, 141);
			this.textBox_M6Dead_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M6Dead_Const.MaxLength = 10;
			this.textBox_M6Dead_Const.Name = "textBox_M6Dead_Const";
			this.textBox_M6Dead_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M6Dead_Const.TabIndex = 20;
			this.textBox_M6Dead_Const.Text = "0";
			this.textBox_M6Dead_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M6Dead_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M6Dead_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M6Dead_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// label404
			// 
			this.label404.AutoSize = true;
			this.label404.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label404.Image = global::SteelBm.Properties.Resources.Moment_U;
			this.label404.Location = new System.Drawing.Point(4, 28);
			this.label404.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.label404.Name = "label404";
			this.label404.Size = new System.Drawing.Size(47, 19);
			this.label404.TabIndex = 28;
			this.label404.Text = "1";
			this.label404.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label405
			// 
			this.label405.AutoSize = true;
			this.label405.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label405.Image = global::SteelBm.Properties.Resources.Moment_U;
			this.label405.Location = new System.Drawing.Point(4, 51);
			this.label405.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
			this.label405.Name = "label405";
			this.label405.Size = new System.Drawing.Size(47, 19);
			this.label405.TabIndex = 29;
			this.label405.Text = "2";
			this.label405.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_M2Dist_Const
			// 
			this.textBox_M2Dist_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M2Dist_Const.Location = new System.Drawing.Point(58, 49);
			this.textBox_M2Dist_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M2Dist_Const.MaxLength = 5;
			this.textBox_M2Dist_Const.Name = "textBox_M2Dist_Const";
			this.textBox_M2Dist_Const.Size = new System.Drawing.Size(65, 20);
			this.textBox_M2Dist_Const.TabIndex = 4;
			this.textBox_M2Dist_Const.Text = "10";
			this.textBox_M2Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M2Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M2Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M2Dist_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M3Dist_Const
			// 
			this.textBox_M3Dist_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M3Dist_Const.Location = new System.Drawing.Point(58, 72);
			this.textBox_M3Dist_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M3Dist_Const.MaxLength = 5;
			this.textBox_M3Dist_Const.Name = "textBox_M3Dist_Const";
			this.textBox_M3Dist_Const.Size = new System.Drawing.Size(65, 20);
			this.textBox_M3Dist_Const.TabIndex = 6;
			this.textBox_M3Dist_Const.Text = "10";
			this.textBox_M3Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M3Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M3Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M3Dist_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M4Dist_Const
			// 
			this.textBox_M4Dist_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M4Dist_Const.Location = new System.Drawing.Point(58, 95);
			this.textBox_M4Dist_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M4Dist_Const.MaxLength = 5;
			this.textBox_M4Dist_Const.Name = "textBox_M4Dist_Const";
			this.textBox_M4Dist_Const.Size = new System.Drawing.Size(65, 20);
			this.textBox_M4Dist_Const.TabIndex = 8;
			this.textBox_M4Dist_Const.Text = "10";
			this.textBox_M4Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M4Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M4Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M4Dist_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M5Dist_Const
			// 
			this.textBox_M5Dist_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M5Dist_Const.Location = new System.Drawing.Point(58, 118);
			this.textBox_M5Dist_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M5Dist_Const.MaxLength = 5;
			this.textBox_M5Dist_Const.Name = "textBox_M5Dist_Const";
			this.textBox_M5Dist_Const.Size = new System.Drawing.Size(65, 20);
			this.textBox_M5Dist_Const.TabIndex = 10;
			this.textBox_M5Dist_Const.Text = "10";
			this.textBox_M5Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M5Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M5Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M5Dist_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M6Dist_Const
			// 
			this.textBox_M6Dist_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M6Dist_Const.Location = new System.Drawing.Point(58, 141);
			this.textBox_M6Dist_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M6Dist_Const.MaxLength = 5;
			this.textBox_M6Dist_Const.Name = "textBox_M6Dist_Const";
			this.textBox_M6Dist_Const.Size = new System.Drawing.Size(65, 20);
			this.textBox_M6Dist_Const.TabIndex = 12;
			this.textBox_M6Dist_Const.Text = "10";
			this.textBox_M6Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M6Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M6Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M6Dist_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// label_MDistUnits_Const
			// 
			this.label_MDistUnits_Const.Location = new System.Drawing.Point(124, 0);
			this.label_MDistUnits_Const.Name = "unitsLabel4";
			this.label_MDistUnits_Const.Size = new System.Drawing.Size(37, 23);
			this.label_MDistUnits_Const.TabIndex = 6;
			this.label_MDistUnits_Const.Text = "units";
			this.label_MDistUnits_Const.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label407
			// 
			this.label407.AutoSize = true;
			this.label407.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label407.Location = new System.Drawing.Point(254, 1);
			this.label407.Margin = new System.Windows.Forms.Padding(0);
			this.label407.Name = "label407";
			this.label407.Size = new System.Drawing.Size(0, 22);
			this.label407.TabIndex = 35;
			this.label407.Text = "dd";
			this.label407.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_M1Dist_Const
			// 
			this.textBox_M1Dist_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M1Dist_Const.Location = new System.Drawing.Point(58, 26);
			this.textBox_M1Dist_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M1Dist_Const.MaxLength = 5;
			this.textBox_M1Dist_Const.Name = "textBox_M1Dist_Const";
			this.textBox_M1Dist_Const.Size = new System.Drawing.Size(65, 20);
			this.textBox_M1Dist_Const.TabIndex = 2;
			this.textBox_M1Dist_Const.Text = "10";
			this.textBox_M1Dist_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M1Dist_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M1Dist_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M1Dist_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// label408
			// 
			this.label408.AutoSize = true;
			this.label408.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label408.Location = new System.Drawing.Point(59, 1);
			this.label408.Margin = new System.Windows.Forms.Padding(0);
			this.label408.Name = "label408";
			this.label408.Size = new System.Drawing.Size(65, 22);
			this.label408.TabIndex = 37;
			this.label408.Text = "Distance";
			this.label408.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_M1Live_Const
			// 
			this.textBox_M1Live_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M1Live_Const.Location = new System.Drawing.Point(251, 26);
			this.textBox_M1Live_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M1Live_Const.MaxLength = 10;
			this.textBox_M1Live_Const.Name = "textBox_M1Live_Const";
			this.textBox_M1Live_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M1Live_Const.TabIndex = 11;
			this.textBox_M1Live_Const.Text = "0";
			this.textBox_M1Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M1Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M1Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M1Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M2Live_Const
			// 
			this.textBox_M2Live_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M2Live_Const.Location = new System.Drawing.Point(251, 49);
			this.textBox_M2Live_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M2Live_Const.MaxLength = 10;
			this.textBox_M2Live_Const.Name = "textBox_M2Live_Const";
			this.textBox_M2Live_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M2Live_Const.TabIndex = 13;
			this.textBox_M2Live_Const.Text = "0";
			this.textBox_M2Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M2Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M2Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M2Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M3Live_Const
			// 
			this.textBox_M3Live_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M3Live_Const.Location = new System.Drawing.Point(251, 72);
			this.textBox_M3Live_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M3Live_Const.MaxLength = 10;
			this.textBox_M3Live_Const.Name = "textBox_M3Live_Const";
			this.textBox_M3Live_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M3Live_Const.TabIndex = 15;
			this.textBox_M3Live_Const.Text = "0";
			this.textBox_M3Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M3Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M3Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M3Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M4Live_Const
			// 
			this.textBox_M4Live_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M4Live_Const.Location = new System.Drawing.Point(251, 95);
			this.textBox_M4Live_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M4Live_Const.MaxLength = 10;
			this.textBox_M4Live_Const.Name = "textBox_M4Live_Const";
			this.textBox_M4Live_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M4Live_Const.TabIndex = 17;
			this.textBox_M4Live_Const.Text = "0";
			this.textBox_M4Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M4Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M4Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M4Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M5Live_Const
			// 
			this.textBox_M5Live_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M5Live_Const.Location = new System.Drawing.Point(251, 118);
			this.textBox_M5Live_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M5Live_Const.MaxLength = 10;
			this.textBox_M5Live_Const.Name = "textBox_M5Live_Const";
			this.textBox_M5Live_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M5Live_Const.TabIndex = 19;
			this.textBox_M5Live_Const.Text = "0";
			this.textBox_M5Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M5Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M5Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M5Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// textBox_M6Live_Const
			// 
			this.textBox_M6Live_Const.BackColor = System.Drawing.Color.White;
			this.textBox_M6Live_Const.Location = new System.Drawing.Point(251, 141);
			this.textBox_M6Live_Const.Margin = new System.Windows.Forms.Padding(1);
			this.textBox_M6Live_Const.MaxLength = 10;
			this.textBox_M6Live_Const.Name = "textBox_M6Live_Const";
			this.textBox_M6Live_Const.Size = new System.Drawing.Size(98, 20);
			this.textBox_M6Live_Const.TabIndex = 21;
			this.textBox_M6Live_Const.Text = "0";
			this.textBox_M6Live_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBox_M6Live_Const.Enter += new System.EventHandler(this.textBox_Enter);
			this.textBox_M6Live_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox_M6Live_Const.Leave += new System.EventHandler(this.textBox_Leave);
			// 
			// pictureBox13
			// 
			this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox13.Image = global::SteelBm.Properties.Resources.ANY_INPUT_graph;
			this.pictureBox13.Location = new System.Drawing.Point(0, 1);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(430, 75);
			this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox13.TabIndex = 41;
			this.pictureBox13.TabStop = false;
			// 
			// tabGeneral
			// 
			this.tabGeneral.Controls.Add(this.groupBox2);
			this.tabGeneral.Controls.Add(this.tabControl2);
			this.tabGeneral.Location = new System.Drawing.Point(4, 22);
			this.tabGeneral.Name = "tabGeneral";
			this.tabGeneral.Size = new System.Drawing.Size(602, 624);
			this.tabGeneral.TabIndex = 0;
			this.tabGeneral.Text = "General Info";
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.linkLabel6);
			this.groupBox2.Controls.Add(this.linkLabel5);
			this.groupBox2.Controls.Add(this.linkLabel4);
			this.groupBox2.Controls.Add(this.linkLabel3);
			this.groupBox2.Controls.Add(this.linkLabel2);
			this.groupBox2.Controls.Add(this.linkLabel1);
			this.groupBox2.Controls.Add(this.label245);
			this.groupBox2.Controls.Add(this.label341);
			this.groupBox2.Controls.Add(this.panel11);
			this.groupBox2.Controls.Add(this.companyNameText);
			this.groupBox2.Controls.Add(this.label237);
			this.groupBox2.Controls.Add(this.textBox_Notes);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.textBox_Description);
			this.groupBox2.Controls.Add(this.textBox_Engineer);
			this.groupBox2.Controls.Add(this.textBox_Project);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(32, 510);
			this.groupBox2.Name = "groupBox2";
			this.helpProvider1.SetShowHelp(this.groupBox2, true);
			this.groupBox2.Size = new System.Drawing.Size(537, 283);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Project Info";
			// 
			// linkLabel6
			// 
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.Location = new System.Drawing.Point(467, 225);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(47, 13);
			this.linkLabel6.TabIndex = 18;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "ANALYSIS";
			// 
			// linkLabel5
			// 
			this.linkLabel5.AutoSize = true;
			this.linkLabel5.Location = new System.Drawing.Point(467, 170);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(45, 13);
			this.linkLabel5.TabIndex = 17;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "SERVER";
			// 
			// linkLabel4
			// 
			this.linkLabel4.AutoSize = true;
			this.linkLabel4.Location = new System.Drawing.Point(467, 142);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(56, 13);
			this.linkLabel4.TabIndex = 16;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "STEEL-DB";
			// 
			// linkLabel3
			// 
			this.linkLabel3.AutoSize = true;
			this.linkLabel3.Location = new System.Drawing.Point(467, 114);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(65, 13);
			this.linkLabel3.TabIndex = 15;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.Text = "ASD ENGINE";
			// 
			// linkLabel2
			// 
			this.linkLabel2.AutoSize = true;
			this.linkLabel2.Location = new System.Drawing.Point(467, 86);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(64, 13);
			this.linkLabel2.TabIndex = 14;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "CORE MODEL";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(467, 58);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(57, 13);
			this.linkLabel1.TabIndex = 13;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "STEEL-BM";
			// 
			// label245
			// 
			this.label245.AutoSize = true;
			this.label245.Location = new System.Drawing.Point(276, 112);
			this.label245.Name = "label245";
			this.label245.Size = new System.Drawing.Size(89, 13);
			this.label245.TabIndex = 12;
			this.label245.Text = "Assembly Version:";
			// 
			// label341
			// 
			this.label341.AutoSize = true;
			this.label341.Location = new System.Drawing.Point(285, 140);
			this.label341.Name = "label341";
			this.label341.Size = new System.Drawing.Size(81, 13);
			this.label341.TabIndex = 11;
			this.label341.Text = "Model Versions:";
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.Transparent;
			this.panel11.Controls.Add(this.pictureBox13);
			this.panel11.Location = new System.Drawing.Point(32, 205);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(430, 80);
			this.panel11.TabIndex = 34;
			// 
			// companyNameText
			// 
			this.companyNameText.AcceptsTab = true;
			this.companyNameText.Location = new System.Drawing.Point(124, 82);
			this.companyNameText.MaxLength = 99;
			this.companyNameText.Multiline = true;
			this.companyNameText.Name = "companyNameText";
			this.helpProvider1.SetShowHelp(this.companyNameText, true);
			this.companyNameText.Size = new System.Drawing.Size(121, 20);
			this.companyNameText.TabIndex = 10;
			// 
			// label237
			// 
			this.label237.AutoSize = true;
			this.label237.Location = new System.Drawing.Point(17, 86);
			this.label237.Name = "label237";
			this.label237.Size = new System.Drawing.Size(77, 13);
			this.label237.TabIndex = 9;
			this.label237.Text = "Company Info:";
			// 
			// textBox_Notes
			// 
			this.textBox_Notes.AcceptsTab = true;
			this.textBox_Notes.Location = new System.Drawing.Point(123, 108);
			this.textBox_Notes.MaxLength = 99;
			this.textBox_Notes.Multiline = true;
			this.textBox_Notes.Name = "textBox_Notes";
			this.helpProvider1.SetShowHelp(this.textBox_Notes, true);
			this.textBox_Notes.Size = new System.Drawing.Size(121, 20);
			this.textBox_Notes.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(36, 110);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Descriptor:";
			// 
			// textBox_Description
			// 
			this.textBox_Description.AcceptsTab = true;
			this.textBox_Description.Location = new System.Drawing.Point(123, 134);
			this.textBox_Description.MaxLength = 99;
			this.textBox_Description.Multiline = true;
			this.textBox_Description.Name = "textBox_Description";
			this.helpProvider1.SetShowHelp(this.textBox_Description, true);
			this.textBox_Description.Size = new System.Drawing.Size(121, 20);
			this.textBox_Description.TabIndex = 6;
			// 
			// textBox_Engineer
			// 
			this.textBox_Engineer.AcceptsTab = true;
			this.textBox_Engineer.Location = new System.Drawing.Point(123, 56);
			this.textBox_Engineer.MaxLength = 99;
			this.textBox_Engineer.Multiline = true;
			this.textBox_Engineer.Name = "textBox_Engineer";
			this.helpProvider1.SetShowHelp(this.textBox_Engineer, true);
			this.textBox_Engineer.Size = new System.Drawing.Size(121, 20);
			this.textBox_Engineer.TabIndex = 5;
			// 
			// textBox_Project
			// 
			this.textBox_Project.AcceptsTab = true;
			this.textBox_Project.Location = new System.Drawing.Point(123, 30);
			this.textBox_Project.MaxLength = 99;
			this.textBox_Project.Multiline = true;
			this.textBox_Project.Name = "textBox_Project";
			this.helpProvider1.SetShowHelp(this.textBox_Project, true);
			this.textBox_Project.Size = new System.Drawing.Size(121, 20);
			this.textBox_Project.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(62, 136);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Description:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(73, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Engineer:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(85, 34);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Client:";
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabTemplate);
			this.tabControl2.Controls.Add(this.tabCondensed);
			this.tabControl2.Controls.Add(this.tabDetailed);
			this.tabControl2.Controls.Add(this.tabGraph);
			this.tabControl2.Location = new System.Drawing.Point(29, 15);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(539, 467);
			this.tabControl2.TabIndex = 6;
			// 
			// tabTemplate
			// 
			this.tabTemplate.AutoScroll = true;
			this.tabTemplate.Controls.Add(this.label122);
			this.tabTemplate.Controls.Add(this.panel2);
			this.tabTemplate.Controls.Add(this.label121);
			this.tabTemplate.Controls.Add(this.panel4);
			this.tabTemplate.Location = new System.Drawing.Point(4, 22);
			this.tabTemplate.Margin = new System.Windows.Forms.Padding(6);
			this.tabTemplate.Name = "tabTemplate";
			this.tabTemplate.Padding = new System.Windows.Forms.Padding(3);
			this.tabTemplate.Size = new System.Drawing.Size(531, 441);
			this.tabTemplate.TabIndex = 0;
			this.tabTemplate.Text = "Template";
			this.tabTemplate.UseVisualStyleBackColor = true;
			// 
			// label122
			// 
			this.label122.AutoSize = true;
			this.label122.Location = new System.Drawing.Point(132, 20);
			this.label122.Name = "label122";
			this.label122.Size = new System.Drawing.Size(35, 13);
			this.label122.TabIndex = 45;
			this.label122.Text = "label3";
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(10, 58);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(3);
			this.panel2.Size = new System.Drawing.Size(503, 2);
			this.panel2.TabIndex = 54;
			// 
			// label121
			// 
			this.label121.AutoSize = true;
			this.label121.Location = new System.Drawing.Point(7, 20);
			this.label121.Name = "label121";
			this.label121.Size = new System.Drawing.Size(118, 13);
			this.label121.TabIndex = 43;
			this.label121.Text = "Analysis and Designer:";
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel4.Controls.Add(this.label197);
			this.panel4.Controls.Add(this.label175);
			this.panel4.Controls.Add(this.label126);
			this.panel4.Controls.Add(this.label124);
			this.panel4.Controls.Add(this.label111);
			this.panel4.Controls.Add(this.label118);
			this.panel4.Controls.Add(this.label176);
			this.panel4.Controls.Add(this.label180);
			this.panel4.Controls.Add(this.label174);
			this.panel4.Controls.Add(this.label120);
			this.panel4.Controls.Add(this.label206);
			this.panel4.Controls.Add(this.label104);
			this.panel4.Location = new System.Drawing.Point(10, 162);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(511, 264);
			this.panel4.TabIndex = 44;
			// 
			// label197
			// 
			this.label197.AutoSize = true;
			this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label197.Location = new System.Drawing.Point(5, 233);
			this.label197.Name = "label197";
			this.label197.Size = new System.Drawing.Size(299, 13);
			this.label197.TabIndex = 35;
			this.label197.Text = "•  This software has been validated under Verification and Validation program.";
			// 
			// label175
			// 
			this.label175.AutoSize = true;
			this.label175.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label175.Location = new System.Drawing.Point(5, 201);
			this.label175.Name = "label175";
			this.label175.Size = new System.Drawing.Size(344, 13);
			this.label175.TabIndex = 34;
			this.label175.Text = "•  Please report any errors or suggestions to support@vendor.example.";
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.Location = new System.Drawing.Point(30, 185);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(148, 13);
			this.label126.TabIndex = 29;
			this.label126.Text = "https://db.example/";
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label124.Location = new System.Drawing.Point(5, 169);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(87, 13);
			this.label124.TabIndex = 28;
			this.label124.Text = "Steel-DB Portal:";
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label111.Location = new System.Drawing.Point(5, 127);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(250, 13);
			this.label111.TabIndex = 24;
			this.label111.Text = "Steel Aluminum For Windows Structures (SAWS)";
			// 
			// label118
			// 
			this.label118.AutoSize = true;
			this.label118.Location = new System.Drawing.Point(30, 143);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(254, 13);
			this.label118.TabIndex = 24;
			this.label118.Text = "https://www.sections.example/database/build4014/";
			// 
			// label176
			// 
			this.label176.AutoSize = true;
			this.label176.Location = new System.Drawing.Point(30, 95);
			this.label176.Name = "label176";
			this.label176.Size = new System.Drawing.Size(215, 26);
			this.label176.TabIndex = 28;
			this.label176.Text = "https://www.vendor.example/contact-us.html";
			// 
			// label180
			// 
			this.label180.AutoSize = true;
			this.label180.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label180.Location = new System.Drawing.Point(5, 79);
			this.label180.Name = "label180";
			this.label180.Size = new System.Drawing.Size(135, 13);
			this.label180.TabIndex = 26;
			this.label180.Text = "Support and Help Center:";
			// 
			// label174
			// 
			this.label174.AutoSize = true;
			this.label174.Location = new System.Drawing.Point(30, 111);
			this.label174.Name = "label174";
			this.label174.Size = new System.Drawing.Size(63, 13);
			this.label174.TabIndex = 25;
			this.label174.Text = "steelwiz.dll";
			// 
			// label120
			// 
			this.label120.AutoSize = true;
			this.label120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label120.Location = new System.Drawing.Point(5, 2);
			this.label120.Name = "label120";
			this.label120.Size = new System.Drawing.Size(144, 13);
			this.label120.TabIndex = 7;
			this.label120.Text = "Significant Dependencies:";
			// 
			// label206
			// 
			this.label206.Location = new System.Drawing.Point(2, 221);
			this.label206.Name = "label206";
			this.label206.Size = new System.Drawing.Size(507, 41);
			this.label206.TabIndex = 30;
			this.label206.Text = "NOTICE: THIS SOFTWARE IS PROVIDED BECAUSE THE AUTHOR BELIEVES THAT IT WILL BE HEL" +
	"PFUL TO THOSE INTERESTED IN THE TOPIC, BUT THE AUTHOR PROVIDES ABSOLUTELY NO WARR" +
	"ANTY WHATSOEVER WITH RESPECT TO ANY RESULTS OBTAINED FROM THE USE OF THE SOFTWAR" +
	"E.";
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label104.Location = new System.Drawing.Point(5, 53);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(53, 13);
			this.label104.TabIndex = 4;
			this.label104.Text = "Analysis:";
			// 
			// tabCondensed
			// 
			this.tabCondensed.AutoScroll = true;
			this.tabCondensed.BackColor = System.Drawing.SystemColors.Control;
			this.tabCondensed.Controls.Add(this.panel_Condensed);
			this.tabCondensed.Location = new System.Drawing.Point(4, 22);
			this.tabCondensed.Name = "tabCondensed";
			this.tabCondensed.Padding = new System.Windows.Forms.Padding(3);
			this.tabCondensed.Size = new System.Drawing.Size(531, 441);
			this.tabCondensed.TabIndex = 1;
			this.tabCondensed.Text = "Condensed Output";
			// 
			// panel_Condensed
			// 
			this.panel_Condensed.Cursor = System.Windows.Forms.Cursors.Default;
			this.panel_Condensed.Location = new System.Drawing.Point(8, 6);
			this.panel_Condensed.Margin = new System.Windows.Forms.Padding(0);
			this.panel_Condensed.Name = "panel_Condensed";
			this.panel_Condensed.Size = new System.Drawing.Size(515, 428);
			this.panel_Condensed.TabIndex = 40;
			// 
			// tabDetailed
			// 
			this.tabDetailed.AutoScroll = true;
			this.tabDetailed.Controls.Add(this.panel_Detailed);
			this.tabDetailed.Location = new System.Drawing.Point(4, 22);
			this.tabDetailed.Name = "tabDetailed";
			this.tabDetailed.Size = new System.Drawing.Size(531, 441);
			this.tabDetailed.TabIndex = 2;
			this.tabDetailed.Text = "Detailed Output";
			this.tabDetailed.UseVisualStyleBackColor = true;
			// 
			// panel_Detailed
			// 
			this.panel_Detailed.Location = new System.Drawing.Point(8, 6);
			this.panel_Detailed.Name = "panel_Detailed";
			this.panel_Detailed.Size = new System.Drawing.Size(515, 428);
			this.panel_Detailed.TabIndex = 42;
			// 
			// tabGraph
			// 
			this.tabGraph.AutoScroll = true;
			this.tabGraph.Controls.Add(this.comboBox_CombinationInGraph);
			this.tabGraph.Controls.Add(this.label_CombinationInGraph);
			this.tabGraph.Controls.Add(this.comboBox_SegmentInGraph);
			this.tabGraph.Controls.Add(this.label252);
			this.tabGraph.Controls.Add(this.panel_MomentDiagram);
			this.tabGraph.Controls.Add(this.panel_ShearDiagram);
			this.tabGraph.Controls.Add(this.panel_BeamElevation);
			this.tabGraph.Location = new System.Drawing.Point(4, 22);
			this.tabGraph.Name = "tabGraph";
			this.tabGraph.Size = new System.Drawing.Size(531, 441);
			this.tabGraph.TabIndex = 3;
			this.tabGraph.Text = "Graphical Output";
			this.tabGraph.UseVisualStyleBackColor = true;
			// 
			// comboBox_CombinationInGraph
			// 
			this.comboBox_CombinationInGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_CombinationInGraph.FormattingEnabled = true;
			this.comboBox_CombinationInGraph.Location = new System.Drawing.Point(389, 18);
			this.comboBox_CombinationInGraph.Name = "comboBox_CombinationInGraph";
			this.comboBox_CombinationInGraph.Size = new System.Drawing.Size(40, 21);
			this.comboBox_CombinationInGraph.TabIndex = 55;
			this.comboBox_CombinationInGraph.SelectedIndexChanged += new System.EventHandler(this.comboBoxCombinationInGraph_SelectedIndexChanged);
			// 
			// label_CombinationInGraph
			// 
			this.label_CombinationInGraph.AutoSize = true;
			this.label_CombinationInGraph.Location = new System.Drawing.Point(320, 22);
			this.label_CombinationInGraph.Name = "label_CombinationInGraph";
			this.label_CombinationInGraph.Size = new System.Drawing.Size(66, 13);
			this.label_CombinationInGraph.TabIndex = 54;
			this.label_CombinationInGraph.Text = "Combination";
			// 
			// comboBox_SegmentInGraph
			// 
			this.comboBox_SegmentInGraph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_SegmentInGraph.FormattingEnabled = true;
			this.comboBox_SegmentInGraph.Location = new System.Drawing.Point(279, 18);
			this.comboBox_SegmentInGraph.Name = "comboBox_SegmentInGraph";
			this.comboBox_SegmentInGraph.Size = new System.Drawing.Size(40, 21);
			this.comboBox_SegmentInGraph.TabIndex = 53;
			this.comboBox_SegmentInGraph.SelectedIndexChanged += new System.EventHandler(this.comboBoxSegmentInGraph_SelectedIndexChanged);
			// 
			// label252
			// 
			this.label252.AutoSize = true;
			this.label252.Location = new System.Drawing.Point(219, 21);
			this.label252.Name = "label252";
			this.label252.Size = new System.Drawing.Size(46, 13);
			this.label252.TabIndex = 52;
			this.label252.Text = "Segment";
			// 
			// panel_MomentDiagram
			// 
			this.panel_MomentDiagram.Location = new System.Drawing.Point(7, 135);
			this.panel_MomentDiagram.Name = "panel_MomentDiagram";
			this.panel_MomentDiagram.Size = new System.Drawing.Size(519, 133);
			this.panel_MomentDiagram.TabIndex = 15;
			// 
			// panel_ShearDiagram
			// 
			this.panel_ShearDiagram.Location = new System.Drawing.Point(7, 273);
			this.panel_ShearDiagram.Name = "panel_ShearDiagram";
			this.panel_ShearDiagram.Size = new System.Drawing.Size(519, 133);
			this.panel_ShearDiagram.TabIndex = 16;
			// 
			// panel_BeamElevation
			// 
			this.panel_BeamElevation.Location = new System.Drawing.Point(7, 3);
			this.panel_BeamElevation.Name = "panel_BeamElevation";
			this.panel_BeamElevation.Size = new System.Drawing.Size(201, 124);
			this.panel_BeamElevation.TabIndex = 5;
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// dlgPrint1
			// 
			this.dlgPrint1.Document = this.printDocument1;
			this.dlgPrint1.UseEXDialog = true;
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
			this.tabComposite.PerformLayout();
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
			this.groupBoxCombinations.ResumeLayout(false);
			this.groupBoxCombinations.PerformLayout();
			this.groupBox_DesignMethod.ResumeLayout(false);
			this.groupBox_DesignMethod.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage_FinalLoads.ResumeLayout(false);
			this.tabControl_Loads.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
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
			this.tableLayoutPanel_Uniform_Precomb_Const.ResumeLayout(false);
			this.tableLayoutPanel_Uniform_Precomb_Const.PerformLayout();
			this.tableLayoutPanel_Uniform_Const.ResumeLayout(false);
			this.tableLayoutPanel_Uniform_Const.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.tableLayoutPanel_Variable_Precomb_Const.ResumeLayout(false);
			this.tableLayoutPanel_Variable_Precomb_Const.PerformLayout();
			this.tableLayoutPanel_Variable_Const.ResumeLayout(false);
			this.tableLayoutPanel_Variable_Const.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.tableLayoutPanel_Concentrated_Precomb_Const.ResumeLayout(false);
			this.tableLayoutPanel_Concentrated_Precomb_Const.PerformLayout();
			this.tableLayoutPanel_Concentrated_Const.ResumeLayout(false);
			this.tableLayoutPanel_Concentrated_Const.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.tableLayoutPanel_Moments_Precomb_Const.ResumeLayout(false);
			this.tableLayoutPanel_Moments_Precomb_Const.PerformLayout();
			this.tableLayoutPanel_Moments_Const.ResumeLayout(false);
			this.tableLayoutPanel_Moments_Const.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
			this.tabGeneral.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel11.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabTemplate.ResumeLayout(false);
			this.tabTemplate.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.tabCondensed.ResumeLayout(false);
			this.tabDetailed.ResumeLayout(false);
			this.tabGraph.ResumeLayout(false);
			this.tabGraph.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
