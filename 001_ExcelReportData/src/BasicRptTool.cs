/*
 * Holds a static catalog of report cell commands in four groups (DB, analog, digital, etc.), with
 * display names in the UI language, and reads and writes the per-member config file. It also
 * parses cell command strings and sends each one to a reader or writer class. The usual flow is:
 * setMainDataTypeInitBuf fills `data`, loadExcelReportConfigData and
 * CheckAndAddDefaultMemberArrayData build the member list, and then each cell string goes through
 * getMatchMemberArrCellDataValue. That call splits the string into the shared sFieldData buffer
 * and finds a member by dataName. getMainDataTypeNum then maps the member's sDataTitle to a group
 * and index, which drives the dispatch. sFieldData is overwritten by every parse, and
 * nMultiLineFieldCount is only valid after getMultiCellDataRowCount, so the calls must be made in
 * that order.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using System.IO;
using System.Text;
using Microsoft.Win32;
using NetTools;
using AutoLib;
using DatabaseSaveList;
using ExceptionReport;
using AutoLibLocal;
using DatabaseConnection;

namespace ExcelReportData
{
	/// <summary>
	/// All members are static, so every caller shares the same catalog, config and parse buffers;
	/// none of it is guarded for use from several threads at once.
	/// </summary>
	public class BasicRptTool {

	/////////////////////////////////////////////////////////////////////////////////////////
	// 기본 정의 데이터 및 Enumeration Data
	public enum eMainDataType {
		/// <summary>
		/// Each value is an index into the `data` array, and getMainDataTypeNum's group result is
		/// cast back to this enum, so the order must match the group order in
		/// setMainDataTypeInitBuf.
		/// </summary>
		DB_DATA = 0,
		ANALOG,
		DIGITAL,
		ETC
		};

	/// <summary>
	/// Each value must equal the position of the same title in data[0].sDataTitle, because the
	/// index that getMainDataTypeNum finds there is cast to this enum to choose the DB handler and
	/// the line type.
	/// </summary>
	public enum eDbDataType {
		DB_DATA  = 0,
		DB_CURRENT,
		DB_PI_ADDITION,
		MULTI_COLUMN_ROW,
		DB_MULTI_DATA,
		DB_AI_MAXTIME,
		DB_AI_MINTIME,
		DB_MULTI_QUERY
		};

	/// <summary>
	/// Each value must match its position in data[1].sDataTitle, which is filled with 18 titles in
	/// this same order; reordering one side alone sends commands to the wrong analog handler.
	/// </summary>
	public enum eAnalogDataType {
		AI_CURR  = 0,      
		AI_AVE,            
		AI_MAX,            
		AI_MIN,              
		AI_SUM,              
		AI_MAXSUB,          
		AI_MAXSUM,        
		AI_MOMENT,         
		MULTI_AVE,         
		MULTI_MAX,            
		MULTI_MIN,         
		MULTI_SUM,           
		MULTI_MAXSUB,        
		MULTI_MAXSUM,      
		MULTI_MOMENT,        
		AI_MINLIST,          
		AI_MAXTIME,     
		AI_MINTIME
		};
		
	/// <summary>
	/// Each value must match its position among the 12 digital titles in data[2].sDataTitle, since
	/// the index found there is cast to this enum.
	/// </summary>
	public enum eDigitalDataType {
		DI_CURR = 0,    
		ONTIME,          
		OFFTIME,         
		ONCOUNT,        
		DI_MOMENT,    
		MULTI_ONTIME, 
		MULTI_OFFTIME,  
		MULTI_ONCOUNT,  
		MULTI_DI_MOMENT,  
		ONOFFLIST, 
		ONOFFLIST_SUM,
		MULTI_ONOFFLIST_SUM
		};

	/// <summary>
	/// Each value must match its position among the 7 titles in data[3].sDataTitle; ALARM_DATA, at
	/// 6, is the one with its own reader.
	/// </summary>
	public enum eEtcDataType {
		BASIC_DATE = 0,
		BASIC_TIME,
		CURRENT_DATE,
		CURRENT_TIME,
		MULTI_ROW_DATE,
		MULTI_ROW_TIME,
		ALARM_DATA
		};

	/// <summary>
	/// Result of getCellDataReadLineCount: NONE for strings that are not a recognised command,
	/// ONE_LINE for single-cell results, and the two multi kinds for commands that fill several
	/// rows.
	/// </summary>
	public enum eDataLineType {
		NONE = 0,
		ONE_LINE,
		MULTI_INSERT_LINE,
		MULTI_LINE
		};

	/// <summary>
	/// These values index sTimeTypeRealBuf and sTimeTypeDispBuf. The methods below handle only MIN
	/// through MONTH. For WEEK (4), getTotalTimeGapCount returns 0, checkTimeIsEqual returns false,
	/// and getCurrentMultiRowDateTime gives January 1 of the base year.
	/// </summary>
	public enum eTimeRangeType {
		MIN = 0,
		HOUR,
		DAY,
		MONTH,
		WEEK,
		};

	/// <summary>
	/// Supplies the config folder path, the cStartCode character table, the start and separator
	/// code indexes, and the base date `dt` used for multi-row time ranges.
	/// </summary>
	public static REPORT_CONFIG				reportConfig;
	/// <summary>
	/// One entry per eMainDataType group, each holding parallel arrays of title, display name and
	/// default data name plus a count of used slots; all of it is filled by setMainDataTypeInitBuf.
	/// </summary>
	public static MAIN_DATA[]				data = new MAIN_DATA[4];

	/// <summary>
	/// Two-letter prefixes that getReadDataSortType compares with the start of a field; a match's
	/// position is returned as the eTimeRangeType value, so "DD" gives DAY (2).
	/// </summary>
	public static string[]					sTimeTypeRealBuf = { "MI", "HH", "DD", "MM", "YY" };
	/// <summary>
	/// Display names for the same five positions as sTimeTypeRealBuf, built in the current UI
	/// language by setMainDataTypeInitBuf.
	/// </summary>
	public static string[]					sTimeTypeDispBuf;

	/// <summary>
	/// Codes paired by position with the display names put into sSaveListBuf, so the eight entries
	/// of each array must stay in the same order.
	/// </summary>
	public static string[]					sSaveListRealBuf = { "This_Hour", "Last_Hour", "This_Day", "Last_Day", "This_Mon", "Last_Mon", "This_Year", "Last_Year" };
	public static string[]					sSaveListBuf;

	/// <summary>
	/// Matches the six names in sAlarmColumnName, so the count and the array must change together.
	/// </summary>
	public static int						nAlarmColumnCount = 6;
	public static string[]					sAlarmColumnName = {
		"DateTime", "Tag", "Desc", "Content", "Priority", "Order"
		}; 


	public static string[]					sOnOffListColumnName = {
		"Tag", "StartTime", "EndTime", "OperTime", "Add_"
		};



	/// <summary>
	/// Set to true at the end of setMainDataTypeInitBuf; only DataTypeIsDsnFieldNeed checks it to
	/// initialise lazily, and every other lookup assumes initialisation has already run.
	/// </summary>
	private static bool						init_flag = false;
	/// <summary>
	/// Slot 0 gets the command name and slots 1 upward get its fields; the parse loops write at
	/// most index 260. The same array is handed to every reader and writer, so a parse result must
	/// be used before the next cell string is parsed.
	/// </summary>
	public static string[]					sFieldData			= new string[271]; // 258+11+1+1

	/// <summary>
	/// sSaveChangeData is sized from this value once, when the static fields are initialised;
	/// changing it later does not resize that array.
	/// </summary>
	public static int						nMaxSaveChangeData	= 100;
	public static string[]					sSaveChangeData		= new string[nMaxSaveChangeData];
	public static int[]						nSaveCurrTime		= new int[2];
	public static int[]						nSaveUpTime			= new int[2];
	public static string					sSaveCommand;
	public static byte						cSaveChange;
	public static string					sSaveTag;
	public static string[]					sTimeColumnFormat	= new string[2];
	public static int						nSaveDataTypeSort;

	/// <summary>
	/// Size of each group's three arrays in setMainDataTypeInitBuf; the largest group, analog, uses
	/// 18 of these 20 slots.
	/// </summary>
	public static int						nMainItemMaxCount		= 20;
	public static int						nTotalDataTypeCount		= 45;
	/// <summary>
	/// Used as the modulus on both configured code indexes before indexing cStartCode, so any
	/// stored index maps to one of the first 15 entries.
	/// </summary>
	public static int						nSeperateCharCount		= 15;

	public static int						nDbMaxMinTimeColumnPos	= 0;
	public static int						nDbTimeColumnFormatCount = 2;

	/// <summary>
	/// Column count of one row for the last multi-line command; set by getMultiCellDataRowCount and
	/// returned by getMultiCellDataColumnCount, so read it only after the row count call.
	/// </summary>
	public static int						nMultiLineFieldCount = 0;

	public static DataTable					dTableBuf			= new DataTable();
	public static DataSet					dReadDs				= new DataSet();

	// Save 데이터 Array
	public static ArrayList					saveDataArray		= new ArrayList();
	public static ArrayList					saveDataArray2		= new ArrayList();

	public static DateTime					minListStDtSave1	= new DateTime();
	public static DateTime					minListStDtSave2	= new DateTime();
	public static DateTime					minListEdDtSave1	= new DateTime();
	public static DateTime					minListEdDtSave2	= new DateTime();

	// 현재 등록된 자료인지 체크한다.
	public static bool DataTypeIsDsnFieldNeed(string data)
	{
		// Fills the catalog on first use, so this check works even before setMainDataTypeInitBuf
		// is called directly.
		if ( init_flag == false )
			setMainDataTypeInitBuf();

		// Only the DB group (group 0) is searched, so analog, digital and etc titles return false;
		// matching is exact and case-sensitive.
		for ( int i=0 ; i<BasicRptTool.data[(int)eMainDataType.DB_DATA].dataTypeMaxCount; i++ )
		{
			if ( data == BasicRptTool.data[(int)eMainDataType.DB_DATA].sDataTitle[i] )
				return true;
		}
		return false;
	}

	// 가능한 명령어 및 등록된 명령어 리스트를 초기화 한다.
	public static void setMainDataTypeInitBuf()
	{

		// Allocates fresh arrays for all four groups; calling this again throws away the old
		// tables and rebuilds them in the current language.
		for ( int i=0; i<(int)eMainDataType.ETC+1; i++ )
		{
			data[i].sDataTitle			= new string[nMainItemMaxCount];
			data[i].sMainDataTypeBuf	= new string[nMainItemMaxCount];
			data[i].sDefaultDataname	= new string[nMainItemMaxCount];
		}
	
		// DATA TITLE 추가 부분
		data[0].sDataTitle[0]		= "DB_DATA";
		// Titles are the language-independent keys stored in each member's sDataTitle and in the
		// config file, and their order here must follow eDbDataType.
		data[0].sDataTitle[1]		= "DB_Curr";
		data[0].sDataTitle[2]		= "DB_PI_Sum";
		data[0].sDataTitle[3]		= "DB_MUL_COL_ROW";
		data[0].sDataTitle[4]		= "DB_MulData";
		data[0].sDataTitle[5]		= "DB_AiMaxTime";
		data[0].sDataTitle[6]		= "DB_AiMinTime";
		data[0].sDataTitle[7]		= "DB_MultiQuery";
		// DATA TITLE 표시명칭
		if ( Tools.IsLangKorean() ) {
			data[0].sMainName						= "DB 데이터";
			data[0].sMainDataTypeBuf[0]				= "DB 데이터";
			data[0].sMainDataTypeBuf[1]				= "DB 현재값";
			data[0].sMainDataTypeBuf[2]				= "DB PI 적산값";
			data[0].sMainDataTypeBuf[3]				= "DB 여러줄/여러셀";
			data[0].sMainDataTypeBuf[4]				= "DB 여러줄 데이터";
			data[0].sMainDataTypeBuf[5]				= "DB 최대값 발생시점";
			data[0].sMainDataTypeBuf[6]				= "DB 최소값 발생시점";
			data[0].sMainDataTypeBuf[7]				= "DB Query 문장";
		}
		else if ( Tools.IsLangChinese() ) {
			data[0].sMainName						= "DB 数据";
			data[0].sMainDataTypeBuf[0]				= "DB 数据";
			data[0].sMainDataTypeBuf[1]				= "DB 现在值";
			data[0].sMainDataTypeBuf[2]				= "DB PI 累计值";
			data[0].sMainDataTypeBuf[3]				= "DB 多行/多列";
			data[0].sMainDataTypeBuf[4]				= "DB 多行数据";
			data[0].sMainDataTypeBuf[5]				= "DB 最大值的发生时点";
			data[0].sMainDataTypeBuf[6]				= "DB 最小值的发生时点";
			data[0].sMainDataTypeBuf[7]				= "DB Query 语句";
		}
		else {
			data[0].sMainName						= "DB Data";
			data[0].sMainDataTypeBuf[0]				= "DB Data";
			data[0].sMainDataTypeBuf[1]				= "DB Current";
			data[0].sMainDataTypeBuf[2]				= "DB PI Sum";
			data[0].sMainDataTypeBuf[3]				= "DB Multi Column/Row";
			data[0].sMainDataTypeBuf[4]				= "DB Multi Row";
			data[0].sMainDataTypeBuf[5]				= "DB Max Value Time";
			data[0].sMainDataTypeBuf[6]				= "DB Min Value Time";
			data[0].sMainDataTypeBuf[7]				= "DB Qurey Input";
		}

		// DATA NAME 부분
		data[0].sDefaultDataname[0]		= "DATA";
		// Default names become a new member's dataName in CheckAndAddDefaultMemberArrayData, and
		// dataName is the keyword a cell command starts with.
		data[0].sDefaultDataname[1]		= "DB_Curr";
		data[0].sDefaultDataname[2]		= "DB_PI_Sum";
		data[0].sDefaultDataname[3]		= "DB_MUL_COL_ROW";
		data[0].sDefaultDataname[4]		= "DB_MulData";
		data[0].sDefaultDataname[5]		= "DB_AiMaxTime";
		data[0].sDefaultDataname[6]		= "DB_AiMinTime";
		data[0].sDefaultDataname[7]		= "DB_MultiQuery";

		// Type Struct Count
		data[0].dataTypeMaxCount		= 8;

		// DATA TITLE  추가 부분
		data[1].sDataTitle[0]		= "AI_CURR";
		// Analog titles follow eAnalogDataType in order; positions 8 to 14 are the multi-row forms
		// that getCellDataReadLineCount reports as MULTI_LINE.
		data[1].sDataTitle[1]		= "AI_AVE";
		data[1].sDataTitle[2]		= "AI_MAX";
		data[1].sDataTitle[3]		= "AI_MIN";
		data[1].sDataTitle[4]		= "AI_SUM";
		data[1].sDataTitle[5]		= "AI_MAXSUB";
		data[1].sDataTitle[6]		= "AI_MAXSUM";
		data[1].sDataTitle[7]		= "AI_MOMENT";
		data[1].sDataTitle[8]		= "MULTI_AVE";
		data[1].sDataTitle[9]		= "MULTI_MAX";
		data[1].sDataTitle[10]		= "MULTI_MIN";
		data[1].sDataTitle[11]		= "MULTI_SUM";
		data[1].sDataTitle[12]		= "MULTI_MAXSUB";
		data[1].sDataTitle[13]		= "MULTI_MAXSUM";
		data[1].sDataTitle[14]		= "MULTI_MOMENT";
		data[1].sDataTitle[15]		= "AI_MINLIST";
		data[1].sDataTitle[16]		= "AI_MAXTIME";
		data[1].sDataTitle[17]		= "AI_MINTIME";

		// DATA TITLE 표시명칭
		if ( Tools.IsLangKorean() ) {
			data[1].sMainName						= "아날로그";
			data[1].sMainDataTypeBuf[0]				= "AI 현재 값";
			data[1].sMainDataTypeBuf[1]				= "평균값";
			data[1].sMainDataTypeBuf[2]				= "최대값";
			data[1].sMainDataTypeBuf[3]				= "최소값";
			data[1].sMainDataTypeBuf[4]				= "적산값";
			data[1].sMainDataTypeBuf[5]				= "최대값 차이";
			data[1].sMainDataTypeBuf[6]				= "최대값 더하기";
			data[1].sMainDataTypeBuf[7]				= "AI 순시값";
			data[1].sMainDataTypeBuf[8]				= "여러줄 평균값";
			data[1].sMainDataTypeBuf[9]				= "여러줄 최대값";
			data[1].sMainDataTypeBuf[10]			= "여러줄 최소값";
			data[1].sMainDataTypeBuf[11]			= "여러줄 적산값";
			data[1].sMainDataTypeBuf[12]			= "여러줄 최대값 차이";
			data[1].sMainDataTypeBuf[13]			= "여러줄 최대값 더하기";
			data[1].sMainDataTypeBuf[14]			= "여러줄 AI 순시값";
			data[1].sMainDataTypeBuf[15]			= "AI 기간자료";
			data[1].sMainDataTypeBuf[16]			= "최대값 발생시점";
			data[1].sMainDataTypeBuf[17]			= "최소값 발생시점";
		}
		else if ( Tools.IsLangChinese() ) {
			data[1].sMainName						= "模拟";
			data[1].sMainDataTypeBuf[0]				= "AI 现在值";
			data[1].sMainDataTypeBuf[1]				= "平均值";
			data[1].sMainDataTypeBuf[2]				= "最大值";
			data[1].sMainDataTypeBuf[3]				= "最小值";
			data[1].sMainDataTypeBuf[4]				= "累计值";
			data[1].sMainDataTypeBuf[5]				= "最大值的差异";
			data[1].sMainDataTypeBuf[6]				= "最大值求和";
			data[1].sMainDataTypeBuf[7]				= "AI 瞬时值";
			data[1].sMainDataTypeBuf[8]				= "多行的平均值";
			data[1].sMainDataTypeBuf[9]				= "多行的最大值";
			data[1].sMainDataTypeBuf[10]			= "多行的最小值";
			data[1].sMainDataTypeBuf[11]			= "多行的累计值";
			data[1].sMainDataTypeBuf[12]			= "多行的最大值差异";
			data[1].sMainDataTypeBuf[13]			= "多行的最大值求和";
			data[1].sMainDataTypeBuf[14]			= "多行的 AI 瞬时值";
			data[1].sMainDataTypeBuf[15]			= "AI 期间资料";
			data[1].sMainDataTypeBuf[16]			= "最大值的发生时点";
			data[1].sMainDataTypeBuf[17]			= "最小值的发生时点";
		}
		else {
			data[1].sMainName						= "Analog";
			data[1].sMainDataTypeBuf[0]				= "AI Current";
			data[1].sMainDataTypeBuf[1]				= "AVE";
			data[1].sMainDataTypeBuf[2]				= "MAX";
			data[1].sMainDataTypeBuf[3]				= "MIN";
			data[1].sMainDataTypeBuf[4]				= "SUM";
			data[1].sMainDataTypeBuf[5]				= "MAXSUB";
			data[1].sMainDataTypeBuf[6]				= "MAXSUM";
			data[1].sMainDataTypeBuf[7]				= "AI MOMENT";
			data[1].sMainDataTypeBuf[8]				= "Multi Line AVE";
			data[1].sMainDataTypeBuf[9]				= "Multi Line MAX";
			data[1].sMainDataTypeBuf[10]			= "Multi Line MIN";
			data[1].sMainDataTypeBuf[11]			= "Multi Line SUM";
			data[1].sMainDataTypeBuf[12]			= "Multi Line MAXSUB";
			data[1].sMainDataTypeBuf[13]			= "Multi Line MAXSUM";
			data[1].sMainDataTypeBuf[14]			= "Multi Line AI MOMENT";
			data[1].sMainDataTypeBuf[15]			= "AI MINLIST";
			data[1].sMainDataTypeBuf[16]			= "AI MAXTIME";
			data[1].sMainDataTypeBuf[17]			= "AI MINTIME";
		}
		// DATA NAME 부분
		data[1].sDefaultDataname[0]		= "AiCurr";
		// Analog default data names, one per title position, used when
		// CheckAndAddDefaultMemberArrayData creates a member for a title that has none.
		data[1].sDefaultDataname[1]		= "AiAve";
		data[1].sDefaultDataname[2]		= "AiMax";
		data[1].sDefaultDataname[3]		= "AiMin";
		data[1].sDefaultDataname[4]		= "AiSum";
		data[1].sDefaultDataname[5]		= "AiMaxsub";
		data[1].sDefaultDataname[6]		= "AiMaxSum";
		data[1].sDefaultDataname[7]		= "AiMoment";
		data[1].sDefaultDataname[8]		= "AiMultiAve";
		data[1].sDefaultDataname[9]		= "AiMultiMax";
		data[1].sDefaultDataname[10]	= "AiMultiMin";
		data[1].sDefaultDataname[11]	= "AiMultiSum";
		data[1].sDefaultDataname[12]	= "AiMultiMaxSub";
		data[1].sDefaultDataname[13]	= "AiMultiMaxSum";
		data[1].sDefaultDataname[14]	= "AiMultiMoment";
		data[1].sDefaultDataname[15]	= "AiMinlist";
		data[1].sDefaultDataname[16]	= "AiMaxTime";
		data[1].sDefaultDataname[17]	= "AiMinTime";

		// Type Struct Count
		data[1].dataTypeMaxCount		= 18;




		// DATA TITLE  추가 부분
		data[2].sDataTitle[0]		= "DI_CURR";
		// Digital titles follow eDigitalDataType in order; the three ON/OFF list entries at 9 to
		// 11 are routed to run_DigitalOnOffListData by digitalDataReadValue.
		data[2].sDataTitle[1]		= "ONTIME";
		data[2].sDataTitle[2]		= "OFFTIME";
		data[2].sDataTitle[3]		= "ONCOUNT";
		data[2].sDataTitle[4]		= "DI_MOMENT";
		data[2].sDataTitle[5]		= "MULTI_ONTIME";
		data[2].sDataTitle[6]		= "MULTI_OFFTIME";
		data[2].sDataTitle[7]		= "MULTI_ONCOUNT";
		data[2].sDataTitle[8]		= "MULTI_DI_MOMENT";
		data[2].sDataTitle[9]		= "ONOFFLIST";
		data[2].sDataTitle[10]		= "ONOFFLIST_SUM";
		data[2].sDataTitle[11]		= "MULTI_ONOFFLIST_SUM";

		// DATA TITLE 표시명칭
		if ( Tools.IsLangKorean() ) {
			data[2].sMainName						= "디지털";
			data[2].sMainDataTypeBuf[0]				= "DI 현재값";
			data[2].sMainDataTypeBuf[1]				= "ON 시간";
			data[2].sMainDataTypeBuf[2]				= "OFF 시간";
			data[2].sMainDataTypeBuf[3]				= "ON 횟수";
			data[2].sMainDataTypeBuf[4]				= "DI 순시값";
			data[2].sMainDataTypeBuf[5]				= "여러줄 ON 시간";
			data[2].sMainDataTypeBuf[6]				= "여러줄 OFF 시간";
			data[2].sMainDataTypeBuf[7]				= "여러줄 ON 횟수";
			data[2].sMainDataTypeBuf[8]				= "여러줄 DI 순시값";
			data[2].sMainDataTypeBuf[9]				= "ON/OFF 리스트";
			data[2].sMainDataTypeBuf[10]			= "ON/OFF 리스트 가동시간 합산";
			data[2].sMainDataTypeBuf[11]			= "여러줄 ON/OFF 리스트 가동시간 합산";
		}
		else if ( Tools.IsLangChinese() ) {
			data[2].sMainName						= "数字";
			data[2].sMainDataTypeBuf[0]				= "DI 现在值";
			data[2].sMainDataTypeBuf[1]				= "ON 时间";
			data[2].sMainDataTypeBuf[2]				= "OFF 时间";
			data[2].sMainDataTypeBuf[3]				= "ON 次数";
			data[2].sMainDataTypeBuf[4]				= "DI 瞬时值";
			data[2].sMainDataTypeBuf[5]				= "多行的 ON 时间";
			data[2].sMainDataTypeBuf[6]				= "多行的 OFF 时间";
			data[2].sMainDataTypeBuf[7]				= "多行的 ON 次数";
			data[2].sMainDataTypeBuf[8]				= "多行的 DI 瞬时值";
			data[2].sMainDataTypeBuf[9]				= "ON/OFF 列表";
			data[2].sMainDataTypeBuf[10]			= "合算 ON/OFF 列表中的启动时间";
			data[2].sMainDataTypeBuf[11]			= "合算 多行的 ON/OFF 列表中的启动时间";
		}
		else {
			data[2].sMainName						= "Digital";
			data[2].sMainDataTypeBuf[0]				= "Di Curr";
			data[2].sMainDataTypeBuf[1]				= "Di OnTime";
			data[2].sMainDataTypeBuf[2]				= "Di OffTime";
			data[2].sMainDataTypeBuf[3]				= "Di OnCount";
			data[2].sMainDataTypeBuf[4]				= "Di Momnent";
			data[2].sMainDataTypeBuf[5]				= "Di Multi OnTime";
			data[2].sMainDataTypeBuf[6]				= "Di Multi OffTime";
			data[2].sMainDataTypeBuf[7]				= "Di Multi OnCount";
			data[2].sMainDataTypeBuf[8]				= "Di Multi Moment";
			data[2].sMainDataTypeBuf[9]				= "Di On/Off List";
			data[2].sMainDataTypeBuf[10]			= "Di On/Off List Sum";
			data[2].sMainDataTypeBuf[11]			= "Di Multi OnOffList Sum";
		}

		// DATA NAME 부분
		data[2].sDefaultDataname[0]		= "DiCurr";
		data[2].sDefaultDataname[1]		= "DiOnTime";
		data[2].sDefaultDataname[2]		= "DiOffTime";
		data[2].sDefaultDataname[3]		= "DiOnCount";
		data[2].sDefaultDataname[4]		= "DiMomnent";
		data[2].sDefaultDataname[5]		= "DiMultiOnTime";
		data[2].sDefaultDataname[6]		= "DiMultiOffTime";
		data[2].sDefaultDataname[7]		= "DiMultiOnCount";
		data[2].sDefaultDataname[8]		= "DiMultiMoment";
		data[2].sDefaultDataname[9]		= "DiOnOffList";
		data[2].sDefaultDataname[10]	= "DiOnOffListSum";
		data[2].sDefaultDataname[11]	= "DiMultiOnOffListSum";

		// Type Struct Count
		data[2].dataTypeMaxCount		= 12;



		// DATA TITLE  추가 부분
		data[3].sDataTitle[0]		= "DataDate";
		// Etc titles follow eEtcDataType; unlike the other groups, the titles and default data
		// names here are the same strings.
		data[3].sDataTitle[1]		= "DataTime";
		data[3].sDataTitle[2]		= "CurrDate";
		data[3].sDataTitle[3]		= "CurrTime";
		data[3].sDataTitle[4]		= "MultiRowDate";
		data[3].sDataTitle[5]		= "MultiRowTime";
		data[3].sDataTitle[6]		= "AlarmData";

		// DATA TITLE 표시명칭
		if ( Tools.IsLangKorean() ) {
			data[3].sMainName						= "기타";
			data[3].sMainDataTypeBuf[0]				= "자료날짜";
			data[3].sMainDataTypeBuf[1]				= "자료시간";
			data[3].sMainDataTypeBuf[2]				= "현재날짜";
			data[3].sMainDataTypeBuf[3]				= "현재시간";
			data[3].sMainDataTypeBuf[4]				= "여러줄 날짜";
			data[3].sMainDataTypeBuf[5]				= "여러줄 시간";
			data[3].sMainDataTypeBuf[6]				= "경보자료";
		}
		else if ( Tools.IsLangChinese() ) {
			data[3].sMainName						= "其他";
			data[3].sMainDataTypeBuf[0]				= "数据日期";
			data[3].sMainDataTypeBuf[1]				= "数据时间";
			data[3].sMainDataTypeBuf[2]				= "当前日期";
			data[3].sMainDataTypeBuf[3]				= "现在时间";
			data[3].sMainDataTypeBuf[4]				= "多行日期";
			data[3].sMainDataTypeBuf[5]				= "多行时间";
			data[3].sMainDataTypeBuf[6]				= "警报";
		}
		else {
			data[3].sMainName						= "Etc";
			data[3].sMainDataTypeBuf[0]				= "Data Date";
			data[3].sMainDataTypeBuf[1]				= "Data Time";
			data[3].sMainDataTypeBuf[2]				= "Current Date";
			data[3].sMainDataTypeBuf[3]				= "Currett Time";
			data[3].sMainDataTypeBuf[4]				= "Multi Row Date";
			data[3].sMainDataTypeBuf[5]				= "Multi Row Time";
			data[3].sMainDataTypeBuf[6]				= "Alarm Data";
		}

		// DATA NAME 부분
		data[3].sDefaultDataname[0]		= "DataDate";
		data[3].sDefaultDataname[1]		= "DataTime";
		data[3].sDefaultDataname[2]		= "CurrDate";
		data[3].sDefaultDataname[3]		= "CurrTime";
		data[3].sDefaultDataname[4]		= "MultiRowDate";
		data[3].sDefaultDataname[5]		= "MultiRowTime";
		data[3].sDefaultDataname[6]		= "AlarmData";

		// Type Struct Count
		data[3].dataTypeMaxCount		= 7;


		// 날짜 표시 명칭 변경
		sTimeTypeDispBuf = new string [5];
		// The time-unit names also have a Japanese set, which the group display names above do
		// not.
		if ( Tools.IsLangKorean() ) {
			sTimeTypeDispBuf[0] = "분 자료";
			sTimeTypeDispBuf[1] = "시간 자료";
			sTimeTypeDispBuf[2] = "일 자료";
			sTimeTypeDispBuf[3] = "월 자료";
			sTimeTypeDispBuf[4] = "년 자료";
		}
		else if ( Tools.IsLangJapanese() ) {
			sTimeTypeDispBuf[0] = "分";
			sTimeTypeDispBuf[1] = "時";
			sTimeTypeDispBuf[2] = "日";
			sTimeTypeDispBuf[3] = "月";
			sTimeTypeDispBuf[4] = "年";
		}
		else if ( Tools.IsLangChinese() ) {
			sTimeTypeDispBuf[0] = "分";
			sTimeTypeDispBuf[1] = "时";
			sTimeTypeDispBuf[2] = "日";
			sTimeTypeDispBuf[3] = "月";
			sTimeTypeDispBuf[4] = "年";
		}
		else {
			sTimeTypeDispBuf[0] = "Min";
			sTimeTypeDispBuf[1] = "Hour";
			sTimeTypeDispBuf[2] = "Day";
			sTimeTypeDispBuf[3] = "Month";
			sTimeTypeDispBuf[4] = "Year";
		}

		// save 리스트
		sSaveListBuf = new string [8];
		// The save-list names have only Korean and English forms; every other language falls back
		// to English.
		if ( Tools.IsLangKorean() ) {
			sSaveListBuf[0] = "현시";
			sSaveListBuf[1] = "전시";
			sSaveListBuf[2] = "현일";
			sSaveListBuf[3] = "전일";
			sSaveListBuf[4] = "현월";
			sSaveListBuf[5] = "전월";
			sSaveListBuf[6] = "현년";
			sSaveListBuf[7] = "전년";
		}
		else  {
			sSaveListBuf[0] = "This Hour";
			sSaveListBuf[1] = "Last Hour";
			sSaveListBuf[2] = "This Day";
			sSaveListBuf[3] = "Last Day";
			sSaveListBuf[4] = "This Month";
			sSaveListBuf[5] = "Last Month";
			sSaveListBuf[6] = "This Year";
			sSaveListBuf[7] = "Last Year";
		}

		// 날짜 컬럼 포맷 변경
		if ( Tools.IsLangKorean() ) {
			// Two labels, as many as the values 0 and 1 that loadExcelReportConfigData allows for
			// a member's nTimeFormat.
			sTimeColumnFormat[0] = "날짜/시간 형식";
			sTimeColumnFormat[1] = "YYYYMMDDHHMISS 문자열";
		}
		else {
			sTimeColumnFormat[0] = "DATE/TIME Format";
			sTimeColumnFormat[1] = "YYYYMMDDHHMISS String";
		}

		// Set only after every table is filled, so DataTypeIsDsnFieldNeed cannot see a half-built
		// catalog on this thread.
		init_flag = true;
	}

	private static bool isValidDataTitle(string sDataTitle)
	{
		// Searches every group's used slots; loadExcelReportConfigData uses this to drop config
		// lines whose title is not in the catalog.
		for ( int i=0; i<(int)eMainDataType.ETC+1; i++ ) {
			for ( int k=0; k<data[i].dataTypeMaxCount; k++ ) {
				if ( sDataTitle == data[i].sDataTitle[k] )
					return true;
			}
		}
		return false;
	}

	private static string getDataDisplayTypeBuf(string sDataTitle)
	{
		// Same search as isValidDataTitle, but returns the display name in the current language,
		// or "Unknown" when no group has the title.
		for ( int i=0; i<(int)eMainDataType.ETC+1; i++ ) {
			for ( int k=0; k<data[i].dataTypeMaxCount; k++ ) {
				if ( sDataTitle == data[i].sDataTitle[k] )
					return data[i].sMainDataTypeBuf[k];
			}
		}
		return "Unknown";
	}

	// 설정 화일을 읽어서 변수에 등록한다.
	public static void loadExcelReportConfigData(ArrayList memberArr)
	{
		// Reads ExcelReport.cfg from the ExcelReport folder under reportConfig.path. The first
		// line sets the code indexes and the auto-connect flag, and each later line becomes a
		// member appended to memberArr. If the file is missing, both reportConfig.code and
		// memberArr are left unchanged.
		memberConfigStruct member;

		string path = reportConfig.path + "\\ExcelReport";

		// 설정 화일 체크
		string sFileName = path + "\\ExcelReport.cfg";
		if ( !File.Exists(sFileName) ) {
			return;
		}

		FileStream fs = File.OpenRead(sFileName);
		if ( fs == null ) return;

		// Replacing a null list only changes the local reference, so the caller does not receive
		// the members read here unless it passed a list in.
		if ( memberArr == null )
			memberArr = new ArrayList();

		TextReader fr =  new StreamReader(fs);
		CommaBlockString cs = new CommaBlockString();

		// The first line holds the start code index, the separator index and the auto
		// connection mode.
		string buf = fr.ReadLine();
		string sDisplayBuf = "";
		// An empty first line keeps the current code settings. Auto connection is on only when the
		// third value is exactly bool.TrueString, which is what saveExcelReportConfigData writes
		// for true.
		if ( buf != null ) {
			if ( buf.Length != 0 ) {
				cs.Set(buf);
				cs.GetInt(ref reportConfig.code.nCommandStartDataCode);
				cs.GetInt(ref reportConfig.code.nCommandSeperateCode);
				cs.GetString(ref sDisplayBuf);
				reportConfig.code.bAutoConnectionMode = sDisplayBuf == bool.TrueString;
			}
		}
		while ( true )
		{
			// 현재 Line을 읽어서 "\r" 이나 "\n" 문장을 제거한다.
			buf = fr.ReadLine();
			// Reading stops at end of file or at the first empty line, so any lines after a blank
			// one are ignored.
			if ( buf == null || buf.Length == 0 )
				break;

			cs.Set(buf);

			member = new memberConfigStruct();
			cs.GetString(ref member.dataName);
			cs.GetString(ref member.sDataTitle);
			// Lines with a title not in the catalog are skipped; the display name is then rebuilt
			// from the current catalog instead of being taken from the file.
			if ( !isValidDataTitle(member.sDataTitle) )
				continue;

			member.sMainDataTypeBuf = getDataDisplayTypeBuf(member.sDataTitle);

			// The third column holds the display name written at save time; it is read only to
			// move past it, so a change of UI language takes effect on reload.
			cs.GetString(ref sDisplayBuf);
			cs.GetString(ref member.dsnName);
			cs.GetString(ref member.noneDataString);
			cs.GetString(ref member.sDateColumnName);
			// Empty date and millisecond column names fall back to DATASAVEDTIME and MILLISECOND,
			// the same defaults CheckAndAddDefaultMemberArrayData gives DB members.
			if ( member.sDateColumnName.Length <= 0 )
				member.sDateColumnName = "DATASAVEDTIME";
			cs.GetString(ref member.sMilliSecondColumnName);
			if ( member.sMilliSecondColumnName.Length <= 0 )
				member.sMilliSecondColumnName = "MILLISECOND";
			cs.GetInt(ref member.nTimeFormat);
			// Any stored time format other than 1 becomes 0, so later code only ever sees 0 or 1.
			member.nTimeFormat = member.nTimeFormat == 1 ? 1 : 0;
			memberArr.Add(member);
		}

		// 파일을 닫는다.
		fr.Close();
		fs.Close();
	}

	// 파일에 memebrArr를 저장한다.
	public static void saveExcelReportConfigData(ArrayList memberArr)
	{
		memberConfigStruct	member;

		// Writes the layout loadExcelReportConfigData reads; FileMode.Create replaces any existing
		// file, and the folder is created first if needed.
		string path = reportConfig.path + "\\ExcelReport";

		// 설정 화일 체크
		if ( !Directory.Exists(path))
			Directory.CreateDirectory(path);

		string sFileName = path + "\\ExcelReport.cfg";

		Stream fs = File.Open(sFileName, FileMode.Create);
		if ( fs == null ) return;

		if ( memberArr == null )
			memberArr = new ArrayList();

		TextWriter fw =  new StreamWriter(fs);

		// Header line: start code index, separator index and the auto-connect flag written as True
		// or False, ending with a comma.
		fw.WriteLine("{0},{1},{2},", 
			reportConfig.code.nCommandStartDataCode,
			reportConfig.code.nCommandSeperateCode,
			reportConfig.code.bAutoConnectionMode);

		if ( memberArr != null ) {
			for ( int i=0; i<memberArr.Count; i++ ) {
				member = (memberConfigStruct)memberArr[i];
				// The column order must match the reads in loadExcelReportConfigData: name, title,
				// display name, DSN, none string, date column, millisecond column and time format.
				fw.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7}", 
					member.dataName,
					member.sDataTitle,
					member.sMainDataTypeBuf,
					member.dsnName,
					member.noneDataString,
					member.sDateColumnName,
					member.sMilliSecondColumnName,
					member.nTimeFormat);
			}
		}
		// 파일을 닫는다.
		fw.Close();
		fs.Close();
	}

	// 현재 박스의 설정된 자료중 입력된 명령어 자료가 존재하는지 체크하여 리턴한다.
	private static bool checkCurrentMainDataExist(ArrayList memberArr, string sDataTitle)
	{
		// Matches on sDataTitle rather than dataName, so several members sharing one title all
		// count as that title being present.
		for ( int i=0; i<memberArr.Count; i++ )
		{
			memberConfigStruct member = (memberConfigStruct)memberArr[i];
			if ( sDataTitle == member.sDataTitle )
				return true;
		}
		return false;
	}

	/// <summary>
	/// Appends a default member for every catalog title that no member has yet; existing members
	/// are kept in place and the new ones go at the end. With all four groups filled, the catalog
	/// holds 8+18+12+7 = 45 titles, the value of nTotalDataTypeCount, so an empty list comes back
	/// with 45 members.
	/// </summary>
	public static void CheckAndAddDefaultMemberArrayData(ArrayList memberArr)
	{
		int num;

		memberConfigStruct	member;
		for ( int i=0; i<(int)eMainDataType.ETC+1; i++ ) {
			for ( num=0; num<data[i].dataTypeMaxCount; num++ ) {
				if ( checkCurrentMainDataExist(memberArr, data[i].sDataTitle[num]) )
					continue;

				member = new memberConfigStruct();
				member.dataName = data[i].sDefaultDataname[num];
				member.sDataTitle = data[i].sDataTitle[num];
				member.sMainDataTypeBuf = data[i].sMainDataTypeBuf[num];
				// Only DB-group members get a DSN and time column names; the other groups have an
				// empty DSN and null column names.
				if ( i==(int)eMainDataType.DB_DATA ) {
					member.dsnName = "ex";
					member.sDateColumnName = "DATASAVEDTIME";
					member.sMilliSecondColumnName = "MILLISECOND";
				}
				else
					member.dsnName = "";
				// Every new default member shows "***" when its command has no data.
				member.noneDataString = "***";

				memberArr.Add(member);
			}
		}
	}

	// 현재 박스의 설정된 자료중 입력된 명령어 자료의 설정된 데이터 개수를 체크하여 리턴한다.
	public static int getCurrentMainDataItemCount(ArrayList memberArr, string sDataTitle)
	{
		// Counts members whose dataName equals the argument, even though the parameter is called
		// sDataTitle.
		int num;
		int nCount = 0;

		for ( num=0; num<memberArr.Count; num++ )
		{
			memberConfigStruct member = (memberConfigStruct)memberArr[num];
			if ( sDataTitle == member.dataName )
				nCount++;
		}
		return nCount;
	}

	// 현재 박스의 설정된 첫번째 자료값이 뭔지 체크하여 리턴한다.
	// 경보자료 처리를 위해 사용한다.
	public static string getCurrentMainDataRealFirstBuf(ArrayList memberArr, string sDataTitle)
	{
		// Returns the dataName of the first member with the given title, or an empty string when
		// no member has it.
		for ( int num=0; num<memberArr.Count; num++ )
		{
			memberConfigStruct member = (memberConfigStruct)memberArr[num];
			if ( sDataTitle == member.sDataTitle )
				return member.dataName;
		}
		return "";
	}

	// 입력된 명령어가 분인지 시간인지 일인지 월인지 연인지 구분한다.
	public static int getReadDataSortType(string data)
	{
		// Compares the first two characters with each prefix. A string shorter than two characters
		// makes Substring throw, and the catch returns HOUR; a string with no matching prefix also
		// gives HOUR. So "DD3" gives 2 (DAY) and "X" gives 1.
		for ( int i=0; i<sTimeTypeRealBuf.Length; i++ ) {
			try
			{
				if ( sTimeTypeRealBuf[i] == data.Substring(0, 2) )
					return i;
			}
			catch
			{
				return (int)eTimeRangeType.HOUR;
			}
		}
		return (int)eTimeRangeType.HOUR;
	}

	// 입력된 명령어가 분인지 시간인지 일인지 월인지 연인지 구분한다.
	public static int getReadDataSortType(string data, ref int index)
	{
		// Unlike the overload above, this returns -1 for short or unknown strings and puts the
		// number after the prefix into `index`. So "HH12" returns 1 with index 12, and "MM"
		// returns 3 with index 0. If the suffix cannot be converted, the method returns 0 (MIN)
		// with index left at 0.
		if ( data.Length < 2 ) return -1;

		index = 0;

		for ( int i=0; i<sTimeTypeRealBuf.Length; i++ ) {
			if ( sTimeTypeRealBuf[i] == data.Substring(0, 2) ) {
				try
				{
					string sBuf = data.Substring(2);
					if ( sBuf == null )
						index = 0;
					else {
						if ( sBuf.Length == 0 )
							index = 0;
						else
							index = ConvertTool.ToInt32(sBuf);
					}
				}
				catch
				{
					return 0;
				}
				return i;
			}
		}
		return -1;
	}

	// 현재 입력된 명령어 스트링이 몇번재 member 배열에 데이터인지 체크하여 리턴한다.
	public static int memberDataNameToArrPos(ArrayList memberArr, string data)
	{
		// Returns the position of the first member whose dataName matches exactly, or -1; later
		// members with the same name are never found.
		for ( int i=0; i<memberArr.Count; i++ )
		{
			memberConfigStruct member = (memberConfigStruct)memberArr[i];
			if ( data == member.dataName )
				return i;
		}
		return -1;
	}

	// 입력된 명령어가 어느 데이터 자료인지 확인하여 nMainType에 그 값을 입력하고 
	// 표시자료 명칭 몇번째인지를 리턴하는 함수
	public static int getMainDataTypeNum(string buf, ref int nMainType)
	{
		// Searches the groups in order and returns the index within the group, setting nMainType
		// to the group. For example, "ONTIME" sets nMainType to 2 and returns 1. When the title is
		// missing, both results are -1.
		int i;
		int loop;
		nMainType = -1;
		for ( i=0; i<(int)eMainDataType.ETC+1; i++ ) {
			for ( loop=0; loop<data[i].dataTypeMaxCount; loop++ ) {
				if ( buf == data[i].sDataTitle[loop] ) {
					nMainType = i;
					return loop;
				}
			}
		}
		return -1;
	}

	// |+📶📶명령어,나눔글,나눔단어,날짜문장,나눔단어,,|||||||||||||||||||||||||||
	// 비트 Write 단위 개별 데이터 명령어 수신처리를 별도로 처리하기 위해 전송받은 명령어 분석함수 를 정의한다.
	// 배열개수와 메모리배열 번지를 리턴한다.
	public static int getMatchMemberArrCellDataValue(ArrayList memberArr, string buf, ref int nElementNum)
	{
		// Drops the first character without checking it. It then splits the rest on cStartCode at
		// the separator index, puts the name in slot 0, and finds the first member with that
		// dataName. For that member, the following fields are copied into sFieldData[1] upward
		// until IsEOS. nElementNum counts the name plus each field read, so a name followed by two
		// fields gives 3, with an upper bound of 261.
		int memPos, num;

		CommaBlockString	cs = new CommaBlockString();

		// Only slot 0 is cleared; slots past the current field count keep values from earlier
		// parses, so handlers must use nElementNum rather than trust later slots.
		sFieldData[0] = "";

		// The modulo keeps the configured separator index within the nSeperateCharCount
		// codes of cStartCode.
		cs.SetBlockCode(reportConfig.cStartCode[reportConfig.code.nCommandSeperateCode%nSeperateCharCount]);
		cs.Set(buf.Substring(1));
		cs.GetString(ref sFieldData[0]);
		nElementNum = 1;

		// 배열에서 해당 자료를 찾는다.
		for ( memPos=0; memPos<memberArr.Count; memPos++ ) {
			memberConfigStruct member = (memberConfigStruct)memberArr[memPos];
			if ( sFieldData[0] == member.dataName ) {
				for ( num=0; num<260; num++ ) {
					if ( cs.IsEOS() ) {
						nElementNum = num + 1;
						return memPos;
					}
					cs.GetString(ref sFieldData[num+1]);
				}
				nElementNum = num + 1;
				return memPos;
			}
		}
		return -1;
	}

	// 설정된 Table 에 현재 Computer Name에 해당되는 Data를 읽어들인다.
	// 단일 자료 이므로 Multi Thread는 사용하지 않는다.
	public static string dbDataReadValue(ConnectionStringList dsnList, memberConfigStruct member, 
		int num, int nElementNum, int nColumn, int nRow)
	{
		// Passes the member, its DB type index, the field count, the target cell and the shared
		// sFieldData to run_DbDataMain, and returns whatever text its run produces.
		run_DbDataMain pDB = new run_DbDataMain(member, num, nElementNum, nColumn, nRow, sFieldData);
		return pDB.run(dsnList);
	}


	// 입력된 명령어를 분석하여 해당 member 배열 위치와 필드 개수를 리턴한다.
	public static int setCellDataToMemberValueRead(ArrayList memberArr, string buf, ref int memPos)
	{
		// Returns 0 for a null or empty string. It returns 1 when the string does not start with
		// the start code, memberArr is null, or no member matches; memPos is then left unchanged.
		// On a match, it sets memPos and returns the name plus field count as
		// getMatchMemberArrCellDataValue does, but its upper bound is 260 rather than 261.
		if ( buf == null ) return 0;
		if ( buf.Length <= 0 )	return 0;

		// Report Flag 가 아니면 리턴한다.
		if ( buf[0] != reportConfig.cStartCode[reportConfig.code.nCommandStartDataCode%nSeperateCharCount] )		return 1;

		// memberArr 이 설정이 없으면 리턴한다.
		if ( memberArr == null )													return 1;

		// 먼저 Seperate Flag에 따른 데이터를 쪼개기 시작한다.
		CommaBlockString	cs = new CommaBlockString();
		memberConfigStruct	member;
		int num;

		cs.SetBlockCode(reportConfig.cStartCode[reportConfig.code.nCommandSeperateCode%nSeperateCharCount]);
		cs.Set(buf.Substring(1));
		cs.GetString(ref sFieldData[0]);

		// 배열에서 해당 자료를 찾는다.
		for ( int i=0; i<memberArr.Count; i++ ) {
			member = (memberConfigStruct)memberArr[i];
			if ( sFieldData[0] == member.dataName ) {
				memPos = i;
				for ( num=1; num<260; num++ ) {
					if ( cs.IsEOS() ) {
						return num;
					}
					cs.GetString(ref sFieldData[num]);
				}
				return num;
			}
		}
		return 1;
	}



	// 설정된 자료 이중 아날로그 데이터만 Update 한다.
	public static string analogDataReadValue(memberConfigStruct member, 
		int num, int nElementNum, int nColumn, int nRow)
	{
		// 최대/최소값 도달 시간 자료
		if ( num == (int)eAnalogDataType.AI_MINLIST ) {
			// AI_MINLIST goes to its own reader; every other analog index, including the multi-row
			// ones, goes to run_AnalogDataMain.
			run_AnalogMinListData pAL = new run_AnalogMinListData(member, num, nElementNum, nColumn, nRow, sFieldData);
			return pAL.run();
		}

		// 아날로그 데이터
		run_AnalogDataMain pAI = new run_AnalogDataMain(member, num, nElementNum, nColumn, nRow, sFieldData);
		return pAI.run();
	}

	// 설정된 자료 이중 디지털 데이터만 Update 한다.
	public static string digitalDataReadValue(memberConfigStruct member, 
		int num, int nElementNum, int nColumn, int nRow)
	{
			// ON/OFF 리스트 자료
			if ( num == (int)eDigitalDataType.ONOFFLIST || num == (int)eDigitalDataType.ONOFFLIST_SUM ||
				num == (int)eDigitalDataType.MULTI_ONOFFLIST_SUM ) {
				// The three ON/OFF list types share run_DigitalOnOffListData; all other digital
				// indexes use run_DigitalDataMain.
				run_DigitalOnOffListData pDL = new run_DigitalOnOffListData(member, num, nElementNum, nColumn, nRow, sFieldData);
				return pDL.run();
			}

			// 디지털 DI 순시값
			run_DigitalDataMain pDM = new run_DigitalDataMain(member, num, nElementNum, nColumn, nRow, sFieldData);
			return pDM.run();
	}

	// 설정된 자료 이중 기타 데이터만 Update 한다.
	public static string etcDataReadValue(memberConfigStruct member, 
		int num, int nElementNum, int nColumn, int nRow)
	{
		// Only ALARM_DATA has a separate reader; dates, times and multi-row date and time all go
		// through run_EtcDataMain.
		switch ( (eEtcDataType)num ) {
			// 경보 자료 
			case eEtcDataType.ALARM_DATA:
				run_EtcAlarmData pAM = new run_EtcAlarmData(member, num, nElementNum, nColumn, nRow, sFieldData);
				return pAM.run();
		}

		run_EtcDataMain pEM	= new run_EtcDataMain(member, num, nElementNum, nColumn, nRow, sFieldData);
		return pEM.run();
	}


	// RFR_FORM BOOK NAME\TIME|CHECK|$DB_CURR1$|$AI_CURR1$</RFR_FORM>
	// 명령어를 읽어들여 문장을 분석한 이후 해당 자료의 결과값을 리턴한다.
	public static string getMainCellDataValue(ConnectionStringList dsnList, ArrayList memberArr, string buf, int nColumn, int nRow)
	{
		// Resolves the cell string to a member and catalog entry and returns that handler's text.
		// When the name matches no member, or the member's title is not in the catalog, the
		// original string is returned unchanged. No start-code check happens here.
		int nElementNum	= 0;
		int memPos;
		int nMainType = 0;

		if ( memberArr == null )
			memberArr = new ArrayList();

		memPos = getMatchMemberArrCellDataValue(memberArr, buf, ref nElementNum);
		if ( memPos == -1 || memPos >= memberArr.Count )	return buf;

		memberConfigStruct member = (memberConfigStruct)memberArr[memPos];
		int nDataTypeNum = getMainDataTypeNum(member.sDataTitle, ref nMainType);
		if ( nMainType == -1 )							return buf;
		if ( nDataTypeNum == -1)								return buf;

		switch ( (eMainDataType)nMainType ) {
			// 1. DB 자료일 경우의 명령어를 분석하여 결과값을 리턴해 준다.
			case eMainDataType.DB_DATA:
				return dbDataReadValue(dsnList, member, nDataTypeNum, nElementNum, nColumn, nRow);
			// 2. 아나로그 자료일 경우의 명령어를 분석하여 결과값을 리턴해 준다.
			case eMainDataType.ANALOG:
				return analogDataReadValue(member, nDataTypeNum, nElementNum, nColumn, nRow);
			// 3. 디지털 자료일 경우의 명령어를 분석하여 결과값을 리턴해 준다.
			case eMainDataType.DIGITAL:
				return digitalDataReadValue(member, nDataTypeNum, nElementNum, nColumn, nRow);
			// 4. 기타 자료일 경우의 명령어를 분석하여 결과값을 리턴해 준다.
			case eMainDataType.ETC:
				return etcDataReadValue(member, nDataTypeNum, nElementNum, nColumn, nRow);
		}
		return member.noneDataString;
	}


	// DB, Analog, Digital 자료중 쓰기 관련 내용을 쓴다.
	public static bool setCellDataValue(ConnectionStringList dsnList, ArrayList memberArr, string val, string buf, string val2)
	{
		// Uses the same lookup as getMainCellDataValue but returns false on any failure. val and
		// val2 go to the writer for the group, and the DB writer also receives the whole member
		// list.
		if ( memberArr == null )
			memberArr = new ArrayList();

		int nElementNum	= -1;
		int nMainType = 0;
		int memPos = 0;
		int nDataTypeNum;

		memPos = getMatchMemberArrCellDataValue(memberArr, buf, ref nElementNum);
		if ( memPos == -1 || memPos >= memberArr.Count )	return false;

		memberConfigStruct member = (memberConfigStruct)memberArr[memPos];
		nDataTypeNum = getMainDataTypeNum(member.sDataTitle, ref nMainType);
		if ( nMainType == -1 )							return false;
		if ( nDataTypeNum == -1)								return false;

		switch ( (eMainDataType)nMainType ) {
			// 1. DB 자료일 경우의 자료를 쓴다.
			case eMainDataType.DB_DATA:
				write_DbDataMain pDB = new write_DbDataMain();
				return pDB.dbDataWriteValue(dsnList, memberArr, member, nDataTypeNum, nElementNum, val, buf, val2);
			// 2. 아나로그 자료일 경우의 자료를 쓴다.
			case eMainDataType.ANALOG:
				// The analog writer gets the shared sFieldData but not val2; the digital writer
				// gets both.
				write_AnalogDataMain pAM = new write_AnalogDataMain();
				return pAM.aiDataWriteValue(member, nDataTypeNum, nElementNum, val, buf, sFieldData);
			// 3. 디지털 자료일 경우의 자료를 쓴다.
			case eMainDataType.DIGITAL:
				write_DigitalDataMain pDM = new write_DigitalDataMain();
				return pDM.diDataWriteValue(member, nDataTypeNum, nElementNum, val, buf, val2, sFieldData);
			// 4. 기타 자료는 쓰기를 지원하지 않는다.
			case eMainDataType.ETC:
				return false;
		}
		return false;
	}

	// 현재 cell 문자의 명령어에 의한 문장이 여러줄 처리 형태인지 단일 형태인지 체크하여 리턴한다.
	// 1 == 단일 형태
	// 2 == 여러줄 형태(Insert)
	// 3 == 여러줄 형태(Copy)
	public static eDataLineType getCellDataReadLineCount(ArrayList memberArr, string buf)
	{
		// Classifies a command by group and type. DB multi data, max time and min time give
		// MULTI_LINE, while multi column/row gives MULTI_INSERT_LINE. In the analog group, MULTI_*
		// gives MULTI_LINE and AI_MINLIST gives MULTI_INSERT_LINE. For digital commands, MULTI_*
		// and MULTI_ONOFFLIST_SUM are MULTI_LINE and ONOFFLIST is MULTI_INSERT_LINE. In the etc
		// group, multi-row date and time are MULTI_LINE and alarms are MULTI_INSERT_LINE.
		if ( buf == null ) return eDataLineType.NONE;
		// Report Flag 가 아니면 리턴한다.
		if ( buf[0] != reportConfig.cStartCode[reportConfig.code.nCommandStartDataCode%nSeperateCharCount] )	return eDataLineType.NONE;

		int nElementNum				= 0;
		int memPos;
		int nDataTypeNum			= 0;
		int nMainType		= -1;

		if ( memberArr == null )
			memberArr = new ArrayList();

		memPos = getMatchMemberArrCellDataValue(memberArr, buf, ref nElementNum);
		if ( memPos == -1 || memPos >= memberArr.Count ) return eDataLineType.NONE;

		memberConfigStruct member = (memberConfigStruct)memberArr[memPos];
		nDataTypeNum = getMainDataTypeNum(member.sDataTitle, ref nMainType);
		if ( nMainType == -1 )	return eDataLineType.NONE;
		if ( nDataTypeNum == -1)		return eDataLineType.NONE;

		switch ( (eMainDataType)nMainType ) {
			// 1. DB 자료
			case eMainDataType.DB_DATA:
				switch ( (eDbDataType)nDataTypeNum ) {
					// DB 관련 멀티
					case eDbDataType.DB_MULTI_DATA:
					case eDbDataType.DB_AI_MAXTIME:
					case eDbDataType.DB_AI_MINTIME:
						return eDataLineType.MULTI_LINE;

					case eDbDataType.MULTI_COLUMN_ROW:
						return eDataLineType.MULTI_INSERT_LINE;

					case eDbDataType.DB_MULTI_QUERY:
						// A query command with at most one field after the name is an insert; with
						// more fields, a third field of exactly "1" still makes it an insert. For
						// example, name, query, "1" gives nElementNum 3 and MULTI_INSERT_LINE,
						// while any other third value gives MULTI_LINE.
						if ( nElementNum <= 2 )	return eDataLineType.MULTI_INSERT_LINE;
						try {
							if ( sFieldData[2] == "1" )
								return eDataLineType.MULTI_INSERT_LINE;
						} catch { }
						return eDataLineType.MULTI_LINE;
				}
				break;
			// 2. 아나로그 자료
			case eMainDataType.ANALOG:
				switch ( (eAnalogDataType)nDataTypeNum ) {
					// 아날로그 관련 멀티
					case eAnalogDataType.MULTI_AVE:
					case eAnalogDataType.MULTI_MAX:
					case eAnalogDataType.MULTI_MIN:
					case eAnalogDataType.MULTI_SUM:
					case eAnalogDataType.MULTI_MAXSUB:
					case eAnalogDataType.MULTI_MAXSUM:
					case eAnalogDataType.MULTI_MOMENT:
						return eDataLineType.MULTI_LINE;

					// 아날로그 기간자료
					case eAnalogDataType.AI_MINLIST:
						return eDataLineType.MULTI_INSERT_LINE;
				}
				break;
			// 3. 디지털 자료
			case eMainDataType.DIGITAL:
				switch ( (eDigitalDataType)nDataTypeNum ) {
					case eDigitalDataType.MULTI_ONTIME:
					case eDigitalDataType.MULTI_OFFTIME:
					case eDigitalDataType.MULTI_ONCOUNT:
					case eDigitalDataType.MULTI_DI_MOMENT:
					case eDigitalDataType.MULTI_ONOFFLIST_SUM:
						return eDataLineType.MULTI_LINE;

					// ON/OFF 리스트
					case eDigitalDataType.ONOFFLIST:
						return eDataLineType.MULTI_INSERT_LINE;
				}
				break;
			// 4. 기타 자료
			case eMainDataType.ETC:
				switch ( (eEtcDataType)nDataTypeNum ) {
					case eEtcDataType.MULTI_ROW_DATE:
					case eEtcDataType.MULTI_ROW_TIME:
						return eDataLineType.MULTI_LINE;
						
					case eEtcDataType.ALARM_DATA:
						return eDataLineType.MULTI_INSERT_LINE;
				}
				break;
		}
		// Every type not named above, such as AI_AVE or ONOFFLIST_SUM, fills a single cell.
		return eDataLineType.ONE_LINE;
	}

	// 현재 cell 문자의 명령어에 의한 문장 Row 개수 를 리턴한다.
	// 주의 : 여러줄 포맷 함수 실행 이전에 사용해야 한다.
	public static uint getMultiCellDataRowCount(ConnectionStringList dsnList, ArrayList memberArr, string buf)
	{
		// Returns how many rows a multi-row command produces, or 0 for anything else. For the
		// analog, digital and etc branches it also sets nMultiLineFieldCount, while the DB branch
		// leaves that value as the previous call set it. Readers built here get cell position 0,0
		// because they are used only to count rows.
		if ( buf == null ) return 0;
		// Report Flag 가 아니면 리턴한다.
		if ( buf[0] != reportConfig.cStartCode[reportConfig.code.nCommandStartDataCode%nSeperateCharCount] )	return 0;

		int nElementNum				= -1;
		int memPos;
		int nDataTypeNum;
		int nMainType		= -1;

		if ( memberArr == null )
			memberArr = new ArrayList();

		memPos = getMatchMemberArrCellDataValue(memberArr, buf, ref nElementNum);
		if ( memPos == -1 || memPos >= memberArr.Count )	return 0;

		memberConfigStruct member = (memberConfigStruct)memberArr[memPos];
		nDataTypeNum = getMainDataTypeNum(member.sDataTitle, ref nMainType);
		if ( nMainType == -1 )									return 0;
		if ( nDataTypeNum == -1)										return 0;

		switch ( (eMainDataType)nMainType ) {
			// 1. DB 자료
			case eMainDataType.DB_DATA:
				eDbDataType dbDataType = (eDbDataType)nDataTypeNum;
				if ( dbDataType != eDbDataType.MULTI_COLUMN_ROW &&
					dbDataType != eDbDataType.DB_MULTI_DATA &&
					dbDataType != eDbDataType.DB_AI_MAXTIME &&
					dbDataType != eDbDataType.DB_AI_MINTIME &&
					dbDataType != eDbDataType.DB_MULTI_QUERY)
					return 0;
					
				run_DbDataMain pDB = new run_DbDataMain(member, nDataTypeNum, nElementNum, 0, 0, sFieldData);
				if ( dbDataType == eDbDataType.MULTI_COLUMN_ROW )
					return pDB.dbMultiColumnRowDataRead(dsnList);
				if ( dbDataType == eDbDataType.DB_MULTI_DATA )
					return pDB.dbMultiRowDataRead(dsnList);
				if ( dbDataType == eDbDataType.DB_MULTI_QUERY )
					return pDB.dbMultiQueryDataRead(dsnList);
				return pDB.dbAiMaxMinDataRead(dsnList);
			// 2. 아나로그 자료
			case eMainDataType.ANALOG:
				// Reset first so that an analog type which is not multi-row reports zero columns.
				nMultiLineFieldCount = 0;
				eAnalogDataType analogType = (eAnalogDataType)nDataTypeNum;
				if ( analogType != eAnalogDataType.MULTI_AVE &&
					analogType != eAnalogDataType.MULTI_MAX &&
					analogType != eAnalogDataType.MULTI_MIN &&
					analogType != eAnalogDataType.MULTI_SUM &&
					analogType != eAnalogDataType.MULTI_MAXSUB &&
					analogType != eAnalogDataType.MULTI_MAXSUM &&
					analogType != eAnalogDataType.MULTI_MOMENT &&
					analogType != eAnalogDataType.AI_MINLIST)
					return 0;

				// The MULTI_* analog types have one value per row; the moment form uses its own
				// read method.
				if ( analogType != eAnalogDataType.AI_MINLIST ) {
					nMultiLineFieldCount = 1;
					run_AnalogDataMain pAM = new run_AnalogDataMain(member, nDataTypeNum, nElementNum, 0, 0, sFieldData);
					if ( analogType == eAnalogDataType.MULTI_MOMENT )
						return pAM.readAiMultiLineMomentData();
					return pAM.readAiMultiLineData();
				}

				// 아날로그 기간자료
				run_AnalogMinListData pAL = new run_AnalogMinListData(member, nDataTypeNum, nElementNum, 0, 0, sFieldData);
				return pAL.getMinListDataColumnRowCount();
			// 3. 디지털 자료
			case eMainDataType.DIGITAL:
				nMultiLineFieldCount = 0;
				eDigitalDataType digiType = (eDigitalDataType)nDataTypeNum;
				if ( digiType != eDigitalDataType.MULTI_ONTIME &&
					digiType != eDigitalDataType.MULTI_OFFTIME &&
					digiType != eDigitalDataType.MULTI_ONCOUNT &&
					digiType != eDigitalDataType.MULTI_DI_MOMENT &&
					digiType != eDigitalDataType.ONOFFLIST &&
					digiType != eDigitalDataType.MULTI_ONOFFLIST_SUM)
					return 0;

				if ( digiType != eDigitalDataType.ONOFFLIST &&
					digiType != eDigitalDataType.MULTI_ONOFFLIST_SUM ) {
					nMultiLineFieldCount = 1;
					run_DigitalDataMain pDM = new run_DigitalDataMain(member, nDataTypeNum, nElementNum, 0, 0, sFieldData);
					if ( digiType == eDigitalDataType.MULTI_DI_MOMENT )
						return pDM.readDiMultiLineMomentData();
					return pDM.readDiMultiLineData();
				}

				// ON/OFF 리스트
				nMultiLineFieldCount = 1;
				run_DigitalOnOffListData pDL = new run_DigitalOnOffListData(member, nDataTypeNum, nElementNum, 0, 0, sFieldData);
				return pDL.readOnOffListDataAndRowColumnCount(digiType);
			// 4. 기타 자료
			case eMainDataType.ETC:
				eEtcDataType etcType = (eEtcDataType)nDataTypeNum;
				if ( etcType == eEtcDataType.MULTI_ROW_DATE ||
					etcType == eEtcDataType.MULTI_ROW_TIME) {
					int nDataTypeSort = 0;
					int nStartCurrTime = 0;
					int nEndCurrTime = 0;
					int nStartUpTime = 0;
					int nEndUpTime = 0;

					nMultiLineFieldCount = 0;
					// Needs the name plus five fields: time code, start offset, end offset, start
					// upper offset and end upper offset. If one number fails to convert, it and
					// every later one stay 0.
					if ( nElementNum < 6 ) return 0;

					if ( sFieldData[1].Length < 2 ) return 0;
					int nTimeSortType = getReadDataSortType(sFieldData[1], ref nDataTypeSort);
					if ( nTimeSortType == -1 ) return 0;

					try {
						nStartCurrTime	= ConvertTool.ToInt32(sFieldData[2]);
						nEndCurrTime	= ConvertTool.ToInt32(sFieldData[3]);
						nStartUpTime	= ConvertTool.ToInt32(sFieldData[4]);
						nEndUpTime		= ConvertTool.ToInt32(sFieldData[5]);
					} catch { }
					nMultiLineFieldCount = 1;
					// For example, fields "HH", 0, 23, 0, 0 give HOUR with positions 0 and 23, so
					// the range covers 23 - 0 + 1 = 24 rows.
					return getTotalTimeGapCount(reportConfig.dt, nTimeSortType, nStartCurrTime, nEndCurrTime, nStartUpTime, nEndUpTime);
				}

				if ( etcType == eEtcDataType.ALARM_DATA) {
					nMultiLineFieldCount = 1;
					run_EtcAlarmData pAM	= new run_EtcAlarmData(member, nDataTypeNum, nElementNum, 0, 0, sFieldData);
					return pAM.readAlarmDataAndRowColumnCount();
				}
				break;
		}
		return 0;
	}

	// 여러줄 문장처리에서 1행에 해당하는 컬럼을 리턴한다.
	public static int getMultiCellDataColumnCount()
	{
		// Valid only right after getMultiCellDataRowCount, which sets the value as a side effect.
		return nMultiLineFieldCount;
	}


	// 지정된 기간 총 시간을 추출한다.
	private static void addDateTimeDay(ref DateTime dt, int day)
	{
		// Moves dt forward so that day 1 leaves it unchanged and a day n below `add` adds n-1
		// days. `add` is the value TimeUtil.getmonthlimit gives for dt's year and month. When day
		// reaches `add`, dt moves add-1 days and day drops by 30, then the loop repeats; a day
		// value of 1 or less exits at once. The counter ends the loop after 100 passes.
		int add, cnt=0;
		for ( ; ; ) {
			cnt++;
			if ( day <= 1 )
				break;
			add = TimeUtil.getmonthlimit(dt.Year, dt.Month);
			if ( day >= add ) {
				dt = dt.AddDays(add-1);
				day -= 30;
			}
			else {
				dt = dt.AddDays(day-1);
				break;
			}
			if ( cnt > 100 ) return;
		}
	}

	/// <summary>
	/// Counts rows between two positions, each formed as upper offset times the units per upper
	/// step plus the current offset. That is 60 per step for MIN, 24 for HOUR and 12 for MONTH. The
	/// count includes both ends, and a reversed range gives 0. For example, MONTH with start 0,1
	/// and end 0,12 gives 12 - 1 + 1 = 12.
	/// </summary>
	public static uint getTotalTimeGapCount(DateTime basicDt, int dataTypeSort, int startCurrTime, int endCurrTime, int startUpTime, int endUpTime)
	{
		long dayGap, dayGap2;
		if ( dataTypeSort == (int)eTimeRangeType.MIN ) {
			dayGap	= (endUpTime*60) + endCurrTime;
			dayGap2	= (startUpTime*60) + startCurrTime;
			if ( dayGap < dayGap2 )
				return 0;
			return (uint)(dayGap-dayGap2 + 1);
		}
		if ( dataTypeSort == (int)eTimeRangeType.HOUR ) {
			dayGap	= (endUpTime*24) + endCurrTime;
			dayGap2	= (startUpTime*24) + startCurrTime;
			if ( dayGap < dayGap2 )
				return 0;
			return (uint)(dayGap-dayGap2 + 1);
		}
		if ( dataTypeSort == (int)eTimeRangeType.DAY ) {
			// For DAY, both ends start on the first of basicDt's month, shift by their upper
			// offset in months, then add days through addDateTimeDay; the two days are compared
			// through TimeUtil.GetDayHap values.
			DateTime endDt		= new DateTime(basicDt.Year, basicDt.Month, 1,0,0,0, 0);
			endDt				= endDt.AddMonths(endUpTime);
			addDateTimeDay(ref endDt, endCurrTime);
			dayGap				= TimeUtil.GetDayHap(endDt.Year, endDt.Month, endDt.Day);

			DateTime startDt	= new DateTime(basicDt.Year, basicDt.Month, 1,0,0,0,0);
			startDt				= startDt.AddMonths(startUpTime);
			addDateTimeDay(ref startDt, startCurrTime);
			dayGap2				= TimeUtil.GetDayHap(startDt.Year, startDt.Month, startDt.Day);

			if ( dayGap < dayGap2 )
				return 0;
			return (uint)(dayGap-dayGap2 + 1);
		}
		if ( dataTypeSort == (int)eTimeRangeType.MONTH ) {
			dayGap	= (endUpTime*12) + endCurrTime;
			dayGap2	= (startUpTime*12) + startCurrTime;
			if ( dayGap < dayGap2 )
				return 0;
			return (uint)(dayGap-dayGap2 + 1);
		}
		return 0;
	}

	/// <summary>
	/// Gives the date of row `pos` (counted from 0) in a range built the way getTotalTimeGapCount
	/// counts it. For MIN it starts at the hour of basicDt, adds upTime hours, then currTime+pos
	/// minutes. With basicDt at 10:37, upTime 0, currTime 0 and pos 5, the result is 10:05.
	/// </summary>
	public static DateTime getCurrentMultiRowDateTime(DateTime basicDt, int dataTypeSort, int upTime, int currTime, int pos)
	{
		DateTime currDt;
		if ( dataTypeSort == (int)eTimeRangeType.MIN ) {
			currDt		= new DateTime(basicDt.Year, basicDt.Month, basicDt.Day, basicDt.Hour, 0, 0, 0);
			currDt		= currDt.AddHours(upTime);
			currDt		= currDt.AddMinutes(currTime + pos);
		}
		else if ( dataTypeSort == (int)eTimeRangeType.HOUR ) {
			// For HOUR, the start is midnight of basicDt's day, moved by upTime days and then
			// currTime+pos hours.
			currDt		= new DateTime(basicDt.Year, basicDt.Month, basicDt.Day, 0, 0, 0, 0);
			currDt		= currDt.AddDays(upTime);
			currDt		= currDt.AddHours(currTime + pos);
		}
		else if ( dataTypeSort == (int)eTimeRangeType.DAY ) {
			// For DAY and MONTH, a current offset of 0 or less is raised to 1. A day past the
			// getmonthlimit value of the target month is held at that value, so currTime 1 with
			// pos 30 and a limit of 30 gives day 30.
			if ( currTime <= 0 ) currTime = 1;
			currDt		= new DateTime(basicDt.Year, basicDt.Month, 1, 0, 0, 0, 0);
			// 명령어가 월 이전으로 값을 입력하게 되면, 이전달 마지막날짜로 정해진다.
			currDt		= currDt.AddMonths(upTime);
			if ( (currTime + pos) > TimeUtil.getmonthlimit(currDt.Year, currDt.Month) )
				currDt		= currDt.AddDays(TimeUtil.getmonthlimit(currDt.Year, currDt.Month) -1);
			else
				currDt		= currDt.AddDays(currTime + pos - 1);
		}
		else if ( dataTypeSort == (int)eTimeRangeType.MONTH ) {
			if ( currTime <= 0 ) currTime = 1;
			// For MONTH the base is January 1 of basicDt's year, moved by upTime years; then
			// currTime+pos-1 months are added, so currTime 1 and pos 0 gives January.
			currDt		= new DateTime(basicDt.Year, 1, 1, 0, 0, 0, 0);
			currDt		= currDt.AddYears(upTime);
			currDt		= currDt.AddMonths(currTime + pos - 1);
		}
		else
			currDt		= new DateTime(basicDt.Year, 1, 1, 0, 0, 0, 0);
		return currDt;
	}

	// 현재 문자에 입력된 명령어 포맷시 데이터가 존재하지 않을 때 None 데이타를 리턴한다.
	public static string getCurrCommandNoneString(ArrayList memberArr, string buf)
	{
		// Returns the matched member's none-data string, or the original text when the string is
		// not a command or names no member.
		int			nElementNum				= -1;
		int			memPos;

		if ( buf == null ) return buf;
		// Report Flag 가 아니면 리턴한다.
		if ( buf[0] != reportConfig.cStartCode[reportConfig.code.nCommandStartDataCode%nSeperateCharCount] )	return buf;

		if ( memberArr == null )
			memberArr = new ArrayList();

		memPos = getMatchMemberArrCellDataValue(memberArr, buf, ref nElementNum);
		if ( memPos == -1 || memPos >= memberArr.Count )	return buf;

		memberConfigStruct member = (memberConfigStruct)memberArr[memPos];
		return member.noneDataString;
	}




	// position 번째의 Data Title을 찾기
	public static string getPosFromDataTitle(int mainPos)
	{

		// Treats the groups as one flat list in group order. So position 8 is "AI_CURR", the first
		// analog title, and 26 (8+18) is "DI_CURR". A position outside the 45 entries falls back
		// to the first DB title.
		int i, loop;
		int nCount = 0;
		for ( loop=0; loop<(int)eMainDataType.ETC+1; loop++ ) {
			for ( i=0; i<data[loop].dataTypeMaxCount; i++, nCount++ ) {
				if ( mainPos == nCount )
					return data[loop].sDataTitle[i];
			}
		}
		return data[0].sDataTitle[0];
	}
	
	// position 번째의 표시명칭을 찾기
	public static string getPosFromDataTypeBuf(int mainPos)
	{

		// Same flat numbering as getPosFromDataTitle, returning the display name in the current
		// language; out-of-range positions give the first DB display name.
		int i, loop;
		int nCount = 0;
		for ( loop=0; loop<(int)eMainDataType.ETC+1; loop++ ) {
			for ( i=0; i<data[loop].dataTypeMaxCount; i++, nCount++ )
			{
				if ( mainPos == nCount )
					return data[loop].sMainDataTypeBuf[i];
			}
		}
		return data[0].sMainDataTypeBuf[0];
	}



	// 처리할 시간값이 존재하는지 체크한다.
	public static bool checkTimeIsEqual(DateTime t, DateTime t2, int dataTypeSort)
	{
		// Year and month are compared for every time type, and finer fields only as the type needs
		// them. So two times in the same month match for MONTH, and differ for DAY if their days
		// differ. Any other type value gives false.
		if ( t.Year != t2.Year )		return false;
		if ( t.Month != t2.Month )		return false;
		switch ( (eTimeRangeType)dataTypeSort ) {
			case eTimeRangeType.MIN :
				if ( t.Day != t2.Day )					return false;
				if ( t.Hour != t2.Hour )				return false;
				if ( t.Minute != t2.Minute )			return false;
				return true;

			case eTimeRangeType.HOUR :
				if ( t.Day != t2.Day )					return false;
				if ( t.Hour != t2.Hour )				return false;
				return true;

			case eTimeRangeType.DAY :
				if ( t.Day != t2.Day )					return false;
				return true;

			case eTimeRangeType.MONTH :
				return true;
		}
		return false;
	}



	/// <summary>
	/// A pattern of exactly "*" matches every tag. Otherwise both are trimmed and compared whole,
	/// and then the part of the pattern before its first '*' is compared with the start of the tag.
	/// "PUMP*" matches "PUMP01" by comparing 4 characters. A pattern whose first character is '*'
	/// compares zero characters and so matches any tag.
	/// </summary>
	public static bool checkTagName(string sTag, string tTag)
	{
		if ( sTag == "*" )
			return true;

		tTag = tTag.Trim();
		sTag = sTag.Trim();

		if ( sTag == tTag )
			return true;

		int pos=0;
		if ( !getStartCharPos(sTag, ref pos) ) return false;
		if ( String.Compare(sTag, 0, tTag, 0, pos) == 0 )
			return true;
		return false;
	}

	/// <summary>
	/// Sets pos to the index of the first '*' and returns true, or returns false when the tag has
	/// none.
	/// </summary>
	private static bool getStartCharPos(string tag, ref int pos)
	{
		int i;
		int length = tag.Length;

		pos = 0;

		for ( i=0 ; i<length; i++ ) {
			if ( tag[i] == '*' ) {
				pos = i;
				return true;
			}
			if ( pos >= 40 ) return false;
		}
		return false;
	}

	// 입력파라미터에 ':' 을 기준으로 입력값이 주(00:00:00), 분(00:00), 시(00)일때 int 값으로 변환해서 리턴한다.
	public static int convertTimeStringToInt(string data)
	{
		// Splits on ':' and reads up to three numbers, each cut to an integer. One part is
		// returned as is, two parts as a*60+b, and three as a*3600+b*60+c. So "45" gives 45,
		// "01:30" gives 90 and "01:02:03" gives 3723. A part that fails to convert, or no parts at
		// all, gives -1.
		CommaBlockString	cs = new CommaBlockString();
		int		i;
		double[]	val = new double[3];
		string temp = "";
		cs.Set(data);
		cs.SetBlockCode(':');
		val[0]	= 0;
		val[1]	= 0;
		val[2]	= 0;
		for ( i=0; i<3; i++ ) {
			if ( cs.IsEOS() ) {
				break;
			}
			cs.GetString(ref temp);

			try	{
				val[i] = ConvertTool.ToDouble(temp);
			} catch {
				return -1;
			}
		}
		if ( i == 0 )		return -1;
		if ( i == 1 )		return (int)val[0];
		if ( i == 2 )		return (int)val[0] * 60 + (int)val[1];
		return (int)val[0] * 3600 + (int)val[1] * 60 + (int)val[2];
	}


	// 입력된 시간이 현재 날짜 기준으로 한달 이상일 경우는 true를 리턴한다.
	public static bool checkOverDay(DateTime basicDt, int dataTypeSort, int upTime, int currTime)
	{
		// Applies only to DAY ranges and never flags a current offset of 28 or less. Higher
		// offsets are compared with TimeUtil.getmonthlimit for basicDt's month moved by upTime
		// months. For example, 31 in a month whose limit is 30 returns true.
		if ( dataTypeSort != (int)eTimeRangeType.DAY ) return false;

		if ( currTime <= 28 ) return false;
		if ( currTime <= 0	) return true;
		DateTime currDt = new DateTime(basicDt.Year, basicDt.Month, 1, 0, 0, 0, 0);
		currDt = currDt.AddMonths(upTime);

		if ( currTime > TimeUtil.getmonthlimit(currDt.Year, currDt.Month) )
			return true;

		return false;
	}
		
	}
}
