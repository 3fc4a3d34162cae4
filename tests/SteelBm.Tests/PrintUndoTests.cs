/*
 * Drives the main window's printing, undo and redo, clipboard and help links through its private
 * members, which it reaches by reflection through Ui. The print test draws the condensed report
 * onto bitmaps with ReportTests.Print. It then runs File > Print once per report while a timer
 * answers the modal dialogs, and records any document that actually begins. The undo test points
 * the window at its own copies of the undo and redo files before typing, so steps taken by other
 * windows cannot change what it undoes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace SteelBm.Tests
{
    public class PrintUndoTests
    {
        [Fact]
        public void CondensedReportPrintsThreePagesAndTheTrialPrintsNothing()
        {
            var begun = new List<string>();
            int printerDialogs = 0;
            Ui.Window(Program.Read(null), window =>
            {
                // Under Mono the preview dialog finds no printer, so the pages are drawn on sheets.
                List<Bitmap> sheets = ReportTests.Print(window, "printDocument", out List<int> pages);
                // The page counter as each page starts: the condensed report runs three pages.
                Assert.Equal(new[] { 1, 2, 3 }, pages);
                // More than 2000 dark pixels between rows 230 and 1000 means a body was drawn on
                // each sheet.
                Assert.All(sheets, sheet => Assert.True(ReportTests.Inked(sheet, 230, 1000) > 2000));
                sheets.ForEach(sheet => sheet.Dispose());

                // File > Print for each report: the printer dialog opens and is answered OK.
                foreach (string name in new[] { "printDocument", "printDocument1" })
                {
                    Ui.Get<PrintDocument>(window, name).BeginPrint += (s, e) => begun.Add(name);
                }
                foreach (string report in new[] { "radioButton_Condensed", "radioButton_Detailed" })
                {
                    // OnFilePrint blocks in modal dialogs. The timer ticks inside their message
                    // loops and answers one dialog per tick: the report choice first, then the
                    // printer dialog.
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms)
                        {
                            if (open is Print_Preview.Print_Preview choice)
                            {
                                Ui.Get<RadioButton>(choice, report).Checked = true;
                                Ui.Get<Button>(choice, "button_OK").PerformClick();
                                return;
                            }
                            if (open.Text == "Print" && open.AcceptButton != null)
                            {
                                printerDialogs++;
                                open.AcceptButton.PerformClick();
                                return;
                            }
                        }
                    };
                    timer.Start();
                    Ui.Call(window, "OnFilePrint", null, EventArgs.Empty);
                    // Disposed once OnFilePrint returns, so it stops ticking before the next
                    // report's timer starts.
                    timer.Dispose();
                }
            });
            Assert.Equal(2, printerDialogs);
            // Neither document began printing, though the printer dialog was accepted twice.
            Assert.Empty(begun);
        }

        [Fact]
        public void UndoAndRedoOneStepAndPasteIntoAField()
        {
            Ui.Window(Program.Read(null), window =>
            {
                // Every window, in any process, shares the redo and undo files: this one takes its
                // own copies, the redo file as the window was opened.
                foreach (string file in new[] { "fileredo", "fileundo" })
                {
                    string copy = Path.GetTempFileName();
                    // Each copy is taken from whatever fileredo points at. On the second pass that
                    // is the copy just made, so both files start with the redo file's content.
                    File.Copy(Ui.Get<string>(window, "fileredo"), copy, true);
                    typeof(SteelBm).GetField(file, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, copy);
                }
                TextBox fy = Ui.Get<TextBox>(window, "textBox_Fy"), span = Ui.Get<TextBox>(window, "textBox_Span1");
                // Typing 55 and pressing Enter commits one change to Fy.
                Ui.Type(window, fy, "55");
                // The first undo returns to the design as opened.
                Ui.Call(window, "undoToolStripButton_Click", null, EventArgs.Empty);
                Assert.Equal(50, Ui.Get<double>(window, "fy"));
                // 15, not the default 20, because the trial cap took the span to 15 ft when the
                // window opened.
                Assert.Equal(15, Ui.Get<double[]>(window, "spanLength")[1]);
                // Only one step was recorded, so there is nothing further to undo.
                Assert.False(Ui.Get<ToolStripButton>(window, "undoToolStripButton").Enabled);
                Ui.Call(window, "redoToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(55, Ui.Get<double>(window, "fy"));
                Assert.False(Ui.Get<ToolStripButton>(window, "redoToolStripButton").Enabled);

                // Copy the span's text and paste it into Fy: the design takes it.
                window.ActiveControl = span;
                // Copy and paste act on ActiveControl, so the focus is set before each; the span
                // box holds 15.00.
                Ui.Call(window, "copyToolStripButton_Click", null, EventArgs.Empty);
                window.ActiveControl = fy;
                Ui.Call(window, "pasteToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(15, Ui.Get<double>(window, "fy"));
                File.Delete(Ui.Get<string>(window, "fileredo"));
                File.Delete(Ui.Get<string>(window, "fileundo"));
            });
        }

        [Fact]
        public void EachHelpLinkOpensItsPageOnce()
        {
            using (var window = new SteelBm())
            {
                // LinkLabel keeps its LinkClicked handlers in the Component.Events list under this
                // static key.
                object clicked = typeof(LinkLabel).GetField("LinkClickedEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                PropertyInfo events = typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 1; i <= 6; i++)
                {
                    var handlers = (EventHandlerList)events.GetValue(Ui.Get<LinkLabel>(window, "linkLabel" + i));
                    // Each of linkLabel1 to linkLabel6 has exactly one handler, so a click runs it
                    // only once.
                    Assert.Single(handlers[clicked].GetInvocationList());
                }
            }
        }
    }
}
