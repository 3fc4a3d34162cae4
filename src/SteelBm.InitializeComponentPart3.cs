using System.ComponentModel;

namespace SteelBm
{
partial class SteelBm
{
#region Windows Form Designer generated code

/// <summary>
/// Sets layout and handlers; every referenced control must already be constructed.
/// </summary>
private void InitializeComponentPart3()
{
this.label_Span3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
this.label_Span3.Name = "label_Span3";
this.label_Span3.Size = new System.Drawing.Size(50, 19);
this.label_Span3.TabIndex = 26;
this.label_Span3.Text = "3";
this.label_Span3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// label_Span4
// 
this.label_Span4.AutoSize = true;
this.label_Span4.Dock = System.Windows.Forms.DockStyle.Fill;
this.label_Span4.Image = Properties.Resources.bubble;
this.label_Span4.Location = new System.Drawing.Point(4, 95);
this.label_Span4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
this.label_Span4.Name = "label_Span4";
this.label_Span4.Size = new System.Drawing.Size(50, 19);
this.label_Span4.TabIndex = 27;
this.label_Span4.Text = "4";
this.label_Span4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// label_Span5
// 
this.label_Span5.AutoSize = true;
this.label_Span5.Dock = System.Windows.Forms.DockStyle.Fill;
this.label_Span5.Image = Properties.Resources.bubble;
this.label_Span5.Location = new System.Drawing.Point(4, 118);
this.label_Span5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
this.label_Span5.Name = "label_Span5";
this.label_Span5.Size = new System.Drawing.Size(50, 19);
this.label_Span5.TabIndex = 28;
this.label_Span5.Text = "5";
this.label_Span5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// label_Span6
// 
this.label_Span6.AutoSize = true;
this.label_Span6.Dock = System.Windows.Forms.DockStyle.Fill;
this.label_Span6.Location = new System.Drawing.Point(4, 139);
this.label_Span6.Name = "label_Span6";
this.label_Span6.Size = new System.Drawing.Size(50, 22);
this.label_Span6.TabIndex = 29;
this.label_Span6.Text = "L Cant";
this.label_Span6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// label188
// 
this.label188.AutoSize = true;
this.label188.Dock = System.Windows.Forms.DockStyle.Fill;
this.label188.Location = new System.Drawing.Point(58, 1);
this.label188.Margin = new System.Windows.Forms.Padding(0);
this.label188.Name = "label188";
this.label188.Size = new System.Drawing.Size(61, 22);
this.label188.TabIndex = 33;
this.label188.Text = "Length";
this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// textBox_Span7
// 
this.textBox_Span7.BackColor = System.Drawing.Color.White;
this.textBox_Span7.Location = new System.Drawing.Point(59, 163);
this.textBox_Span7.Margin = new System.Windows.Forms.Padding(1);
this.textBox_Span7.MaxLength = 5;
this.textBox_Span7.Name = "textBox_Span7";
this.textBox_Span7.Size = new System.Drawing.Size(59, 20);
this.textBox_Span7.TabIndex = 35;
this.textBox_Span7.Text = "5.00";
this.textBox_Span7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_Span7.Enter += new System.EventHandler(this.textBox_Enter);
this.textBox_Span7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
this.textBox_Span7.Leave += new System.EventHandler(this.textBox_Leave);
// 
// label190
// 
this.label190.AutoSize = true;
this.label190.Dock = System.Windows.Forms.DockStyle.Fill;
this.label190.Location = new System.Drawing.Point(4, 1);
this.label190.Name = "label190";
this.label190.Size = new System.Drawing.Size(50, 22);
this.label190.TabIndex = 37;
this.label190.Text = "Span";
this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
// 
// groupBox4
// 
this.groupBox4.BackColor = System.Drawing.Color.Transparent;
this.groupBox4.Controls.Add(this.checkBox_StiffnessFactor);
this.groupBox4.Controls.Add(this.label_EsUnits);
this.groupBox4.Controls.Add(this.textBox_Es);
this.groupBox4.Controls.Add(this.label29);
this.groupBox4.Controls.Add(this.label_FyUnits);
this.groupBox4.Controls.Add(this.textBox_Fy);
this.groupBox4.Controls.Add(this.label27);
this.groupBox4.Controls.Add(this.lblSectionName);
this.groupBox4.Controls.Add(this.label25);
this.groupBox4.Controls.Add(this.AISCbutton);
this.groupBox4.Location = new System.Drawing.Point(113, 21);
this.groupBox4.Name = "groupBox4";
this.groupBox4.Size = new System.Drawing.Size(310, 150);
this.groupBox4.TabIndex = 1;
this.groupBox4.TabStop = false;
this.groupBox4.Text = "Steel Properties";
// 
// checkBox_StiffnessFactor
// 
this.checkBox_StiffnessFactor.AutoSize = true;
this.checkBox_StiffnessFactor.Location = new System.Drawing.Point(15, 121);
this.checkBox_StiffnessFactor.Name = "checkBox_StiffnessFactor";
this.checkBox_StiffnessFactor.Size = new System.Drawing.Size(266, 17);
this.checkBox_StiffnessFactor.TabIndex = 19;
this.checkBox_StiffnessFactor.Text = "Use stiffness factor = 0.8   (Direct Analysis Method)";
this.checkBox_StiffnessFactor.UseVisualStyleBackColor = true;
this.checkBox_StiffnessFactor.CheckedChanged += new System.EventHandler(this.checkBox20_CheckedChanged);
// 
// label_EsUnits
// 
this.label_EsUnits.AutoSize = true;
this.label_EsUnits.Location = new System.Drawing.Point(235, 98);
this.label_EsUnits.Name = "label_EsUnits";
this.label_EsUnits.Size = new System.Drawing.Size(20, 13);
this.label_EsUnits.TabIndex = 18;
this.label_EsUnits.Text = "ksi";
// 
// textBox_Es
// 
this.textBox_Es.Location = new System.Drawing.Point(169, 95);
this.textBox_Es.MaxLength = 7;
this.textBox_Es.Name = "textBox_Es";
this.textBox_Es.Size = new System.Drawing.Size(60, 20);
this.textBox_Es.TabIndex = 2;
this.textBox_Es.Text = "29000";
this.textBox_Es.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_Es.Enter += new System.EventHandler(this.textBox17_Enter);
this.textBox_Es.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
this.textBox_Es.Validating += new System.ComponentModel.CancelEventHandler(this.textBox17_Validating);
// 
// label29
// 
this.label29.AutoSize = true;
this.label29.Location = new System.Drawing.Point(20, 98);
this.label29.Name = "label29";
this.label29.Size = new System.Drawing.Size(103, 13);
this.label29.TabIndex = 16;
this.label29.Text = "Modulus of Elasticity";
// 
// label_FyUnits
// 
this.label_FyUnits.AutoSize = true;
this.label_FyUnits.Location = new System.Drawing.Point(235, 72);
this.label_FyUnits.Name = "label_FyUnits";
this.label_FyUnits.Size = new System.Drawing.Size(20, 13);
this.label_FyUnits.TabIndex = 15;
this.label_FyUnits.Text = "ksi";
// 
// textBox_Fy
// 
this.textBox_Fy.Location = new System.Drawing.Point(169, 69);
this.textBox_Fy.MaxLength = 6;
this.textBox_Fy.Name = "textBox_Fy";
this.textBox_Fy.Size = new System.Drawing.Size(60, 20);
this.textBox_Fy.TabIndex = 1;
this.textBox_Fy.Text = "50.0";
this.textBox_Fy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_Fy.Enter += new System.EventHandler(this.textBox16_Enter);
this.textBox_Fy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox16_KeyPress);
this.textBox_Fy.Validating += new System.ComponentModel.CancelEventHandler(this.textBox16_Validating);
// 
// label27
// 
this.label27.AutoSize = true;
this.label27.Location = new System.Drawing.Point(20, 72);
this.label27.Name = "label27";
this.label27.Size = new System.Drawing.Size(91, 13);
this.label27.TabIndex = 13;
this.label27.Text = "Steel Strength  Fy";
// 
// lblSectionName
// 
this.lblSectionName.AutoSize = true;
this.lblSectionName.Location = new System.Drawing.Point(40, 38);
this.lblSectionName.Name = "lblSectionName";
this.lblSectionName.Size = new System.Drawing.Size(47, 13);
this.lblSectionName.TabIndex = 12;
this.lblSectionName.Text = "W18x35";
// 
// label25
// 
this.label25.AutoSize = true;
this.label25.Location = new System.Drawing.Point(40, 20);
this.label25.Name = "label25";
this.label25.Size = new System.Drawing.Size(34, 13);
this.label25.TabIndex = 11;
this.label25.Text = "Beam";
// 
// AISCbutton
// 
this.AISCbutton.BackColor = System.Drawing.Color.White;
this.AISCbutton.ForeColor = System.Drawing.Color.Green;
this.AISCbutton.Location = new System.Drawing.Point(147, 22);
this.AISCbutton.Name = "AISCbutton";
this.AISCbutton.Size = new System.Drawing.Size(104, 23);
this.AISCbutton.TabIndex = 0;
this.AISCbutton.Text = "Steel Database";
this.AISCbutton.UseVisualStyleBackColor = false;
this.AISCbutton.Click += new System.EventHandler(this.AISCbutton_Click);
// 
// pictureBox_2supports
// 
this.pictureBox_2supports.BackColor = System.Drawing.Color.Transparent;
this.pictureBox_2supports.Image = Properties.Resources._2_support_elevation;
this.pictureBox_2supports.Location = new System.Drawing.Point(62, 199);
this.pictureBox_2supports.Name = "pictureBox_2supports";
this.pictureBox_2supports.Size = new System.Drawing.Size(430, 75);
this.pictureBox_2supports.TabIndex = 62;
this.pictureBox_2supports.TabStop = false;
// 
// CbGroupBox
// 
this.CbGroupBox.Controls.Add(this.cbCalcRadioButton);
this.CbGroupBox.Controls.Add(this.cbUserRadioButton);
this.CbGroupBox.Controls.Add(this.textBox_Cb);
this.CbGroupBox.Controls.Add(this.label88);
this.CbGroupBox.Location = new System.Drawing.Point(393, 403);
this.CbGroupBox.Name = "CbGroupBox";
this.CbGroupBox.Size = new System.Drawing.Size(123, 100);
this.CbGroupBox.TabIndex = 61;
this.CbGroupBox.TabStop = false;
this.CbGroupBox.Text = "Cb-factor";
// 
// cbCalcRadioButton
// 
this.cbCalcRadioButton.AutoSize = true;
this.cbCalcRadioButton.Checked = true;
this.cbCalcRadioButton.Location = new System.Drawing.Point(19, 22);
this.cbCalcRadioButton.Name = "cbCalcRadioButton";
this.cbCalcRadioButton.Size = new System.Drawing.Size(75, 17);
this.cbCalcRadioButton.TabIndex = 27;
this.cbCalcRadioButton.TabStop = true;
this.cbCalcRadioButton.Text = "Calculated";
this.cbCalcRadioButton.UseVisualStyleBackColor = true;
this.cbCalcRadioButton.CheckedChanged += new System.EventHandler(this.cbCalcRadioButton_CheckedChanged);
// 
// cbUserRadioButton
// 
this.cbUserRadioButton.AutoSize = true;
this.cbUserRadioButton.Location = new System.Drawing.Point(19, 42);
this.cbUserRadioButton.Name = "cbUserRadioButton";
this.cbUserRadioButton.Size = new System.Drawing.Size(85, 17);
this.cbUserRadioButton.TabIndex = 28;
this.cbUserRadioButton.Text = "User-defined";
this.cbUserRadioButton.UseVisualStyleBackColor = true;
this.cbUserRadioButton.CheckedChanged += new System.EventHandler(this.cbUserRadioButton_CheckedChanged);
// 
// textBox_Cb
// 
this.textBox_Cb.BackColor = System.Drawing.Color.White;
this.textBox_Cb.Enabled = false;
this.textBox_Cb.Location = new System.Drawing.Point(65, 63);
this.textBox_Cb.MaxLength = 4;
this.textBox_Cb.Name = "textBox_Cb";
this.textBox_Cb.Size = new System.Drawing.Size(43, 20);
this.textBox_Cb.TabIndex = 29;
this.textBox_Cb.Text = "1.00";
this.textBox_Cb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_Cb.Enter += new System.EventHandler(this.textBox59_Enter);
this.textBox_Cb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox59_KeyPress);
this.textBox_Cb.Validating += new System.ComponentModel.CancelEventHandler(this.textBox59_Validating);
// 
// label88
// 
this.label88.AutoSize = true;
this.label88.Location = new System.Drawing.Point(34, 66);
this.label88.Name = "label88";
this.label88.Size = new System.Drawing.Size(29, 13);
this.label88.TabIndex = 59;
this.label88.Text = "Cb =";
// 
// checkBox_WebOpening
// 
this.checkBox_WebOpening.AutoSize = true;
this.checkBox_WebOpening.Enabled = false;
this.checkBox_WebOpening.Location = new System.Drawing.Point(435, 154);
this.checkBox_WebOpening.Name = "checkBox_WebOpening";
this.checkBox_WebOpening.Size = new System.Drawing.Size(92, 17);
this.checkBox_WebOpening.TabIndex = 4;
this.checkBox_WebOpening.TabStop = false;
this.checkBox_WebOpening.Text = "Web Opening";
this.checkBox_WebOpening.UseVisualStyleBackColor = true;
this.checkBox_WebOpening.Visible = false;
this.checkBox_WebOpening.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
// 
// tabComposite
// 
this.tabComposite.BackColor = System.Drawing.Color.WhiteSmoke;
this.tabComposite.Controls.Add(this.panel10);
this.helpProvider1.SetHelpKeyword(this.tabComposite, "html\\hs194.htm");
this.helpProvider1.SetHelpNavigator(this.tabComposite, System.Windows.Forms.HelpNavigator.Topic);
this.tabComposite.Location = new System.Drawing.Point(4, 22);
this.tabComposite.Name = "tabComposite";
this.tabComposite.Padding = new System.Windows.Forms.Padding(3);
this.helpProvider1.SetShowHelp(this.tabComposite, true);
this.tabComposite.Size = new System.Drawing.Size(602, 624);
this.tabComposite.TabIndex = 3;
this.tabComposite.Text = "Slab / Deck";
// 
// panel10
// 
this.panel10.Controls.Add(this.pictureBoxNonComposite);
this.panel10.Controls.Add(this.groupBoxShearStuds);
this.panel10.Controls.Add(this.checkBox_CompositeBeam);
this.panel10.Controls.Add(this.groupBoxPartialComposite);
this.panel10.Controls.Add(this.pictureBoxComposite);
this.panel10.Controls.Add(this.pictureBox2);
this.panel10.Controls.Add(this.groupBoxConcreteProperties);
this.panel10.Controls.Add(this.label17);
this.panel10.Controls.Add(this.textBox_SlabThickness);
this.panel10.Controls.Add(this.label_SlabThicknessUnits);
this.panel10.Controls.Add(this.label74);
this.panel10.Controls.Add(this.comboBox_BeamPosition);
this.panel10.Controls.Add(this.label75);
this.panel10.Controls.Add(this.checkBox_Shoring);
this.panel10.Controls.Add(this.groupBoxMetalDeck);
this.panel10.Controls.Add(this.textBox_BeamSpacing);
this.panel10.Controls.Add(this.label_EdgeDistance);
this.panel10.Controls.Add(this.label_EdgeDistanceUnits);
this.panel10.Controls.Add(this.textBox_EdgeDistance);
this.panel10.Controls.Add(this.label_BeamSpacingUnits);
this.panel10.Location = new System.Drawing.Point(24, 6);
this.panel10.Name = "panel10";
this.panel10.Size = new System.Drawing.Size(547, 612);
this.panel10.TabIndex = 92;
// 
// pictureBoxNonComposite
// 
this.pictureBoxNonComposite.Image = Properties.Resources.deck_non_composite;
this.pictureBoxNonComposite.Location = new System.Drawing.Point(328, 330);
this.pictureBoxNonComposite.Name = "pictureBoxNonComposite";
this.pictureBoxNonComposite.Size = new System.Drawing.Size(170, 150);
this.pictureBoxNonComposite.TabIndex = 103;
this.pictureBoxNonComposite.TabStop = false;
// 
// groupBoxShearStuds
// 
this.groupBoxShearStuds.Controls.Add(this.label13);
this.groupBoxShearStuds.Controls.Add(this.textBox_StudLength);
this.groupBoxShearStuds.Controls.Add(this.label_StudLengthUnits);
this.groupBoxShearStuds.Controls.Add(this.comboBox_StudsPerRib);
this.groupBoxShearStuds.Controls.Add(this.label11);
this.groupBoxShearStuds.Controls.Add(this.label112);
this.groupBoxShearStuds.Controls.Add(this.comboBox_StudDiameter);
this.groupBoxShearStuds.Controls.Add(this.label14);
this.groupBoxShearStuds.Controls.Add(this.textBox_StudFu);
this.groupBoxShearStuds.Controls.Add(this.label_StudFuUnits);
this.groupBoxShearStuds.Location = new System.Drawing.Point(30, 472);
this.groupBoxShearStuds.Name = "groupBoxShearStuds";
this.groupBoxShearStuds.Size = new System.Drawing.Size(249, 134);
this.groupBoxShearStuds.TabIndex = 102;
this.groupBoxShearStuds.TabStop = false;
this.groupBoxShearStuds.Text = "Shear Studs";
// 
// label13
// 
this.label13.AutoSize = true;
this.label13.Location = new System.Drawing.Point(25, 27);
this.label13.Name = "label13";
this.label13.Size = new System.Drawing.Size(74, 13);
this.label13.TabIndex = 57;
this.label13.Text = "Stud Diameter";
// 
// textBox_StudLength
// 
this.textBox_StudLength.BackColor = System.Drawing.Color.White;
this.textBox_StudLength.Location = new System.Drawing.Point(134, 51);
this.textBox_StudLength.MaxLength = 5;
this.textBox_StudLength.Name = "textBox_StudLength";
this.textBox_StudLength.Size = new System.Drawing.Size(60, 20);
this.textBox_StudLength.TabIndex = 11;
this.textBox_StudLength.Text = "4.5";
this.textBox_StudLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_StudLength.Enter += new System.EventHandler(this.textBox8_Enter);
this.textBox_StudLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
this.textBox_StudLength.Validating += new System.ComponentModel.CancelEventHandler(this.textBox8_Validating);
// 
// label_StudLengthUnits
// 
this.label_StudLengthUnits.AutoSize = true;
this.label_StudLengthUnits.Location = new System.Drawing.Point(200, 54);
this.label_StudLengthUnits.Name = "label_StudLengthUnits";
this.label_StudLengthUnits.Size = new System.Drawing.Size(15, 13);
this.label_StudLengthUnits.TabIndex = 59;
this.label_StudLengthUnits.Text = "in";
// 
// comboBox_StudsPerRib
// 
this.comboBox_StudsPerRib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBox_StudsPerRib.FormattingEnabled = true;
this.comboBox_StudsPerRib.Items.AddRange(new object[] {
"1",
"2"});
this.comboBox_StudsPerRib.Location = new System.Drawing.Point(140, 103);
this.comboBox_StudsPerRib.Name = "comboBox_StudsPerRib";
this.comboBox_StudsPerRib.Size = new System.Drawing.Size(45, 21);
this.comboBox_StudsPerRib.TabIndex = 13;
this.comboBox_StudsPerRib.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
// 
// label11
// 
this.label11.AutoSize = true;
this.label11.Location = new System.Drawing.Point(25, 54);
this.label11.Name = "label11";
this.label11.Size = new System.Drawing.Size(65, 13);
this.label11.TabIndex = 86;
this.label11.Text = "Stud Length";
// 
// label112
// 
this.label112.AutoSize = true;
this.label112.Location = new System.Drawing.Point(25, 106);
this.label112.Name = "label112";
this.label112.Size = new System.Drawing.Size(95, 13);
this.label112.TabIndex = 95;
this.label112.Text = "# of Studs in a Rib";
// 
// comboBox_StudDiameter
// 
this.comboBox_StudDiameter.BackColor = System.Drawing.Color.White;
this.comboBox_StudDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBox_StudDiameter.FormattingEnabled = true;
this.comboBox_StudDiameter.Items.AddRange(new object[] {
"3/4\"",
"5/8\""});
this.comboBox_StudDiameter.Location = new System.Drawing.Point(134, 24);
this.comboBox_StudDiameter.Name = "comboBox_StudDiameter";
this.comboBox_StudDiameter.Size = new System.Drawing.Size(61, 21);
this.comboBox_StudDiameter.TabIndex = 10;
this.comboBox_StudDiameter.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
// 
// label14
// 
this.label14.AutoSize = true;
this.label14.Location = new System.Drawing.Point(25, 80);
this.label14.Name = "label14";
this.label14.Size = new System.Drawing.Size(102, 13);
this.label14.TabIndex = 88;
this.label14.Text = "Tensile Strength  Fu";
// 
// textBox_StudFu
// 
this.textBox_StudFu.BackColor = System.Drawing.Color.White;
this.textBox_StudFu.Location = new System.Drawing.Point(134, 77);
this.textBox_StudFu.MaxLength = 7;
this.textBox_StudFu.Name = "textBox_StudFu";
this.textBox_StudFu.Size = new System.Drawing.Size(61, 20);
this.textBox_StudFu.TabIndex = 12;
this.textBox_StudFu.Text = "65.0";
this.textBox_StudFu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_StudFu.Enter += new System.EventHandler(this.textBox7_Enter);
this.textBox_StudFu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
this.textBox_StudFu.Validating += new System.ComponentModel.CancelEventHandler(this.textBox7_Validating);
// 
// label_StudFuUnits
// 
this.label_StudFuUnits.AutoSize = true;
this.label_StudFuUnits.Location = new System.Drawing.Point(201, 80);
this.label_StudFuUnits.Name = "label_StudFuUnits";
this.label_StudFuUnits.Size = new System.Drawing.Size(20, 13);
this.label_StudFuUnits.TabIndex = 90;
this.label_StudFuUnits.Text = "ksi";
// 
// checkBox_CompositeBeam
// 
this.checkBox_CompositeBeam.AutoSize = true;
this.checkBox_CompositeBeam.Checked = true;
this.checkBox_CompositeBeam.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox_CompositeBeam.Location = new System.Drawing.Point(57, 295);
this.checkBox_CompositeBeam.Name = "checkBox_CompositeBeam";
this.checkBox_CompositeBeam.Size = new System.Drawing.Size(105, 17);
this.checkBox_CompositeBeam.TabIndex = 101;
this.checkBox_CompositeBeam.TabStop = false;
this.checkBox_CompositeBeam.Text = "Composite Beam";
this.checkBox_CompositeBeam.UseVisualStyleBackColor = true;
this.checkBox_CompositeBeam.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
// 
// groupBoxPartialComposite
// 
this.groupBoxPartialComposite.Controls.Add(this.label244);
this.groupBoxPartialComposite.Controls.Add(this.textBox_PartialComposite);
this.groupBoxPartialComposite.Controls.Add(this.radioButton_SpecifyPartialComposite);
this.groupBoxPartialComposite.Controls.Add(this.radioButton_CalculatePartialComposite);
this.groupBoxPartialComposite.Location = new System.Drawing.Point(315, 499);
this.groupBoxPartialComposite.Name = "groupBoxPartialComposite";
this.groupBoxPartialComposite.Size = new System.Drawing.Size(197, 107);
this.groupBoxPartialComposite.TabIndex = 100;
this.groupBoxPartialComposite.TabStop = false;
this.groupBoxPartialComposite.Text = "Partial Composite %";
// 
// label244
// 
this.label244.AutoSize = true;
this.label244.Location = new System.Drawing.Point(132, 77);
this.label244.Name = "label244";
this.label244.Size = new System.Drawing.Size(15, 13);
this.label244.TabIndex = 99;
this.label244.Text = "%";
// 
// textBox_PartialComposite
// 
this.textBox_PartialComposite.BackColor = System.Drawing.Color.White;
this.textBox_PartialComposite.Location = new System.Drawing.Point(76, 74);
this.textBox_PartialComposite.MaxLength = 5;
this.textBox_PartialComposite.Name = "textBox_PartialComposite";
this.textBox_PartialComposite.Size = new System.Drawing.Size(50, 20);
this.textBox_PartialComposite.TabIndex = 15;
this.textBox_PartialComposite.Text = "45";
this.textBox_PartialComposite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_PartialComposite.Enter += new System.EventHandler(this.textBox66_Enter);
this.textBox_PartialComposite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox66_KeyPress);
this.textBox_PartialComposite.Leave += new System.EventHandler(this.textBox66_Leave);
// 
// radioButton_SpecifyPartialComposite
// 
this.radioButton_SpecifyPartialComposite.AutoSize = true;
this.radioButton_SpecifyPartialComposite.Location = new System.Drawing.Point(26, 50);
this.radioButton_SpecifyPartialComposite.Name = "radioButton_SpecifyPartialComposite";
this.radioButton_SpecifyPartialComposite.Size = new System.Drawing.Size(153, 17);
this.radioButton_SpecifyPartialComposite.TabIndex = 14;
this.radioButton_SpecifyPartialComposite.Text = "Specify partial composite %";
this.radioButton_SpecifyPartialComposite.UseVisualStyleBackColor = true;
// 
// radioButton_CalculatePartialComposite
// 
this.radioButton_CalculatePartialComposite.AutoSize = true;
this.radioButton_CalculatePartialComposite.Checked = true;
this.radioButton_CalculatePartialComposite.Location = new System.Drawing.Point(26, 27);
this.radioButton_CalculatePartialComposite.Name = "radioButton_CalculatePartialComposite";
this.radioButton_CalculatePartialComposite.Size = new System.Drawing.Size(121, 17);
this.radioButton_CalculatePartialComposite.TabIndex = 13;
this.radioButton_CalculatePartialComposite.TabStop = true;
this.radioButton_CalculatePartialComposite.Text = "Let ALNORIO calculate";
this.radioButton_CalculatePartialComposite.UseVisualStyleBackColor = true;
this.radioButton_CalculatePartialComposite.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
// 
// pictureBoxComposite
// 
this.pictureBoxComposite.Image = Properties.Resources.deck2;
this.pictureBoxComposite.Location = new System.Drawing.Point(328, 330);
this.pictureBoxComposite.Name = "pictureBoxComposite";
this.pictureBoxComposite.Size = new System.Drawing.Size(170, 150);
this.pictureBoxComposite.TabIndex = 94;
this.pictureBoxComposite.TabStop = false;
// 
// pictureBox2
// 
this.pictureBox2.Image = Properties.Resources.Beam_section1;
this.pictureBox2.Location = new System.Drawing.Point(124, 185);
this.pictureBox2.Name = "pictureBox2";
this.pictureBox2.Size = new System.Drawing.Size(300, 90);
this.pictureBox2.TabIndex = 92;
this.pictureBox2.TabStop = false;
// 
// groupBoxConcreteProperties
// 
this.groupBoxConcreteProperties.Controls.Add(this.label_DensityUnits);
this.groupBoxConcreteProperties.Controls.Add(this.label_FcUnits);
this.groupBoxConcreteProperties.Controls.Add(this.label64);
this.groupBoxConcreteProperties.Controls.Add(this.textBox_Density);
this.groupBoxConcreteProperties.Controls.Add(this.textBox_Fc);
this.groupBoxConcreteProperties.Controls.Add(this.label63);
this.groupBoxConcreteProperties.Location = new System.Drawing.Point(135, 15);
this.groupBoxConcreteProperties.Name = "groupBoxConcreteProperties";
this.groupBoxConcreteProperties.Size = new System.Drawing.Size(269, 75);
this.groupBoxConcreteProperties.TabIndex = 1;
this.groupBoxConcreteProperties.TabStop = false;
this.groupBoxConcreteProperties.Text = "Concrete Properties";
// 
// label_DensityUnits
// 
this.label_DensityUnits.AutoSize = true;
this.label_DensityUnits.Location = new System.Drawing.Point(217, 48);
this.label_DensityUnits.Name = "label_DensityUnits";
this.label_DensityUnits.Size = new System.Drawing.Size(22, 13);
this.label_DensityUnits.TabIndex = 70;
this.label_DensityUnits.Text = "pcf";
// 
// label_FcUnits
// 
this.label_FcUnits.AutoSize = true;
this.label_FcUnits.Location = new System.Drawing.Point(217, 22);
this.label_FcUnits.Name = "label_FcUnits";
this.label_FcUnits.Size = new System.Drawing.Size(20, 13);
this.label_FcUnits.TabIndex = 69;
this.label_FcUnits.Text = "psi";
// 
// label64
// 
this.label64.AutoSize = true;
this.label64.Location = new System.Drawing.Point(19, 48);
this.label64.Name = "label64";
this.label64.Size = new System.Drawing.Size(88, 13);
this.label64.TabIndex = 68;
this.label64.Text = "Concrete Density";
// 
// textBox_Density
// 
this.textBox_Density.BackColor = System.Drawing.Color.White;
this.textBox_Density.Location = new System.Drawing.Point(151, 45);
this.textBox_Density.MaxLength = 6;
this.textBox_Density.Name = "textBox_Density";
this.textBox_Density.Size = new System.Drawing.Size(60, 20);
this.textBox_Density.TabIndex = 3;
this.textBox_Density.Text = "145";
this.textBox_Density.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_Density.Enter += new System.EventHandler(this.textBox47_Enter);
this.textBox_Density.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox47_KeyPress);
this.textBox_Density.Validating += new System.ComponentModel.CancelEventHandler(this.textBox47_Validating);
// 
// textBox_Fc
// 
this.textBox_Fc.BackColor = System.Drawing.Color.White;
this.textBox_Fc.Location = new System.Drawing.Point(151, 19);
this.textBox_Fc.MaxLength = 6;
this.textBox_Fc.Name = "textBox_Fc";
this.textBox_Fc.Size = new System.Drawing.Size(60, 20);
this.textBox_Fc.TabIndex = 2;
this.textBox_Fc.Text = "4000";
this.textBox_Fc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_Fc.Enter += new System.EventHandler(this.textBox5_Enter);
this.textBox_Fc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
this.textBox_Fc.Validating += new System.ComponentModel.CancelEventHandler(this.textBox5_Validating);
// 
// label63
// 
this.label63.AutoSize = true;
this.label63.Location = new System.Drawing.Point(19, 22);
this.label63.Name = "label63";
this.label63.Size = new System.Drawing.Size(107, 13);
this.label63.TabIndex = 65;
this.label63.Text = "Concrete Strength f\'c";
// 
// label17
// 
this.label17.AutoSize = true;
this.label17.Location = new System.Drawing.Point(51, 115);
this.label17.Name = "label17";
this.label17.Size = new System.Drawing.Size(116, 13);
this.label17.TabIndex = 51;
this.label17.Text = "Overall Slab Thickness";
// 
// textBox_SlabThickness
// 
this.textBox_SlabThickness.BackColor = System.Drawing.Color.White;
this.textBox_SlabThickness.Location = new System.Drawing.Point(188, 112);
this.textBox_SlabThickness.MaxLength = 4;
this.textBox_SlabThickness.Name = "textBox_SlabThickness";
this.textBox_SlabThickness.Size = new System.Drawing.Size(60, 20);
this.textBox_SlabThickness.TabIndex = 4;
this.textBox_SlabThickness.Text = "5.0";
this.textBox_SlabThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_SlabThickness.Enter += new System.EventHandler(this.textBox10_Enter);
this.textBox_SlabThickness.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox10_KeyPress);
this.textBox_SlabThickness.Validating += new System.ComponentModel.CancelEventHandler(this.textBox10_Validating);
// 
// label_SlabThicknessUnits
// 
this.label_SlabThicknessUnits.AutoSize = true;
this.label_SlabThicknessUnits.Location = new System.Drawing.Point(254, 115);
this.label_SlabThicknessUnits.Name = "label_SlabThicknessUnits";
this.label_SlabThicknessUnits.Size = new System.Drawing.Size(15, 13);
this.label_SlabThicknessUnits.TabIndex = 55;
this.label_SlabThicknessUnits.Text = "in";
// 
// label74
// 
this.label74.AutoSize = true;
this.label74.Location = new System.Drawing.Point(51, 141);
this.label74.Name = "label74";
this.label74.Size = new System.Drawing.Size(74, 13);
this.label74.TabIndex = 71;
this.label74.Text = "Beam Position";
// 
// comboBox_BeamPosition
// 
this.comboBox_BeamPosition.BackColor = System.Drawing.Color.White;
this.comboBox_BeamPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBox_BeamPosition.ForeColor = System.Drawing.Color.Black;
this.comboBox_BeamPosition.FormattingEnabled = true;
this.comboBox_BeamPosition.Items.AddRange(new object[] {
"Interior",
"Edge"});
this.comboBox_BeamPosition.Location = new System.Drawing.Point(168, 138);
this.comboBox_BeamPosition.Name = "comboBox_BeamPosition";
this.comboBox_BeamPosition.Size = new System.Drawing.Size(80, 21);
this.comboBox_BeamPosition.TabIndex = 5;
this.comboBox_BeamPosition.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
this.comboBox_BeamPosition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
this.comboBox_BeamPosition.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox1_Validating);
// 
// label75
// 
this.label75.AutoSize = true;
this.label75.Location = new System.Drawing.Point(318, 115);
this.label75.Name = "label75";
this.label75.Size = new System.Drawing.Size(76, 13);
this.label75.TabIndex = 73;
this.label75.Text = "Beam Spacing";
// 
// checkBox_Shoring
// 
this.checkBox_Shoring.AutoSize = true;
this.checkBox_Shoring.Location = new System.Drawing.Point(311, 295);
this.checkBox_Shoring.Name = "checkBox_Shoring";
this.checkBox_Shoring.Size = new System.Drawing.Size(177, 17);
this.checkBox_Shoring.TabIndex = 8;
this.checkBox_Shoring.TabStop = false;
this.checkBox_Shoring.Text = "Temporary Shoring Construction";
this.checkBox_Shoring.UseVisualStyleBackColor = true;
this.checkBox_Shoring.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
// 
// groupBoxMetalDeck
// 
this.groupBoxMetalDeck.Controls.Add(this.radioButton_DeckLongitudinal);
this.groupBoxMetalDeck.Controls.Add(this.radioButton_DeckTransverse);
this.groupBoxMetalDeck.Controls.Add(this.label10);
this.groupBoxMetalDeck.Controls.Add(this.comboBox_DeckType);
this.groupBoxMetalDeck.Controls.Add(this.label78);
this.groupBoxMetalDeck.Controls.Add(this.comboBox_DeckManufacturer);
this.groupBoxMetalDeck.Controls.Add(this.label77);
this.groupBoxMetalDeck.Location = new System.Drawing.Point(30, 330);
this.groupBoxMetalDeck.Name = "groupBoxMetalDeck";
this.groupBoxMetalDeck.Size = new System.Drawing.Size(249, 131);
this.groupBoxMetalDeck.TabIndex = 8;
this.groupBoxMetalDeck.TabStop = false;
this.groupBoxMetalDeck.Text = "Metal Deck";
// 
// radioButton_DeckLongitudinal
// 
this.radioButton_DeckLongitudinal.AutoSize = true;
this.radioButton_DeckLongitudinal.Location = new System.Drawing.Point(138, 105);
this.radioButton_DeckLongitudinal.Name = "radioButton_DeckLongitudinal";
this.radioButton_DeckLongitudinal.Size = new System.Drawing.Size(82, 17);
this.radioButton_DeckLongitudinal.TabIndex = 10;
this.radioButton_DeckLongitudinal.Text = "Longitudinal";
this.radioButton_DeckLongitudinal.UseVisualStyleBackColor = true;
this.radioButton_DeckLongitudinal.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
// 
// radioButton_DeckTransverse
// 
this.radioButton_DeckTransverse.AutoSize = true;
this.radioButton_DeckTransverse.Checked = true;
this.radioButton_DeckTransverse.Location = new System.Drawing.Point(138, 82);
this.radioButton_DeckTransverse.Name = "radioButton_DeckTransverse";
this.radioButton_DeckTransverse.Size = new System.Drawing.Size(78, 17);
this.radioButton_DeckTransverse.TabIndex = 9;
this.radioButton_DeckTransverse.TabStop = true;
this.radioButton_DeckTransverse.Text = "Transverse";
this.radioButton_DeckTransverse.UseVisualStyleBackColor = true;
this.radioButton_DeckTransverse.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
// 
// label10
// 
this.label10.AutoSize = true;
this.label10.Location = new System.Drawing.Point(29, 95);
this.label10.Name = "label10";
this.label10.Size = new System.Drawing.Size(87, 13);
this.label10.TabIndex = 81;
this.label10.Text = "Deck Orientation";
// 
// comboBox_DeckType
// 
this.comboBox_DeckType.BackColor = System.Drawing.Color.White;
this.comboBox_DeckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBox_DeckType.FormattingEnabled = true;
this.comboBox_DeckType.Location = new System.Drawing.Point(119, 46);
this.comboBox_DeckType.Name = "comboBox_DeckType";
this.comboBox_DeckType.Size = new System.Drawing.Size(101, 21);
this.comboBox_DeckType.TabIndex = 9;
this.comboBox_DeckType.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
this.comboBox_DeckType.Click += new System.EventHandler(this.comboBox3_Click);
this.comboBox_DeckType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox3_KeyPress);
// 
// label78
// 
this.label78.AutoSize = true;
this.label78.Location = new System.Drawing.Point(29, 49);
this.label78.Name = "label78";
this.label78.Size = new System.Drawing.Size(31, 13);
this.label78.TabIndex = 79;
this.label78.Text = "Type";
// 
// comboBox_DeckManufacturer
// 
this.comboBox_DeckManufacturer.BackColor = System.Drawing.Color.White;
this.comboBox_DeckManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBox_DeckManufacturer.FormattingEnabled = true;
this.comboBox_DeckManufacturer.Items.AddRange(new object[] {
"USD",
"VULCRAFT",
"WHEELING",
"None"});
this.comboBox_DeckManufacturer.Location = new System.Drawing.Point(119, 19);
this.comboBox_DeckManufacturer.Name = "comboBox_DeckManufacturer";
this.comboBox_DeckManufacturer.Size = new System.Drawing.Size(101, 21);
this.comboBox_DeckManufacturer.TabIndex = 8;
this.comboBox_DeckManufacturer.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
this.comboBox_DeckManufacturer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);
this.comboBox_DeckManufacturer.Validating += new System.ComponentModel.CancelEventHandler(this.comboBox2_Validating);
// 
// label77
// 
this.label77.AutoSize = true;
this.label77.Location = new System.Drawing.Point(29, 22);
this.label77.Name = "label77";
this.label77.Size = new System.Drawing.Size(70, 13);
this.label77.TabIndex = 77;
this.label77.Text = "Manufacturer";
// 
// textBox_BeamSpacing
// 
this.textBox_BeamSpacing.BackColor = System.Drawing.Color.White;
this.textBox_BeamSpacing.Location = new System.Drawing.Point(422, 112);
this.textBox_BeamSpacing.MaxLength = 5;
this.textBox_BeamSpacing.Name = "textBox_BeamSpacing";
this.textBox_BeamSpacing.Size = new System.Drawing.Size(60, 20);
this.textBox_BeamSpacing.TabIndex = 6;
this.textBox_BeamSpacing.Text = "5.00";
this.textBox_BeamSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_BeamSpacing.Enter += new System.EventHandler(this.textBox48_Enter);
this.textBox_BeamSpacing.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox48_KeyPress);
this.textBox_BeamSpacing.Validating += new System.ComponentModel.CancelEventHandler(this.textBox48_Validating);
// 
// label_EdgeDistance
// 
this.label_EdgeDistance.AutoSize = true;
this.label_EdgeDistance.Location = new System.Drawing.Point(318, 141);
this.label_EdgeDistance.Name = "label_EdgeDistance";
this.label_EdgeDistance.Size = new System.Drawing.Size(77, 13);
this.label_EdgeDistance.TabIndex = 75;
this.label_EdgeDistance.Text = "Edge Distance";
// 
// label_EdgeDistanceUnits
// 
this.label_EdgeDistanceUnits.AutoSize = true;
this.label_EdgeDistanceUnits.Location = new System.Drawing.Point(488, 141);
this.label_EdgeDistanceUnits.Name = "label_EdgeDistanceUnits";
this.label_EdgeDistanceUnits.Size = new System.Drawing.Size(13, 13);
this.label_EdgeDistanceUnits.TabIndex = 83;
this.label_EdgeDistanceUnits.Text = "ft";
// 
// textBox_EdgeDistance
// 
this.textBox_EdgeDistance.BackColor = System.Drawing.Color.White;
this.textBox_EdgeDistance.Enabled = false;
this.textBox_EdgeDistance.Location = new System.Drawing.Point(422, 138);
this.textBox_EdgeDistance.MaxLength = 5;
this.textBox_EdgeDistance.Name = "textBox_EdgeDistance";
this.textBox_EdgeDistance.Size = new System.Drawing.Size(60, 20);
this.textBox_EdgeDistance.TabIndex = 7;
this.textBox_EdgeDistance.Text = "2.00";
this.textBox_EdgeDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_EdgeDistance.Enter += new System.EventHandler(this.textBox49_Enter);
this.textBox_EdgeDistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox49_KeyPress);
this.textBox_EdgeDistance.Validating += new System.ComponentModel.CancelEventHandler(this.textBox49_Validating);
// 
// label_BeamSpacingUnits
// 
this.label_BeamSpacingUnits.AutoSize = true;
this.label_BeamSpacingUnits.Location = new System.Drawing.Point(488, 115);
this.label_BeamSpacingUnits.Name = "label_BeamSpacingUnits";
this.label_BeamSpacingUnits.Size = new System.Drawing.Size(13, 13);
this.label_BeamSpacingUnits.TabIndex = 82;
this.label_BeamSpacingUnits.Text = "ft";
// 
// tabPage_Loads
// 
this.tabPage_Loads.BackColor = System.Drawing.Color.WhiteSmoke;
this.tabPage_Loads.Controls.Add(this.label_DeflectionFactor2);
this.tabPage_Loads.Controls.Add(this.textBox_DeflectionFactor);
this.tabPage_Loads.Controls.Add(this.label_DeflectionFactor);
this.tabPage_Loads.Controls.Add(this.button_CopyLoads);
this.tabPage_Loads.Controls.Add(this.comboBox_SegmentInLoads);
this.tabPage_Loads.Controls.Add(this.label306);
this.tabPage_Loads.Controls.Add(this.groupBoxCombinations);
this.tabPage_Loads.Controls.Add(this.groupBox_DesignMethod);
this.tabPage_Loads.Controls.Add(this.label_ASD_CombinationNote);
this.tabPage_Loads.Controls.Add(this.tabControl1);
this.tabPage_Loads.Location = new System.Drawing.Point(4, 22);
this.tabPage_Loads.Name = "tabPage_Loads";
this.tabPage_Loads.Padding = new System.Windows.Forms.Padding(3);
this.tabPage_Loads.Size = new System.Drawing.Size(602, 624);
this.tabPage_Loads.TabIndex = 4;
this.tabPage_Loads.Text = "Loads";
// 
// label_DeflectionFactor2
// 
this.label_DeflectionFactor2.Location = new System.Drawing.Point(41, 171);
this.label_DeflectionFactor2.Name = "label_DeflectionFactor2";
this.label_DeflectionFactor2.Size = new System.Drawing.Size(85, 16);
this.label_DeflectionFactor2.TabIndex = 148;
this.label_DeflectionFactor2.Text = "the deflections";
// 
// textBox_DeflectionFactor
// 
this.textBox_DeflectionFactor.Location = new System.Drawing.Point(135, 168);
this.textBox_DeflectionFactor.MaxLength = 4;
this.textBox_DeflectionFactor.Multiline = true;
this.textBox_DeflectionFactor.Name = "textBox_DeflectionFactor";
this.textBox_DeflectionFactor.Size = new System.Drawing.Size(48, 20);
this.textBox_DeflectionFactor.TabIndex = 147;
this.textBox_DeflectionFactor.Text = "0.70";
this.textBox_DeflectionFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.textBox_DeflectionFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DeflectionFactor_KeyPress);
this.textBox_DeflectionFactor.Leave += new System.EventHandler(this.textBox_DeflectionFactor_Leave);
// 
// label_DeflectionFactor
// 
this.label_DeflectionFactor.Location = new System.Drawing.Point(40, 153);
this.label_DeflectionFactor.Name = "label_DeflectionFactor";
this.label_DeflectionFactor.Size = new System.Drawing.Size(125, 16);
this.label_DeflectionFactor.TabIndex = 146;
this.label_DeflectionFactor.Text = "Load factor to calculate";
// 
// button_CopyLoads
// 
this.button_CopyLoads.Location = new System.Drawing.Point(30, 84);
this.button_CopyLoads.Name = "button_CopyLoads";
this.button_CopyLoads.Size = new System.Drawing.Size(154, 23);
this.button_CopyLoads.TabIndex = 145;
this.button_CopyLoads.Text = "Copy loads to all segments";
this.button_CopyLoads.UseVisualStyleBackColor = true;
this.button_CopyLoads.Click += new System.EventHandler(this.button_CopyLoads_Click);
// 
// comboBox_SegmentInLoads
// 
this.comboBox_SegmentInLoads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBox_SegmentInLoads.FormattingEnabled = true;
this.comboBox_SegmentInLoads.Items.AddRange(new object[] {
"Span 1",
"Span 2",
"Span 3",
"Span 4",
"Span 5",
"L Cant",
"R Cant"});
this.comboBox_SegmentInLoads.Location = new System.Drawing.Point(74, 42);
this.comboBox_SegmentInLoads.MaxLength = 1;
this.comboBox_SegmentInLoads.Name = "comboBox_SegmentInLoads";
this.comboBox_SegmentInLoads.Size = new System.Drawing.Size(65, 21);
this.comboBox_SegmentInLoads.TabIndex = 144;
this.comboBox_SegmentInLoads.SelectedIndexChanged += new System.EventHandler(this.comboBox_SegmentInLoads_SelectedIndexChanged);
// 
// label306
// 
this.label306.AutoSize = true;
this.label306.Location = new System.Drawing.Point(74, 23);
this.label306.Name = "label306";
this.label306.Size = new System.Drawing.Size(52, 13);
this.label306.TabIndex = 143;
this.label306.Text = "Segment:";
// 
// groupBoxCombinations
// 
this.groupBoxCombinations.Controls.Add(this.button_Combinations);
this.groupBoxCombinations.Controls.Add(this.radioButton_LoadCases);
this.groupBoxCombinations.Controls.Add(this.radioButton_PreCombined);
this.groupBoxCombinations.Location = new System.Drawing.Point(226, 19);
this.groupBoxCombinations.Name = "groupBoxCombinations";
this.groupBoxCombinations.Size = new System.Drawing.Size(345, 98);
this.groupBoxCombinations.TabIndex = 142;
this.groupBoxCombinations.TabStop = false;
this.groupBoxCombinations.Text = "Load Combinations";
// 
// button_Combinations
// 
this.button_Combinations.BackColor = System.Drawing.Color.White;
this.button_Combinations.ForeColor = System.Drawing.Color.DarkRed;
this.button_Combinations.Location = new System.Drawing.Point(84, 65);
this.button_Combinations.Name = "button_Combinations";
this.button_Combinations.Size = new System.Drawing.Size(181, 23);
this.button_Combinations.TabIndex = 31;
this.button_Combinations.Text = "Go to Load Combinations";
this.button_Combinations.UseVisualStyleBackColor = false;
this.button_Combinations.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
// 
// radioButton_LoadCases
// 
this.radioButton_LoadCases.AutoSize = true;
this.radioButton_LoadCases.Location = new System.Drawing.Point(22, 42);
this.radioButton_LoadCases.Name = "radioButton_LoadCases";
this.radioButton_LoadCases.Size = new System.Drawing.Size(291, 17);
this.radioButton_LoadCases.TabIndex = 30;
this.radioButton_LoadCases.Text = "Specify a set of load cases and let ALNORIO combine them";
this.radioButton_LoadCases.UseVisualStyleBackColor = true;
// 
// radioButton_PreCombined
// 
this.radioButton_PreCombined.AutoSize = true;
this.radioButton_PreCombined.Checked = true;
this.radioButton_PreCombined.Location = new System.Drawing.Point(23, 19);
this.radioButton_PreCombined.Name = "radioButton_PreCombined";
this.radioButton_PreCombined.Size = new System.Drawing.Size(235, 17);
this.radioButton_PreCombined.TabIndex = 29;
this.radioButton_PreCombined.TabStop = true;
this.radioButton_PreCombined.Text = "Specify one single set of pre-combined loads";
this.radioButton_PreCombined.UseVisualStyleBackColor = true;
this.radioButton_PreCombined.CheckedChanged += new System.EventHandler(this.radioButtonPreCombined_CheckedChanged);
// 
// groupBox_DesignMethod
// 
this.groupBox_DesignMethod.BackColor = System.Drawing.Color.Transparent;
this.groupBox_DesignMethod.Controls.Add(this.radioButton_LRFD);
this.groupBox_DesignMethod.Controls.Add(this.radioButton_ASD);
this.groupBox_DesignMethod.Location = new System.Drawing.Point(226, 136);
this.groupBox_DesignMethod.Name = "groupBox_DesignMethod";
this.groupBox_DesignMethod.Size = new System.Drawing.Size(310, 70);
this.groupBox_DesignMethod.TabIndex = 141;
this.groupBox_DesignMethod.TabStop = false;
this.groupBox_DesignMethod.Text = "Design Method";
// 
// label_ASD_CombinationNote
// 
this.label_ASD_CombinationNote.AutoSize = true;
this.label_ASD_CombinationNote.ForeColor = System.Drawing.Color.DarkRed;
this.label_ASD_CombinationNote.Location = new System.Drawing.Point(226, 209);
this.label_ASD_CombinationNote.Name = "label_ASD_CombinationNote";
this.label_ASD_CombinationNote.Text = "ASD: loads are combined with the service load combinations";
// 
// radioButton_LRFD
// 
this.radioButton_LRFD.AutoSize = true;
this.radioButton_LRFD.Location = new System.Drawing.Point(47, 42);
this.radioButton_LRFD.Name = "radioButton_LRFD";
this.radioButton_LRFD.Size = new System.Drawing.Size(185, 17);
this.radioButton_LRFD.TabIndex = 2;
this.radioButton_LRFD.Text = "LRFD - Specify the factored loads";
this.radioButton_LRFD.UseVisualStyleBackColor = true;
// 
// radioButton_ASD
// 
this.radioButton_ASD.AutoSize = true;
this.radioButton_ASD.Checked = true;
this.radioButton_ASD.Location = new System.Drawing.Point(47, 19);
this.radioButton_ASD.Name = "radioButton_ASD";
this.radioButton_ASD.Size = new System.Drawing.Size(174, 17);
this.radioButton_ASD.TabIndex = 1;
this.radioButton_ASD.TabStop = true;
this.radioButton_ASD.Text = "ASD - Specify the service loads";
this.radioButton_ASD.UseVisualStyleBackColor = true;
this.radioButton_ASD.CheckedChanged += new System.EventHandler(this.ASDButton_CheckedChanged);
// 
// tabControl1
// 
this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
this.tabControl1.Controls.Add(this.tabPage_FinalLoads);
this.tabControl1.Controls.Add(this.tabPage_ConstructionLoads);
this.tabControl1.ItemSize = new System.Drawing.Size(130, 22);
this.tabControl1.Location = new System.Drawing.Point(9, 235);
this.tabControl1.Name = "tabControl1";
this.tabControl1.SelectedIndex = 0;
this.tabControl1.Size = new System.Drawing.Size(580, 376);
this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
this.tabControl1.TabIndex = 140;
// 
// tabPage_FinalLoads
// 
this.tabPage_FinalLoads.Controls.Add(this.tabControl_Loads);
this.tabPage_FinalLoads.Location = new System.Drawing.Point(4, 26);
this.tabPage_FinalLoads.Name = "tabPage_FinalLoads";
this.tabPage_FinalLoads.Padding = new System.Windows.Forms.Padding(3);
this.tabPage_FinalLoads.Size = new System.Drawing.Size(572, 346);
this.tabPage_FinalLoads.TabIndex = 0;
this.tabPage_FinalLoads.Text = "Final Loads";
this.tabPage_FinalLoads.UseVisualStyleBackColor = true;
// 
// tabControl_Loads
// 
this.tabControl_Loads.Appearance = System.Windows.Forms.TabAppearance.Buttons;
this.tabControl_Loads.Controls.Add(this.tabPage2);
this.tabControl_Loads.Controls.Add(this.tabVariable);
this.tabControl_Loads.Controls.Add(this.tabPage3);
this.tabControl_Loads.Controls.Add(this.tabPage4);
this.tabControl_Loads.ItemSize = new System.Drawing.Size(90, 22);
this.tabControl_Loads.Location = new System.Drawing.Point(0, 0);
this.tabControl_Loads.Name = "tabControl_Loads";
this.tabControl_Loads.SelectedIndex = 0;
this.tabControl_Loads.Size = new System.Drawing.Size(571, 353);
this.tabControl_Loads.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
this.tabControl_Loads.TabIndex = 139;
// 
// tabPage2
// 
this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.tabPage2.Controls.Add(this.button_w2Delete);
this.tabPage2.Controls.Add(this.button_w3Delete);
this.tabPage2.Controls.Add(this.button_w4Delete);
this.tabPage2.Controls.Add(this.button_w5Delete);
this.tabPage2.Controls.Add(this.button_w6Delete);
this.tabPage2.Controls.Add(this.button_w1Delete);
this.tabPage2.Controls.Add(this.tableLayoutPanel_Uniform_PreCombined);
this.tabPage2.Controls.Add(this.label_TotalUniform);
this.tabPage2.Controls.Add(this.pictureBox6);
this.tabPage2.Controls.Add(this.checkBox_CalculateSW);
this.tabPage2.Controls.Add(this.tableLayoutPanel_Uniform);
this.tabPage2.Location = new System.Drawing.Point(4, 26);
this.tabPage2.Name = "tabPage2";
this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
this.tabPage2.Size = new System.Drawing.Size(563, 323);
this.tabPage2.TabIndex = 1;
this.tabPage2.Text = "Uniform";
// 
// button_w2Delete
// 
this.button_w2Delete.ForeColor = System.Drawing.Color.Red;
this.button_w2Delete.Location = new System.Drawing.Point(528, 102);
this.button_w2Delete.Name = "button_w2Delete";
this.button_w2Delete.Size = new System.Drawing.Size(18, 18);
this.button_w2Delete.TabIndex = 63;
this.button_w2Delete.Text = "X";
this.button_w2Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.button_w2Delete.UseVisualStyleBackColor = true;
this.button_w2Delete.Click += new System.EventHandler(this.button_w2Delete_Click);
// 
// button_w3Delete
// 
this.button_w3Delete.ForeColor = System.Drawing.Color.Red;
this.button_w3Delete.Location = new System.Drawing.Point(528, 125);
this.button_w3Delete.Name = "button_w3Delete";
this.button_w3Delete.Size = new System.Drawing.Size(18, 18);
this.button_w3Delete.TabIndex = 62;
this.button_w3Delete.Text = "X";
this.button_w3Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.button_w3Delete.UseVisualStyleBackColor = true;
this.button_w3Delete.Click += new System.EventHandler(this.button_w3Delete_Click);
// 
// button_w4Delete
// 
this.button_w4Delete.ForeColor = System.Drawing.Color.Red;
this.button_w4Delete.Location = new System.Drawing.Point(528, 148);
this.button_w4Delete.Name = "button_w4Delete";
this.button_w4Delete.Size = new System.Drawing.Size(18, 18);
this.button_w4Delete.TabIndex = 61;
this.button_w4Delete.Text = "X";
this.button_w4Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.button_w4Delete.UseVisualStyleBackColor = true;
this.button_w4Delete.Click += new System.EventHandler(this.button_w4Delete_Click);
// 
// button_w5Delete
// 
this.button_w5Delete.ForeColor = System.Drawing.Color.Red;
this.button_w5Delete.Location = new System.Drawing.Point(528, 171);
this.button_w5Delete.Name = "button_w5Delete";
this.button_w5Delete.Size = new System.Drawing.Size(18, 18);
this.button_w5Delete.TabIndex = 60;
this.button_w5Delete.Text = "X";
this.button_w5Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.button_w5Delete.UseVisualStyleBackColor = true;
this.button_w5Delete.Click += new System.EventHandler(this.button_w5Delete_Click);
// 
// button_w6Delete
// 
this.button_w6Delete.ForeColor = System.Drawing.Color.Red;
this.button_w6Delete.Location = new System.Drawing.Point(528, 194);
this.button_w6Delete.Name = "button_w6Delete";
this.button_w6Delete.Size = new System.Drawing.Size(18, 18);
this.button_w6Delete.TabIndex = 59;
this.button_w6Delete.Text = "X";
this.button_w6Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.button_w6Delete.UseVisualStyleBackColor = true;
this.button_w6Delete.Click += new System.EventHandler(this.button_w6Delete_Click);
// 
// button_w1Delete
// 
this.button_w1Delete.ForeColor = System.Drawing.Color.Red;
this.button_w1Delete.Location = new System.Drawing.Point(528, 79);
this.button_w1Delete.Name = "button_w1Delete";
this.button_w1Delete.Size = new System.Drawing.Size(18, 18);
this.button_w1Delete.TabIndex = 58;
this.button_w1Delete.Text = "X";
this.button_w1Delete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
this.button_w1Delete.UseVisualStyleBackColor = true;
this.button_w1Delete.Click += new System.EventHandler(this.button_w1Delete_Click);
// 
// tableLayoutPanel_Uniform_PreCombined
// 
this.tableLayoutPanel_Uniform_PreCombined.BackColor = System.Drawing.Color.Transparent;
this.tableLayoutPanel_Uniform_PreCombined.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
this.tableLayoutPanel_Uniform_PreCombined.ColumnCount = 6;
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
this.tableLayoutPanel_Uniform_PreCombined.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label8, 0, 6);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label23, 0, 3);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label12, 0, 2);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1_Precomb, 5, 2);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label15, 5, 0);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label_wUnits_Precomb, 5, 1);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1Start_Precomb, 2, 2);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w1End_Precomb, 3, 2);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label16, 2, 0);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label_wStartUnits_Precomb, 2, 1);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label24, 3, 0);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label_wEndUnits_Precomb, 3, 1);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label28, 1, 1);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w1Full_Precomb, 1, 2);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label30, 1, 0);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w2Full_Precomb, 1, 3);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2Start_Precomb, 2, 3);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2End_Precomb, 3, 3);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w2_Precomb, 5, 3);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label135, 0, 4);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.label136, 0, 5);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3Start_Precomb, 2, 4);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4Start_Precomb, 2, 5);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5Start_Precomb, 2, 6);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3End_Precomb, 3, 4);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4End_Precomb, 3, 5);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5End_Precomb, 3, 6);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w3_Precomb, 5, 4);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w4_Precomb, 5, 5);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.textBox_w5_Precomb, 5, 6);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w3Full_Precomb, 1, 4);
this.tableLayoutPanel_Uniform_PreCombined.Controls.Add(this.checkBox_w4Full_Precomb, 1, 5);
}

#endregion
}
}
