/*
 * Exposes a COM add-in object, registered under a fixed ProgId and GUID, that Excel or another COM
 * client can create to read and write report cell data. The host's lifecycle callbacks only record
 * the application and add-in references. Each report method forwards its arguments unchanged to
 * one ConnectRoot instance owned by this object, so all report state lives there and is shared
 * across calls. GetCellDataValues is the one method with its own logic: it calls ConnectRoot once
 * per column.
 */
using System;
using System.Runtime.InteropServices; 

namespace ExcelReportData
{
	/// <summary>
	/// COM clients find and create this class by the ProgId string and the GUID, so changing either
	/// breaks existing registrations that refer to the old values.
	/// </summary>
	[ProgId("ExcelReportData.Connect_10_3_7_12"), GuidAttribute("88646508-33CB-D666-919D-C63EA3C9EAAC")]

    public class Connect:Extensibility.IDTExtensibility2, IGate
    {
        /// <summary>
        /// Set only in OnConnection, so it stays null if the host never calls OnConnection.
        /// </summary>
        private object applicationObject;
        private object addInInstance;
        /// <summary>
        /// Created along with the object, so forwarded calls reach a live ConnectRoot even before
        /// OnConnection runs, and every call on this object shares its state.
        /// </summary>
        private ConnectRoot root = new ConnectRoot();  


        /// <summary>
        /// COM activation needs a public parameterless constructor, so this must stay.
        /// </summary>
        public Connect() {}


        #region "자동화 구성"
        /// <summary>
        /// Only the two references are kept; connectMode and custom are not read.
        /// </summary>
        public void OnConnection(Object application, Extensibility.ext_ConnectMode connectMode, Object addInInst, ref System.Array custom)
        {
            applicationObject = application;
            addInInstance = addInInst;
        }

        /// <summary>
        /// IDTExtensibility2 requires these callbacks, but they do nothing here, and disconnecting
        /// does not clear the stored references or root.
        /// </summary>
        public void OnDisconnection(Extensibility.ext_DisconnectMode disconnectMode, ref System.Array custom) {}
        public void OnAddInsUpdate(ref System.Array custom) {}
        public void OnStartupComplete(ref System.Array custom) {}
        public void OnBeginShutdown(ref System.Array custom) {}
        #endregion 자동화 구성


        public int getCellDataReadLineCount(string buf) 
        {
            return root.getCellDataReadLineCount(buf);
        }

        public string getCellDataValue(string buf, int nColumn, int nRow) 
        { 
            return root.getCellDataValue(buf, nColumn, nRow); 
        }

        /// <summary>
        /// Reads count cells along one row, starting at nColumn and moving right, with one
        /// ConnectRoot call per cell. For example, nColumn 3, nRow 5 and count 2 give the values of
        /// columns 3 and 4 in row 5. A count of 0 returns an empty array, and a negative count
        /// makes the array allocation throw.
        /// </summary>
        public string[] GetCellDataValues(string buf, int nColumn, int nRow, int count) 
        {
            string[] values = new string[count];
            for (int i = 0; i < count; i++)
            {
                // Only the column moves with i; buf and nRow stay the same for every read.
                values[i] = root.getCellDataValue(buf, nColumn + i, nRow);
            }
            return values;
        }

        public uint getMultiCellDataRowCount(string buf) 
        { 
            return root.getMultiCellDataRowCount(buf); 
        }

        public int getMultiCellDataColumnCount() 
        { 
            return root.getMultiCellDataColumnCount(); 
        }

        public string getCellDataNoneString(string buf) 
        { 
            return root.getCellDataNoneString(buf); 
        }

        public string readCurrentReportFileName() 
        { 
            return root.readCurrentReportFileName(); 
        }

        public string readCurrentReportSheetName() 
        { 
            return root.readCurrentReportSheetName(); 
        }

        public int loadConfigBox() 
        { 
            return root.loadConfigBox(); 
        }

        public bool loadTimeChangeBox() 
        { 
            return root.loadTimeChangeBox(); 
        }

        public string insertCellInputCommand(string data) 
        {
            return root.insertCellInputCommand(data); 
        }

        public string modifyCellInputCommand(string data) 
        { 
            return root.modifyCellInputCommand(data); 
        }

        public bool isExcelReportOpenFileExist()
        {
            return root.isExcelReportOpenFileExist();
        }

        public bool isExcelReportAutoPrintExist()
        {
            return root.isExcelReportAutoPrintExist();
        }

        public bool isExcelReportAutoSaveExist()
        {
            return root.isExcelReportAutoSaveExist();
        }

        public string GetSelectedDateTime()
        { 
            return root.GetSelectedDateTime(); 
        }

        public bool getConnectionMode() 
        { 
            return root.getConnectionMode(); 
        }

        public bool setCellDataValue(string val, string data, string val2) 
        { 
            return root.setCellDataValue(val, data, val2); 
        }

        public bool changeInitValiableSetting() 
        { 
            return root.changeInitValiableSetting(); 
        }

        public string changeCommandType(string data) 
        { 
            return root.changeCommandType(data); 
        }

        public string changeTimeRange(string data) 
        { 
            return root.changeTimeRange(data); 
        }

        public string changeTagSort(string data) 
        { 
            return root.changeTagSort(data); 
        }

        public int changeSelectionCount(string selBuf) 
        { 
            return root.changeSelectionCount(selBuf); 
        }

        /// <summary>
        /// The bool picks which axis ConnectRoot measures from pos; this method passes both values
        /// through unchanged.
        /// </summary>
        public int changeSelectionGetStart(int pos, bool bX) 
        { 
            return root.changeSelectionGetStart(pos, bX); 
        }

        public int changeSelectionGetEnd(int pos, bool bX) 
        { 
            return root.changeSelectionGetEnd(pos, bX); 
        }

        public bool excelReportHelp() 
        { 
            return root.excelReportHelp(); 
        }

        public bool getExcelReportVersion(int major, int minor, int build, int revision) 
        { 
            return root.getExcelReportVersion(major, minor, build, revision); 
        }

        public bool oneDataSaveCongirm() 
        { 
            return root.oneDataSaveCongirm(); 
        }

        public bool totalDataSaveCongirm() 
        { 
            return root.totalDataSaveCongirm(); 
        }

        public bool showErrorFileDoesNotExist() 
        { 
            return root.showErrorFileDoesNotExist(); 
        }

        public bool showErrorSheetType() 
        { 
            return root.showErrorSheetType(); 
        }

        public bool IsLangKorean() 
        { 
            return root.IsLangKorean(); 
        }

        public bool beginReportExecution()
        {
            return root.beginReportExecution();
        }

        public void endReportExecution()
        {
            root.endReportExecution();
        }

        /// <summary>
        /// No check happens here, so a null or empty workbookName reaches ConnectRoot as given.
        /// </summary>
        public string GetAutoSaveTargetPath(string workbookName)
        {
            return root.GetAutoSaveTargetPath(workbookName);
        }

        /// <summary>
        /// The stage name and the error number, source and description all go to ConnectRoot as
        /// given, and nothing comes back to the caller.
        /// </summary>
        public void writeReportStageLog(string stage, int errNumber, string errSource, string errDescription)
        {
            root.writeReportStageLog(stage, errNumber, errSource, errDescription);
        }

        public void EndAutoSave() 
        { 
            root.EndAutoSave(); 
        }
    }
}
