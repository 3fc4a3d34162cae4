/*
 * Lays out moment-load fields and construction uniform-load rows, and wires their shared input
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Drawing2D;
using WpfMath;

namespace SteelBm
{
    public partial class SteelBm : Form
    {


        #region Menu
        /// <summary>
        /// Controls must already exist before this runs, since it only sets their properties.
        /// </summary>
        private void InitializeComponentPart9()
        {

            //
            //label_MDeadUnits
            //
            this.label_MDeadUnits.Location = new System.Drawing.Point(93, 25);
            this.label_MDeadUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_MDeadUnits.Name = "label_MDeadUnits";
            this.label_MDeadUnits.Size = new System.Drawing.Size(41, 14);
            this.label_MDeadUnits.TabIndex = 39;
            this.label_MDeadUnits.Text = "k-ft";
            this.label_MDeadUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_M5Dead
            //
            this.textBox_M5Dead.Location = new System.Drawing.Point(91, 136);
            this.textBox_M5Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Dead.MaxLength = 5;
            this.textBox_M5Dead.Name = "textBox_M5Dead";
            this.textBox_M5Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_M5Dead.TabIndex = 39;
            this.textBox_M5Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M5Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M5Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M5Dead.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M5Snow
            //
            this.textBox_M5Snow.Location = new System.Drawing.Point(235, 136);
            this.textBox_M5Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Snow.MaxLength = 5;
            this.textBox_M5Snow.Name = "textBox_M5Snow";
            this.textBox_M5Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_M5Snow.TabIndex = 42;
            this.textBox_M5Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M5Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M5Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M5Snow.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M6Dead
            //
            this.textBox_M6Dead.Location = new System.Drawing.Point(91, 159);
            this.textBox_M6Dead.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Dead.MaxLength = 5;
            this.textBox_M6Dead.Name = "textBox_M6Dead";
            this.textBox_M6Dead.Size = new System.Drawing.Size(45, 20);
            this.textBox_M6Dead.TabIndex = 44;
            this.textBox_M6Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M6Dead.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M6Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M6Dead.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M6Snow
            //
            this.textBox_M6Snow.Location = new System.Drawing.Point(235, 159);
            this.textBox_M6Snow.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Snow.MaxLength = 5;
            this.textBox_M6Snow.Name = "textBox_M6Snow";
            this.textBox_M6Snow.Size = new System.Drawing.Size(45, 20);
            this.textBox_M6Snow.TabIndex = 47;
            this.textBox_M6Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M6Snow.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M6Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M6Snow.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //label171
            //
            this.label171.Location = new System.Drawing.Point(4, 161);
            this.label171.Margin = new System.Windows.Forms.Padding(3);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(34, 16);
            this.label171.TabIndex = 51;
            this.label171.Text = "M6";
            this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label173
            //
            this.label173.Location = new System.Drawing.Point(4, 138);
            this.label173.Margin = new System.Windows.Forms.Padding(3);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(34, 16);
            this.label173.TabIndex = 50;
            this.label173.Text = "M5";
            this.label173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_M2Dist
            //
            this.textBox_M2Dist.Location = new System.Drawing.Point(43, 67);
            this.textBox_M2Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Dist.MaxLength = 5;
            this.textBox_M2Dist.Name = "textBox_M2Dist";
            this.textBox_M2Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_M2Dist.TabIndex = 23;
            this.textBox_M2Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M2Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M2Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_M2Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);

            //
            //textBox_M3Dist
            //
            this.textBox_M3Dist.Location = new System.Drawing.Point(43, 90);
            this.textBox_M3Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Dist.MaxLength = 5;
            this.textBox_M3Dist.Name = "textBox_M3Dist";
            this.textBox_M3Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_M3Dist.TabIndex = 28;
            this.textBox_M3Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M3Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M3Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_M3Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);

            //
            //textBox_M4Dist
            //
            this.textBox_M4Dist.Location = new System.Drawing.Point(43, 113);
            this.textBox_M4Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Dist.MaxLength = 5;
            this.textBox_M4Dist.Name = "textBox_M4Dist";
            this.textBox_M4Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_M4Dist.TabIndex = 33;
            this.textBox_M4Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M4Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M4Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_M4Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);

            //
            //textBox_M5Dist
            //
            this.textBox_M5Dist.Location = new System.Drawing.Point(43, 136);
            this.textBox_M5Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Dist.MaxLength = 5;
            this.textBox_M5Dist.Name = "textBox_M5Dist";
            this.textBox_M5Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_M5Dist.TabIndex = 38;
            this.textBox_M5Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M5Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M5Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_M5Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);

            //
            //textBox_M6Dist
            //
            this.textBox_M6Dist.Location = new System.Drawing.Point(43, 159);
            this.textBox_M6Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Dist.MaxLength = 5;
            this.textBox_M6Dist.Name = "textBox_M6Dist";
            this.textBox_M6Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_M6Dist.TabIndex = 43;
            this.textBox_M6Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M6Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M6Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_M6Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);

            //
            //label_MDistUnits
            //
            this.label_MDistUnits.Location = new System.Drawing.Point(45, 25);
            this.label_MDistUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_MDistUnits.Name = "label_MDistUnits";
            this.label_MDistUnits.Size = new System.Drawing.Size(41, 14);
            this.label_MDistUnits.TabIndex = 35;
            this.label_MDistUnits.Text = "ft";
            this.label_MDistUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label179
            //
            this.label179.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label179.Location = new System.Drawing.Point(45, 4);
            this.label179.Margin = new System.Windows.Forms.Padding(3);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(41, 14);
            this.label179.TabIndex = 14;
            this.label179.Text = "Dist.";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_M1Dist
            //
            this.textBox_M1Dist.Location = new System.Drawing.Point(43, 44);
            this.textBox_M1Dist.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Dist.MaxLength = 5;
            this.textBox_M1Dist.Name = "textBox_M1Dist";
            this.textBox_M1Dist.Size = new System.Drawing.Size(45, 20);
            this.textBox_M1Dist.TabIndex = 18;
            this.textBox_M1Dist.Text = "0.00";
            this.textBox_M1Dist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M1Dist.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M1Dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_PDist_KeyPress);
            this.textBox_M1Dist.Leave += new System.EventHandler(this.textBox_PDist_Leave);

            //
            //label181
            //
            this.label181.Location = new System.Drawing.Point(141, 4);
            this.label181.Margin = new System.Windows.Forms.Padding(3);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(41, 14);
            this.label181.TabIndex = 8;
            this.label181.Text = "Live";
            this.label181.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_M1Live
            //
            this.textBox_M1Live.Location = new System.Drawing.Point(139, 44);
            this.textBox_M1Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Live.MaxLength = 5;
            this.textBox_M1Live.Name = "textBox_M1Live";
            this.textBox_M1Live.Size = new System.Drawing.Size(45, 20);
            this.textBox_M1Live.TabIndex = 20;
            this.textBox_M1Live.Text = "0.0";
            this.textBox_M1Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M1Live.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M1Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M1Live.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M2Live
            //
            this.textBox_M2Live.Location = new System.Drawing.Point(139, 67);
            this.textBox_M2Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Live.MaxLength = 5;
            this.textBox_M2Live.Name = "textBox_M2Live";
            this.textBox_M2Live.Size = new System.Drawing.Size(45, 20);
            this.textBox_M2Live.TabIndex = 25;
            this.textBox_M2Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M2Live.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M2Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M2Live.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M3Live
            //
            this.textBox_M3Live.Location = new System.Drawing.Point(139, 90);
            this.textBox_M3Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Live.MaxLength = 5;
            this.textBox_M3Live.Name = "textBox_M3Live";
            this.textBox_M3Live.Size = new System.Drawing.Size(45, 20);
            this.textBox_M3Live.TabIndex = 30;
            this.textBox_M3Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M3Live.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M3Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M3Live.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M4Live
            //
            this.textBox_M4Live.Location = new System.Drawing.Point(139, 113);
            this.textBox_M4Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Live.MaxLength = 5;
            this.textBox_M4Live.Name = "textBox_M4Live";
            this.textBox_M4Live.Size = new System.Drawing.Size(45, 20);
            this.textBox_M4Live.TabIndex = 35;
            this.textBox_M4Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M4Live.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M4Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M4Live.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M5Live
            //
            this.textBox_M5Live.Location = new System.Drawing.Point(139, 136);
            this.textBox_M5Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Live.MaxLength = 5;
            this.textBox_M5Live.Name = "textBox_M5Live";
            this.textBox_M5Live.Size = new System.Drawing.Size(45, 20);
            this.textBox_M5Live.TabIndex = 40;
            this.textBox_M5Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M5Live.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M5Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M5Live.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M6Live
            //
            this.textBox_M6Live.Location = new System.Drawing.Point(139, 159);
            this.textBox_M6Live.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Live.MaxLength = 5;
            this.textBox_M6Live.Name = "textBox_M6Live";
            this.textBox_M6Live.Size = new System.Drawing.Size(45, 20);
            this.textBox_M6Live.TabIndex = 45;
            this.textBox_M6Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M6Live.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M6Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M6Live.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //label182
            //
            this.label182.Location = new System.Drawing.Point(285, 4);
            this.label182.Margin = new System.Windows.Forms.Padding(3);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(41, 14);
            this.label182.TabIndex = 52;
            this.label182.Text = "Wind";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label183
            //
            this.label183.Location = new System.Drawing.Point(331, 4);
            this.label183.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(45, 14);
            this.label183.TabIndex = 53;
            this.label183.Text = "Seismic";
            this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label_MWindUnits
            //
            this.label_MWindUnits.Location = new System.Drawing.Point(285, 25);
            this.label_MWindUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_MWindUnits.Name = "label_MWindUnits";
            this.label_MWindUnits.Size = new System.Drawing.Size(41, 14);
            this.label_MWindUnits.TabIndex = 54;
            this.label_MWindUnits.Text = "k-ft";
            this.label_MWindUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label_MSeismicUnits
            //
            this.label_MSeismicUnits.Location = new System.Drawing.Point(333, 25);
            this.label_MSeismicUnits.Margin = new System.Windows.Forms.Padding(3);
            this.label_MSeismicUnits.Name = "label_MSeismicUnits";
            this.label_MSeismicUnits.Size = new System.Drawing.Size(41, 14);
            this.label_MSeismicUnits.TabIndex = 55;
            this.label_MSeismicUnits.Text = "k-ft";
            this.label_MSeismicUnits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_M1Wind
            //
            this.textBox_M1Wind.Location = new System.Drawing.Point(283, 44);
            this.textBox_M1Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Wind.MaxLength = 5;
            this.textBox_M1Wind.Name = "textBox_M1Wind";
            this.textBox_M1Wind.Size = new System.Drawing.Size(45, 20);
            this.textBox_M1Wind.TabIndex = 56;
            this.textBox_M1Wind.Text = "0.0";
            this.textBox_M1Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M1Wind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M1Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M1Wind.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M1Seismic
            //
            this.textBox_M1Seismic.Location = new System.Drawing.Point(331, 44);
            this.textBox_M1Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M1Seismic.MaxLength = 5;
            this.textBox_M1Seismic.Name = "textBox_M1Seismic";
            this.textBox_M1Seismic.Size = new System.Drawing.Size(45, 20);
            this.textBox_M1Seismic.TabIndex = 57;
            this.textBox_M1Seismic.Text = "0.0";
            this.textBox_M1Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M1Seismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M1Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M1Seismic.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M2Wind
            //
            this.textBox_M2Wind.Location = new System.Drawing.Point(283, 67);
            this.textBox_M2Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Wind.MaxLength = 5;
            this.textBox_M2Wind.Name = "textBox_M2Wind";
            this.textBox_M2Wind.Size = new System.Drawing.Size(45, 20);
            this.textBox_M2Wind.TabIndex = 58;
            this.textBox_M2Wind.Text = "0.0";
            this.textBox_M2Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M2Wind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M2Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M2Wind.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M2Seismic
            //
            this.textBox_M2Seismic.Location = new System.Drawing.Point(331, 67);
            this.textBox_M2Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M2Seismic.MaxLength = 5;
            this.textBox_M2Seismic.Name = "textBox_M2Seismic";
            this.textBox_M2Seismic.Size = new System.Drawing.Size(45, 20);
            this.textBox_M2Seismic.TabIndex = 59;
            this.textBox_M2Seismic.Text = "0.0";
            this.textBox_M2Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M2Seismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M2Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M2Seismic.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M3Wind
            //
            this.textBox_M3Wind.Location = new System.Drawing.Point(283, 90);
            this.textBox_M3Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Wind.MaxLength = 5;
            this.textBox_M3Wind.Name = "textBox_M3Wind";
            this.textBox_M3Wind.Size = new System.Drawing.Size(45, 20);
            this.textBox_M3Wind.TabIndex = 60;
            this.textBox_M3Wind.Text = "0.0";
            this.textBox_M3Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M3Wind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M3Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M3Wind.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M3Seismic
            //
            this.textBox_M3Seismic.Location = new System.Drawing.Point(331, 90);
            this.textBox_M3Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M3Seismic.MaxLength = 5;
            this.textBox_M3Seismic.Name = "textBox_M3Seismic";
            this.textBox_M3Seismic.Size = new System.Drawing.Size(45, 20);
            this.textBox_M3Seismic.TabIndex = 61;
            this.textBox_M3Seismic.Text = "0.0";
            this.textBox_M3Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M3Seismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M3Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M3Seismic.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M4Wind
            //
            this.textBox_M4Wind.Location = new System.Drawing.Point(283, 113);
            this.textBox_M4Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Wind.MaxLength = 5;
            this.textBox_M4Wind.Name = "textBox_M4Wind";
            this.textBox_M4Wind.Size = new System.Drawing.Size(45, 20);
            this.textBox_M4Wind.TabIndex = 62;
            this.textBox_M4Wind.Text = "0.0";
            this.textBox_M4Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M4Wind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M4Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M4Wind.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M4Seismic
            //
            this.textBox_M4Seismic.Location = new System.Drawing.Point(331, 113);
            this.textBox_M4Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M4Seismic.MaxLength = 5;
            this.textBox_M4Seismic.Name = "textBox_M4Seismic";
            this.textBox_M4Seismic.Size = new System.Drawing.Size(45, 20);
            this.textBox_M4Seismic.TabIndex = 63;
            this.textBox_M4Seismic.Text = "0.0";
            this.textBox_M4Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M4Seismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M4Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M4Seismic.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M5Wind
            //
            this.textBox_M5Wind.Location = new System.Drawing.Point(283, 136);
            this.textBox_M5Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Wind.MaxLength = 5;
            this.textBox_M5Wind.Name = "textBox_M5Wind";
            this.textBox_M5Wind.Size = new System.Drawing.Size(45, 20);
            this.textBox_M5Wind.TabIndex = 64;
            this.textBox_M5Wind.Text = "0.0";
            this.textBox_M5Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M5Wind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M5Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M5Wind.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M5Seismic
            //
            this.textBox_M5Seismic.Location = new System.Drawing.Point(331, 136);
            this.textBox_M5Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M5Seismic.MaxLength = 5;
            this.textBox_M5Seismic.Name = "textBox_M5Seismic";
            this.textBox_M5Seismic.Size = new System.Drawing.Size(45, 20);
            this.textBox_M5Seismic.TabIndex = 65;
            this.textBox_M5Seismic.Text = "0.0";
            this.textBox_M5Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M5Seismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M5Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M5Seismic.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M6Wind
            //
            this.textBox_M6Wind.Location = new System.Drawing.Point(283, 159);
            this.textBox_M6Wind.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Wind.MaxLength = 5;
            this.textBox_M6Wind.Name = "textBox_M6Wind";
            this.textBox_M6Wind.Size = new System.Drawing.Size(45, 20);
            this.textBox_M6Wind.TabIndex = 66;
            this.textBox_M6Wind.Text = "0.0";
            this.textBox_M6Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M6Wind.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M6Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M6Wind.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_M6Seismic
            //
            this.textBox_M6Seismic.Location = new System.Drawing.Point(331, 159);
            this.textBox_M6Seismic.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_M6Seismic.MaxLength = 5;
            this.textBox_M6Seismic.Name = "textBox_M6Seismic";
            this.textBox_M6Seismic.Size = new System.Drawing.Size(45, 20);
            this.textBox_M6Seismic.TabIndex = 67;
            this.textBox_M6Seismic.Text = "0.0";
            this.textBox_M6Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_M6Seismic.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_M6Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_M6Seismic.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //pictureBox9
            //
            this.pictureBox9.Image = global::SteelBm.Properties.Resources.moment;
            this.pictureBox9.Location = new System.Drawing.Point(100, 238);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(360, 80);
            this.pictureBox9.TabIndex = 28;
            this.pictureBox9.TabStop = false;

            //
            //tabPage_ConstructionLoads
            //
            this.tabPage_ConstructionLoads.Controls.Add(this.tabControl3);
            this.tabPage_ConstructionLoads.Location = new System.Drawing.Point(4, 26);
            this.tabPage_ConstructionLoads.Name = "tabPage_ConstructionLoads";
            this.tabPage_ConstructionLoads.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ConstructionLoads.Size = new System.Drawing.Size(572, 346);
            this.tabPage_ConstructionLoads.TabIndex = 1;
            this.tabPage_ConstructionLoads.Text = "Construction Loads";
            this.tabPage_ConstructionLoads.UseVisualStyleBackColor = true;

            //
            //tabControl3
            //
            this.tabControl3.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl3.Controls.Add(this.tabPage);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.ItemSize = new System.Drawing.Size(90, 22);
            this.tabControl3.Location = new System.Drawing.Point(1, -1);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(571, 353);
            this.tabControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl3.TabIndex = 140;

            //
            //tabPage
            //
            this.tabPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage.Controls.Add(this.label_w75fc);
            this.tabPage.Controls.Add(this.tableLayoutPanel_Uniform_Precomb_Const);
            this.tabPage.Controls.Add(this.tableLayoutPanel_Uniform_Const);
            this.tabPage.Controls.Add(this.button_w2Delete_Const);
            this.tabPage.Controls.Add(this.button_w3Delete_Const);
            this.tabPage.Controls.Add(this.button_w4Delete_Const);
            this.tabPage.Controls.Add(this.button_w5Delete_Const);
            this.tabPage.Controls.Add(this.button_w6Delete_Const);
            this.tabPage.Controls.Add(this.button_w1Delete_Const);
            this.tabPage.Controls.Add(this.label_TotalUniform_Const);
            this.tabPage.Controls.Add(this.pictureBox10);
            this.tabPage.Controls.Add(this.checkBox_CalculateSW_Const);
            this.tabPage.Location = new System.Drawing.Point(4, 26);
            this.tabPage.Name = "tabPage";
            this.tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage.Size = new System.Drawing.Size(563, 323);
            this.tabPage.TabIndex = 1;
            this.tabPage.Text = "Uniform";

            //
            //label_w75fc
            //
            this.label_w75fc.AutoSize = true;
            this.label_w75fc.Location = new System.Drawing.Point(180, 220);
            this.label_w75fc.Name = "label_w75fc";
            this.label_w75fc.Size = new System.Drawing.Size(182, 13);
            this.label_w75fc.TabIndex = 64;
            this.label_w75fc.Text = "Before concrete has reached 75% f\'c";

            //
            //tableLayoutPanel_Uniform_Precomb_Const
            //
            this.tableLayoutPanel_Uniform_Precomb_Const.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_Uniform_Precomb_Const.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnCount = 6;
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel_Uniform_Precomb_Const.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label184, 0, 6);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label185, 0, 3);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label186, 0, 2);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w1_Precomb_Const, 5, 2);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label187, 5, 0);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label_wUnits_Precomb_Const, 5, 1);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w1Start_Precomb_Const, 2, 2);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w1End_Precomb_Const, 3, 2);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label189, 2, 0);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label_wStartUnits_Precomb_Const, 2, 1);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label191, 3, 0);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label_wEndUnits_Precomb_Const, 3, 1);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label193, 1, 1);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.checkBox_w1Full_Precomb_Const, 1, 2);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label194, 1, 0);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.checkBox_w2Full_Precomb_Const, 1, 3);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w2Start_Precomb_Const, 2, 3);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w2End_Precomb_Const, 3, 3);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w2_Precomb_Const, 5, 3);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label195, 0, 4);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label196, 0, 5);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w3Start_Precomb_Const, 2, 4);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w4Start_Precomb_Const, 2, 5);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w5Start_Precomb_Const, 2, 6);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w3End_Precomb_Const, 3, 4);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w4End_Precomb_Const, 3, 5);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w5End_Precomb_Const, 3, 6);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w3_Precomb_Const, 5, 4);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w4_Precomb_Const, 5, 5);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w5_Precomb_Const, 5, 6);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.checkBox_w3Full_Precomb_Const, 1, 4);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.checkBox_w4Full_Precomb_Const, 1, 5);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.checkBox_w5Full_Precomb_Const, 1, 6);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label198, 0, 7);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.checkBox_w6Full_Precomb_Const, 1, 7);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w6Start_Precomb_Const, 2, 7);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w6End_Precomb_Const, 3, 7);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w6_Precomb_Const, 5, 7);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label_wTrib_Precomb_Const, 4, 0);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.label_wTribUnits_Precomb_Const, 4, 1);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w1Trib_Precomb_Const, 4, 2);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w2Trib_Precomb_Const, 4, 3);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w3Trib_Precomb_Const, 4, 4);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w4Trib_Precomb_Const, 4, 5);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w5Trib_Precomb_Const, 4, 6);
            this.tableLayoutPanel_Uniform_Precomb_Const.Controls.Add(this.textBox_w6Trib_Precomb_Const, 4, 7);
            this.tableLayoutPanel_Uniform_Precomb_Const.Location = new System.Drawing.Point(133, 221);
            this.tableLayoutPanel_Uniform_Precomb_Const.Name = "tableLayoutPanel_Uniform_Precomb_Const";
            this.tableLayoutPanel_Uniform_Precomb_Const.RowCount = 8;
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Precomb_Const.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel_Uniform_Precomb_Const.Size = new System.Drawing.Size(278, 181);
            this.tableLayoutPanel_Uniform_Precomb_Const.TabIndex = 57;

            //
            //label184
            //
            this.label184.Location = new System.Drawing.Point(4, 138);
            this.label184.Margin = new System.Windows.Forms.Padding(3);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(34, 15);
            this.label184.TabIndex = 35;
            this.label184.Text = "w5";
            this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label185
            //
            this.label185.Location = new System.Drawing.Point(4, 69);
            this.label185.Margin = new System.Windows.Forms.Padding(3);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(34, 15);
            this.label185.TabIndex = 24;
            this.label185.Text = "w2";
            this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label186
            //
            this.label186.Location = new System.Drawing.Point(4, 46);
            this.label186.Margin = new System.Windows.Forms.Padding(3);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(34, 15);
            this.label186.TabIndex = 0;
            this.label186.Text = "w1";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_w1_Precomb_Const
            //
            this.textBox_w1_Precomb_Const.Location = new System.Drawing.Point(231, 44);
            this.textBox_w1_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1_Precomb_Const.MaxLength = 4;
            this.textBox_w1_Precomb_Const.Name = "textBox_w1_Precomb_Const";
            this.textBox_w1_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1_Precomb_Const.TabIndex = 7;
            this.textBox_w1_Precomb_Const.Text = "0.00";
            this.textBox_w1_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w1_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //label187
            //
            this.label187.Location = new System.Drawing.Point(233, 4);
            this.label187.Margin = new System.Windows.Forms.Padding(3);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(41, 14);
            this.label187.TabIndex = 6;
            this.label187.Text = "C w";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label_wUnits_Precomb_Const
            //
            this.label_wUnits_Precomb_Const.Location = new System.Drawing.Point(233, 25);
            this.label_wUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wUnits_Precomb_Const.Name = "label_wUnits_Precomb_Const";
            this.label_wUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wUnits_Precomb_Const.TabIndex = 14;
            this.label_wUnits_Precomb_Const.Text = "ksf";
            this.label_wUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_w1Start_Precomb_Const
            //
            this.textBox_w1Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w1Start_Precomb_Const.Location = new System.Drawing.Point(87, 44);
            this.textBox_w1Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1Start_Precomb_Const.MaxLength = 5;
            this.textBox_w1Start_Precomb_Const.Name = "textBox_w1Start_Precomb_Const";
            this.textBox_w1Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1Start_Precomb_Const.TabIndex = 5;
            this.textBox_w1Start_Precomb_Const.Text = "0.00";
            this.textBox_w1Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1Start_Precomb_Const_KeyPress);
            this.textBox_w1Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_w1Start_Precomb_Const_Leave);

            //
            //textBox_w1End_Precomb_Const
            //
            this.textBox_w1End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w1End_Precomb_Const.Location = new System.Drawing.Point(135, 44);
            this.textBox_w1End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w1End_Precomb_Const.MaxLength = 5;
            this.textBox_w1End_Precomb_Const.Name = "textBox_w1End_Precomb_Const";
            this.textBox_w1End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w1End_Precomb_Const.TabIndex = 6;
            this.textBox_w1End_Precomb_Const.Text = "0.00";
            this.textBox_w1End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w1End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w1End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w1End_Precomb_Const_KeyPress);
            this.textBox_w1End_Precomb_Const.Leave += new System.EventHandler(this.textBox_w1End_Precomb_Const_Leave);

            //
            //label189
            //
            this.label189.Location = new System.Drawing.Point(89, 4);
            this.label189.Margin = new System.Windows.Forms.Padding(3);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(41, 14);
            this.label189.TabIndex = 12;
            this.label189.Text = "Start";
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label_wStartUnits_Precomb_Const
            //
            this.label_wStartUnits_Precomb_Const.Location = new System.Drawing.Point(89, 25);
            this.label_wStartUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wStartUnits_Precomb_Const.Name = "label_wStartUnits_Precomb_Const";
            this.label_wStartUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wStartUnits_Precomb_Const.TabIndex = 18;
            this.label_wStartUnits_Precomb_Const.Text = "ft";
            this.label_wStartUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label191
            //
            this.label191.Location = new System.Drawing.Point(137, 4);
            this.label191.Margin = new System.Windows.Forms.Padding(3);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(41, 14);
            this.label191.TabIndex = 13;
            this.label191.Text = "End";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label_wEndUnits_Precomb_Const
            //
            this.label_wEndUnits_Precomb_Const.Location = new System.Drawing.Point(137, 25);
            this.label_wEndUnits_Precomb_Const.Margin = new System.Windows.Forms.Padding(3);
            this.label_wEndUnits_Precomb_Const.Name = "label_wEndUnits_Precomb_Const";
            this.label_wEndUnits_Precomb_Const.Size = new System.Drawing.Size(41, 14);
            this.label_wEndUnits_Precomb_Const.TabIndex = 19;
            this.label_wEndUnits_Precomb_Const.Text = "ft";
            this.label_wEndUnits_Precomb_Const.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label193
            //
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(43, 25);
            this.label193.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(40, 13);
            this.label193.TabIndex = 23;
            this.label193.Text = "Length";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //checkBox_w1Full_Precomb_Const
            //
            this.checkBox_w1Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w1Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w1Full_Precomb_Const.Location = new System.Drawing.Point(45, 46);
            this.checkBox_w1Full_Precomb_Const.Name = "checkBox_w1Full_Precomb_Const";
            this.checkBox_w1Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_w1Full_Precomb_Const.TabIndex = 4;
            this.checkBox_w1Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_w1Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_w1Full_Precomb_Const_CheckedChanged);

            //
            //label194
            //
            this.label194.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label194.Location = new System.Drawing.Point(45, 4);
            this.label194.Margin = new System.Windows.Forms.Padding(3);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(37, 14);
            this.label194.TabIndex = 22;
            this.label194.Text = "Full";
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //checkBox_w2Full_Precomb_Const
            //
            this.checkBox_w2Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w2Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w2Full_Precomb_Const.Location = new System.Drawing.Point(45, 69);
            this.checkBox_w2Full_Precomb_Const.Name = "checkBox_w2Full_Precomb_Const";
            this.checkBox_w2Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_w2Full_Precomb_Const.TabIndex = 11;
            this.checkBox_w2Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_w2Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_w2Full_Precomb_Const_CheckedChanged);

            //
            //textBox_w2Start_Precomb_Const
            //
            this.textBox_w2Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w2Start_Precomb_Const.Location = new System.Drawing.Point(87, 67);
            this.textBox_w2Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2Start_Precomb_Const.MaxLength = 5;
            this.textBox_w2Start_Precomb_Const.Name = "textBox_w2Start_Precomb_Const";
            this.textBox_w2Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2Start_Precomb_Const.TabIndex = 12;
            this.textBox_w2Start_Precomb_Const.Text = "0.00";
            this.textBox_w2Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w2Start_Precomb_Const_KeyPress);
            this.textBox_w2Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_w2Start_Precomb_Const_Leave);

            //
            //textBox_w2End_Precomb_Const
            //
            this.textBox_w2End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w2End_Precomb_Const.Location = new System.Drawing.Point(135, 67);
            this.textBox_w2End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2End_Precomb_Const.MaxLength = 5;
            this.textBox_w2End_Precomb_Const.Name = "textBox_w2End_Precomb_Const";
            this.textBox_w2End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2End_Precomb_Const.TabIndex = 13;
            this.textBox_w2End_Precomb_Const.Text = "0.00";
            this.textBox_w2End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w2End_Precomb_Const_KeyPress);
            this.textBox_w2End_Precomb_Const.Leave += new System.EventHandler(this.textBox_w2End_Precomb_Const_Leave);

            //
            //textBox_w2_Precomb_Const
            //
            this.textBox_w2_Precomb_Const.Location = new System.Drawing.Point(231, 67);
            this.textBox_w2_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w2_Precomb_Const.MaxLength = 4;
            this.textBox_w2_Precomb_Const.Name = "textBox_w2_Precomb_Const";
            this.textBox_w2_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w2_Precomb_Const.TabIndex = 14;
            this.textBox_w2_Precomb_Const.Text = "0.00";
            this.textBox_w2_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w2_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w2_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w2_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //label195
            //
            this.label195.Location = new System.Drawing.Point(4, 92);
            this.label195.Margin = new System.Windows.Forms.Padding(3);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(34, 15);
            this.label195.TabIndex = 33;
            this.label195.Text = "w3";
            this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //label196
            //
            this.label196.Location = new System.Drawing.Point(4, 115);
            this.label196.Margin = new System.Windows.Forms.Padding(3);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(34, 15);
            this.label196.TabIndex = 34;
            this.label196.Text = "w4";
            this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //textBox_w3Start_Precomb_Const
            //
            this.textBox_w3Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w3Start_Precomb_Const.Location = new System.Drawing.Point(87, 90);
            this.textBox_w3Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3Start_Precomb_Const.MaxLength = 5;
            this.textBox_w3Start_Precomb_Const.Name = "textBox_w3Start_Precomb_Const";
            this.textBox_w3Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3Start_Precomb_Const.TabIndex = 36;
            this.textBox_w3Start_Precomb_Const.Text = "0.00";
            this.textBox_w3Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3Start_Precomb_Const_KeyPress);
            this.textBox_w3Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_w3Start_Precomb_Const_Leave);

            //
            //textBox_w4Start_Precomb_Const
            //
            this.textBox_w4Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w4Start_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_w4Start_Precomb_Const.Location = new System.Drawing.Point(87, 113);
            this.textBox_w4Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4Start_Precomb_Const.MaxLength = 5;
            this.textBox_w4Start_Precomb_Const.Name = "textBox_w4Start_Precomb_Const";
            this.textBox_w4Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4Start_Precomb_Const.TabIndex = 37;
            this.textBox_w4Start_Precomb_Const.Text = "0.00";
            this.textBox_w4Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4Start_Precomb_Const_KeyPress);
            this.textBox_w4Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_w4Start_Precomb_Const_Leave);

            //
            //textBox_w5Start_Precomb_Const
            //
            this.textBox_w5Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w5Start_Precomb_Const.Location = new System.Drawing.Point(87, 136);
            this.textBox_w5Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5Start_Precomb_Const.MaxLength = 5;
            this.textBox_w5Start_Precomb_Const.Name = "textBox_w5Start_Precomb_Const";
            this.textBox_w5Start_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5Start_Precomb_Const.TabIndex = 38;
            this.textBox_w5Start_Precomb_Const.Text = "0.00";
            this.textBox_w5Start_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5Start_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5Start_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5Start_Precomb_Const_KeyPress);
            this.textBox_w5Start_Precomb_Const.Leave += new System.EventHandler(this.textBox_w5Start_Precomb_Const_Leave);

            //
            //textBox_w3End_Precomb_Const
            //
            this.textBox_w3End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w3End_Precomb_Const.Location = new System.Drawing.Point(135, 90);
            this.textBox_w3End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3End_Precomb_Const.MaxLength = 5;
            this.textBox_w3End_Precomb_Const.Name = "textBox_w3End_Precomb_Const";
            this.textBox_w3End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3End_Precomb_Const.TabIndex = 39;
            this.textBox_w3End_Precomb_Const.Text = "0.00";
            this.textBox_w3End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w3End_Precomb_Const_KeyPress);
            this.textBox_w3End_Precomb_Const.Leave += new System.EventHandler(this.textBox_w3End_Precomb_Const_Leave);

            //
            //textBox_w4End_Precomb_Const
            //
            this.textBox_w4End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w4End_Precomb_Const.Location = new System.Drawing.Point(135, 113);
            this.textBox_w4End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4End_Precomb_Const.MaxLength = 5;
            this.textBox_w4End_Precomb_Const.Name = "textBox_w4End_Precomb_Const";
            this.textBox_w4End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4End_Precomb_Const.TabIndex = 40;
            this.textBox_w4End_Precomb_Const.Text = "0.00";
            this.textBox_w4End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w4End_Precomb_Const_KeyPress);
            this.textBox_w4End_Precomb_Const.Leave += new System.EventHandler(this.textBox_w4End_Precomb_Const_Leave);

            //
            //textBox_w5End_Precomb_Const
            //
            this.textBox_w5End_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w5End_Precomb_Const.Location = new System.Drawing.Point(135, 136);
            this.textBox_w5End_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5End_Precomb_Const.MaxLength = 5;
            this.textBox_w5End_Precomb_Const.Name = "textBox_w5End_Precomb_Const";
            this.textBox_w5End_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5End_Precomb_Const.TabIndex = 41;
            this.textBox_w5End_Precomb_Const.Text = "0.00";
            this.textBox_w5End_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5End_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5End_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_w5End_Precomb_Const_KeyPress);
            this.textBox_w5End_Precomb_Const.Leave += new System.EventHandler(this.textBox_w5End_Precomb_Const_Leave);

            //
            //textBox_w3_Precomb_Const
            //
            this.textBox_w3_Precomb_Const.Location = new System.Drawing.Point(231, 90);
            this.textBox_w3_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w3_Precomb_Const.MaxLength = 4;
            this.textBox_w3_Precomb_Const.Name = "textBox_w3_Precomb_Const";
            this.textBox_w3_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w3_Precomb_Const.TabIndex = 42;
            this.textBox_w3_Precomb_Const.Text = "0.00";
            this.textBox_w3_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w3_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w3_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w3_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_w4_Precomb_Const
            //
            this.textBox_w4_Precomb_Const.Location = new System.Drawing.Point(231, 113);
            this.textBox_w4_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w4_Precomb_Const.MaxLength = 4;
            this.textBox_w4_Precomb_Const.Name = "textBox_w4_Precomb_Const";
            this.textBox_w4_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w4_Precomb_Const.TabIndex = 43;
            this.textBox_w4_Precomb_Const.Text = "0.00";
            this.textBox_w4_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w4_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w4_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w4_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //textBox_w5_Precomb_Const
            //
            this.textBox_w5_Precomb_Const.Location = new System.Drawing.Point(231, 136);
            this.textBox_w5_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w5_Precomb_Const.MaxLength = 4;
            this.textBox_w5_Precomb_Const.Name = "textBox_w5_Precomb_Const";
            this.textBox_w5_Precomb_Const.Size = new System.Drawing.Size(45, 20);
            this.textBox_w5_Precomb_Const.TabIndex = 44;
            this.textBox_w5_Precomb_Const.Text = "0.00";
            this.textBox_w5_Precomb_Const.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_w5_Precomb_Const.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBox_w5_Precomb_Const.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_minus_KeyPress);
            this.textBox_w5_Precomb_Const.Leave += new System.EventHandler(this.textBox_Leave);

            //
            //checkBox_w3Full_Precomb_Const
            //
            this.checkBox_w3Full_Precomb_Const.AutoSize = true;
            this.checkBox_w3Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w3Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w3Full_Precomb_Const.Location = new System.Drawing.Point(45, 92);
            this.checkBox_w3Full_Precomb_Const.Name = "checkBox_w3Full_Precomb_Const";
            this.checkBox_w3Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_w3Full_Precomb_Const.TabIndex = 60;
            this.checkBox_w3Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_w3Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_w3Full_Precomb_Const_CheckedChanged);

            //
            //checkBox_w4Full_Precomb_Const
            //
            this.checkBox_w4Full_Precomb_Const.AutoSize = true;
            this.checkBox_w4Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w4Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w4Full_Precomb_Const.Location = new System.Drawing.Point(45, 115);
            this.checkBox_w4Full_Precomb_Const.Name = "checkBox_w4Full_Precomb_Const";
            this.checkBox_w4Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_w4Full_Precomb_Const.TabIndex = 61;
            this.checkBox_w4Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_w4Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_w4Full_Precomb_Const_CheckedChanged);

            //
            //checkBox_w5Full_Precomb_Const
            //
            this.checkBox_w5Full_Precomb_Const.AutoSize = true;
            this.checkBox_w5Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w5Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w5Full_Precomb_Const.Location = new System.Drawing.Point(45, 138);
            this.checkBox_w5Full_Precomb_Const.Name = "checkBox_w5Full_Precomb_Const";
            this.checkBox_w5Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_w5Full_Precomb_Const.TabIndex = 62;
            this.checkBox_w5Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_w5Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_w5Full_Precomb_Const_CheckedChanged);

            //
            //label198
            //
            this.label198.Location = new System.Drawing.Point(4, 161);
            this.label198.Margin = new System.Windows.Forms.Padding(3);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(34, 15);
            this.label198.TabIndex = 63;
            this.label198.Text = "w6";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //checkBox_w6Full_Precomb_Const
            //
            this.checkBox_w6Full_Precomb_Const.AutoSize = true;
            this.checkBox_w6Full_Precomb_Const.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_w6Full_Precomb_Const.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBox_w6Full_Precomb_Const.Location = new System.Drawing.Point(45, 161);
            this.checkBox_w6Full_Precomb_Const.Name = "checkBox_w6Full_Precomb_Const";
            this.checkBox_w6Full_Precomb_Const.Size = new System.Drawing.Size(37, 16);
            this.checkBox_w6Full_Precomb_Const.TabIndex = 64;
            this.checkBox_w6Full_Precomb_Const.UseVisualStyleBackColor = true;
            this.checkBox_w6Full_Precomb_Const.CheckedChanged += new System.EventHandler(this.checkBox_w6Full_Precomb_Const_CheckedChanged);

            //
            //textBox_w6Start_Precomb_Const
            //
            this.textBox_w6Start_Precomb_Const.BackColor = System.Drawing.Color.White;
            this.textBox_w6Start_Precomb_Const.Location = new System.Drawing.Point(87, 159);
            this.textBox_w6Start_Precomb_Const.Margin = new System.Windows.Forms.Padding(1);
            this.textBox_w6Start_Precomb_Const.MaxLength = 5;
            this.textBox_w6Start_Precomb_Const.Name = "textBox_w6Start_Precomb_Const";
        }

        #endregion
    }
}
