/*
 * Shared helpers for a WinForms back office. InitDB reads Z records and distinct terminal names
 * from MySQL into two static lists. GetZ and GetTerminals later copy those lists into a combo-like
 * control, so InitDB must run after connectdata is set and before the combos are filled. PrintFlex
 * sends a C1FlexGrid's print document to a preview form that is either shown or printed at once,
 * and SaveExcel exports a grid after a save dialog. PrepareForQuery escapes text for SQL string
 * literals and EJL builds tab-indented lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using C1.C1Preview;
using C1.Win.C1FlexGrid;
using C1.Win.C1Preview;
using MySql.Data.MySqlClient;

namespace alvorix
{
    static class backofficemodule
    {
        /// <summary>
        /// Connection string; while it is empty, InitDB only clears the lists and never opens a
        /// connection.
        /// </summary>
        public static string connectdata = "";
        /// <summary>
        /// Z entries, newest first; each item gets the fldz value and the text "fldz : dd/MM/yyyy
        /// HH:mm:ss".
        /// </summary>
        public static List<backofficelibrary.lstItem> lstZ = new List<backofficelibrary.lstItem>();
        /// <summary>
        /// After InitDB reaches the terminal query, "Alle" is the first entry, followed by each
        /// distinct fldterminal from tblticket.
        /// </summary>
        public static List<string> lstTerminals = new List<string>();


        public static void InitDB()
        {
            // Cleared on every call so repeated initialisation does not duplicate entries, and an
            // empty connection string leaves both lists empty.
            lstZ.Clear();
            lstTerminals.Clear();
            if(connectdata.Length > 0 )
            {
                string SQL = "select fldz,flddatetime from tblz order by fldz desc;";
                MySqlConnection msConn = new MySqlConnection(connectdata);
                try
                {
                    msConn.Open();
                    MySqlCommand msCommand = new MySqlCommand(SQL, msConn);
                    MySqlDataReader msReader = msCommand.ExecuteReader();
                        while (msReader.Read())
                        {
                            lstZ.Add(new backofficelibrary.lstItem(Convert.ToString(msReader["fldz"]), Convert.ToString(msReader["fldz"]  + " : " + Strings.Format(msReader["flddatetime"],"dd/MM/yyyy HH:mm:ss")),""));
                        }
                        msReader.Close();

                    SQL = "select fldterminal from tblticket group by fldterminal;";

                    // Added before the query so it stays at index 0, the entry GetTerminals
                    // selects by default.
                    lstTerminals.Add("Alle");
                    // Reuses the same command and connection, which is why the first reader is
                    // closed before this second ExecuteReader.
                    msCommand.CommandText = SQL;
                    msReader = msCommand.ExecuteReader();
                    while (msReader.Read())
                    {
                        lstTerminals.Add(Convert.ToString(msReader["fldterminal"]));
                    }
                    msReader.Close();
                }
                catch(Exception ex)
                {
                    // On failure the lists keep whatever was read before the error; a failing
                    // terminal query leaves lstTerminals holding only "Alle".
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Closes the connection on both the success and the error path.
                    if (msConn.State != ConnectionState.Closed) msConn.Close();
                }
            }
        }


        /// <summary>
        /// The control is reached by member name at runtime, so any object exposing Items with
        /// Clear, Add and Count, plus SelectedIndex, can be passed. The lstItem objects themselves
        /// are added, not their text.
        /// </summary>
        public static void GetZ(ref object combo)
        {
            NewLateBinding.LateCall(NewLateBinding.LateGet(combo,null,"Items", new object[]{}, null, null, null), null, "Clear", new object[]{}, null, null, null, true);
            foreach (var item in lstZ)
            {
                NewLateBinding.LateCall(NewLateBinding.LateGet(combo,null,"Items", new object[]{}, null, null, null), null, "Add", new object[]{item}, null, null, null, true);
            }
            // Selects the first entry only when the combo holds items, since index 0 does not
            // exist in an empty list.
            if (Operators.ConditionalCompareObjectGreater(NewLateBinding.LateGet(NewLateBinding.LateGet(combo,null,"Items", new object[]{}, null, null, null),null,"Count", new object[]{}, null, null, null),0, false))
                NewLateBinding.LateSet(combo,null,"SelectedIndex",new object[]{0},null,null);
        }

        public static void GetTerminals(ref object combo)
        {
            // Lower-case member names still bind because Visual Basic late binding ignores case.
            NewLateBinding.LateCall(NewLateBinding.LateGet(combo,null,"items", new object[]{}, null, null, null), null, "clear", new object[]{}, null, null, null, true);
            foreach (var item in lstTerminals)
            {
                NewLateBinding.LateCall(NewLateBinding.LateGet(combo,null,"items", new object[]{}, null, null, null), null, "add", new object[]{item}, null, null, null, true);
            }
            // Tests the source list rather than the combo's own item count as GetZ does.
            if (lstTerminals.Count > 0)
                NewLateBinding.LateSet(combo,null,"SelectedIndex",new object[]{0},null,null);
        }



        public static void PrintFlex(C1FlexGrid lflex, Form lParent, PrintGridFlags lPrintflags, bool lPreview = true, string lHeader = "", bool lLandscape = false)
        {
            long step = 0;
            // Saved so cursor visibility can be restored both after success and in the catch
            // block.
            bool firm_print_cursor = lflex.ShowCursor;
            try
            {
                    var preview = new frmPreview();

                    preview.doc.PageLayout.PageSettings.LeftMargin = (Unit)(10);
                    preview.doc.PageLayout.PageSettings.RightMargin = (Unit)(10);
                    step = 10;

                    // Drawing is paused, the cursor is hidden and the selection moved to 0,0 so no
                    // highlighted cell appears in the printout.
                    lflex.Redraw = false;
                    lflex.ShowCursor = false;
                    lflex.Select(0, 0);
                    lflex.PrintParameters.Header = lHeader;
                    lflex.PrintParameters.Footer = "Print :" +Conversions.ToString(DateAndTime.Now);
                    lflex.PrintParameters.PrintGridFlags = lPrintflags;
                    step = 20;
                    preview.C1PrintPreviewControl1.SuspendLayout();
                    lflex.PrintParameters.PrintDocument.DefaultPageSettings.Landscape = lLandscape;
                    step = 30;
                    // PrintDocument margins are in hundredths of an inch, so 39 is about 0.39
                    // inch, roughly 1 cm.
                    lflex.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Left = 39;
                    lflex.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Right = 39;
                    lflex.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Top = 39;
                    lflex.PrintParameters.PrintDocument.DefaultPageSettings.Margins.Bottom = 39;
                    step = 40;
                    preview.C1PrintPreviewControl1.Document = lflex.PrintParameters.PrintDocument;
                    step = 50;
                    preview.C1PrintPreviewControl1.ResumeLayout();
                step = 60;
                // The grid is restored before the preview is shown or printed.
                lflex.ShowCursor = firm_print_cursor;
                lflex.Redraw = true;

                if (!lPreview)
                {
                    step = 100;
                    PrinterSettings printerSettings = lflex.PrintParameters.PrintDocument.PrinterSettings;
                    // Direct printing is forced to single-sided output.
                    printerSettings.Duplex = Duplex.Simplex;
                    step = 110;
                    // For direct printing the preview form is never shown; it prints through its
                    // pane and is then closed.
                    preview.C1PrintPreviewControl1.PreviewPane.Print();
                    step = 120;
                    preview.Close();
                }
                else
                {
                    step = 200;
                    // The preview becomes an MDI child only when the parent is an MDI container;
                    // otherwise it opens as its own window.
                    if (lParent.IsMdiContainer) preview.MdiParent = lParent;
                    preview.Show();
                }
               
            }
            catch (Exception ex)
            {
                lflex.ShowCursor = firm_print_cursor;
                lflex.Redraw = true;
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslashes added for quotes
        /// are not doubled again. For example O'Brien\x becomes O\'Brien\\x, and null becomes an
        /// empty string.
        /// </summary>
        public static string PrepareForQuery(string lstring)
        {
            string st = lstring;
            if (Information.IsNothing(st))
                st = "";
            st = st.Replace(@"\", @"\\").Replace("'", @"\'");
            return st;
        }

        /// <summary>
        /// Prefixes lLevel tabs and appends CRLF. For example EJL("a", 2) returns two tabs, then a,
        /// then CRLF, while a level of 0 or below adds no tabs.
        /// </summary>
        public static string EJL(string ltext, int lLevel = 0)
        {
            string result = "";
            try
            {
                if( lLevel>0)
                {
                    for (int i = 0; i <= (lLevel-1); i++)
                        result += "\t";
                }
                result += ltext;
                result += "\r\n"; 
            }
            catch (Exception ex)
            {
            }

            return result;
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled. The sheet name is cut to its first 30
        /// characters, DoEvents lets the form repaint after the dialog closes, and cells are
        /// written as displayed.
        /// </summary>
        public static void SaveExcel(C1.Win.C1FlexGrid.C1FlexGrid _flex, string lTitle = "", string lSheetname = "book1")
        {
            try
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "*.xls|*.xls";
                if( fileDialog.ShowDialog() == DialogResult.OK)
                {
                    string SheetName = lSheetname;
                    if (SheetName.Length > 30)
                        SheetName = SheetName.Substring(0, 30);
                    Application.DoEvents();
                    _flex.SaveExcel(fileDialog.FileName, SheetName, FileFlags.AsDisplayed);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }
    }
}
