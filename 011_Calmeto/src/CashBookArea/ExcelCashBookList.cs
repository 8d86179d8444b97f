/*
 * Builds an in-memory ClosedXML workbook with one worksheet named Einnahmen-Ausgaben and fills it
 * cell by cell for a cash book listing. The constructor creates the workbook and the sheet.
 * Callers then style header ranges with CreateHeaders and write values with the AddData overloads.
 * ReleaseObjects disposes the workbook at the end. Every write goes to the single shared worksheet
 * field, so the constructor must have succeeded before any other call.
 */
using ClosedXML.Excel;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Calmeto.CashBookArea
{
    public class ExcelCashBookList
    {
        private IXLWorksheet worksheet = null;
        private XLWorkbook workbook = null;
        private string outputFile = "";

        public ExcelCashBookList()
        {
            // If any step throws, the exception is discarded and fields not yet assigned stay
            // null. CreateHeaders then returns false, and the AddData overloads throw
            // NullReferenceException.
            try
            {

                outputFile = Path.Combine(Path.GetTempPath(), GetTempFileName());
                workbook = new XLWorkbook();
                worksheet = workbook.Worksheets.Add("Einnahmen-Ausgaben");

            }
            catch (Exception ex)
            {
            }
            finally
            {

            }
        }

        private string GetTempFileName()
        {
            // The name embeds DateTime.Now.ToString(), which uses the current culture, so the name
            // changes every second and its characters depend on the machine's date format.
            string tempFileName = "cashBook_" + DateTime.Now.ToString() + ".xlsx";
            return tempFileName;
        }

        public bool ShowExcelCashBook()
        {
            bool cashBookCreated = false;

            return cashBookCreated;
        }

        /// <summary>
        /// Writes textContent into cell (row, col), merges cell1:cell2, and gives that range a
        /// thick black outer border, a fill and a font color. Color names are matched
        /// case-sensitively, so only the exact spellings in the switch apply, including Turquoise
        /// and PeachPuff in mixed case. Any other name, or null, leaves the fill unset. Returns
        /// true once all styling is done and false if any step throws.
        /// </summary>
        public bool CreateHeaders(int row,
                                  int col,
                                  string textContent,
                                  string cell1,
                                  string cell2,
                                  int mergeColumns,
                                  string backgroundColor,  //YELLOW  GREEN  RED  BLACK  GRAY -> true
                                  bool isFontBold,
                                  int cellSize,
                                  string fontColor = "BLACK"
                                  )
        {

            bool headersGenerated = false;
            try
            {
                worksheet.Cell(row, col).Value = textContent;
                IXLRange range = worksheet.Range(cell1, cell2);
                range.Merge();
                range.Style.Border.OutsideBorder = XLBorderStyleValues.Thick;

                //Hintergrundfarbe bestimmen

                switch (backgroundColor)
                {
                    case "BLACK":
                        range.Style.Fill.BackgroundColor = XLColor.Black;
                        break;
                    case "YELLOW":
                        range.Style.Fill.BackgroundColor = XLColor.Yellow;
                        break;
                    case "GREEN":
                        range.Style.Fill.BackgroundColor = XLColor.Green;
                        break;
                    case "RED":
                        range.Style.Fill.BackgroundColor = XLColor.Red;
                        break;
                    case "GRAY":
                        range.Style.Fill.BackgroundColor = XLColor.Gray;
                        break;
                    case "GAINSBORO":
                        range.Style.Fill.BackgroundColor = XLColor.Gainsboro;
                        break;
                    case "Turquoise":
                        range.Style.Fill.BackgroundColor = XLColor.Turquoise;
                        break;
                    case "PeachPuff":
                        range.Style.Fill.BackgroundColor = XLColor.PeachPuff;
                        break;
                }

                range.Style.Border.OutsideBorderColor = XLColor.Black;

                //Textfarbe setzen
                range.Style.Font.Bold = isFontBold;

                // Only an empty string gives white text. Every other value, including the default
                // BLACK, gives black. A null fontColor throws here, so the method returns false
                // after the earlier styling has already been applied.
                if (fontColor.Equals(""))
                {
                    range.Style.Font.FontColor = XLColor.White;
                }
                else
                {
                    range.Style.Font.FontColor = XLColor.Black;
                }
                headersGenerated = true;
            }
            catch (Exception ex)
            {
                headersGenerated = false;
            }
            return headersGenerated;
        }

        /// <summary>
        /// Call once, after the last write, since every other method works on this workbook's
        /// worksheet.
        /// </summary>
        public void ReleaseObjects()
        {
            workbook.Dispose();
        }
        /// <summary>
        /// Assigns the text to every cell of cell1:cell2 and styles that same range. Currency here
        /// uses a thousands separator and a euro sign, unlike the decimal overload.
        /// </summary>
        public void AddData(int row, int col, string dataContent, string cell1, string cell2, CellFormat formatToUse)
        {
            IXLRange cell = worksheet.Range(cell1, cell2);
            cell.Value = dataContent;
            IXLRange range = worksheet.Range(cell1, cell2);
            range.Style.Border.OutsideBorderColor = XLColor.Black;
            if (formatToUse == CellFormat.Currency)
                range.Style.NumberFormat.Format = "#,##0.00 €";
            else if (formatToUse == CellFormat.Date)
                range.Style.NumberFormat.Format = "mm.dd.yyyy hh:mm:ss";
            else if (formatToUse == CellFormat.Percent)
                range.Style.NumberFormat.Format = "0.00%";
            else
                range.Style.NumberFormat.Format = "";

        }

        /// <summary>
        /// Unlike the other overloads, this puts the value only into the single cell (row, col),
        /// while border color and number format go to cell1:cell2, so that range should include the
        /// cell. Currency is plain 0.00, so 1234.5 shows as 1234.50.
        /// </summary>
        public void AddData(int row, int col, decimal dataContent, string cell1, string cell2, CellFormat formatToUse)
        {
            IXLCell cell = worksheet.Cell(row, col);
            cell.Value = dataContent;
            IXLRange range = worksheet.Range(cell1, cell2);
            range.Style.Border.OutsideBorderColor = XLColor.Black;
            if (formatToUse == CellFormat.Currency)
                range.Style.NumberFormat.Format = "0.00";
            else if (formatToUse == CellFormat.Date)
                range.Style.NumberFormat.Format = "mm.dd.yyyy hh:mm:ss";
            else if (formatToUse == CellFormat.Percent)
                range.Style.NumberFormat.Format = "0.00%";
            else
                range.Style.NumberFormat.Format = "";

        }

        /// <summary>
        /// Every date gets the fixed pattern mm.dd.yyyy hh:mm:ss, whatever formatToUse says. In
        /// Excel the leading mm is the month, so dates read month before day. The value fills every
        /// cell of cell1:cell2.
        /// </summary>
        public void AddData(int row, int col, DateTime dataContent, string cell1, string cell2, CellFormat formatToUse)
        {
            IXLRange cell = worksheet.Range(cell1, cell2);
            cell.Value = dataContent;
            IXLRange range = worksheet.Range(cell1, cell2);
            range.Style.Border.OutsideBorderColor = XLColor.Black;
            string format = "mm.dd.yyyy hh:mm:ss";
            range.Style.NumberFormat.Format = format;
        }

        /// <summary>
        /// Same write as the formatted string overload, but it sets no number format, so the range
        /// keeps whatever format it already had.
        /// </summary>
        public void AddData(int row, int col, string dataContent, string cell1, string cell2)
        {
            IXLRange cell = worksheet.Range(cell1, cell2);
            cell.Value = dataContent;
            IXLRange range = worksheet.Range(cell1, cell2);
            range.Style.Border.OutsideBorderColor = XLColor.Black;

        }

        /// <summary>
        /// Writes the integer to every cell of cell1:cell2 with format 0, whatever formatToUse
        /// says, so it shows with no decimals.
        /// </summary>
        public void AddData(int row, int col, int dataContent, string cell1, string cell2, CellFormat formatToUse)
        {
            IXLRange cell = worksheet.Range(cell1, cell2);
            cell.Value = dataContent;
            IXLRange range = worksheet.Range(cell1, cell2);
            range.Style.Border.OutsideBorderColor = XLColor.Black;
            string format = "0";
            range.Style.NumberFormat.Format = format;
        }

    }


}
