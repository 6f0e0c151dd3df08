/*
 * Declares one interface whose only method returns a boolean about an open report file.
 */
using System.Windows.Forms;
using NetTools;
using DatabaseConnection;


namespace ExcelReportData
{
    /// <summary>
    /// The fixed GUID keeps the interface's COM identity stable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7F97434A-E974-4B17-B3ED-93E169416E53")]
    public interface IGate
    {
        /***************/
        /* 開いているレポートファイルの存在確認       */
        /***************/
        bool isExcelReportOpenFileExist();

    }
}
