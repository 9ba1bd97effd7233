/*
 * Tests how SpreadsheetDocument fills an Excel template from a data view. Template writes a
 * workbook whose column A marks each row's role (header, detail, group footer on StoreId, footer),
 * with ## cells for report fields and # cells for view columns. Document points the settings at a
 * fresh connection string and builds the report objects. It loads three rows in two StoreId groups
 * and hands the template to LoadLayout. Each test then calls LoadData and reopens the returned
 * stream with ClosedXML, or decodes it as text for CSV, to check values, rewritten formulas and
 * the removed marker column.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using ReportEngine;
using RenviRen;
using Xunit;
using static Enterprise.Tests.ReportEngineTests.ReportEngineRun;

namespace Enterprise.Tests.ReportEngineTests
{
    /// <summary>
    /// Shares the ReportEngine collection, so xUnit does not run these tests in parallel with
    /// others in it while the static default connection string is being set.
    /// </summary>
    [Collection("ReportEngine")]
    public class SpreadsheetDocumentTests
    {
        /// <summary>A title row, then the H, D, GF and F template rows; the group footer's formula works on the defined names Amounts and Products.</summary>
        static string Template(string groupFooterFormula)
        {
            // A GUID in the file name keeps templates from different tests from colliding in the
            // temp folder.
            string file = Path.Combine(Path.GetTempPath(), "ReportTemplate" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("Report");
                sheet.Cell("B1").Value = "Sales report";
                sheet.Cell("A2").Value = "H";
                sheet.Cell("B2").Value = "##TITLE";
                sheet.Cell("C2").Value = "##FROMDATE";
                sheet.Cell("D2").Value = "##TODATE";
                sheet.Cell("A3").Value = "D";
                sheet.Cell("B3").Value = "#StoreId";
                sheet.Cell("C3").Value = "#Product";
                sheet.Cell("E3").Value = "#Amount";
                sheet.Cell("A4").Value = "GF,StoreId";
                sheet.Cell("B4").Value = "Totale";
                sheet.Cell("E4").FormulaA1 = groupFooterFormula;
                sheet.Cell("A5").Value = "F";
                sheet.Cell("B5").Value = "Fine";
                // Each defined name covers only the single template detail row. The expected
                // formulas show LoadData widening it to each group's rows: for store 5, E3:E3
                // becomes D3:D4 once column A is gone.
                book.DefinedNames.Add("Amounts", sheet.Range("E3:E3"));
                book.DefinedNames.Add("Products", sheet.Range("C3:C3"));
                book.SaveAs(file);
            }
            return file;
        }

        static SpreadsheetDocument Document(string fileNameFormat, string groupFooterFormula = "SUM(Amounts)")
        {
            string connectionString = NewConnectionString();
            // The static default is set before the session and report objects below are created on
            // the same connection string.
            SettingsHelper.DefaultConnectionString = connectionString;
            var session = new Session(XpoDefault.GetDataLayer(connectionString, AutoCreateOption.SchemaAlreadyExists));
            var view = new XPDataView();
            view.AddProperty("StoreId", typeof(int));
            view.AddProperty("Product", typeof(string));
            view.AddProperty("Amount", typeof(decimal));
            // Two rows for store 5 come first, then one for store 7, which gives the two group
            // footers checked below.
            view.LoadData(new SelectedData(new SelectStatementResult(
                new SelectStatementResultRow(new object[] { 5, "Lenti", 10m }),
                new SelectStatementResultRow(new object[] { 5, "Montature", 20m }),
                new SelectStatementResultRow(new object[] { 7, "Lenti", 5m }))));
            var document = new SpreadsheetDocument
            {
                Report = new Reports(session) { Name = "Sales", Title = "Vendite", FileNameFormat = fileNameFormat },
                Subscription = new ReportSubscriptions(session),
                Period = Period(new DateTime(2026, 12, 1), new DateTime(2026, 12, 17)),
                DataSource = view
            };
            // Each Document call writes its own template, so one test's footer formula never
            // reaches another test.
            document.LoadLayout(Template(groupFooterFormula));
            return document;
        }

        [Fact]
        public void LoadData_FillsHeaderDetailsAndGroupFootersOfTheTemplate()
        {
            // Expected layout once column A is removed: row 2 is the header, rows 3 to 4 are store
            // 5's details and row 5 is its footer. Row 6 is store 7's detail, row 7 its footer and
            // row 8 the closing row.
            using (var output = Document("Sales.xlsx").LoadData())
            using (var book = new XLWorkbook(new MemoryStream(output.ToArray())))
            {
                var sheet = book.Worksheet(1);
                // Column A (the row markers) is gone.
                Assert.Equal("Sales report", sheet.Cell("A1").GetString());
                Assert.Equal("Vendite", sheet.Cell("A2").GetString());
                Assert.Equal(new DateTime(2026, 12, 1), sheet.Cell("B2").GetDateTime());
                Assert.Equal(new DateTime(2026, 12, 17), sheet.Cell("C2").GetDateTime());
                Assert.Equal(new object[] { 5.0, "Lenti", 10.0 }, new object[] { sheet.Cell("A3").GetDouble(), sheet.Cell("B3").GetString(), sheet.Cell("D3").GetDouble() });
                Assert.Equal("Montature", sheet.Cell("B4").GetString());
                // Column C of each footer holds the group's StoreId as text, although the template
                // leaves that cell empty.
                Assert.Equal("5", sheet.Cell("C5").GetString());
                // SUM(Amounts) becomes a sum over the group's own detail rows. Store 5 spans rows
                // 3 to 4, giving D3:D4; store 7 has only row 6, giving D6:D6.
                Assert.Equal("SUM(D3:D4)", sheet.Cell("D5").FormulaA1);
                Assert.Equal(7.0, sheet.Cell("A6").GetDouble());
                Assert.Equal("7", sheet.Cell("C7").GetString());
                Assert.Equal("SUM(D6:D6)", sheet.Cell("D7").FormulaA1);
                Assert.Equal("Fine", sheet.Cell("A8").GetString());
            }
        }

        [Fact]
        public void LoadData_GroupFooterFormulaGetsTheGroupsRangeOfEachDefinedName()
        {
            // Both names in one formula are rewritten per group: for store 5, Amounts becomes
            // D3:D4 and Products becomes B3:B4.
            using (var output = Document("Sales.xlsx", "SUM(Amounts)/COUNTA(Products)").LoadData())
            using (var book = new XLWorkbook(new MemoryStream(output.ToArray())))
                Assert.Equal("SUM(D3:D4)/COUNTA(B3:B4)", book.Worksheet(1).Cell("D5").FormulaA1);
        }

        [Fact]
        public void LoadData_WritesLongGuidAndBooleanDetailFields()
        {
            // The view is replaced after Document has loaded the layout, so the same template
            // receives long, Guid and bool values.
            var document = Document("Sales.xlsx");
            var product = Guid.NewGuid();
            var view = new XPDataView();
            view.AddProperty("StoreId", typeof(long));
            view.AddProperty("Product", typeof(Guid));
            view.AddProperty("Amount", typeof(bool));
            view.LoadData(new SelectedData(new SelectStatementResult(new SelectStatementResultRow(new object[] { 5L, product, true }))));
            document.DataSource = view;
            using (var output = document.LoadData())
            using (var book = new XLWorkbook(new MemoryStream(output.ToArray())))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal(5.0, sheet.Cell("A3").GetDouble());
                Assert.Equal(product.ToString(), sheet.Cell("B3").GetString());
                // The long lands as a number, the Guid as its string form and the bool as a
                // boolean cell.
                Assert.True(sheet.Cell("D3").GetBoolean());
            }
        }

        [Fact]
        public void LoadData_CsvFormatWritesTheRowsWithTheDefaultSeparator()
        {
            // A .csv file name format makes LoadData produce semicolon-separated text instead of a
            // workbook.
            using (var output = Document("Sales.csv").LoadData())
            {
                string csv = Encoding.UTF8.GetString(output.ToArray());
                // Template column D is empty, so each detail row has a double separator between
                // product and amount, as in 5;Lenti;;10.
                Assert.Contains("5;Lenti;;10", csv);
                Assert.Contains("7;Lenti;;5", csv);
            }
        }
    }
}
