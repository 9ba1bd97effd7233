/*
 * Produces a spreadsheet report by copying a template workbook and filling it from the data
 * source. LoadLayout loads the template, clones it as the output workbook and calls ReadStructure.
 * ReadStructure scans the template's first column for band markers (H header, D detail, F footer,
 * GF,field[,field] group footer) and records where the data fields sit in each band. LoadData then
 * writes the header values, copies the detail band once per record (inserting group footers when a
 * group value changes), appends the footer, names sheets from the store list, removes or hides the
 * marker column and saves as xlsx or csv. LoadLayout must run before LoadData, and currentRowIndex
 * is the write cursor shared by every band-writing step.
 */
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;

namespace ReportEngine
{
    public class SpreadsheetDocument : ReportDocument
    {
        /// <summary>
        /// Output workbook; a blank one from the constructor is replaced by a copy of the template
        /// in LoadLayout.
        /// </summary>
        Workbook workbook;
        /// <summary>
        /// Read only as the source of band rows copied into the output.
        /// </summary>
        Workbook templateWorkbook;
        Worksheet worksheet;
        Worksheet templateWorksheet;
        string templateFileName;
        /// <summary>
        /// Pairs a workbook defined name with the A1 range it should cover inside one group, so
        /// group footer formulas can point at that group's rows.
        /// </summary>
        private class DefinedNameInstance
        {
            public string TemplateName;
            public string InstanceName;
            public string RefersTo;

            public DefinedNameInstance(string templateName, string instanceName, string refersTo)
            {
                this.TemplateName = templateName;
                this.InstanceName = instanceName;
                this.RefersTo = refersTo;
            }
        }        

        // Cells that start by these char mean:
        const string ROW_HEADER = 	"H";					
        /// <summary>
        /// Detail rows repeat once per data record, header rows are filled in place, and footer
        /// rows are appended after the last record.
        /// </summary>
        const string ROW_DETAIL = 	"D";
        const string ROW_FOOTER =   "F";                        // Footer                 
        /// <summary>
        /// Group footer markers have the form GF,field1 or GF,field1,field2, so they are matched by
        /// prefix after the switch rather than as a case.
        /// </summary>
        const string ROW_GROUPFOOTER = "GF";                    // Group Footer

        const string KW_FIRST     = "(FIRST)";
        const string KW_LAST      = "(LAST)";

        /// <summary>
        /// In detail rows a # cell names a data source column; in header rows a ## cell names a
        /// built-in value such as TITLE or FROMDATE.
        /// </summary>
        const string dataFieldPrefix    = "#";                      // Ex: #MyDataField
        const string systemFieldPrefix  = "##";                     // Ex: ##PageHeight

        int maxRowOffset;
        int sheetRowNo;

        /// <summary>
        /// Shared cursor: ReadStructure uses it to walk template rows, and the Create* methods use
        /// it as the next free output row, each advancing it as rows are written.
        /// </summary>
        int currentRowIndex;
        int currentColIndex;

        CellRange headerRange;
        CellRange detailRange;
        CellRange footerRange;

        CellRange templateUsedRange;

        Structure structure;

        /// <summary>
        /// Tracked value and row bounds of the group being accumulated; a group footer's formulas
        /// are pointed at rows StartIndex up to EndIndex minus one.
        /// </summary>
        object currentGroup1FieldValue;
        object currentGroup2FieldValue;
        int group1StartIndex;
        int group1EndIndex;
        int group2StartIndex;
        int group2EndIndex;

        // Indica se eliminare la prima colonna se il report è vuoto oppure se rendere non visibile (in modo da evitare sfasamenti degli indici di colonna")
        bool reportEngineSpreadsheetDeleteFirstColumn = true;

        Row CurrentRow
        {
            get { return worksheet.Rows[currentRowIndex]; }
        }

        public SpreadsheetDocument() : base()
        {
            workbook = new Workbook();
            worksheet = workbook.Worksheets[0];

            ReadSettings();
        }

        /// <summary>
        /// Any failure reading or converting the setting falls back to deleting the first column.
        /// </summary>
        private void ReadSettings()
        {
            try
            {
                reportEngineSpreadsheetDeleteFirstColumn = System.Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase(
                    "ReportEngineSpreadsheetDeleteFirstColumn",
                    null,
                    "Report Engine deletes the first spreadsheet column (when True), otherwise it hides it.",
                    "True"
                ));
            }
            catch (Exception ex)
            {
                reportEngineSpreadsheetDeleteFirstColumn = true;
            }
        }

        /// <summary>
        /// Always xlsx, even when GetDocumentFormat makes LoadData save csv.
        /// </summary>
        public override string FileExtension
        {
            get { return "xlsx"; }
        }

        /// <summary>
        /// Builds the output workbook as a save-and-reload copy of the template, so it starts with
        /// the template's content and defined names while the template sheet stays unchanged for
        /// later row copies. ReadStructure checks detail fields against DataSource, so DataSource
        /// must be set before this call.
        /// </summary>
        public override void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName))
                throw new Exception("Cannot find Template file " + fileName);

            templateFileName = fileName;

            // Read Template            
            templateWorkbook = new Workbook();                    
            templateWorkbook.LoadDocument(fileName);                    
            templateWorksheet = templateWorkbook.Worksheets[0];

            // Define Report worksheet as the same Template layout
            MemoryStream ms = new MemoryStream();
            // The round trip through a stream gives an independent workbook, so writing to the
            // output never alters templateWorksheet.
            templateWorkbook.SaveDocument(ms, DocumentFormat.OpenXml);
            ms.Position = 0;
            
            workbook = new Workbook();
            workbook.LoadDocument(ms, DocumentFormat.OpenXml);
            ms.Dispose();

            worksheet = workbook.Worksheets[0];

            ReadStructure();
        }

        /// <summary>
        /// Header, body and footer run in this order because each continues from the row where the
        /// previous one left currentRowIndex. All of them run inside BeginUpdate/EndUpdate; column
        /// removal, calculation and saving come after.
        /// </summary>
        public override MemoryStream LoadData()
        {        
            BeginUdateDocument();
        
            CreateReportHeader();     
            CreateReportBody();
            CreateReportFooter();
        
            AdjustmentByFileDepth();

            EndUdateDocument();

            MemoryStream ms = new MemoryStream();
            DocumentFormat df = GetDocumentFormat();

            // Export csv
            workbook.Options.Export.Csv.ValueSeparator = Report.CsvValueSeparator.GetValueOrDefault(';');

            workbook.Worksheets.ActiveWorksheet = workbook.Worksheets[0];
            // Column 0 holds only band markers. Deleting it shifts every column left, while hiding
            // it keeps column indexes unchanged.
            if (reportEngineSpreadsheetDeleteFirstColumn)
                worksheet.Columns[0].Delete(DeleteMode.EntireColumn);
            else
                worksheet.Columns[0].Visible = false;

            // Recalculates after all rows and rewritten formulas are in place, so the saved values
            // are current.
            workbook.CalculateFull();
            workbook.SaveDocument(ms, df);
            
            return ms;
        }

        /// <summary>
        /// Picks csv only when the report file name format has an extension not starting with .XLS,
        /// compared upper-cased. For example, out.csv or a name with no extension gives Csv, while
        /// out.xlsx or out.xls gives OpenXml. A null format or any exception gives OpenXml.
        /// </summary>
        DocumentFormat GetDocumentFormat()
        {
            try
            {
                if (Report.FileNameFormat == null)
                    return DocumentFormat.OpenXml;

                string extension = Path.GetExtension(Report.FileNameFormat).ToUpper();

                if (extension.StartsWith(".XLS"))
                    return DocumentFormat.OpenXml;

                return DocumentFormat.Csv;
            }
            catch (Exception ex)
            {
                return DocumentFormat.OpenXml;
            }
        }

        void EndUdateDocument()
        {
            workbook.EndUpdate();
        }

        void BeginUdateDocument()
        {
            workbook.BeginUpdate();
        }

        /// <summary>
        /// Scans the template once from top to bottom, reading column 0 of each row to grow the
        /// header, detail, footer and group footer bands. A band is only extended by moving its
        /// End, so rows of one kind are expected to be contiguous. Otherwise, for example, an H row
        /// after D rows would stretch the header over them.
        /// </summary>
        void ReadStructure()
        {
            templateUsedRange = templateWorksheet.GetUsedRange();

            structure = new Structure();

            // Find first template row
            currentRowIndex = 0;
            // Skips leading rows until the first H or D marker; those rows stay in the output as
            // plain copied template content.
            while (templateWorksheet.Rows[currentRowIndex][0].Value.ToString() != ROW_HEADER &&
                   templateWorksheet.Rows[currentRowIndex][0].Value.ToString() != ROW_DETAIL &&
                   currentRowIndex < templateUsedRange.RowCount)
                   currentRowIndex++;

            while (currentRowIndex < templateUsedRange.RowCount)
            {
                var cellValueString = templateWorksheet.Rows[currentRowIndex][0].Value.ToString();
                switch (cellValueString)
                {
                    case ROW_HEADER:
                        if (structure.Header == null)
                        {
                            structure.Header = new Band
                            {
                                Start = currentRowIndex,
                                End = currentRowIndex
                            };
                        }
                        else
                        {
                            structure.Header.End = currentRowIndex;
                        }

                        // Find data fields
                        currentColIndex = 1;
                        while (currentColIndex < templateUsedRange.ColumnCount)
                        {
                            Cell cell = templateWorksheet.Rows[currentRowIndex][currentColIndex];
                            DevExpress.Spreadsheet.CellValue cellValue = cell.Value;
                            if (cellValue.Type != DevExpress.Spreadsheet.CellValueType.Empty)
                            {
                                string cellStrValue = cellValue.ToString().Trim().ToUpper();
                                if (cellStrValue.StartsWith(systemFieldPrefix))
                                {
                                    // RowIndex is stored relative to the band start, and the name
                                    // has the ## prefix stripped.
                                    structure.Header.DataFields.Add(new DataField
                                    {
                                        Name = cellStrValue.Substring(systemFieldPrefix.Length),
                                        RowIndex = currentRowIndex - structure.Header.Start,
                                        ColumnIndex = currentColIndex
                                    });
                                }
                                else if (cell.Value == new DateTime(2000, 1, 1))
                                {
                                    structure.Header.DataFields.Add(new DataField
                                    {
                                        Name = "FROMDATE",
                                        RowIndex = currentRowIndex - structure.Header.Start,
                                        ColumnIndex = currentColIndex
                                    });
                                }
                                else if (cell.Value == new DateTime(2000, 1, 2))
                                {
                                    structure.Header.DataFields.Add(new DataField
                                    {
                                        Name = "TODATE",
                                        RowIndex = currentRowIndex - structure.Header.Start,
                                        ColumnIndex = currentColIndex
                                    });
                                }
                            }
                            currentColIndex++;
                        }

                        break;

                    case ROW_DETAIL:
                        if (structure.Detail == null)
                        {
                            structure.Detail = new Band
                            {
                                Start = currentRowIndex,
                                End = currentRowIndex
                            };
                        }
                        else
                        {
                            structure.Detail.End = currentRowIndex;
                        }

                        // Find data fields                        
                        currentColIndex = 1;
                        while (currentColIndex < templateUsedRange.ColumnCount)
                        {
                            DevExpress.Spreadsheet.CellValue cellValue = templateWorksheet.Rows[currentRowIndex][currentColIndex].Value;

                            if (cellValue.Type != DevExpress.Spreadsheet.CellValueType.Empty)
                            {
                                // Detail names keep their case and are added only when they match
                                // a data source property case-insensitively; a # cell with an
                                // unknown name stays as literal template text.
                                string cellStrValue = cellValue.ToString().Trim();
                                if (cellStrValue.StartsWith(dataFieldPrefix))
                                {
                                    // Check if cell value refers to a column datasource
                                    if (ColumnNameExistsInDatasource(cellStrValue))
                                    {
                                        structure.Detail.DataFields.Add(new DataField
                                        {
                                            Name = cellStrValue.Substring(1),
                                            RowIndex = currentRowIndex - structure.Detail.Start,
                                            ColumnIndex = currentColIndex
                                        });
                                    }
                                }
                            }

                            currentColIndex++;
                        }

                        break;

                    // Footer rows are not scanned for fields; they are copied as they are.
                    case ROW_FOOTER:
                        if (structure.Footer == null)
                        {
                            structure.Footer = new Band
                            {
                                Start = currentRowIndex,
                                End = currentRowIndex
                            };
                        }
                        else
                        {
                            structure.Footer.End = currentRowIndex;
                        }                    
                        break;
                }

                // Example: GF,Store,Dept gives GroupField1 Store and GroupField2 Dept, and names
                // after a third comma are ignored. A bare GF with no comma does not match at all.
                // Only the first GF row's names are kept; later GF rows just extend the band.
                if (cellValueString.StartsWith(ROW_GROUPFOOTER + ","))
                {
                    string[] splittedValue = cellValueString.Split(',');

                    string groupField1 = null, groupField2 = null;

                    if (splittedValue.Length > 1)
                        groupField1 = splittedValue[1];
                    if (splittedValue.Length > 2)
                        groupField2 = splittedValue[2];

                    // A marker such as GF, with an empty first name aborts the layout load.
                    if (string.IsNullOrEmpty(groupField1))
                        throw new Exception(string.Format("Group field non specificato. Utilizzare il formato '{0},<Nome campo>'", ROW_GROUPFOOTER));

                    if (structure.GroupFooter == null)
                        structure.GroupFooter = new GroupBand
                        {
                            Start = currentRowIndex,
                            End = currentRowIndex,
                            GroupField1 = groupField1,
                            GroupField2 = groupField2
                        };
                    else
                        structure.GroupFooter.End = currentRowIndex;
                }
            
                currentRowIndex++;
            } 

            // Only the detail band is required; header, footer and group footer are optional.
            if (structure.Detail == null)
                throw new Exception("Detail Band non trovato nel template.");
         }

        /// <summary>
        /// cellStrValue still carries the leading #, which is stripped before a case-insensitive
        /// comparison with each property name.
        /// </summary>
        bool ColumnNameExistsInDatasource(string cellStrValue)
        {
            // Lookup in DB
            bool found = false;
            foreach (DataViewProperty dvp in DataSource.Properties)
            {
                if (dvp.Name.ToUpper() == cellStrValue.Substring(1).ToUpper())
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Writes header values into rows already present from the template copy, filling the
        /// header in place. currentRowIndex ends one past the header band, or at row 0 when there
        /// is no header, which is where the body starts.
        /// </summary>
        void CreateReportHeader()
        {
            if (structure.Header == null)
            {
                currentRowIndex = 0;
                return;
            }

            currentRowIndex = structure.Header.Start;

            while (currentRowIndex <= structure.Header.End)
            {
                foreach (DataField df in structure.Header.DataFields)
                {
                    // The position is the band start plus the stored offset, which matches the
                    // template row because the output sheet is a copy of the template.
                    Cell cell = worksheet.Rows[structure.Header.Start + df.RowIndex][df.ColumnIndex];
                    switch (df.Name)
                    {
                        case "FROMDATE":
                            cell.Value = Period.FromDate;
                            break;
                        case "TODATE":
                            cell.Value = Period.ToDate;
                            break;
                        case "PREVIOUSFROMDATE":
                            cell.Value = Period.PreviousFromDate;
                            break;
                        case "PREVIOUSTODATE":
                            cell.Value = Period.PreviousToDate;
                            break;
                        case "TITLE":
                            cell.Value = Report.Title;
                            break;
                        case "TIME":
                            cell.Value = DateTime.Now;                          
                            break;

                        // PreviousPeriod values 1 and 2 map to fixed labels; any other value
                        // writes an error text into the cell instead of throwing.
                        case "PREVIOUSPERIOD":
                            switch (Subscription.PreviousPeriod)
                            {
                                case 1:
                                    cell.Value = "Giorno su giorno";
                                    break;
            
                                case 2:
                                    cell.Value = "Data su data";
                                    break;

                                default:
                                    cell.Value = "L'impostazione del tipo di confronto del periodo non e corretto.";
                                    break;
                            }                            
                            break;

                        // When no season is returned, the placeholder text copied from the
                        // template stays in the cell.
                        case "SEASON":
                            global::RenviRen.Seasons season = ReportEngine.GetSeasonReportParameterValue(Subscription);
                            if (season != null)
                                cell.Value = season.Code;
                            break;
                    }

                }

                currentRowIndex++;
            }
        }

        /// <summary>
        /// Copies the detail band once per record, starting at currentRowIndex (right after the
        /// header), and fills its fields from the record. Group footers are written between records
        /// whenever a group value changes, and the open groups are closed after the last record.
        /// </summary>
        void CreateReportBody()
        {
            // Group names are checked with a case-sensitive match against the data source
            // properties, so an unknown name fails before any row is written.
            if (structure.GroupFooter != null)
            {
                IEnumerable<DataViewProperty> prop = DataSource.Properties.Cast<DataViewProperty>();
                if (structure.GroupFooter.GroupField2 != null && prop.FirstOrDefault(x => x.Name == structure.GroupFooter.GroupField2) == null)
                    throw new Exception("Cannot find group footer named " + structure.GroupFooter.GroupField2);
                if (structure.GroupFooter.GroupField1 != null && prop.FirstOrDefault(x => x.Name == structure.GroupFooter.GroupField1) == null)
                    throw new Exception("Cannot find group footer named " + structure.GroupFooter.GroupField1);
            }

            DataViewRecord record = null;
            for (int datasourceIndex = 0; datasourceIndex < DataSource.Count; datasourceIndex++)
            {
                // Captured before any group footer for this record is written; each footer written
                // below moves it down by one row.
                int detailRowIndex = currentRowIndex;

                // Update record
                record = DataSource[datasourceIndex];

                // The inner group (field 2) is closed before the outer one, so when both change,
                // the field-2 footer comes first. The footer shows the value of the group just
                // ended, and then the tracked value and start row move to the new group.
                if (structure.GroupFooter != null && structure.GroupFooter.GroupField2 != null && Group2FieldValueChanged(record))
                {
                    string value = ConvertObjectToString(currentGroup2FieldValue);
                    // Create group footer
                    CreateGroupFooter(record, group2StartIndex, group2EndIndex, value);

                    currentGroup2FieldValue = record[structure.GroupFooter.GroupField2];
                    group2StartIndex = currentRowIndex;
                    detailRowIndex++;
                }

                // Trace with one detail row at row 5, one GF row and Store values A, A, B. Record
                // 0 starts tracking A at row 5, and record 1 is unchanged, so the cursor reaches
                // 7. Record 2 sees B: group1EndIndex becomes 7, the footer goes at row 7 with
                // formulas over rows 5 to 6, B starts at row 8, and the detail is written to row
                // 8.
                if (structure.GroupFooter != null && Group1FieldValueChanged(record))
                {
                    string value = ConvertObjectToString(currentGroup1FieldValue);
                    // Create group footer
                    CreateGroupFooter(record, group1StartIndex, group1EndIndex, value);

                    currentGroup1FieldValue = record[structure.GroupFooter.GroupField1];
                    group1StartIndex = currentRowIndex;
                    detailRowIndex++;
                }

                // Detail template
                for (int templateIndex = structure.Detail.Start; templateIndex <= structure.Detail.End; templateIndex++, currentRowIndex++)
                {
                    // Copies the template row's content and formatting; the # placeholders copied
                    // here are then overwritten by the field loop below.
                    worksheet.Rows[currentRowIndex].CopyFrom(templateWorksheet.Rows[templateIndex]);                    
                }

                // Detail fields   
                foreach (DataField df in structure.Detail.DataFields)
                {
                    Cell cell = worksheet.Rows[detailRowIndex + df.RowIndex][df.ColumnIndex];
                    SetCellValue(cell, record[df.Name]);
                }            
            }

            // Chiusura raggruppamenti
            if (record != null && structure.GroupFooter != null)
            {
                group1EndIndex = currentRowIndex;
                group2EndIndex = currentRowIndex;

                if (structure.GroupFooter.GroupField2 != null)
                {
                    string value = ConvertObjectToString(currentGroup2FieldValue);
                    // Create group footer
                    CreateGroupFooter(record, group2StartIndex, group2EndIndex, value);
                }

                string groupDescription = ConvertObjectToString(currentGroup1FieldValue);
                CreateGroupFooter(record, group1StartIndex, group1EndIndex, groupDescription);                
            }
        }

        /// <summary>
        /// Dates become short date strings in the current culture; null stays null.
        /// </summary>
        public string ConvertObjectToString(object value)
        {
            string result = null;
            if (value is DateTime)
                result = ((DateTime)value).ToShortDateString();
            else
                result = value?.ToString();
            
            return result;
        }

        public Image ImageFromByteArray(byte[] byteArrayIn)
        {
            // Image.FromStream needs its stream to stay open for the Image's lifetime.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        public Image ResizeImage(Image imgToResize)
        {
            // Fits the image into a 64x64 box keeping its aspect ratio. For example, 200x100 gives
            // ratio min(0.32, 0.64) = 0.32 and so 64x32, and a 32x16 image is enlarged to 64x32.
            Size size = ResizeKeepAspect(imgToResize.Size, 64, 64);
            Bitmap b = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imgToResize, 0, 0, size.Width, size.Height);
            }
            return b;
        }

        public Size ResizeKeepAspect(Size src, int maxWidth, int maxHeight)
        {
            // Both sides are scaled by the smaller of the two ratios, so the result fits inside
            // the box on both axes.
            decimal ratio = Math.Min(maxWidth / (decimal)src.Width, maxHeight / (decimal)src.Height);
            return new Size((int)Math.Round(src.Width * ratio), (int)Math.Round(src.Height * ratio));
        }
        
        /// <summary>
        /// Returns true only when the record's field-1 value differs from the tracked one, setting
        /// group1EndIndex to the current row so the ending group's range stops just before it. The
        /// first non-null value only starts tracking. Equals compares by value, so equal boxed
        /// numbers or equal strings count as the same group.
        /// </summary>
        bool Group1FieldValueChanged(DataViewRecord record)
        {
            object currentFieldValue = record[structure.GroupFooter.GroupField1];
            // Primo futuro gruppo footer utilizzando questo campo
            if (currentFieldValue != null && currentGroup1FieldValue == null)
            {
                currentGroup1FieldValue = currentFieldValue;
                group1StartIndex = currentRowIndex;

                return false;
            }

            // Lo stesso gruppo footer utilizzando questo campo
            if (Equals(currentGroup1FieldValue, currentFieldValue)) return false;

            group1EndIndex = currentRowIndex;
            return true;
        }

        /// <summary>
        /// Works like Group1FieldValueChanged for the inner group. The locals hold the record's
        /// values and the this. fields hold the tracked ones. Because this runs before the field-1
        /// check updates its field, a change in field 1 with the same field 2 also reports a
        /// change, so the inner footer closes at every outer boundary.
        /// </summary>
        bool Group2FieldValueChanged(DataViewRecord record)
        {
            object currentGroup2FieldValue = null;
            object currentGroup1FieldValue = record[structure.GroupFooter.GroupField1];
            if (structure.GroupFooter.GroupField2 != null)
                currentGroup2FieldValue = record[structure.GroupFooter.GroupField2];

            // Primo futuro gruppo footer utilizzando questo campo
            if (currentGroup2FieldValue != null && this.currentGroup2FieldValue == null)
            {
                this.currentGroup2FieldValue = currentGroup2FieldValue;
                group2StartIndex = currentRowIndex;

                return false;
            }

            // Lo stesso gruppo footer utilizzando questo campo
            if (Equals(this.currentGroup2FieldValue, currentGroup2FieldValue) && Equals(this.currentGroup1FieldValue, currentGroup1FieldValue)) return false;

            group2EndIndex = currentRowIndex;
            return true;
        }

        /// <summary>
        /// Writes the group footer band at currentRowIndex and points its formulas at the group's
        /// own rows. Each defined name not starting with _ is mapped to its columns over rows
        /// grStartIndex to grEndIndex minus one. Formula text containing the name has it replaced
        /// by that A1 range by plain text matching. For example, a name on column E with
        /// grStartIndex 5 and grEndIndex 7 becomes E6:E7, so a SUM over it totals just those two
        /// rows.
        /// </summary>
        void CreateGroupFooter(DataViewRecord record, int grStartIndex, int grEndIndex, string groupDescription)
        {
            List<DefinedNameInstance> definedNamesInstances = new List<DefinedNameInstance>();
            foreach (DefinedName dn in workbook.DefinedNames)
            {
                if (dn.Name.StartsWith("_")) continue;

                string refersTo = worksheet.Range.FromLTRB(dn.Range.LeftColumnIndex, grStartIndex, dn.Range.RightColumnIndex, grEndIndex - 1).GetReferenceA1();
                definedNamesInstances.Add(new DefinedNameInstance(dn.Name, "_" + dn.Name + "_" + currentGroup1FieldValue?.ToString() + "_" + currentGroup2FieldValue?.ToString(), refersTo));
            }

            for (int templateIndex = structure.GroupFooter.Start; templateIndex <= structure.GroupFooter.End; templateIndex++, currentRowIndex++)
            {
                // Range Template
                worksheet.Rows[currentRowIndex].CopyFrom(templateWorksheet.Rows[templateIndex]);

                // Set group description                
                Cell cell = worksheet.Rows[currentRowIndex][3];
                // Column index 3 is counted before column 0 is removed or hidden in LoadData;
                // every footer row gets the ended group's value there as text.
                SetCellValue(cell, groupDescription);

                // Range instance
                for (int colIndex = 0; colIndex < worksheet.GetUsedRange().RightColumnIndex + 1; colIndex++)
                {
                    // Only formula cells are rewritten, scanning up to the rightmost used column
                    // of the output sheet.
                    if (worksheet.Rows[currentRowIndex][colIndex].HasFormula)
                    {
                        string formula = worksheet.Rows[currentRowIndex][colIndex].Formula;
                        foreach (DefinedNameInstance d in definedNamesInstances)
                        {
                            if (formula.Contains(d.TemplateName))
                                worksheet.Rows[currentRowIndex][colIndex].Formula = formula = formula.Replace(d.TemplateName, d.RefersTo);
                        }
                    }
                }
                
            }
        }

        /// <summary>
        /// Appends the footer band after the body. Each defined name not starting with _ is then
        /// reset to end at the last body row while keeping its top row from the template, so footer
        /// formulas using the name cover exactly the written rows.
        /// </summary>
        void CreateReportFooter()
        {
            if (structure.Footer == null)
                return;

            // Last row written before the footer: the final detail or group footer row, or the
            // last header row when there are no records.
            int lastRowIndex = currentRowIndex - 1;

            for (int templateIndex = structure.Footer.Start; templateIndex <= structure.Footer.End; templateIndex++, currentRowIndex++)
            {
                worksheet.Rows[currentRowIndex].CopyFrom(templateWorksheet.Rows[templateIndex]);
            }

            // Última linha de la planilla menos 1 donde se acabó el ciclo 
            foreach (DefinedName dn in workbook.DefinedNames)
            {
                if (dn.Name.StartsWith("_")) continue;                
                // Names whose Range is null are left alone.
                if (dn.Range != null)
                    dn.Range = worksheet.Range.FromLTRB(dn.Range.LeftColumnIndex, dn.Range.TopRowIndex, dn.Range.RightColumnIndex, lastRowIndex);
            }                     
        }

        /// <summary>
        /// With one store, the first sheet is renamed to its code and name, cut to 30 characters.
        /// With several stores, and FileDepth not Company, their labels are listed in column A of
        /// the second sheet from row 2, and that sheet is added if the workbook has only one.
        /// </summary>
        void AdjustmentByFileDepth()
        {
            if (StoresList == null || StoresList.Count == 0)
                return;

            if (StoresList.Count == 1)
            {
                var store = StoresList[0];
                string shName = string.Format("{0} - {1}", store.Code, store.Name);
                if (shName.Length > 30)
                    shName = shName.Substring(0, 30);
                worksheet.Name = shName;
            }
            else
            {
                if (Subscription.FileDepth != "Company")
                {
                    if (workbook.Worksheets.Count == 1)
                        workbook.Worksheets.Add("Punti Vendita");

                    Worksheet wsPV = workbook.Worksheets[1];
                    int rowNumber = 2;
                    foreach (var store in StoresList)
                    {
                        wsPV.Cells["A" + rowNumber.ToString()].Value = string.Format("{0} - {1}", store.Code, store.Name);
                        ++rowNumber;
                    }
                }
            }
            
            workbook.Worksheets[0].ScrollToRow(0);
        }

        int GetFirstSheetRowNumber()
        {            
            // Turns the zero-based template index into a 1-based row number, mapping index 0 to
            // row 2 instead of 1.
            int result = Report.TemplateFirstRowIndex + 1;
            if (result == 1) result = 2;
            return result;
        }

        CellRange GetDetailRowTemplate()
        {
            // Covers columns A to Z from sheetRowNo down maxRowOffset more rows; for example,
            // sheetRowNo 5 and offset 2 give A5:Z7.
            string rangeString = string.Format("A{0}:Z{1}", sheetRowNo, (sheetRowNo + maxRowOffset));
            return worksheet.Range[rangeString];
        }        

        /// <summary>
        /// Fills one record using the per-column layout: each report column is written at its
        /// Position letter on sheetRowNo plus its RowOffset, either as a formula or as the record's
        /// value.
        /// </summary>
        void ProcessRow(int sheetRowNo, int dataRowIndex)
        {
            // Delete previous content and formatting
            ApplyDetailRowTemplate();

            // Get Datasource record            
            DataViewRecord record = DataSource[dataRowIndex];

            foreach (RenviRen.ReportColumns rc in Report.ReportColumnsCollection)
            {
                // Position is a column letter; for example, Position C with sheetRowNo 10 and
                // RowOffset 1 gives address C11.
                Cell cell = worksheet.Cells[rc.Position + (sheetRowNo + rc.RowOffset).ToString()];
                if (rc.IsFormula)
                {
                    SetCellFormula(cell, rc);
                }
                else
                {                    
                    SetCellValue(cell, record[rc.Name]);                
                }
            }
        }

        void ApplyDetailRowTemplate()
        {            
            // First cell address
            string rangeString = string.Format("A{0}:Z{1}", sheetRowNo, (sheetRowNo + maxRowOffset));
            worksheet.Range[rangeString].CopyFrom(detailRange);
        }        

        /// <summary>
        /// Largest RowOffset over the report columns; it is 0 when there are none or when every
        /// offset is 0 or less.
        /// </summary>
        int GetMaxRowOffset()
        {
            int maxOffSet = 0;

            foreach (RenviRen.ReportColumns rc in Report.ReportColumnsCollection)
            {
                if (rc.RowOffset > maxOffSet)
                    maxOffSet = rc.RowOffset;
            }

            return maxOffSet;
        }

        /// <summary>
        /// Maps .NET values to cell types. Small integers stay integers, while decimal, double,
        /// float and long become double, so very large long values lose precision. A Guid becomes
        /// text, and a byte array is decoded as an image, resized and added as a picture at the
        /// cell, with the cell value cleared. Values of any other type leave the cell unchanged.
        /// </summary>
        void SetCellValue(Cell cell, object objVal)
        {
            if (objVal == null)
            {
                cell.Value = null;
            }
            else if (objVal is string)
                cell.Value = (string)objVal;
            else if (objVal is Int32 || objVal is byte || objVal is short)
                cell.Value = Convert.ToInt32(objVal);
            else if (objVal is Decimal || objVal is Double || objVal is float || objVal is long)
                cell.Value = Convert.ToDouble(objVal);
            else if (objVal is DateTime)
                cell.Value = (DateTime)objVal;
            else if (objVal is bool)
                cell.Value = (bool)objVal;
            else if (objVal is Guid)
                cell.Value = objVal.ToString();
            else if (objVal is byte[])
            {
                // Gestione Image
                cell.Value = null;

                byte[] byteArrayIn = (byte[])objVal;
                Image logo = ImageFromByteArray(byteArrayIn);
                logo = ResizeImage(logo);

                worksheet.Pictures.AddPicture(logo, cell);
            }
        }
        
        /// <summary>
        /// Builds a formula from the column's Name by replacing every # with the cell's 1-based
        /// row, § with the row above and | with the row below. For example, a cell with RowIndex 9
        /// turns A#*B§ into A10*B9. FormulaInvariant expects culture-invariant formula syntax.
        /// </summary>
        void SetCellFormula(Cell cell, RenviRen.ReportColumns column)
        {
            int rowNumber = cell.RowIndex + 1;

            string formula = column.Name;
            formula = formula.Replace("#", rowNumber.ToString());
            formula = formula.Replace("§", (rowNumber - 1).ToString());
            formula = formula.Replace("|", (rowNumber + 1).ToString());
            cell.FormulaInvariant = formula;
        }
    }
}
