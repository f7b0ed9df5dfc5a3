// Stand-in for the grid-export library: writes real .xlsx and .docx files with DocumentFormat.OpenXml.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Syncfusion.JavaScript.Models;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// This stub defines only Excel2010, while XlsIO's own ExcelVersion also lists other versions,
    /// such as Excel97to2003 and Excel2013.
    /// </summary>
    public enum ExcelVersion { Excel2010 }
}

namespace Syncfusion.JavaScript.Models
{
    public class Column
    {
        public string Field, HeaderText;
    }

    public class GridProperties
    {
        public List<Column> Columns { get; set; }
    }
}

namespace Syncfusion.EJ.Export
{
    public class ExcelExport
    {
        /// <summary>
        /// This stub ignores the version argument, while Syncfusion's exporter uses it to choose
        /// the workbook format it writes.
        /// </summary>
        public void Export(GridProperties grid, IEnumerable data, string fileName, XlsIO.ExcelVersion version, bool a, bool b, string theme)
        {
            var stream = new MemoryStream();
            using (var doc = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook))
            {
                doc.AddWorkbookPart().Workbook = new Workbook(new Sheets(new Sheet { Name = "Grid", SheetId = 1, Id = "grid" }));
                doc.WorkbookPart.AddNewPart<WorksheetPart>("grid").Worksheet = new Worksheet(new SheetData(Grid.Rows(grid, data).Select(row =>
                    new Row(row.Select(text => new Cell(new InlineString(new Text(text))) { DataType = CellValues.InlineString })))));
            }
            Grid.Send(stream, fileName);
        }
    }

    public class WordExport
    {
        public void Export(GridProperties grid, IEnumerable data, string fileName, bool a, bool b, string theme)
        {
            var stream = new MemoryStream();
            using (var doc = WordprocessingDocument.Create(stream, WordprocessingDocumentType.Document))
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Table(Grid.Rows(grid, data).Select(row =>
                    new W.TableRow(row.Select(text => new W.TableCell(new W.Paragraph(new W.Run(new W.Text(text)))))))
                    .Prepend<OpenXmlElement>(new W.TableGrid()).Prepend(new W.TableProperties()))));
            Grid.Send(stream, fileName);
        }
    }

    static class Grid
    {
        public static IEnumerable<IEnumerable<string>> Rows(GridProperties grid, IEnumerable data)
        {
            yield return grid.Columns.Select(c => c.HeaderText);
            foreach (var item in data)
                yield return grid.Columns.Select(c => "" + item.GetType().GetProperty(c.Field).GetValue(item, null));
        }

        public static void Send(MemoryStream stream, string fileName)
        {
            HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=" + fileName);
            HttpContext.Current.Response.BinaryWrite(stream.ToArray());
        }
    }
}
