/*
 * Sends text commands to a measuring device and reads its replies, over either a TCP socket or a
 * serial port. Most public methods turn a parameter struct into a line made of a three-character
 * code, a space and comma-separated decimal fields. That line goes through SendCharCmd (Shift_JIS
 * encoding) to SendByteCmd, which adds the CR LF delimiter and picks the transport from
 * enRAChkCmdIF; the method then looks for "NAK " in the reply and shows a message box. Getter
 * methods instead require "ACK <code>," and parse the text after the first comma. SetCmdIFMethods
 * picks the transport (socket by default), and Connect or OpenCOMPort must succeed before any
 * command; DisConnect or CloseCOMPort ends the session. In most commands, zero-based slot and
 * channel indexes in the structs go out one-based, and the letter F stands for all slots or
 * channels.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO.Ports;


namespace RAUtilCS
{
    /// <summary>
    /// Each command call writes and then blocks until its reply is read or the 10 s timeout passes;
    /// the socket, stream and serial port fields are shared by every method with no locking.
    /// </summary>
    public class RAChkCmd
    {
        
        #region パブリック構造データ
        #region 返答タイプデータ

        // I04			
        public struct tIOBoardInfoAck
        {
            /// <summary>
            /// Receives one unsigned value per comma-separated field of the I04 reply, in reply
            /// order; GetIOBoardInfomation reads at most uiInfo.Length fields, so the length set by
            /// the constructor is the cap.
            /// </summary>
            public uint[] uiInfo;
            /// <summary>
            /// Count of fields that parsed. GetIOBoardInfomation zeroes it before sending, so after
            /// a parse error it tells how many leading entries of uiInfo are valid.
            /// </summary>
            public int iSlotNumber;
            /// <summary>
            /// Here the argument is used: it sets the length of uiInfo. A struct made with new
            /// tIOBoardInfoAck() instead has uiInfo null, and GetIOBoardInfomation reads
            /// uiInfo.Length, so build it through this constructor.
            /// </summary>
            public tIOBoardInfoAck(int a)
            {
                uiInfo = new uint[a];
                iSlotNumber = 0;
            }
        };	// I04

        // I06			
        public struct tPanelKeyStatusAck
        {
            /// <summary>
            /// Indexed by enPanelKyeOrder: entry 0 holds the first field after "ACK I06," and entry
            /// 8 the ninth, because GetPanelKeyStatus fills the array in reply order.
            /// </summary>
            public int[] iStatus;
            /// <summary>
            /// The argument is ignored; the length is always enPanelKyeOrder.Count, which is 9
            /// because Count follows nine keys in that enum.
            /// </summary>
            public tPanelKeyStatusAck(int a)
            {
                iStatus = new int[(int)enPanelKyeOrder.Count];
            }
        };	// I06

        // D01			
        public struct tDevelopUniversalAck
        {
            /// <summary>
            /// DevelopUniversal stores the integer reply fields here, at most four of them and
            /// never more than this array's length.
            /// </summary>
            public int[] iParameters;
            /// <summary>
            /// Parallel to iParameters: true only where the field at the same index parsed as an
            /// int. DevelopUniversal resets every entry to false before sending, so flags from an
            /// earlier call do not survive.
            /// </summary>
            public bool[] bEnable;
            /// <summary>
            /// The argument gives both arrays the same length. DevelopUniversal writes bEnable[i]
            /// for each i below iParameters.Length (up to 4), so bEnable must be at least as long,
            /// which this constructor guarantees.
            /// </summary>
            public tDevelopUniversalAck(int a)
            {
                iParameters = new int[a];
                bEnable = new bool[a];
            }

        };	// D01

        // D05			
        public struct tDevelopReadRegAck
        {
            /// <summary>
            /// Set from the D05 reply by DevelopReadReg only when the text after the first comma
            /// parses as a UInt32; otherwise the caller's value is left as it was.
            /// </summary>
            public uint uiValue;
            /// <summary>
            /// Structs in this style cannot declare a parameterless constructor, so the int is a
            /// dummy that lets callers ask for explicit defaults; it is ignored here, as in every
            /// struct below whose body never reads it.
            /// </summary>
            public tDevelopReadRegAck(int a)
            {
                uiValue = 0;
            }
        };	// D05

        // D04			
        public struct tDevelop06CalAck
        {
            /// <summary>
            /// Filled by SendCmd106Cal from the D04 reply text after the first comma; kept
            /// unchanged when that text does not parse.
            /// </summary>
            public uint uiCalData;
            public tDevelop06CalAck(int a)
            {
                uiCalData = 0;
            }
        };	// D04

        // D03			
        public struct tDevelopReadCalDataAck
        {
            /// <summary>
            /// Revision number, the text between the first and second commas of the D03 reply;
            /// DevelopReadCalData returns false if it does not parse.
            /// </summary>
            public uint uiRev;
            /// <summary>
            /// Byte count of the binary block at the end of the D03 reply. DevelopReadCalData uses
            /// it to find where that block starts, and reads uiSize/4 words from it.
            /// </summary>
            public uint uiSize;
            public tDevelopReadCalDataAck(int a)
            {
                uiRev = 0;
                uiSize = 0;
            }
        };	// D03
        #endregion 返答タイプデータ

        #region パラメータ構造体定義
        #region 基本パラメータ構造体定義
        /// <summary>
        /// Recording settings sent by SetRecordCommonParameters as the S01 command. The field order
        /// below is the order of the S01 arguments, and every bool goes out as 0 or 1.
        /// </summary>
        public struct tRecordCommonParameters
        {
            public uint uiRecordPreSet;
            public uint uiNumberOfRecode;
            public bool bMaximumRecordMode;
            public ulong ulRecodeTimeUsec;
            public uint uiRecordSampleCount;
            public uint uiIntervalTime;
            public bool bEnableStartupRecording;
            /// <summary>
            /// Sent as the plain decimal number it holds. The constructor's default is 19, and
            /// nothing in this class converts it to or from a four-digit year.
            /// </summary>
            public uint uiStartYear;
            public uint uiStartMonth;
            public uint uiStartDay;
            public uint uiStartHour;
            public uint uiStartMin;
            public uint uiStartSec;
            public bool bCustomFunctionStartTrig;       //カスタム 波形レコーダー過去セーブ機能
            public bool bCustomFunctionStopTrig;        //カスタム 波形レコーダー停止ボタンなし機能
            public bool bCustomFunctionRepeatRecord;    //カスタム 記録先と記録媒体のセットを記録分繰り返す機能
            public bool bCustomFunctionInterval;        //カスタム ｺﾝﾃﾝﾂの切出し間隔機能
            public bool bCustomFunctionStartTime;       //カスタム 記録開始時間指定機能
            public bool bCustomFunctionWindowRecord;    //カスタム ウインドウ記録符号付加機能
            /// <summary>
            /// Although the comment below lists these flags as bits, SetRecordCommonParameters does
            /// not pack them. Each of the six custom flags is its own 0/1 argument after the start
            /// seconds, so S01 carries 19 fields in all.
            /// </summary>
            public tRecordCommonParameters(int a)
            {
                uiRecordPreSet = 0;		// プリセット番号
                uiNumberOfRecode = 0;		// 記録回数
                bMaximumRecordMode = false;			// 最大記録モード
                ulRecodeTimeUsec = 0;		// 記録時間(μsec)
                uiRecordSampleCount = 0;	// 記録サンプル数
                uiIntervalTime = 0;		// 記録間インターバル(ms)　↑から変更時に再計算
                bEnableStartupRecording = false;			// 起動時の記録動作の有効/無効
                uiStartYear = 19; 					// 年
                uiStartMonth = 1;					// 月
                uiStartDay = 1;						// 日
                uiStartHour = 0;					// 時
                uiStartMin = 0;						// 分
                uiStartSec = 0;						// 秒
                                                    // bit0：カスタム機能　プリトリガ機能 ←可変、　bit1：カスタム機能　ストップトリガ機能 ←可変、bit2：カスタム機能　繰り返し記録機能　ひとつのみ可変
                                                    // bit3：カスタム機能　インターバル機能、　bit4：カスタム機能　時刻スタート機能、　bit5：カスタム機能　ウィンドウ付記機能
                                                    // bit16-31：トリガ信号入力		無効
                bCustomFunctionStartTrig = false;
                bCustomFunctionStopTrig = false;
                bCustomFunctionRepeatRecord = false;
                bCustomFunctionInterval = false;
                bCustomFunctionStartTime = false;
                bCustomFunctionWindowRecord = false;
            }
        };

        /// <summary>
        /// Memory-recording settings sent as S02 by SetMemRecParameters, ten fields in declaration
        /// order; enCSVOutput goes out as its numeric enum value through a uint cast.
        /// </summary>
        public struct tMemRecParameters
        {
            public uint uiActive;
            public uint uiSamplingTime;
            public ulong ulUserSamplingTime;
            public uint uiBlockNum;
            /// <summary>
            /// Sent as a decimal ulong. The enRecordCmd notes list a block sample size range of
            /// 2048-4194304, but nothing in this class checks the value against it.
            /// </summary>
            public ulong ulSampleSize;
            public uint uiPreTriggerPosition;
            public uint uiSSDSave;
            public uint uiTriggerSync;
            public RA3100Const.enMemRecordCSVOutput enCSVOutput;
            public uint uiCSVOutputRange;
            public tMemRecParameters(int a)
            {
                uiActive = 0;
                uiSamplingTime = 0;
                ulUserSamplingTime = 0;
                uiBlockNum = 0;
                ulSampleSize = 0;
                uiPreTriggerPosition = 0;
                uiSSDSave = 0;
                uiTriggerSync = 0;
                enCSVOutput = RA3100Const.enMemRecordCSVOutput.OFF;
                // 100 is the default CSV output range when callers use this constructor; new
                // tMemRecParameters() would send 0 instead, because creating a struct without a
                // constructor zeroes every field.
                uiCSVOutputRange = 100;
            }
        }

        /// <summary>
        /// SSD-recording settings sent as S03 by SetSSDRecParameters: active, sampling selector,
        /// user sampling value and data type, in that order.
        /// </summary>
        public struct tSSDRecParameters
        {
            public uint uiActive;
            public uint uiSamplingTime;
            public ulong ulUserSamplingTime;
            public uint uiDataType;
            public tSSDRecParameters(int a)
            {
                uiActive = 0;
                uiSamplingTime = 0;
                ulUserSamplingTime = 0;
                uiDataType = 0;
            }
        }

        /// <summary>
        /// Printer-recording settings sent as S04 by SetPrtRecParameters: eight fields, with
        /// enAnySpeedUnit last as its numeric enum value.
        /// </summary>
        public struct tPrtRecParameter
        {
            public uint uiActive;
            public uint uiSamplingTime;
            public ulong ulUserSamplingTime;
            public uint uiPrintActive;
            public uint uiSheetNumber;
            public uint uiAnySpeedActive;
            public uint uiAnySpeedValue;
            public RA3100Const.enPrinterRecordAnySpeedUnit enAnySpeedUnit;
            public tPrtRecParameter(int a)
            {
                uiActive = 0;
                uiSamplingTime = 0;
                ulUserSamplingTime = 0;
                uiPrintActive = 0;
                uiSheetNumber = 0;
                uiAnySpeedActive = 0;
                // The constructor defaults give an any-speed value of 10 in the unit set below;
                // the value and the unit travel as two separate fields.
                uiAnySpeedValue = 10;
                enAnySpeedUnit = RA3100Const.enPrinterRecordAnySpeedUnit.mm_s;
            }
        }

        /// <summary>
        /// Groups the sampling choices for the memory, SSD and printer targets in one struct; each
        /// target has a uint selector and a ulong user value, matching the pairs in the per-target
        /// structs above.
        /// </summary>
        public struct tMoniterParameter
        {
            public uint uiMemSamplingTime;
            public ulong ulMemUserSamplingTime;
            public uint uiMemTriggerSyncMode;
            public uint uiSSDSamplingTime;
            public ulong ulSSDUserSamplingTime;
            public uint uiSSDDataType;
            public uint uiPrtSamplingTime;
            public ulong ulPrtUserSamplingTime;
            public tMoniterParameter(int a)
            {
                uiMemSamplingTime = 0;
                ulMemUserSamplingTime = 0;
                uiMemTriggerSyncMode = 0;
                uiSSDSamplingTime = 0;
                ulSSDUserSamplingTime = 0;
                uiSSDDataType = 0;
                uiPrtSamplingTime = 0;
                ulPrtUserSamplingTime = 0;
            }
        }
        #endregion	基本パラメータ構造体定義

        #region Proto用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for the M99 command sent by SetProtoModuleParameters. After the slot and
        /// channel selectors, uiMID through uiSinRefreshStep go out in declaration order.
        /// </summary>
        public struct tProtoModuleParameter
        {
            /// <summary>
            /// Zero-based slot index. The setters send uiSlot+1, so slot 0 appears as 1 in the
            /// command, unless the all-modules flag replaces it with F.
            /// </summary>
            public uint uiSlot;
            /// <summary>
            /// Zero-based channel index, sent as uiCh+1 unless all channels are selected.
            /// </summary>
            public uint uiCh;
            public uint uiMID;
            public uint uiActive;
            public uint uiDataType;
            public uint uiDCAmp;
            public uint uiSAWRefreshStep;
            public uint uiSAWStepValue;
            /// <summary>
            /// iSAWMax and iSAWMin are signed so negative limits can be sent; ToString writes them
            /// with a leading minus sign.
            /// </summary>
            public int iSAWMax;
            public int iSAWMin;
            public uint uiSinRefreshStep;
            public tProtoModuleParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiMID = 0;
                uiActive = 0;
                uiDataType = 0;
                uiDCAmp = 0;
                uiSAWRefreshStep = 0;
                uiSAWStepValue = 0;
                iSAWMax = 0;
                iSAWMin = 0;
                uiSinRefreshStep = 0;
            }
        };
        #endregion	Proto用記録モジュールパラメータ構造体定義

        #region RA101用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M01 (SetRA101Parameters): after slot and channel come active, range,
        /// input join, LPF and uiAFF, in that order.
        /// </summary>
        public struct tRA101Parameter
        {
            /// <summary>
            /// Zero-based, like every uiSlot in these module structs; the setter adds 1 before
            /// sending.
            /// </summary>
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 入力端子設定
            public uint uiInputJoin;
            // LPF
            public uint uiLPF;
            // AAF
            public uint uiAFF;
            // コンストラクタ
            public tRA101Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiInputJoin = 0;
                uiLPF = 0;
                uiAFF = 0;
            }
        };
        #endregion	RA30-101記録モジュールパラメータ構造体定義

        #region RA102用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M02 (SetRA102Parameters); the same four value fields as the M03 and M13
        /// structs, sent after slot and channel.
        /// </summary>
        public struct tRA102Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 入力端子設定
            public uint uiInputJoin;
            // LPF
            public uint uiLPF;
            // コンストラクタ
            public tRA102Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiInputJoin = 0;
                uiLPF = 0;
            }
        };
        #endregion	RA30-102記録モジュールパラメータ構造体定義

        #region RA103用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M03 (SetRA103Parameters); the same layout as tRA102Parameter, kept as a
        /// separate type for its module.
        /// </summary>
        public struct tRA103Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 入力端子設定
            public uint uiInputJoin;
            // LPF
            public uint uiLPF;
            // コンストラクタ
            public tRA103Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiInputJoin = 0;
                uiLPF = 0;
            }
        };
        #endregion	RA30-103記録モジュールパラメータ構造体定義

        
        #region RA104用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M04 (SetRA104Parameters): eight value fields after slot and channel,
        /// ending with dRFine and uiBV.
        /// </summary>
        public struct tRA104Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 入力端子設定
            public uint uiInput;
            // LPF
            public uint uiLPF;
            // スケーリング演算切換
            public uint uiCal;
            // スケーリング演算使用値
            public uint uiCalValue;
            // Rファイン
            public double dRFine;
            // ブリッジ電圧
            public uint uiBV;
            // コンストラクタ
            public tRA104Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiInput = 0;
                uiLPF = 0;
                uiCal = 0;
                uiCalValue = 0;
                // dRFine is the only floating-point field in M04; SetRA104Parameters formats it
                // with double.ToString(), which uses the current culture's decimal separator.
                dRFine = 0;
                uiBV = 0;
            }
        };
        #endregion	RA30-104記録モジュールパラメータ構造体定義

        #region ファクトリモード用RA104記録モジュールパラメータ構造体定義
        /// <summary>
        /// Factory-mode parameters sent as D14 by SetRA104DevelopParameters. After slot and
        /// channel, the fields from active through uiRFine go out in declaration order.
        /// </summary>
        public struct tRA104DevelopParameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // フィルター設定
            public uint uiFilter;
            public uint uiSigSel;
            public uint uiRLOn;
            /// <summary>
            /// Signed, so a negative value goes out with a minus sign; the other fields here are
            /// unsigned.
            /// </summary>
            public int iCalValue;
            public uint uiCB;
            public uint uiRFine;
            // コンストラクタ
            public tRA104DevelopParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiFilter = 0;
                uiSigSel = 0;
                uiRLOn = 0;
                iCalValue = 0;
                uiCB = 0;
                uiRFine = 0;
            }
        };
        #endregion	ファクトリモード用RA30-104記録モジュールパラメータ構造体定義

        #region RA105用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M05 (SetRA105Parameters). uiCh is read only when the channel group is
        /// Individual; the other groups send a letter instead.
        /// </summary>
        public struct tRA105Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // 検出対象選択
            public uint uiDetectInput;
            // 検出電圧切換
            public uint uiDetectVolt;
            // 断線検出時間切換
            public uint uiDetectConect;

            // コンストラクタ
            public tRA105Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiDetectInput = 0;
                uiDetectVolt = 0;
                uiDetectConect = 0;
            }
        };
        #endregion	RA30-105記録モジュールパラメータ構造体定義

        #region RA106用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M06 (SetRA106Parameters): nine value fields after slot and channel, in
        /// declaration order. The enRA30_106Cmd notes list the codes for each.
        /// </summary>
        public struct tRA106Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // 測定周期
            public uint uiRefreshRate;
            // 測定対象選択
            public uint uiTempSensor;
            // 熱電対測温範囲切換
            public uint uiTCRange;
            // 熱電対種類
            public uint uiTCSensor;
            // 基準接点補償選択
            public uint uiTCRefJunction;
            // 熱電対断線検出切換
            public uint uiBurnout;
            // 測温抵抗体測定範囲切換
            public uint uiRTDRange;
            //測温抵抗体種類
            public uint uiRTDSensor;
            // コンストラクタ
            public tRA106Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRefreshRate = 0;
                uiTempSensor = 0;
                uiTCRange = 0;
                uiTCSensor = 0;
                uiTCRefJunction = 0;
                uiBurnout = 0;
                uiRTDRange = 0;
                uiRTDSensor = 0;
            }
        };
        #endregion	RA30-106記録モジュールパラメータ構造体定義

        #region RA107用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M07 (SetRA107Parameters): active, range, input join, LPF and measurement
        /// mode after slot and channel.
        /// </summary>
        public struct tRA107Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 入力端子設定
            public uint uiInputJoin;
            // LPF
            public uint uiLPF;
            // 測定方式
            public uint uiMeasMode;

            // コンストラクタ
            public tRA107Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiInputJoin = 0;
                uiLPF = 0;
                uiMeasMode = 0;
            }
        };
        #endregion	RA30-107記録モジュールパラメータ構造体定義

        #region ファクトリモード用RA107記録モジュールパラメータ構造体定義
        /// <summary>
        /// Factory-mode parameters for D15 (SetRA107DevelopParameters): six value fields after slot
        /// and channel.
        /// </summary>
        public struct tRA107DevelopParameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiInputRange;
            // 入力端子設定
            public uint uiInputJoin;
            // フィルター設定
            public uint uiFilter;
            // 測定方式
            public uint uiMeasMode;
            // V/I応答波形
            public uint uiResponse;
            // コンストラクタ
            public tRA107DevelopParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiInputRange = 0;
                uiInputJoin = 0;
                uiFilter = 0;
                uiMeasMode = 0;
                uiResponse = 0;
            }
        };
        #endregion	RA30-107記録モジュールパラメータ構造体定義

        #region RA108記録モジュールパラメータ構造体定義

        // Ch2用パラメータ構造体
        public struct tRA108_ADParameter
        {
            /// <summary>
            /// Settings used by M08 for channels other than the first two (uiCh not 0 or 1);
            /// iADThreshold is signed.
            /// </summary>
            public uint uiADRange;
            public uint uiADInputJoin;
            public uint uiADLPF;
            public int iADThreshold;
            public uint uiADHysteresis;
            public tRA108_ADParameter(int a)
            {
                uiADRange = 0;
                uiADInputJoin = 0;
                uiADLPF = 0;
                iADThreshold = 0;
                uiADHysteresis = 0;
            }
        }
        /// <summary>
        /// Settings used by M08 for channels 0 and 1. The uiP7 to dP11 fields are sent as they
        /// stand, dP11 through double.ToString().
        /// </summary>
        public struct tRA108_MeasParameter
        {
            public uint uiRange;
            public uint uiMeasMode;
            public uint uiChattering;
            public uint uiP7;
            public uint uiP8;
            public uint uiP9;
            public uint uiP10;
            public double dP11;
            public tRA108_MeasParameter(int a)
            {
                uiRange = 0;
                uiMeasMode = 0;
                uiChattering = 0;
                uiP7 = 0;
                uiP8 = 0;
                uiP9 = 0;
                uiP10 = 0;
                dP11 = 0;
            }

        }
        /// <summary>
        /// Carries both setting groups. SetRA108Parameters sends only tMeasParameter or only
        /// tADParameter, chosen by uiCh, so the other group's contents never reach the device.
        /// </summary>
        public struct tRA108Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;

            public tRA108_ADParameter tADParameter;
            public tRA108_MeasParameter tMeasParameter;
            /// <summary>
            /// Assigns every nested field one by one. A struct constructor must assign all fields,
            /// and doing it this way sets both nested structs to zero.
            /// </summary>
            public tRA108Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                tADParameter.uiADRange = 0;
                tADParameter.uiADInputJoin = 0;
                tADParameter.uiADLPF = 0;
                tADParameter.iADThreshold = 0;
                tADParameter.uiADHysteresis = 0;
                tMeasParameter.uiRange = 0;
                tMeasParameter.uiMeasMode = 0;
                tMeasParameter.uiChattering = 0;
                tMeasParameter.uiP7 = 0;
                tMeasParameter.uiP8 = 0;
                tMeasParameter.uiP9 = 0;
                tMeasParameter.uiP10 = 0;
                tMeasParameter.dP11 = 0;
            }
        };
        #endregion	RA30-108記録モジュールパラメータ構造体定義

        #region ファクトリモード用RA108記録モジュールパラメータ構造体定義
        /// <summary>
        /// Factory-mode parameters for D16 (SetRA108DevelopParameters). All 30 value fields go out
        /// after slot and channel in declaration order.
        /// </summary>
        public struct tRA108DevelopParameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive1;
            /// <summary>
            /// Sent immediately after uiActive1 as a separate field; the two are not combined.
            /// </summary>
            public uint uiActive2;
            // レンジ
            public uint uiInputRange;
            // 入力端子設定
            public uint uiInputJoin;
            // フィルター設定
            public uint uiFilter;
            // 測定方式
            public uint uiChattering;

            // 測定周期用レンジ
            public uint uiPeriodRange;
            // 回転数用レンジ
            public uint uiFreqRange;
            // 回転角度用レンジ
            public uint uiRotateRange;
            // パルス幅用レンジ
            public uint uiPulseWidthRange;
            // duty用レンジ
            public uint uiDutyRange;
            // 電源周波数用レンジ
            public uint uiPowerFreqRange;
            // 周波数偏差用レンジ
            public uint uiFreqDeviationRange;
            // パルス積分用レンジ
            public uint uiPulseIntegrationRange;

            // 回転角度N値
            public uint uiRotateN;
            // パルスの極性
            public uint uiPulsePolarity;
            // Dutyの極性
            public uint uiDutyPolarity;
            // ﾊﾟﾙｽｶｳﾝﾄ時のﾊﾟﾙｽｴｯｼﾞ
            public uint uiPulseCountMeasEdge;
            // ﾊﾟﾙｽ積分時のﾊﾟﾙｽｴｯｼﾞ
            public uint uiPulseIntegrationMeasEdge;
            // ﾊﾟﾙｽｶｳﾝﾄ時のﾊﾟﾙｽｶｳﾝﾄ再開設定
            public uint uiPulseCountRestart;

            // ｽﾑｰｼﾞﾝｸﾞ処理
            public uint uiSmoothing;
            // ｽﾑｰｼﾞﾝｸﾞ処理　平均回数
            public uint uiSmoothingCount;
            // ﾊﾟﾙｽ平均化処理
            public uint uiPulseAve;
            // ﾊﾟﾙｽ平均化処理　平均周期
            public uint uiPulseAveCycle;

            // ｽﾚｯｼｮﾙﾄﾞ
            public uint uiThreshold;
            // ﾋｽﾃﾘｼｽ
            public uint uiHysteresis;

            // 測定方式１
            public uint uiMeasMode1;
            // 測定方式２
            public uint uiMeasMode2;
            // ゲート時間
            public uint uiGateTime;
            // 中心周波数
            public uint uiCenterFreq;

            // コンストラクタ
            public tRA108DevelopParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive1 = 0;
                uiActive2 = 0;
                uiInputRange = 0;
                uiInputJoin = 0;
                uiFilter = 0;
                uiChattering = 0;

                uiPeriodRange = 0;
                uiFreqRange = 0;
                uiRotateRange = 0;
                uiPulseWidthRange = 0;
                uiDutyRange = 0;
                uiPowerFreqRange = 0;
                uiFreqDeviationRange = 0;
                uiPulseIntegrationRange = 0;

                uiRotateN = 0;
                uiPulsePolarity = 0;
                uiDutyPolarity = 0;
                uiPulseCountMeasEdge = 0;
                uiPulseIntegrationMeasEdge = 0;
                uiPulseCountRestart = 0;

                uiSmoothing = 0;
                uiSmoothingCount = 0;
                uiPulseAve = 0;
                uiPulseAveCycle = 0;

                uiThreshold = 0;
                uiHysteresis = 0;

                uiMeasMode1 = 0;
                uiMeasMode2 = 0;
                uiGateTime = 0;
                uiCenterFreq = 0;
            }
        };
        #endregion	ファクトリモード用RA30-108記録モジュールパラメータ構造体定義

        #region RA109記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M09 (SetRA109Parameters): nine value fields after slot and channel, with
        /// dSensitivity formatted by double.ToString().
        /// </summary>
        public struct tRA109Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 測定方式
            public uint uiMeasMode;
            // LPF
            public uint uiLPF;
            // AAF
            public uint uiAAF;
            //SENSOR
            public uint uiSensor;
            //ChargeConverter
            public uint uiChargeConverter;
            //Sensitivity
            public double dSensitivity;
            //積算モード
            public uint uiCalculationMode;

            // コンストラクタ
            public tRA109Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiMeasMode = 0;
                uiLPF = 0;
                uiAAF = 0;
                uiSensor = 0;
                uiChargeConverter = 0;
                dSensitivity = 0;
                uiCalculationMode = 0;
            }
        };
        #endregion	RA30-109記録モジュールパラメータ構造体定義

        #region ファクトリモード用RA109記録モジュールパラメータ構造体定義
        /// <summary>
        /// Factory-mode parameters for D17 (SetRA109DevelopParameters): thirteen value fields after
        /// slot and channel, in declaration order.
        /// </summary>
        public struct tRA109DevelopParameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiInputRange;
            // 入力端子設定
            public uint uiInputJoin;
            // LPF
            public uint uiLPF;
            // AAF
            public uint uiAAF;
            // 測定方式 定電流印加
            public uint uiMeasMode;

            // 入力信号外形
            public uint uiInputSelect;
            // Sensitivity
            public uint uiSensitivity;
            // ｼﾞｬﾝﾌﾟﾃﾞｰﾀの反転出力
            public uint uiChargeConverter;
            /// <summary>
            /// Sent right after uiChargeConverter; the two are separate fields of D17.
            /// </summary>
            public uint uiInversion;
            // 変換器補正有無
            public uint uiMeasFunction;
            // TEDSの直接取得
            public uint uiTEDSRead;
            // 更新ｱｲｺﾝﾄ
            public uint uiCurrentSrc;
            // コンストラクタ
            public tRA109DevelopParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiInputRange = 0;
                uiInputJoin = 0;
                uiLPF = 0;
                uiAAF = 0;
                uiMeasMode = 0;
                uiInputSelect = 0;
                uiSensitivity = 0;
                uiChargeConverter = 0;
                uiInversion = 0;
                uiMeasFunction = 0;
                uiTEDSRead = 0;
                uiCurrentSrc = 0;
            }
        };
        #endregion	RA30-109記録モジュールパラメータ構造体定義

        #region RA112記録モジュールパラメータ構造体定義
        /// <summary>
        /// Per-slot parameters for M12 (SetRA112Parameters), with no channel. The command order
        /// differs from the declaration order: filter, uiTRIG_Ext1, uiTriggerInOut, uiExt1Pattern,
        /// uiOSC_Ext2, uiACStrClk, uiExt2Pattern.
        /// </summary>
        public struct tRA112Parameter
        {
            public uint uiSlot;
            // フィルタ設定
            public uint uiFilter;
            // 外部クロック
            public uint uiExtSmpClkLimit;
            // AC強制スタート
            public uint uiACStrClk;
            // 共通入力 or 出力
            public uint uiTriggerInOut;
            // 共通入力
            public uint uiTRIG_Ext1;
            // 共通出力
            public uint uiOSC_Ext2;
            // 共通入力パターン
            public uint uiExt1Pattern;
            // 共通出力パターン
            public uint uiExt2Pattern;
            // コンストラクタ
            public tRA112Parameter(int a)
            {
                uiSlot = 0;
                uiFilter = 0;
                uiExtSmpClkLimit = 0;
                uiACStrClk = 0;
                uiTriggerInOut = 0;
                uiTRIG_Ext1 = 0;
                uiOSC_Ext2 = 0;
                uiExt1Pattern = 0;
                uiExt2Pattern = 0;
            }
        };
        #endregion	RA30-112記録モジュールパラメータ構造体定義

        #region RA113用記録モジュールパラメータ構造体定義
        /// <summary>
        /// Parameters for M13 (SetRA113Parameters), with the same layout as the M02 struct.
        /// </summary>
        public struct tRA113Parameter
        {
            public uint uiSlot;
            // ch
            public uint uiCh;
            // 機能
            public uint uiActive;
            // レンジ
            public uint uiRange;
            // 入力端子設定
            public uint uiInputJoin;
            // LPF
            public uint uiLPF;
            // コンストラクタ
            public tRA113Parameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiActive = 0;
                uiRange = 0;
                uiInputJoin = 0;
                uiLPF = 0;
            }
        };
        #endregion	RA30-113記録モジュールパラメータ構造体定義

        #endregion パラメータ構造体定義

        #region 通信IF制御構造体
        /// <summary>
        /// Serial settings for OpenCOMPort. The constructor gives 9600 baud, no parity, 7 data bits
        /// and one stop bit, plus an empty port name, which must be replaced with a real name, such
        /// as an entry from GetCOMPortNames, before opening.
        /// </summary>
        public struct tOpenCOM
        {
            public string stCOMName;
            public int iBaudRate;
            public enCOMParity enParity;
            public int iDataBit;
            public enCOMStopBits enStopBit;
            public tOpenCOM(int a)
            {
                stCOMName = "";
                iBaudRate = 9600;
                enParity = enCOMParity.None;
                iDataBit = 7;
                enStopBit = enCOMStopBits.One;
            }
        };
        #endregion 通信IF制御構造体

        #region トリガスイッチ認証パラメータ構造体
        /// <summary>
        /// Single-value payload for S20; SetTriggerSwitchMode sends the enum's numeric value.
        /// </summary>
        public struct tTriggerSwitchModeParameters
        {
            public RA3100Const.enTriggerSwitchMode enTriggerSwitchMode;
            public tTriggerSwitchModeParameters(int a)
            {
                enTriggerSwitchMode = RA3100Const.enTriggerSwitchMode.All;
            }
        };
        #endregion トリガスイッチ認証パラメータ構造体

        #region 波形レコーダートリガ関連パラメータ構造体
        /// <summary>
        /// Analog start trigger for S21. Slot and channel are zero-based and go out plus one; the
        /// two thresholds are signed and sent as given.
        /// </summary>
        public struct tAnalogStartTriggerParameters
        {
            public bool bActive;
            public ushort usSlot;
            public ushort usChannel;
            public int iUpperThreshould;
            public int iLowerThreshould;
            public RA3100Const.enTriggerType enTriggerType;
            public ulong ulFilterTime;
            public tAnalogStartTriggerParameters(int a)
            {
                bActive = false;
                usSlot = 0;
                usChannel = 0;
                iUpperThreshould = 0;
                iLowerThreshould = 0;
                enTriggerType = RA3100Const.enTriggerType.Falling;
                ulFilterTime = 0;
            }
        };
        /// <summary>
        /// Logic start trigger for S22. bLogicCh and bBitPattern are bytes, so each is sent as a
        /// decimal from 0 to 255.
        /// </summary>
        public struct tLogicStartTriggerParameters
        {
            public bool bActive;
            public ushort usSlot;
            public ushort usChannel;
            public byte bLogicCh;
            public byte bBitPattern;
            public RA3100Const.enTriggerLogic enLogicMode;
            public ulong ulFilterTime;
            public tLogicStartTriggerParameters(int a)
            {
                bActive = false;
                usSlot = 0;
                usChannel = 0;
                bLogicCh = 0;
                bBitPattern = 0;
                enLogicMode = RA3100Const.enTriggerLogic.OR;
                ulFilterTime = 0;
            }
        };
        /// <summary>
        /// Analog stop trigger for S54, with the same field layout and order as the start trigger.
        /// </summary>
        public struct tAnalogStopTriggerParameters
        {
            public bool bActive;
            public ushort usSlot;
            public ushort usChannel;
            public int iUpperThreshould;
            public int iLowerThreshould;
            public RA3100Const.enTriggerType enTriggerType;
            public ulong ulFilterTime;
            public tAnalogStopTriggerParameters(int a)
            {
                bActive = false;
                usSlot = 0;
                usChannel = 0;
                iUpperThreshould = 0;
                iLowerThreshould = 0;
                enTriggerType = RA3100Const.enTriggerType.Falling;
                ulFilterTime = 0;
            }
        };
        /// <summary>
        /// Logic stop trigger for S55, with the same layout as the logic start trigger.
        /// </summary>
        public struct tLogicStopTriggerParameters
        {
            public bool bActive;
            public ushort usSlot;
            public ushort usChannel;
            public byte bLogicCh;
            public byte bBitPattern;
            public RA3100Const.enTriggerLogic enLogicMode;
            public ulong ulFilterTime;
            public tLogicStopTriggerParameters(int a)
            {
                bActive = false;
                usSlot = 0;
                usChannel = 0;
                bLogicCh = 0;
                bBitPattern = 0;
                enLogicMode = RA3100Const.enTriggerLogic.OR;
                ulFilterTime = 0;
            }
        };
        /// <summary>
        /// Analog memory trigger for S24. usTriggerCh is zero-based and comes first, sent plus one,
        /// ahead of the active flag.
        /// </summary>
        public struct tAnalogMemoryTriggerParameters
        {
            public ushort usTriggerCh;
            public bool bTriggerChActive;
            public ushort usSlot;
            public ushort usChannel;
            public int iUpperThreshould;
            public int iLowerThreshould;
            public RA3100Const.enTriggerType enTriggerType;
            public ulong ulFilterTime;
            public tAnalogMemoryTriggerParameters(int a)
            {
                usTriggerCh = 0;
                bTriggerChActive = false;
                usSlot = 0;
                usChannel = 0;
                iUpperThreshould = 0;
                iLowerThreshould = 0;
                enTriggerType = RA3100Const.enTriggerType.Falling;
                ulFilterTime = 0;
            }
        };
        /// <summary>
        /// Logic memory trigger for S25, laid out like the analog one but with bLogicCh and
        /// bBitPattern in place of the thresholds.
        /// </summary>
        public struct tLogicMemoryTriggerParameters
        {
            public ushort usTriggerCh;
            public bool bTriggerChActive;
            public ushort usSlot;
            public ushort usChannel;
            public byte bLogicCh;
            public byte bBitPattern;
            public RA3100Const.enTriggerLogic enLogicMode;
            public ulong ulFilterTime;
            public tLogicMemoryTriggerParameters(int a)
            {
                usTriggerCh = 0;
                bTriggerChActive = false;
                usSlot = 0;
                usChannel = 0;
                bLogicCh = 0;
                bBitPattern = 0;
                enLogicMode = RA3100Const.enTriggerLogic.OR;
                ulFilterTime = 0;
            }
        };
        /// <summary>
        /// Payload for S26: one enum value sent as uint.
        /// </summary>
        public struct tMemoryTriggerModeParameters
        {
            public RA3100Const.enMemTriggerLogic enLogicMode;
            public tMemoryTriggerModeParameters(int a)
            {
                enLogicMode = RA3100Const.enMemTriggerLogic.OFF;
            }
        };
        #endregion 波形レコーダートリガ関連パラメータ構造体

        #region キー操作制限パラメータ構造体
        /// <summary>
        /// Payload for S48: the operation-restriction mode, sent as its uint value.
        /// </summary>
        public struct tControlModeParameters
        {
            public RA3100Const.enControlMode enControlMode;
            public tControlModeParameters(int a)
            {
                enControlMode = RA3100Const.enControlMode.RD;
            }
        };
        /// <summary>
        /// Payload for S49: the TRIG key assignment, sent as its uint value.
        /// </summary>
        public struct tTRIGKeyAssignmentParameters
        {
            public RA3100Const.enTRIGKeyAssignment enTRIGKeyAssignment;
            public tTRIGKeyAssignmentParameters(int a)
            {
                enTRIGKeyAssignment = RA3100Const.enTRIGKeyAssignment.TRIG;
            }
        };
        #endregion キー操作制限パラメータ構造体

        #region メモリーレコーダ データ自動削除パラメータ構造体
        /// <summary>
        /// Payload for S53: uiActive, sent unchanged.
        /// </summary>
        public struct tAutoDeleteParameters
        {
            public uint uiActive;
            public tAutoDeleteParameters(int a)
            {
                uiActive = 0;
            }
        };
        #endregion メモリーレコーダ自動削除パラメータ構造体

        #region トリガ出力パラメータ構造体
        /// <summary>
        /// Active flag and mode for trigger output, both unsigned and zero by default.
        /// </summary>
        public struct tTriggerOutputParameters
        {
            public uint uiActive;
            public uint uiMode;
            public tTriggerOutputParameters(int a)
            {
                uiActive = 0;
                uiMode = 0;
            }
        };
        #endregion トリガ出力パラメータ構造体

        #region LEDコントロールパラメータ構造体
        /// <summary>
        /// LED states for E05; LEDControl sends the five flags as 0/1 in declaration order.
        /// </summary>
        public struct tLEDCtrl
        {
            public bool bStart;
            public bool bTrigger;
            public bool bEncorder1;
            public bool bEncorder2;
            public bool bPrint;
            public tLEDCtrl(int a)
            {
                bStart = false;
                bTrigger = false;
                bEncorder1 = false;
                bEncorder2 = false;
                bPrint = false;
            }
        };
        #endregion LEDコントロールパラメータ構造体

        #region COM IFコントロールパラメータ構造体
        /// <summary>
        /// Interface settings for E06; every enum goes out as its position number. The defaults
        /// send "E06 1,5,1,0,0,0": open is 1, Baud9600 is index 5, Bit8 is index 1, and None, Bit1
        /// and None are 0.
        /// </summary>
        public struct tCOMCtrl
        {
            public bool bOpen;
            public enCOMBaudRate enBaudRate;
            public enCOMDataBit enDatabit;
            public enCOMParityBit enParityBit;
            public enCOMStopBit enStopBit;
            public enCOMFlowCtrl enFlowCtrl;
            public tCOMCtrl(int a)
            {
                bOpen = true;
                enBaudRate = enCOMBaudRate.Baud9600;
                enDatabit = enCOMDataBit.Bit8;
                enParityBit = enCOMParityBit.None;
                enStopBit = enCOMStopBit.Bit1;
                enFlowCtrl = enCOMFlowCtrl.None;
            }
        };
        #endregion COM IFコントロールパラメータ構造体

        #region 外部コマンドI/F設定用構造体
        /// <summary>
        /// Payload for O07. enDelimiter is sent as its index (CRLF 0, LF 1, CR 2); SetCmdParameters
        /// does not change bCmdDelimiter in this object.
        /// </summary>
        public struct tCmdParameters
        {
            public enCmdDelimiter enDelimiter;
            public uint uiTimeOutSec;
            public tCmdParameters(int a)
            {
                enDelimiter = enCmdDelimiter.CRLF;
                uiTimeOutSec = 0;
            }
        };
        #endregion 外部コマンドI/F設定用構造体

        #region メモリーレコーダ機種依存処理用構造体
        /// <summary>
        /// Range for R01. uiBlockNumber is zero-based and sent plus one; the start sample and the
        /// sample count are ulong values sent unchanged.
        /// </summary>
        public struct tReadMemRecData
        {
            public uint uiBlockNumber;
            public ulong uiReadPointSmapleNumber;
            public ulong uiNumberOfReadSmaple;
            public tReadMemRecData(int a)
            {
                uiBlockNumber = 0;
                uiReadPointSmapleNumber = 0;
                uiNumberOfReadSmaple = 0;
            }
        };
        #endregion メモリーレコーダ機種依存処理用構造体

        #region FFT機種依存処理用構造体
        /// <summary>
        /// Payload for R02. The constructor default for uiReadCycle is 100, sent after the sample
        /// count.
        /// </summary>
        public struct tReadFFTData
        {
            public ulong uiNumberOfReadSmaple;
            public uint uiReadCycle;
            public tReadFFTData(int a)
            {
                uiNumberOfReadSmaple = 0;
                uiReadCycle = 100;
            }
        };
        #endregion FFT機種依存処理用構造体

        // ファクトリ用パラメータ構造体定義
        #region D01アクション用 ユニバーサルパラメータ構造体定義
        public struct tDevelopUniversalParameter
        {
            /// <summary>
            /// Four signed integers sent in order as the D01 arguments.
            /// </summary>
            public int iParameter1;
            public int iParameter2;
            public int iParameter3;
            public int iParameter4;
            public tDevelopUniversalParameter(int a)
            {
                iParameter1 = 0;
                iParameter2 = 0;
                iParameter3 = 0;
                iParameter4 = 0;
            }
        };	//D01
        #endregion D01アクション用 ユニバーサルパラメータ構造体定義

        #region D05: 内部アクセス用（リード）パラメータ構造体定義
        /// <summary>
        /// Address for D05: uiBAR then uiOffset, both in decimal.
        /// </summary>
        public struct tDevelopReadRegParameter
        {
            public uint uiBAR;
            public uint uiOffset;
            public tDevelopReadRegParameter(int a)
            {
                uiBAR = 0;
                uiOffset = 0;
            }
        };	// D05
        #endregion D05: 内部アクセス用（リード）パラメータ構造体定義

        #region D06: 内部アクセス用（ライト）パラメータ構造体定義
        /// <summary>
        /// Address and value for D06: uiBAR, uiOffset and uiValue in that order, all in decimal.
        /// </summary>
        public struct tDevelopWriteRegParameter
        {
            public uint uiBAR;
            public uint uiOffset;
            public uint uiValue;
            public tDevelopWriteRegParameter(int a)
            {
                uiBAR = 0;
                uiOffset = 0;
                uiValue = 0;
            }
        };	// D06
        #endregion D06: 内部アクセス用（ライト）パラメータ構造体定義

        #region D12: ファクトリ用パラメータ構造体定義
        /// <summary>
        /// D12 payload; dPoint goes out through double.ToString().
        /// </summary>
        public struct tDevelopSetMemMonitorTriggerPointParameter
        {
            public double dPoint;
            public tDevelopSetMemMonitorTriggerPointParameter(int a)
            {
                dPoint = 0;
            }
        };	// D12
        #endregion D12ファクトリ用パラメータ構造体定義

        #region D02: 校正データ書き込みパラメータ構造体定義
        /// <summary>
        /// Header for D02: the slot (zero-based, sent plus one), uiE2P (any nonzero value becomes
        /// 1), uiMID, stRev inserted as raw text, and uiSize, the byte length of the binary block
        /// that follows.
        /// </summary>
        public struct tDevelopWriteCalDataParameter
        {
            public uint uiSlot;
            public uint uiE2P;
            public uint uiMID;
            public string stRev;
            public uint uiSize;
            public tDevelopWriteCalDataParameter(int a)
            {
                uiSlot = 0;
                uiE2P = 0;
                uiMID = 0;
                stRev = "";
                uiSize = 0;
            }
        };	// D02
        #endregion D02: 校正データ書き込みパラメータ構造体定義

        #region D03: 校正データ読み込みパラメータ構造体定義
        /// <summary>
        /// Header for D03: the slot (sent plus one), uiE2P folded to 0 or 1, and uiMID.
        /// </summary>
        public struct tDevelopReadCalDataParameter
        {
            public uint uiSlot;
            public uint uiE2P;
            public uint uiMID;
            public tDevelopReadCalDataParameter(int a)
            {
                uiSlot = 0;
                uiE2P = 0;
                uiMID = 0;
            }
        };	// D03
        #endregion D03: 校正データ読み込みパラメータ構造体定義

        #region D04: 06用較正パラメータ構造体定義
        /// <summary>
        /// D04 payload: slot and channel sent plus one, then both bools as 0 or 1.
        /// </summary>
        public struct tDevelop06CalParameter
        {
            public uint uiSlot;
            public uint uiCh;
            public bool bCJCCal;
            public bool bFullScaleCal;
            public tDevelop06CalParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                bCJCCal = false;
                bFullScaleCal = false;
            }
        }; //D04
        #endregion D04: 06用較正パラメータ構造体定義

        #region D10: 101第3LPF用パラメータパラメータ構造体定義
        /// <summary>
        /// D10 payload: slot and channel sent plus one, then uiAAFValue and uiLPF.
        /// </summary>
        public struct tDevelop01ThirdLPFParameter
        {
            public uint uiSlot;
            public uint uiCh;
            public uint uiAAFValue;
            public uint uiLPF;
            public tDevelop01ThirdLPFParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiAAFValue = 0;
                uiLPF = 0;
            }
        };	// D10
        #endregion D10: 101第3LPF用パラメータパラメータ構造体定義

        #region D08: チャネルゲイン書き換え
        /// <summary>
        /// D08 payload: slot and channel sent plus one, then uiGain.
        /// </summary>
        public struct tDevelopWriteChGainParameter
        {
            public uint uiSlot;
            public uint uiCh;
            public uint uiGain;
            public tDevelopWriteChGainParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiGain = 0;
            }
        };	// D08
        #endregion D08: チャネルゲイン書き換え

        #region D09 チャネルオフセット書き換え
        /// <summary>
        /// D09 payload: slot and channel sent plus one, then uiOffset.
        /// </summary>
        public struct tDevelopWriteChOffsetParameter
        {
            public uint uiSlot;
            public uint uiCh;
            public uint uiOffset;
            public tDevelopWriteChOffsetParameter(int a)
            {
                uiSlot = 0;
                uiCh = 0;
                uiOffset = 0;
            }
        };	// D09
        #endregion D09 チャネルオフセット書き換え

        #region O01 OS情報設定
        /// <summary>
        /// O01 payload, sent as year, month, day, hour, minute and second. Unlike uiStartYear in
        /// the recording struct, the default here is a four-digit year (1975).
        /// </summary>
        public struct tOSInfoSetDateParameter
        {
            public uint uiYear;
            public uint uiMonth;
            public uint uiDay;
            public uint uiHour;
            public uint uiMin;
            public uint uiSec;
            public tOSInfoSetDateParameter(int a)
            {
                uiYear = 1975;
                uiMonth = 1;
                uiDay = 1;
                uiHour = 0;
                uiMin = 0;
                uiSec = 0;
            }
        };
        #endregion O01 OS情報設定

        #region O02 OS情報設定
        /// <summary>
        /// O02 payload: stZoneName inserted as raw text, then the daylight-saving flag.
        /// </summary>
        public struct tOSInfoSetTimeZoneParameter
        {
            public string stZoneName;	// タイムゾーン名（ランタイム）
            public uint uiDaylightSaving;	// サマータイムの有効/無効
            public tOSInfoSetTimeZoneParameter(int a)
            {
                stZoneName = string.Empty;
                uiDaylightSaving = 0;	// 0:無効
            }
        };
        #endregion O02 OS情報設定

        #region O03 OS情報設定
        /// <summary>
        /// O03 payload: a single language code.
        /// </summary>
        public struct tOSInfoSetLanguageParameter
        {
            public uint uiLanguage;
            public tOSInfoSetLanguageParameter(int a)
            {
                uiLanguage = 0;
            }
        };
        #endregion O03 OS情報設定

        #region O04 OS情報設定
        /// <summary>
        /// O04 payload: brightness, then off time.
        /// </summary>
        public struct tOSInfoSetDisplayParameter
        {
            public uint uiBrightness;
            public uint uiOFFTime;
            public tOSInfoSetDisplayParameter(int a)
            {
                uiBrightness = 0;
                uiOFFTime = 0;
            }
        };
        #endregion O04 OS情報設定

        #region O05 OS情報設定
        /// <summary>
        /// O05 payload. Each address is one uint sent as a decimal number, and this class does not
        /// define the byte order inside it.
        /// </summary>
        public struct tOSInfoSetNetworkParameter
        {
            public uint uiEnableIPDHCP;
            public uint uiIPAddr;
            public uint uiSubnetMask;
            public uint uiDefaultGateway;
            public uint uiEnableDNSDHCP;
            public uint uiPriDNSAddr;
            public uint uiAltDNSAddr;
            public tOSInfoSetNetworkParameter(int a)
            {
                uiEnableIPDHCP = 0;
                uiIPAddr = 0;
                uiSubnetMask = 0;
                uiDefaultGateway = 0;
                uiEnableDNSDHCP = 0;
                uiPriDNSAddr = 0;
                uiAltDNSAddr = 0;
            }
        };
        #endregion O05 OS情報設定

        #region MainBoard情報構造体定義
        /// <summary>
        /// MngTermSystem payload: bWithOS, sent as 0 or 1.
        /// </summary>
        public struct tMngTermSystem
        {
            public bool bWithOS;
            public tMngTermSystem(int a)
            {
                bWithOS = false;
            }
        };
        #endregion MainBoard情報構造体定義

        #endregion パブリック構造データ

        #region 列挙体定義
        #region パネルキー順序定義
        /// <summary>
        /// Gives the order of the fields in the I06 reply and the indexes into
        /// tPanelKeyStatusAck.iStatus. Count (9) sizes that array, so adding a key before Count
        /// grows it.
        /// </summary>
        public enum enPanelKyeOrder
        {
            Power,		// パワーSW
            StrRec,		// REC·STARTキー
            StpRec,		// RECSTOPキー
            Trig,		// TRIGキー
            Prt,		// Printキー
            ThpLock,	// サーモロックキー
            PnlLock,	// パネルロックキー
            JogSwt,		// JOGスイッチ
            JogEng,		// ジョグエンコーダ
            Count,		// キーの数		
        };
        #endregion パネルキー順序定義

        #region SSD FPGAアップデート状態
        /// <summary>
        /// StatusCount equals 5, the number of states listed before it.
        /// </summary>
        public enum enFPGAUpdateStatus
        {
            Idle = 0,	// IDLE
            ReadingFile,// ファイル読み込み
            Flushing,	// データ格納
            Writing,	// 書き込み
            Verifying,	// 照合
            StatusCount, // 状態数
        }
        #endregion

        #region 演算モジュール施行時引数
        /// <summary>
        /// Positions of command arguments, with the allowed values in the trailing notes.
        /// NumberOfParameters is the count: 29 here (one active entry plus seven groups of four).
        /// </summary>
        private enum enProtoModuleCmd
        {
            ChActive,			//1	D0-1
            DataTypeCh1,		//1	D0-1
            DataTypeCh2,		//1	D0-1
            DataTypeCh3,		//1	D0-1
            DataTypeCh4,		//1	D0-1
            DCAmpCh1,			//-20~20%		D2
            DCAmpCh2,			//-20~20%		D2
            DCAmpCh3,			//-20~20%		D2
            DCAmpCh4,			//-20~20%		D2
            SAWStepCh1,			//1.0 - 100ms(1.0ms step)	D3
            SAWStepCh2,			//1.0 - 100ms(1.0ms step)	D3
            SAWStepCh3,			//1.0 - 100ms(1.0ms step)	D3
            SAWStepCh4,			//1.0 - 100ms(1.0ms step)	D3
            SAWAmpCh1,			//0.5 - 20.0 V(0.5を有効桁とする)	D4
            SAWAmpCh2,			//0.5 - 20.0 V(0.5を有効桁とする)	D4
            SAWAmpCh3,			//0.5 - 20.0 V(0.5を有効桁とする)	D4
            SAWAmpCh4,			//0.5 - 20.0 V(0.5を有効桁とする)	D4
            SAWMAXCh1,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D5
            SAWMAXCh2,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D5
            SAWMAXCh3,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D5
            SAWMAXCh4,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D5
            SAWMINCh1,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D6
            SAWMINCh2,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D6
            SAWMINCh3,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D6
            SAWMINCh4,			//[SAW_MIN  1.0 - SAW_MAX] V(1.0を有効桁とする)	D6
            SineStepCh1,		//3.00 - 12.00(0.01 step)	D7
            SineStepCh2,		//3.00 - 12.00(0.01 step)	D7
            SineStepCh3,		//3.00 - 12.00(0.01 step)	D7
            SineStepCh4,		//3.00 - 12.00(0.01 step)	D7
            NumberOfParameters, //データ引数の数	
        };
        #endregion 演算モジュール施行時引数

        #region RA30-101用記録モジュール施行時引数
        /// <summary>
        /// NumberOfParameters is 9: one active entry and four two-channel groups.
        /// </summary>
        private enum enRA30_101Cmd
        {
            ChActive,			//1	D0-1
            RangeCh1,			//20 or 5		D2
            RangeCh2,			//20 or 5		D2
            InputJoinCh1,		//1	D0-1
            InputJoinCh2,		//1	D0-1
            LowPassFilterCh1,	//1	D0-1
            LowPassFilterCh2,	//1	D0-1
            AAFilterCh1,		//1	D0-1	
            AAFilterCh2,		//1	D0-1	
            NumberOfParameters, //データ引数の数	
        };
        #endregion RA30-101用記録モジュール施行時引数

        #region RA30-102用記録モジュール施行時引数
        /// <summary>
        /// NumberOfParameters is 13: one active entry and three four-channel groups.
        /// </summary>
        private enum enRA30_102Cmd
        {
            ChActive,			//1	D0-1
            RangeCh1,			//20 or 5		D2
            RangeCh2,			//20 or 5		D2
            RangeCh3,			//20 or 5		D2
            RangeCh4,			//20 or 5		D2
            InputJoinCh1,		//1	D0-1
            InputJoinCh2,		//1	D0-1
            InputJoinCh3,		//1	D0-1
            InputJoinCh4,		//1	D0-1
            LowPassFilterCh1,	//1	D0-1
            LowPassFilterCh2,	//1	D0-1
            LowPassFilterCh3,	//1	D0-1
            LowPassFilterCh4,	//1	D0-1
            NumberOfParameters, //データ引数の数	
        };
        #endregion RA30-102用記録モジュール施行時引数

        #region RA30-103用記録モジュール施行時引数
        /// <summary>
        /// NumberOfParameters is 7: one active entry and three two-channel groups.
        /// </summary>
        private enum enRA30_103Cmd
        {
            ChActive,			//1	D0-1
            RangeCh1,			//20 or 5		D2
            RangeCh2,			//20 or 5		D2
            InputJoinCh1,		//1	D0-1
            InputJoinCh2,		//1	D0-1
            LowPassFilterCh1,	//1	D0-1
            LowPassFilterCh2,	//1	D0-1
            NumberOfParameters, //データ引数の数	
        };
        #endregion RA30-103用記録モジュール施行時引数

        #region RA30-105用記録モジュール施行時引数
        /// <summary>
        /// NumberOfParameters is 49: one active entry and three sixteen-channel groups.
        /// </summary>
        private enum enRA30_105Cmd
        {
            Active,					//1	D0-1
            InputDetectModeCh1,		//0-2	D1
            InputDetectModeCh2,		//0-2	D1
            InputDetectModeCh3,		//0-2	D1
            InputDetectModeCh4,		//0-2	D1
            InputDetectModeCh5,		//0-2	D1
            InputDetectModeCh6,		//0-2	D1
            InputDetectModeCh7,		//0-2	D1
            InputDetectModeCh8,		//0-2	D1
            InputDetectModeCh9,		//0-2	D1
            InputDetectModeCh10,	//0-2	D1
            InputDetectModeCh11,	//0-2	D1
            InputDetectModeCh12,	//0-2	D1
            InputDetectModeCh13,	//0-2	D1
            InputDetectModeCh14,	//0-2	D1
            InputDetectModeCh15,	//0-2	D1
            InputDetectModeCh16,	//0-2	D1
            VoltThCh1,				//0:0.5V 1:2.5V	D2
            VoltThCh2,				//0:0.5V 1:2.5V	D2
            VoltThCh3,				//0:0.5V 1:2.5V	D2
            VoltThCh4,				//0:0.5V 1:2.5V	D2
            VoltThCh5,				//0:0.5V 1:2.5V	D2
            VoltThCh6,				//0:0.5V 1:2.5V	D2
            VoltThCh7,				//0:0.5V 1:2.5V	D2
            VoltThCh8,				//0:0.5V 1:2.5V	D2
            VoltThCh9,				//0:0.5V 1:2.5V	D2
            VoltThCh10,				//0:0.5V 1:2.5V	D2
            VoltThCh11,				//0:0.5V 1:2.5V	D2
            VoltThCh12,				//0:0.5V 1:2.5V	D2
            VoltThCh13,				//0:0.5V 1:2.5V	D2
            VoltThCh14,				//0:0.5V 1:2.5V	D2
            VoltThCh15,				//0:0.5V 1:2.5V	D2
            VoltThCh16,				//0:0.5V 1:2.5V	D2
            OhmThCh1,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh2,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh3,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh4,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh5,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh6,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh7,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh8,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh9,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh10,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh11,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh12,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh13,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh14,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh15,				//0:1KOhm 1:1000KOhm	D3
            OhmThCh16,				//0:1KOhm 1:1000KOhm	D3
            NumberOfParameters, //データ引数の数
        };
        #endregion RA30-105用記録モジュール施行時引数

        #region RA30-106用記録モジュール施行時引数
        /// <summary>
        /// NumberOfParameters is 16: the active entry, the measure rate, and seven two-channel
        /// groups.
        /// </summary>
        private enum enRA30_106Cmd
        {
            Active,					//1	D0-1
            MeasureRate,			//0:200ms(5Hz) 1:100ms(10Hz)	D1
            ThermometerTypeCh1,		//0:熱電対 1:測温抵抗体	D2
            ThermometerTypeCh2,		//0:熱電対 1:測温抵抗体	D2
            TCRangeCh1,				//0:カテゴリ[中-溶融金属] 1:カテゴリ[低-貴金属] 2:カテゴリ[高-貴金属]	D3
            TCRangeCh2,				//0:カテゴリ[中-溶融金属] 1:カテゴリ[低-貴金属] 2:カテゴリ[高-貴金属]	D3
            TCSensorTypeCh1,		//0:B怐T怐K怐E怐J怐C怐R怐M怐X	D4
            TCSensorTypeCh2,		//0:B怐T怐K怐E怐J怐C怐R怐M怐X	D4
            TCRefJunctionCh1,		//0:側器内無*外部O固定 1:側器内有効 2:外部有効（仮想）	D5
            TCRefJunctionCh2,		//0:側器内無*外部O固定 1:側器内有効 2:外部有効（仮想）	D5
            BurnoutDetectCh1,		//0:無効 1:有効	D6
            BurnoutDetectCh2,		//0:無効 1:有効	D6
            RTDRangeCh1,			//0:カテゴリ[低-耐寒性o金] 1:カテゴリ[中-一般] 2:カテゴリ[高-耐熱性o金]	D7
            RTDRangeCh2,			//0:カテゴリ[低-耐寒性o金] 1:カテゴリ[中-一般] 2:カテゴリ[高-耐熱性o金]	D7
            RTDSensorTypeCh1,		//0:Pt100 1:JPt100	D8
            RTDSensorTypeCh2,		//0:Pt100 1:JPt100	D8
            NumberOfParameters, //データ引数の数
        };
        #endregion RA30-106用記録モジュール施行時引数

        #region RA30-113用記録モジュール施行時引数
        /// <summary>
        /// Same layout as enRA30_102Cmd, with NumberOfParameters 13.
        /// </summary>
        private enum enRA30_113Cmd
        {
            ChActive,			//1	D0-1
            RangeCh1,			//20 or 5		D2
            RangeCh2,			//20 or 5		D2
            RangeCh3,			//20 or 5		D2
            RangeCh4,			//20 or 5		D2
            InputJoinCh1,		//1	D0-1
            InputJoinCh2,		//1	D0-1
            InputJoinCh3,		//1	D0-1
            InputJoinCh4,		//1	D0-1
            LowPassFilterCh1,	//1	D0-1
            LowPassFilterCh2,	//1	D0-1
            LowPassFilterCh3,	//1	D0-1
            LowPassFilterCh4,	//1	D0-1
            NumberOfParameters, //データ引数の数	
        };
        #endregion RA30-113用記録モジュール施行時引数

        #region 記録パラメータ引数
        /// <summary>
        /// One entry per argument, D0 to D35 in the trailing notes, so NumberOfParameters is 36.
        /// </summary>
        private enum enRecordCmd
        {
            CommomRecordNumber, //1	D0-1
            CommomRecordTerm,	//1-600[s]	D1
            CommomRecordSampleCount,// 1	D2
            CommomRecordIntervalTerm,//1-100[s]	D3
            CommomRecordIntervalActive,//0-1	D4
            PrinterRecordActive,//0-3	D5
            PrinterFileSize,	//1-141[m]	D6
            PrinterSamplingCycleSel,//0-1	D7
            PrinterSamplingCycle,//1-100[ms]	D8
            PrinterSub1,		//0	D9
            StorageRecordActive,//0-1	D10
            StorageSamplingCycleSel,//0-1	D11
            StorageSamplingCycle,//1-100[ms]	D12
            StorageSub1,		//0	D13
            StorageFileSize,	//1-100[Mbyte]	D14
            StorageFileNumber,	//1	D15
            StorageDataType,	//0-2	D16
            MemoryRecordActive,	//0-3	D17
            MemorySamplingCycleSel,//0-1	D18
            MemorySamplingCycle,//1-100[ms]	D19
            MemorySub1,			//0	D20
            MemoryBlockNumber,	//1-4	D21
            MemoryBlockSamlpeSize,//2048-4194304	D22
            MemorySub2,			//	D23
            MemoryPreTriggerPosition,//0-100[%]	D24
            MemoryStorageSave,	//0-1	D25
            COMPortNumber,		//1-8	D26
            COMBaudRate,		//1-13	D27
            COMDataLength,		//0-1	D28
            COMParityBit,		//0-4	D29
            COMStopBit,			//0-2	D30
            COMFlowCtrl,		//0-2	D31
            MoniterSamplingCycleSel,//0-1	D32
            MoniterSamplingCycle,//1-100[ms]	D33
            MoniterSub1,		//0	D34
            MoniterDataType,	//0-2	D35
            NumberOfParameters, //データ引数の数
        };
        #endregion 記録パラメータ引数

        #region コマンドモード定義
        /// <summary>
        /// Sent by position through SetCmdParameters: CRLF 0, LF 1, CR 2.
        /// </summary>
        public enum enCmdDelimiter
        {
            CRLF,	// 制御コード:CR LF
            LF,		// 制御コード:LF
            CR,		// 制御コード:CR
            NumberOfDelimiter,
        }
        #endregion コマンドモード定義

        #region ファイル操作 ステータス
        /// <summary>
        /// Seven states numbered 0 to 6; StatusNumber is 7.
        /// </summary>
        public enum enFileCtrlStatus
        {
            Idle,			// アイドル中
            Preparing,		// 準備中
            Copying,		// ファイルコピー中
            Deleting,		// 削除中
            Triming,		// ディスクTRIM中
            Error,			// エラー中
            TaskTerm,		// タスク終了中
            StatusNumber,
        };
        #endregion ファイル操作 ステータス

        #region MainBoard通知 アップデート ステータス
        /// <summary>
        /// MngNotifyUpdateStatus sends this through Convert.ToInt32, so Idle is 0 and Extracting is
        /// 1.
        /// </summary>
        public enum enMngNotifyUpdateStatus
        {
            Idle,			// アイドル中
            Extracting,		// 展開中
            StatusNumber,
        }
        #endregion MainBoard通知 アップデート ステータス

        #region 通信I/F設定の詳細設定パラメータ定義
        #region ボーレート
        /// <summary>
        /// COMPortControl sends the position: Baud300 is 0, Baud9600 is 5, Baud460800 is 12, and
        /// NumberOfBaudRate is 13.
        /// </summary>
        public enum enCOMBaudRate
        {
            Baud300,
            Baud600,
            Baud1200,
            Baud2400,
            Baud4800,
            Baud9600,
            Baud14400,
            Baud19200,
            Baud38400,
            Baud57600,
            Baud115200,
            Baud230400,
            Baud460800,
            NumberOfBaudRate,
        };
        #endregion ボーレート

        #region データビット
        /// <summary>
        /// Sent by position: Bit7 is 0 and Bit8 is 1.
        /// </summary>
        public enum enCOMDataBit
        {
            Bit7,
            Bit8,
            enNumberDataBit,
        }
        #endregion データビット

        #region フロー制御
        /// <summary>
        /// Sent by position: None 0, XonXoff 1, HW 2.
        /// </summary>
        public enum enCOMFlowCtrl
        {
            None,
            XonXoff,
            HW,
            enNumberFlowCtrl,
        }
        #endregion フロー制御
        #endregion 通信I/F設定の詳細設定パラメータ定義

        #region D01アクション用定義
        /// <summary>
        /// GetRA3100Status's summary points here for reading its status integer: Launching is 0 and
        /// the values run up to Closing at 9, with Count at 10.
        /// </summary>
        public enum enRA3100Status
        {
            Launching,	// 起動中
            PreMonitor,	// プリモニタ中
            Monitoring,	// ﾓﾆﾀ中
            PostMonitor,// ポストモニタ中
            Suspending,	// トリガー待機中断中
            TringgerWaiting, // トリガー待機中
            PreRec,		// プリ記録中
            Recording,	// 記録中
            PostRec,	// ポスト記録中
            Closing,	// 終了中
            Count,	// 状態数
        }
        #endregion D01アクション用定義

        #region 通信IF種別定義
        /// <summary>
        /// Selects which branch of SendByteCmd runs; any other value makes every send return -1.
        /// </summary>
        public enum enRAChkCmdIFMethod
        {
            enRAChkCmdIFSocket,	// SOCKET通信
            enRAChkCmdIFCOM,		// COM通信
            enRAChkCmdIFNumberOfMethod,
        }
        #endregion 通信IF種別定義

        #region 較正ネットワークモジュール使用状態
        /// <summary>
        /// Channel selector for SetRA105Parameters. Individual sends uiCh+1, A, B and F send those
        /// letters, and ParamNumber makes the method return false without sending.
        /// </summary>
        public enum en105ChGroup
        {
            Individual,	// Ch1は0,  Ch2は1
            A,
            B,
            F,
            ParamNumber,
        }
        #endregion 較正ネットワークモジュール使用状態

        #region ログ書き込みモードの列挙体定義
        /// <summary>
        /// First argument of E11, sent by position: System 0, Rec 1, Error 2.
        /// </summary>
        public enum enWriteLogMode
        {
            System,			//	システム
            Rec,			//	記録
            Error,			//	エラー
            enNumberOfWriteLogMode,
        }
        #endregion ログ書き込みモードの列挙体定義

        /// <summary>
        /// OpenCOMPort casts this directly to System.IO.Ports.Parity, whose members None, Odd,
        /// Even, Mark and Space are numbered 0 to 4 in the same order.
        /// </summary>
        public enum enCOMParity
        {
            None,
            Odd,
            Even,
            Mark,
            Space,
        }

        /// <summary>
        /// Numbered None 0, One 1, Two 2, OnePointFive 3.
        /// </summary>
        public enum enCOMStopBits
        {
            None,
            One,
            Two,
            OnePointFive,
        }

        // ユーザーがODB側の設定メニュー
        public enum enCOMParityBit
        {
            None,
            Odd,
            Even,
            Mark,
            Space,
            enNumberOfParityBit,
        }

        /// <summary>
        /// Sent by position through E06: Bit1 0, Bit1p5 1, Bit2 2. This order differs from
        /// enCOMStopBits above, so the two enums cannot be cast into each other.
        /// </summary>
        public enum enCOMStopBit
        {
            Bit1,
            Bit1p5,
            Bit2,
            enNumberStopBit,
        }
        #endregion 列挙体定義

        #region 属性定義
        /// <summary>
        /// Set by Connect and reset to null by DisConnect; IsConnected and SendByteCmd test it for
        /// null before use. The field shares its name with its type, hence the full
        /// System.Net.Sockets names.
        /// </summary>
        private System.Net.Sockets.TcpClient TcpClient = null;	// TCP通信オブジェクト（ロジック層内で使用）
		/// <summary>
		/// Stream from TcpClient.GetStream(), created together with TcpClient in Connect;
		/// SendByteCmd reads and writes the socket only through it.
		/// </summary>
		private System.Net.Sockets.NetworkStream NetStream = null;// ネットワーク通信ストリーム（ロジック層内で使用）
		/// <summary>
		/// One value used for the socket read and write timeouts and for the serial ReadTimeout:
		/// 10000 ms, so a silent device blocks a call for up to 10 seconds before it fails.
		/// </summary>
		private int iSocketWaitTime = 10000; // ミリ秒 受信

        // 通信コマンド区切り文字
		private byte[] bCmdDelimiter = new byte[2];

        //キーペリフェラル
        private SerialPort SerialPort = new SerialPort();
        /// <summary>
        /// Filled once when the object is built; ports added afterwards do not appear in
        /// GetCOMPortNames until a new instance is made.
        /// </summary>
        private string[] stSerialPortName = System.IO.Ports.SerialPort.GetPortNames();
        /// <summary>
        /// Transport chosen by SetCmdIFMethods; starts as the socket.
        /// </summary>
        private enRAChkCmdIFMethod enRAChkCmdIF = enRAChkCmdIFMethod.enRAChkCmdIFSocket;	// デフォは、SOCKET通信
		#endregion

        /// <summary>
        /// Only sets the delimiter; no connection or port is opened here.
        /// </summary>
        public RAChkCmd()
		{
			// CR then LF. SendByteCmd appends these two bytes to each socket command and requires
			// every socket reply to end with them; the serial branch chooses SerialPort.NewLine
			// from this array's length and first byte.
			bCmdDelimiter[0] = 0x0d;					// デフォは制御コード：CR LF
			bCmdDelimiter[1] = 0x0a;
		}

        #region 通信IF関連サブプログラム

        #region 通信IF種別設定関数
        /// <summary>
        /// 通信I/F種別設定関数
        /// </summary>
        /// <param name="inenMethod"></param>
        public void SetCmdIFMethods(enRAChkCmdIFMethod inenMethod)
        {
            // Only switches which transport later sends use; it neither opens nor closes the
            // socket or the port.
            enRAChkCmdIF = inenMethod;
        }
        #endregion 通信IF種別設定関数

        #region COMポート名称取得
        /// <summary>
        /// COMポート名称取得
        /// </summary>
        /// <param name="inrefstNames"></param>
        /// <returns></returns>
        public int GetCOMPortNames(ref string[] inrefstNames)
        {
            // Always returns 0 and hands back the array reference captured at construction rather
            // than a copy, so changes the caller makes to its elements show in later calls.
            int ret = 0;
            inrefstNames = stSerialPortName;
            return ret;
        }
        #endregion COMポート名称取得

        #region COMポートオープン状態取得
        /// <summary>
        /// COMポートオープン状態取得
        /// </summary>
        /// <returns></returns>
        public bool IsCOMOpened()
        {
            return SerialPort.IsOpen;
        }
        #endregion COMポートオープン状態取得

        #region COMポートオープン
        /// <summary>
        /// COMポートオープン
        /// </summary>
        /// <param name="intCOMParameters"></param>
        /// <returns></returns>
        public int OpenCOMPort(tOpenCOM intCOMParameters)
        {
            // Returns 0 on success, and -1 when the port is already open or Open throws. The
            // settings are applied to the shared SerialPort before opening.
            int iRet = 0;

            // Refuses to reconfigure an open port; call CloseCOMPort first.
            if (IsCOMOpened())
            {
                return -1;	// 接続済みで失敗終了
            }

            // COMポートパラメータ設定
            SerialPort.PortName = intCOMParameters.stCOMName;
            SerialPort.BaudRate = intCOMParameters.iBaudRate;
            SerialPort.Parity = (Parity)intCOMParameters.enParity;
            SerialPort.DataBits = intCOMParameters.iDataBit;

            // COMポートオープン
            try
            {
                // enCOMStopBits lists its members in the same order as System.IO.Ports.StopBits.
                // A port has no "None" setting, so None (the saved default) opens with one bit.
                SerialPort.StopBits = (intCOMParameters.enStopBit == enCOMStopBits.None) ? StopBits.One : (StopBits)intCOMParameters.enStopBit;
                SerialPort.Open();
            }
            catch
            {
                iRet = -1;	// 接続エラー
            }

            return iRet;
        }
        #endregion COMポートオープン

        #region COMポートクローズ
        /// <summary>
        /// COMポートクローズ
        /// </summary>
        public void CloseCOMPort()
        {
            // Does nothing when the port is not open.
            if (IsCOMOpened())
            {
                SerialPort.Dispose();
                SerialPort.Close();
            }
        }
        #endregion COMポートクローズ

        #region コマンド処理
        /// <summary>
        /// コマンド送信
        /// </summary>
        /// <param name="inbTx"></param>
        /// <param name="inrefbRx"></param>
        /// <returns></returns>
        private int SendByteCmd(byte[] inbTx, ref byte[] inrefbRx)
        {
            // Returns the reply length without the delimiter on success and a negative value on
            // failure. inrefbRx receives the reply bytes, and its length caps how much can be
            // read. The socket branch frames by the CR LF it appends, the serial branch by
            // SerialPort.NewLine.
            int iRet = 0;
            int len = 0;

            if (enRAChkCmdIF == enRAChkCmdIFMethod.enRAChkCmdIFSocket)
            {
                // コマンドにデリミッタを付加
                byte[] bTx = new byte[inbTx.Length + bCmdDelimiter.Length];
                try
                {
                    Array.Copy(inbTx, bTx, inbTx.Length);
                    Array.Copy(bCmdDelimiter, 0, bTx, inbTx.Length, bCmdDelimiter.Length);
                }
                catch
                {
                    iRet = -1;
                }

                if (iRet < 0)
                {
                    return iRet;	// bTx領域確保失敗
                }

                #region デリミタを確認し、コマンド実行
                // Connect must have succeeded; otherwise the result is -1 and nothing is written.
                if ((TcpClient != null) && TcpClient.Connected)
                {
                    // The write timeout is set from iSocketWaitTime before each command.
                    NetStream.WriteTimeout = iSocketWaitTime;
                    if (NetStream.CanWrite)
                    {
                        // Bytes already waiting are read off before writing, repeating while a
                        // read fills the whole buffer, so the next read returns data that arrived
                        // after this command rather than an old reply.
                        if (NetStream.DataAvailable)
                        {
                            do
                            {
                                len = NetStream.Read(inrefbRx, 0, inrefbRx.GetLength(0));
                            } while (len == inrefbRx.GetLength(0));
                        }
                        NetStream.Write(bTx, 0, inbTx.Length + bCmdDelimiter.Length);
                        if (NetStream.CanRead)
                        {
                            // The read timeout is set just before the blocking read.
                            NetStream.ReadTimeout = iSocketWaitTime;
                            // Cleared so bytes left over from the drain above cannot be taken as
                            // part of this reply.
                            Array.Clear(inrefbRx, 0, inrefbRx.Length);
                            // A single Read collects the reply, up to the buffer length. On
                            // timeout the stream raises an IOException, which SendCharCmd and the
                            // other callers catch and turn into a failure.
                            len = NetStream.Read(inrefbRx, 0, inrefbRx.GetLength(0));
                            if (len <= 0)
                            {
                                return len;	// 受信数が０のときは読み込み失敗:通信相手が消えた場合など
                            }
                        }
                        else
                        {
                            iRet = -2;	// StreamReader使用不可
                        }
                    }
                    else
                    {
                        iRet = -1;	// streamWriter使用不可
                    }
                }
                else
                {
                    iRet = -1;	// 未接続
                }
                #endregion デリミタを確認し、コマンド実行

                #region 返信のデリミタの文字列チェック
                // Accepts the reply only if its last two bytes are the delimiter, and returns the
                // length without them: for "ACK I01,3" plus CR LF, len is 11 and the result is 9.
                if ((iRet >= 0) && (len > 0))
                {
                    int i;
                    for (i = 0; i < bCmdDelimiter.Length; i++)
                    {
                        if (inrefbRx[len - bCmdDelimiter.Length + i] != bCmdDelimiter[i])
                        {
                            return -1;
                        }
                    }
                    iRet = len - bCmdDelimiter.Length;
                }
                #endregion 返信のデリミタの文字列チェック
            }
            else if (enRAChkCmdIF == enRAChkCmdIFMethod.enRAChkCmdIFCOM)
            {
                // Requires OpenCOMPort to have opened the port; otherwise the result is -1.
                if (SerialPort.IsOpen)
                {
                    SerialPort.ReadTimeout = iSocketWaitTime;
                    // With the two-byte array set in the constructor this selects CR LF; a
                    // one-byte delimiter would select CR or LF from its value.
                    if (bCmdDelimiter.Length == 2)
                    {
                        SerialPort.NewLine = "\r\n";	// デフォは制御コード：CR LH
                    }
                    else
                    {
                        if (bCmdDelimiter[0] == 0x0d)
                        {
                            SerialPort.NewLine = "\r";	// 制御コード：CR
                        }
                        else
                        {
                            SerialPort.NewLine = "\n";	//　制御コード：LH
                        }
                    }

                    try
                    {
                        // Old input and unsent output are dropped so that ReadLine returns the
                        // reply to this command.
                        SerialPort.DiscardInBuffer();
                        SerialPort.DiscardOutBuffer();
                        string stWrite;
                        string stRead;
                        stWrite = SerialPort.NewLine;
                        // The command bytes are written as given, then NewLine is written as a
                        // string, so the serial framing matches the socket one.
                        SerialPort.Write(inbTx, 0, inbTx.Length);
                        SerialPort.Write(stWrite);
                        // ReadLine returns the text before NewLine, without it, and throws on
                        // timeout, which the catch below turns into -1.
                        stRead = SerialPort.ReadLine();
                        // Re-encoding as ASCII turns any character outside ASCII into '?', so only
                        // ASCII replies come through unchanged.
                        byte[] bRet = System.Text.Encoding.ASCII.GetBytes(stRead);
                        
                        // A reply longer than the caller's buffer is rejected as -1 rather than
                        // cut.
                        if (inrefbRx.Length < bRet.Length)
                        {
                            iRet = -1;
                        }
                        else
                        {
                            Buffer.BlockCopy(bRet, 0, inrefbRx,0, bRet.Length);

                            // Same meaning as the socket result: the payload length without the
                            // delimiter.
                            iRet = (int)(bRet.Length);
                        }
                    }
                    catch
                    {
                        iRet = -1;	// タイムアウトなど
                    }
                }
                else
                {
                    iRet = -1;
                }
            }
            else
            {
                iRet = -1;
            }

            return iRet;
        }

        /// <summary>
        /// コマンド送信(文字列コマンド)
        /// </summary>
        /// <param name="instTxCmd"></param>
        /// <param name="inrefstAck"></param>
        /// <returns></returns>
        private int SendCharCmd(string instTxCmd, ref string inrefstAck)
        {
            // Encodes the command, sends it through SendByteCmd with a 1024-byte reply buffer, and
            // decodes the reply. The caller's string is replaced only when at least one byte came
            // back, so callers start it as empty. Any exception, including a socket timeout,
            // becomes -1.
            int iRet = -1;
            byte[] bTx;
            byte[] bRx = new byte[1024];

            // 文字列コマンドをシフトJISでエンコードし返信用のバイト列説書
            try
            {
                // Shift_JIS keeps ASCII characters as one byte each and sends Japanese text in
                // paths or log messages as multi-byte sequences.
                bTx = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(instTxCmd);
                iRet = SendByteCmd(bTx, ref bRx);
            }
            catch
            {
                return -1;
            }

            // 受信データ数分のバイト列になってるbRxを文字列にデコード
            if (iRet > 0)
            {
                // Only the first iRet bytes are decoded; the delimiter is already excluded.
                inrefstAck = System.Text.Encoding.ASCII.GetString(bRx, 0, iRet);
            }

            return iRet;
        }

        /// <summary>
        /// コマンド送信(文字列コマンド、バイナリデータ)
        /// </summary>
        /// <param name="instTxCmd"></param>
        /// <param name="inrefstAck"></param>
        /// <returns></returns>
        private int SendApplyCalDataCmd(string instTxCmd, ref string inrefstAck, byte[] inbCalData)
        {
            // Builds the text header, a comma, then the raw calibration bytes, and sends them as
            // one frame. The 13-character header "D02 1,1,6,5,8" becomes 14 bytes with the comma,
            // followed by 8 data bytes: 22 bytes in all before the delimiter.
            int iRet = 0;
            byte[] bTx, bTxCmd;
            byte[] bRx = new byte[1024];

            // 文字列コマンドをシフトJISでエンコードし返信用のバイト列説書
            try
            {
                instTxCmd += ",";
                bTxCmd = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(instTxCmd);
                bTx = new byte[bTxCmd.Length + inbCalData.Length];

                // 文字列と校正データをコピー
                Array.Copy(bTxCmd, bTx, bTxCmd.Length);
                // Binary bytes are copied after the comma unchanged and without a length prefix;
                // the uiSize field in the header states their count.
                Array.Copy(inbCalData, 0, bTx, bTxCmd.Length, inbCalData.Length);
                iRet = SendByteCmd(bTx, ref bRx);
            }
            catch
            {
                return -1;
            }

            // 受信データ数分のバイト列になってるbRxを文字列にデコード
            if (iRet > 0)
            {
                inrefstAck = System.Text.Encoding.ASCII.GetString(bRx, 0, iRet);
            }

            return iRet;
        }
        
        /// <summary>
        /// 接続を行います。
        /// 戻り値
        ///		成功	true		
        ///		失敗	false		エラー文字列を参照引数に返します
        /// </summary>
        /// <param name="instIPAddress">IPアドレス</param>
        /// <param name="instPort">ポート</param>
        /// <param name="inrefstErrorMes">エラー文字列</param>
        /// <returns></returns>
        public bool Connect(string instIPAddress, string instPort, ref string inrefstErrorMes)
        {
            // Returns true once TcpClient has connected and the stream is open. Any exception from
            // the ping, the port parsing or the connect is caught, and its text is returned in
            // inrefstErrorMes.
            bool bRet = true;
            try
            {
                // Pings non-loopback addresses first with a 20000 ms timeout. The reply status is
                // not read, so only an exception from Ping stops the connection attempt.
                if (instIPAddress != "127.0.0.1")
                {
                    Ping p = new Ping();
                    p.Send(instIPAddress, 20000);
                }
                // int.Parse throws on a non-numeric port string, which lands in the catch; the
                // TcpClient constructor connects before returning.
                TcpClient = new System.Net.Sockets.TcpClient(instIPAddress, int.Parse(instPort));
                NetStream = TcpClient.GetStream();
            }
            catch (System.Exception e)
            {
                inrefstErrorMes = e.ToString();
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// 接続を解除します。
        /// 戻り値
        ///		無し
        /// </summary>
        public void DisConnect()
        {
            // Closes the stream before its client; setting TcpClient to null makes IsConnected and
            // SendByteCmd treat the object as disconnected.
            if (NetStream != null)
            {
                NetStream.Close();
            }
            if (TcpClient != null)
            {
                TcpClient.Close();
            }
            TcpClient = null;
        }

        /// <summary>
        /// ソケットの接続状態を返す関数
        /// </summary>
        /// <returns></returns>
        public bool IsConnected()
        {
            // TcpClient.Connected reports the state as of the last socket operation, so a peer
            // that has gone away can still show as connected until a send or a read fails.
            if ((TcpClient == null) || (TcpClient.Connected == false))
            {
                return false;
            }
            return true;
        }

        #endregion コマンド処理

        #endregion 通信IF関連サブプログラム

        #region 基本パラメータ関連サブプログラム

        #region 記録基本パラメータ関連サブプログラム
        /// <summary>
		/// 記録パラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRecordCommonParameters(tRecordCommonParameters intParameters)
		{
			// true only means the send did not fail; a NAK reply is shown in a message box but
			// still returns true. The Set methods below that start with bRet true follow the same
			// pattern.
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S01";

			// With the constructor defaults this sends "S01
			// 0,0,0,0,0,0,0,19,1,1,0,0,0,0,0,0,0,0,0": 19 fields, with each bool written as 0 or 1
			// by Convert.ToInt32.
			stSndCmd =	stCmd + " " + 
						intParameters.uiRecordPreSet.ToString() + "," + 
						intParameters.uiNumberOfRecode.ToString() + "," +	
						System.Convert.ToInt32(intParameters.bMaximumRecordMode).ToString() + "," +	
						intParameters.ulRecodeTimeUsec.ToString() + "," +	
						intParameters.uiRecordSampleCount.ToString() + "," +
						intParameters.uiIntervalTime.ToString() + "," +	
						System.Convert.ToInt32(intParameters.bEnableStartupRecording).ToString()+ "," +	
						intParameters.uiStartYear.ToString() + "," +	
						intParameters.uiStartMonth.ToString() + "," + 
						intParameters.uiStartDay.ToString() + "," +	
						intParameters.uiStartHour.ToString() + "," +	
						intParameters.uiStartMin.ToString() + "," +	
						intParameters.uiStartSec.ToString()+ "," + 
						System.Convert.ToInt32(intParameters.bCustomFunctionStartTrig).ToString()+ "," + 
						System.Convert.ToInt32(intParameters.bCustomFunctionStopTrig).ToString() + "," + 
						System.Convert.ToInt32(intParameters.bCustomFunctionRepeatRecord).ToString() + "," + 
						System.Convert.ToInt32(intParameters.bCustomFunctionInterval).ToString() + "," + 
						System.Convert.ToInt32(intParameters.bCustomFunctionStartTime).ToString() + "," + 
						System.Convert.ToInt32(intParameters.bCustomFunctionWindowRecord).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				// Any occurrence of "NAK " in the reply text counts as a rejection.
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 記録基本パラメータ関連サブプログラム

		#region メモリレコード関連サブプログラム
		/// <summary>
		/// メモリレコードパラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetMemRecParameters(tMemRecParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S02";

			// Ten fields in declaration order; with the constructor defaults the last two are the
			// numeric CSV mode and 100.
			stSndCmd =	stCmd + " " + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiSamplingTime.ToString() + "," +	
						intParameters.ulUserSamplingTime.ToString() + "," +	
						intParameters.uiBlockNum.ToString() + "," +	
						intParameters.ulSampleSize.ToString() + "," +
						intParameters.uiPreTriggerPosition.ToString() + "," +	
						intParameters.uiSSDSave.ToString()+ "," + 
						intParameters.uiTriggerSync.ToString()+ "," + 
						((uint)intParameters.enCSVOutput).ToString() + "," + 
						intParameters.uiCSVOutputRange.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion メモリレコード関連サブプログラム

		#region SSDレコード関連サブプログラム
		/// <summary>
		/// SSDレコードパラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetSSDRecParameters(tSSDRecParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S03";

			// Four fields: active, sampling selector, user sampling value, data type.
			stSndCmd =	stCmd + " " + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiSamplingTime.ToString() + "," +	
						intParameters.ulUserSamplingTime.ToString() + "," +	
						intParameters.uiDataType.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion SSDレコード関連サブプログラム

		#region プリンタレコード関連サブプログラム
		/// <summary>
		/// プリンタレコードパラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetPrtRecParameters(tPrtRecParameter intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S04";

			// Eight fields, ending with uiAnySpeedValue and the numeric enAnySpeedUnit.
			stSndCmd =	stCmd + " " + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiSamplingTime.ToString() + "," +	
						intParameters.ulUserSamplingTime.ToString() + "," +	
						intParameters.uiPrintActive.ToString() + "," +
						intParameters.uiSheetNumber.ToString() + "," +	
						intParameters.uiAnySpeedActive.ToString() + "," + 
						intParameters.uiAnySpeedValue.ToString()+ "," + 
						((uint)intParameters.enAnySpeedUnit).ToString();
						

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion プリンタレコード関連サブプログラム

		#region トリガ認証パラメータ関連サブプログラム
		/// <summary>
		/// トリガスイッチ認証パラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetTriggerSwitchMode(tTriggerSwitchModeParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";

			// Convert.ToInt16 on the enum yields its underlying number, so the command carries a
			// single integer.
			stSndCmd = "S20" + " " + Convert.ToInt16(intParameters.enTriggerSwitchMode).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion トリガ認証パラメータ関連サブプログラム

		#region 波形レコーダートリガ関連パラメータ関連サブプログラム

		#region アナログトリガ開始のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// アナログトリガ開始のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetAnalogStartTriggerParameters(tAnalogStartTriggerParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S21";

			// Slot and channel go out one-based; for example, usSlot 0 and usChannel 2 become
			// "1,3". The ushort plus 1 is computed as int, so 65535 would be sent as 65536 rather
			// than wrapping.
			stSndCmd = stCmd + " " + 
						Convert.ToInt16(intParameters.bActive).ToString() + "," + 
						(intParameters.usSlot+1).ToString() + "," + 
						(intParameters.usChannel+1).ToString() + "," + 
						intParameters.iUpperThreshould.ToString() + "," +
						intParameters.iLowerThreshould.ToString() + "," +
						((ushort)intParameters.enTriggerType).ToString() + "," +
						intParameters.ulFilterTime.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion アナログトリガ開始のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region ロジックトリガ開始のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// ロジックトリガ開始のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetLogicStartTriggerParameters(tLogicStartTriggerParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S22";

			// Same slot and channel conversion as S21; bLogicCh and bBitPattern are written as
			// decimals, so a pattern of 0x05 appears as "5".
			stSndCmd = stCmd + " " + 
						Convert.ToInt16(intParameters.bActive).ToString() + "," + 
						(intParameters.usSlot+1).ToString()+ "," +
						(intParameters.usChannel+1).ToString()+ "," +
						intParameters.bLogicCh.ToString() + "," +
						intParameters.bBitPattern.ToString() + "," +
						((ushort)intParameters.enLogicMode).ToString() + "," +
						intParameters.ulFilterTime.ToString();
			
			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion ロジックトリガ開始のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region アナログトリガ終了のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// アナログトリガ終了のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetAnalogStopTriggerParameters(tAnalogStopTriggerParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S54";

			// S54 carries the same seven fields as S21, in the same order.
			stSndCmd = stCmd + " " + 
						Convert.ToInt16(intParameters.bActive).ToString() + "," + 
						(intParameters.usSlot+1).ToString()+ "," +
						(intParameters.usChannel+1).ToString()+ "," +
						intParameters.iUpperThreshould.ToString() + "," +
						intParameters.iLowerThreshould.ToString() + "," +
						((ushort)intParameters.enTriggerType).ToString() + "," +
						intParameters.ulFilterTime.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion アナログトリガ終了のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region ロジックトリガ終了のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// ロジックトリガ終了のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetLogicStopTriggerParameters(tLogicStopTriggerParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S55";

			// S55 carries the same seven fields as S22.
			stSndCmd = stCmd + " " + 
						Convert.ToInt16(intParameters.bActive).ToString() + "," + 
						(intParameters.usSlot+1).ToString()+ "," +
						(intParameters.usChannel+1).ToString()+ "," +
						intParameters.bLogicCh.ToString() + "," +
						intParameters.bBitPattern.ToString() + "," +
						((ushort)intParameters.enLogicMode).ToString() + "," +
						intParameters.ulFilterTime.ToString();
			
			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion ロジックトリガ終了のトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region アナログメモリトリガのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// アナログメモリトリガのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetAnalogMemoryTriggerParameters(tAnalogMemoryTriggerParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S24";

			// usTriggerCh leads and is sent one-based, so memory trigger 0 appears as 1; the
			// active flag follows as 0 or 1.
			stSndCmd = stCmd + " " +
						(intParameters.usTriggerCh+1).ToString() + "," +
						Convert.ToInt16(intParameters.bTriggerChActive).ToString() + "," + 
						(intParameters.usSlot+1).ToString()+ "," +
						(intParameters.usChannel+1).ToString()+ "," +
						intParameters.iUpperThreshould.ToString() + "," +
						intParameters.iLowerThreshould.ToString() + "," +
						((ushort)intParameters.enTriggerType).ToString() + "," +
						intParameters.ulFilterTime.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion アナログメモリトリガのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region ロジックメモリトリガのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// ロジックメモリトリガのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetLogicMemoryTriggerParameters(tLogicMemoryTriggerParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "S25";

			// Like S24 but with the logic fields; the active flag goes through Convert.ToUInt16,
			// which also gives 0 or 1.
			stSndCmd = stCmd + " " + 
						(intParameters.usTriggerCh+1).ToString() + "," +
						Convert.ToUInt16(intParameters.bTriggerChActive).ToString() + "," + 
						(intParameters.usSlot+1).ToString()+ "," +
						(intParameters.usChannel+1).ToString()+ "," +
						intParameters.bLogicCh.ToString() + "," +
						intParameters.bBitPattern.ToString() + "," +
						((ushort)intParameters.enLogicMode).ToString() + "," +
						intParameters.ulFilterTime.ToString();
			
			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion ロジックメモリトリガのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region メモリトリガ動作モードのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		/// <summary>
		/// メモリトリガ動作モードのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラムを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetMemoryTriggerModeParameters(tMemoryTriggerModeParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			// One numeric field: the enum value cast to uint.
			stSndCmd = "S26" + " " + ((uint)intParameters.enLogicMode).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion メモリトリガ動作モードのトリガ設定ベトリガパラメータ関連サブプログ関連パラメータ関連サブプログラムラム
		#endregion 波形レコーダートリガ関連パラメータ関連サブプログ関連パラメータ関連サブプログラム

		#region キー操作制限パラメータ関連サブプログ関連パラメータ関連サブプログラム
		/// <summary>
		/// 操作制限モードを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetControlModeParameters(tControlModeParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			// One numeric field for S48, the control mode as uint.
			stSndCmd = "S48" + " " + ((uint)intParameters.enControlMode).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion キー操作制限パラメータ関連サブプログ関連パラメータ関連サブプログラムラム

		#region TRIGキーの動作設定パラメータ関連サブプログ関連パラメータ関連サブプログラム
		/// <summary>
		/// TRIGキーの動作設定を設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetTRIGKeyAssignmentParameters(tTRIGKeyAssignmentParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";

			// One numeric field for S49, the key assignment as uint.
			stSndCmd = "S49" + " " + ((uint)intParameters.enTRIGKeyAssignment).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion TRIGキーの動作設定パラメータ関連サブプログ関連パラメータ関連サブプログラム

		#region メモリーレコーダ データ自動削除パラメータ関連サブプログ関連パラメータ関連サブプログラム
		/// <summary>
		/// メモリーレコーダ データ自動削除パラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetAutoDeleteParameters(tAutoDeleteParameters intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";

			// uiActive is sent unchanged; nothing here limits it to 0 or 1.
			stSndCmd = "S53" + " " + intParameters.uiActive.ToString() ;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion メモリーレコーダ自動削除パラメータ関連サブプログ関連パラメータ関連サブプログラム

		#endregion 基本パラメータ関連サブプログラム

		#region パラメータ関連サブプログラム
		#region Proto_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// ProtoElementパラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetProtoModuleParameters(tProtoModuleParameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			// Same true/NAK handling as the other setters; the selectors below decide which slot
			// and channel receive the settings.
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M99";

			// F is sent in place of a number to address every slot (or channel); it stays when the
			// matching all-flag is true.
			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// For example, uiSlot 2 and uiCh 0 with neither all-flag set make the command start
			// "M99 3,1,"; with inbSetAllModule true it starts "M99 F,1,".
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiMID.ToString() + "," + 
						intParameters.uiActive.ToString() + "," +
						intParameters.uiDataType.ToString() + "," +	
						intParameters.uiDCAmp.ToString() + "," +	
						intParameters.uiSAWRefreshStep.ToString() + "," +	
						intParameters.uiSAWStepValue.ToString() + "," +	
						intParameters.iSAWMax.ToString() + "," +
						intParameters.iSAWMin.ToString() + "," +
						intParameters.uiSinRefreshStep.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion Proto_記録モジュールパラメータ関連サブプログラム

		#region 101_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA101パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA101Parameters(tRA101Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M01";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Seven fields: slot, channel, then active, range, input join, LPF and uiAFF.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +	
						intParameters.uiLPF.ToString() + "," +	
						intParameters.uiAFF.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 101_記録モジュールパラメータ関連サブプログラム

		#region RA30-102用記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA102パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA102Parameters(tRA102Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M02";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Six fields: slot, channel, active, range, input join, LPF.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +	
						intParameters.uiLPF.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion RA30-102用記録モジュールパラメータ関連サブプログラム

		#region 103_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA103パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA103Parameters(tRA103Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M03";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Same six-field layout as M02, under the code M03.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +	
						intParameters.uiLPF.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 103_記録モジュールパラメータ関連サブプログラム

		#region 104_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-104パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA104Parameters(tRA104Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M04";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Ten fields; dRFine is written by double.ToString(), which uses the current culture.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRange.ToString() + "," +
						intParameters.uiInput.ToString() + "," +	
						intParameters.uiLPF.ToString() + "," +	
						intParameters.uiCal.ToString() + "," +	
						intParameters.uiCalValue.ToString() + "," +	
						intParameters.dRFine.ToString() + "," +
						intParameters.uiBV.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 104_記録モジュールパラメータ関連サブプログラム

		#region ファクトリモード_104_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// D14:ファクトリモード RA30-104パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA104DevelopParameters(tRA104DevelopParameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D14";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Ten fields; iCalValue may carry a minus sign.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRange.ToString() + "," +
						intParameters.uiFilter.ToString() + "," +	
						intParameters.uiSigSel.ToString() + "," +	
						intParameters.uiRLOn.ToString() + "," +	
						intParameters.iCalValue.ToString() + "," +	
						intParameters.uiCB.ToString() + "," +
						intParameters.uiRFine.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion ファクトリモード_104_記録モジュールパラメータ関連サブプログラム

		#region 105_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-105パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA105Parameters(tRA105Parameter intParameters, bool inbSetAllModule, en105ChGroup inenChGropu)
		{
			// Unlike the other module setters, the channel selector comes from en105ChGroup rather
			// than a bool.
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M05";

			string stSlotSelect = "F";
			string stChSelect = "F";

			// Slot選択
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}

			// Ch選択
			if(inenChGropu == en105ChGroup.Individual)
			{
				// Individual: the zero-based uiCh is sent plus one.
				stChSelect = (intParameters.uiCh+1).ToString();
			}
			else if(inenChGropu == en105ChGroup.A)
			{
				// The A, B and F groups put their letter in the channel field instead of a number.
				stChSelect = "A";
			}
			else if(inenChGropu == en105ChGroup.B)
			{
				stChSelect = "B";
			}
			else if(inenChGropu == en105ChGroup.F)
			{
				stChSelect = "F";
			}
			else
			{
				// ParamNumber, or any value outside the enum, returns false before anything is
				// sent.
				return false;
			}

			// Six fields: slot, channel number or group letter, active, detect input, detect
			// voltage, uiDetectConect.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiDetectInput.ToString() + "," +
						intParameters.uiDetectVolt.ToString() + "," +	
						intParameters.uiDetectConect.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 105_記録モジュールパラメータ関連サブプログラム

		#region 106_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-106パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA106Parameters(tRA106Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M06";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Eleven fields in declaration order after the command code.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRefreshRate.ToString() + "," +
						intParameters.uiTempSensor.ToString() + "," +	
						intParameters.uiTCRange.ToString() + "," +	
						intParameters.uiTCSensor.ToString() + "," +	
						intParameters.uiTCRefJunction.ToString() + "," +	
						intParameters.uiBurnout.ToString() + "," +
						intParameters.uiRTDRange.ToString() + "," +
						intParameters.uiRTDSensor.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 106_記録モジュールパラメータ関連サブプログラム

		#region 107_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-107パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA107Parameters(tRA107Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M07";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Seven fields: slot, channel, active, range, input join, LPF, measurement mode.
			stSndCmd =  stCmd + " " +
						stSlotSelect + ","  +
						stChSelect + "," +
						intParameters.uiActive.ToString() + "," +
						intParameters.uiRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +
						intParameters.uiLPF.ToString() + "," +
						intParameters.uiMeasMode.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 107_記録モジュールパラメータ関連サブプログラム

		#region ファクトリモード_107_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// D15:ファクトリモード RA30-107パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA107DevelopParameters(tRA107DevelopParameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D15";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Eight fields: slot, channel, then six values.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiInputRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +	
						intParameters.uiFilter.ToString() + "," +	
						intParameters.uiMeasMode.ToString() + "," +	
						intParameters.uiResponse.ToString();
						

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion ファクトリモード_107_記録モジュールパラメータ関連サブプログラム

		#region 108_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-108パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA108Parameters(tRA108Parameter intParameters, bool inbSetAllModule)
		{
			// The channel is always sent individually here, and its number decides which nested
			// settings go out.
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M08";

			string stSlotSelect = "F";
			string stChSelect = "F";

			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			// Always one-based; M08 has no all-channels option.
			stChSelect = (intParameters.uiCh+1).ToString();

			// iRPM1,2のみ
			if((intParameters.uiCh == 0) || (intParameters.uiCh == 1))
			{
				// Channels 0 and 1 send the measurement group: eleven fields in all, with dP11
				// last via double.ToString().
				stSndCmd =	stCmd + " " + 
							stSlotSelect + "," + 
							stChSelect + "," + 
							intParameters.uiActive.ToString() + "," + 
							intParameters.tMeasParameter.uiRange.ToString() + "," +
							intParameters.tMeasParameter.uiMeasMode.ToString() + "," +	
							intParameters.tMeasParameter.uiChattering.ToString() + "," +	
							intParameters.tMeasParameter.uiP7.ToString() + "," +	
							intParameters.tMeasParameter.uiP8.ToString() + "," +	
							intParameters.tMeasParameter.uiP9.ToString() + "," +
							intParameters.tMeasParameter.uiP10.ToString() + "," +
							intParameters.tMeasParameter.dP11.ToString();
			}
			else // Ｃｈ１、２以外
			{
				// Other channels send the analog group, eight fields; for example, uiCh 2 gives
				// "M08 <slot>,3,<active>," followed by range, join, LPF, threshold and hysteresis.
				stSndCmd =	stCmd + " " + 
							stSlotSelect + "," + 
							stChSelect + "," + 
							intParameters.uiActive.ToString() + "," + 
							intParameters.tADParameter.uiADRange.ToString() + "," +
							intParameters.tADParameter.uiADInputJoin.ToString() + "," +	
							intParameters.tADParameter.uiADLPF.ToString() + "," +	
							intParameters.tADParameter.iADThreshold.ToString() + "," +	
							intParameters.tADParameter.uiADHysteresis.ToString();
			}

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 108_記録モジュールパラメータ関連サブプログラム

		#region ファクトリモード_108_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// D16:ファクトリモード RA30-108パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA108DevelopParameters(tRA108DevelopParameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D16";

			string stSlotSelect = "F";
			string stChSelect = "F";

			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Thirty-two fields: slot, channel, then the 30 values in declaration order; the blank
			// lines only group the source.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," +

						intParameters.uiActive1.ToString() + "," +
						intParameters.uiActive2.ToString() + "," +

						intParameters.uiInputRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +
						intParameters.uiFilter.ToString() + "," +
						intParameters.uiChattering.ToString() + "," +

						intParameters.uiPeriodRange.ToString() + "," +
						intParameters.uiFreqRange.ToString() + "," +
						intParameters.uiRotateRange.ToString() + "," +
						intParameters.uiPulseWidthRange.ToString() + "," +
						intParameters.uiDutyRange.ToString() + "," +
						intParameters.uiPowerFreqRange.ToString() + "," +
						intParameters.uiFreqDeviationRange.ToString() + "," +
						intParameters.uiPulseIntegrationRange.ToString() + "," +

						intParameters.uiRotateN.ToString() + "," +
						intParameters.uiPulsePolarity.ToString() + "," +
						intParameters.uiDutyPolarity.ToString() + "," +
						intParameters.uiPulseCountMeasEdge.ToString() + "," +
						intParameters.uiPulseIntegrationMeasEdge.ToString() + "," +
						intParameters.uiPulseCountRestart.ToString() + "," +

						intParameters.uiSmoothing.ToString() + "," +
						intParameters.uiSmoothingCount.ToString() + "," +
						intParameters.uiPulseAve.ToString() + "," +
						intParameters.uiPulseAveCycle.ToString() + "," +

						intParameters.uiThreshold.ToString() + "," +
						intParameters.uiHysteresis.ToString() + "," +

						intParameters.uiMeasMode1.ToString() + "," +
						intParameters.uiMeasMode2.ToString() + "," +
						intParameters.uiGateTime.ToString() + "," +
						intParameters.uiCenterFreq.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion ファクトリモード_108_記録モジュールパラメータ関連サブプログラム

		#region 109_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-109パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA109Parameters(tRA109Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M09";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Eleven fields; dSensitivity is written via double.ToString().
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiRange.ToString() + "," +
						intParameters.uiMeasMode.ToString() + "," +	
						intParameters.uiLPF.ToString() + "," +	
						intParameters.uiAAF.ToString() + "," +	
						intParameters.uiSensor.ToString() + "," +	
						intParameters.uiChargeConverter.ToString() + "," +
						intParameters.dSensitivity.ToString() + "," +
						intParameters.uiCalculationMode.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion 109_記録モジュールパラメータ関連サブプログラム

		#region ファクトリモード_109_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// D17:ファクトリモード RA30-109パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA109DevelopParameters(tRA109DevelopParameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D17";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Fifteen fields: slot, channel, then thirteen values.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						stChSelect + "," + 
						intParameters.uiActive.ToString() + "," + 
						intParameters.uiInputRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +	
						intParameters.uiLPF.ToString() + "," +	
						intParameters.uiAAF.ToString() + "," +	
						intParameters.uiMeasMode.ToString() + "," +
						intParameters.uiInputSelect.ToString() + "," +	
						intParameters.uiSensitivity.ToString() + "," +
						intParameters.uiChargeConverter.ToString() + "," +
						intParameters.uiInversion.ToString() + "," +
						intParameters.uiMeasFunction.ToString() + "," +
						intParameters.uiTEDSRead.ToString() + "," +
						intParameters.uiCurrentSrc.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}
			return bRet;
		}
		#endregion ファクトリモード_109_記録モジュールパラメータ関連サブプログラム
		#region 112_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-112パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA112Parameters(tRA112Parameter intParameters)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M12";

			string stSlotSelect = "F";
			// The slot is always sent as a number; the F assigned above is overwritten, so M12
			// cannot address all slots.
			stSlotSelect = (intParameters.uiSlot+1).ToString();

			// Eight fields in the order noted on tRA112Parameter, not the declaration order.
			stSndCmd =	stCmd + " " + 
						stSlotSelect + "," + 
						intParameters.uiFilter.ToString() + "," +
						intParameters.uiTRIG_Ext1.ToString() + "," +	
						intParameters.uiTriggerInOut.ToString() + "," +	
						intParameters.uiExt1Pattern.ToString() + "," +	
						intParameters.uiOSC_Ext2.ToString() + "," +	
						intParameters.uiACStrClk.ToString() + "," +
						intParameters.uiExt2Pattern.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 112_記録モジュールパラメータ関連サブプログラム

		#region 113_記録モジュールパラメータ関連サブプログラム
		/// <summary>
		/// RA30-113パラメータ設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetRA113Parameters(tRA113Parameter intParameters, bool inbSetAllModule, bool inbSetAllCh)
		{
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M13";

			string stSlotSelect = "F";
			string stChSelect = "F";
			if(!inbSetAllModule)
			{
				stSlotSelect = (intParameters.uiSlot+1).ToString();
			}
			if(!inbSetAllCh)
			{
				stChSelect = (intParameters.uiCh+1).ToString();
			}

			// Six fields, the same layout as M02.
			stSndCmd =  stCmd + " " +
						stSlotSelect + ","  +
						stChSelect + "," +
						intParameters.uiActive.ToString() + "," +
						intParameters.uiRange.ToString() + "," +
						intParameters.uiInputJoin.ToString() + "," +
						intParameters.uiLPF.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) < 0)
			{
				bRet = false;
			}
			else
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
			}

			return bRet;
		}
		#endregion 113_記録モジュールパラメータ関連サブプログラム

		#endregion パラメータ関連サブプログラム

		#region ファクトリモード処理
		/// <summary>
		/// Sends D19 and, only if D19 got a reply without NAK, D25 with the same flag. The return
		/// value is settled by D19: a NAK or send failure on D25 shows or skips a message box but
		/// leaves the result true.
		/// </summary>
		public bool SetProductionTestMode(bool inbActive)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			
			stSndCmd = "D19" + " " + (inbActive ? 1:0).ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			if(bRet)
			{
				stSndCmd = "";
				stRcvCmd = "";
				stSndCmd = "D25" + " " + (inbActive ? 1:0).ToString();
				if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
				{
					if(stRcvCmd.Contains("NAK "))
					{
						System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
					}
					else
					{
						bRet = true;
					}
				}
			}

			return bRet;
		}
		#endregion ファクトリモード処理

		#region 状態取得処理
		/// <summary>
		/// ユーザIDの取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool GetUserID(ref int inrefiUserID)
		{
			// Returns true only for a reply containing "ACK I01," whose text after the first comma
			// parses as an int; "ACK I01,42" yields 42. A parse failure sets -1 and returns false;
			// a NAK shows a message box, leaves the value untouched and returns false.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I01";
			string stUserID = "";
			int iIndex = 0;
			
			stSndCmd = stCmd + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// UserIDを取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stUserID = stRcvCmd.Substring(iIndex);
						try
						{
							inrefiUserID = System.Int32.Parse(stUserID);
							bRet = true;
						}
						catch
						{
							inrefiUserID = -1;
						}
					}
				}
			}

			return bRet;
		}

		// FPGAアップデート
		/// <summary>
		/// FPGAアップデート状態の取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// 
		///	引数	iniSlot
		///			-1 else Slot開始0
		/// </summary>
		/// <returns></returns>
		public bool GetFPGAUpdateStatus(ref int inrefiStatus, int iniSlot)
		{
			// iniSlot -1 passes through as -1, while 0 and above become one-based, so slot 0 sends
			// "I02 1". The status is the integer after the first comma of the "ACK I02," reply, or
			// -1 when it does not parse.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I02";
			string stStatus = "";
			int iIndex = 0;
			
			if(iniSlot >= 0)
			{
				iniSlot++;
			}
			stSndCmd = stCmd + " " + iniSlot.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// 状態を取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stStatus = stRcvCmd.Substring(iIndex);
						try
						{
							inrefiStatus = System.Int32.Parse(stStatus);
							bRet = true;
						}
						catch
						{
							inrefiStatus = -1;
						}
					}
				}
			}
			return bRet;
		}

		// MainBoard情報取得
		/// <summary>
		/// MainBoard情報の取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool GetMainBoardInformation(ref uint inrefuiInformation)
		{
			// Same parsing as GetUserID but as UInt32; a value that does not parse, including a
			// negative one, gives 0 and false.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I03";
			string stInfo = "";
			int iIndex = 0;
			
			stSndCmd = stCmd + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// MainBoard情報を取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stInfo = stRcvCmd.Substring(iIndex);
						try
						{
							inrefuiInformation = System.UInt32.Parse(stInfo);
							bRet = true;
						}
						catch
						{
							inrefuiInformation = 0;
						}
					}
				}
			}
			return bRet;
		}

		// IOBoard情報取得
		/// <summary>
		/// IOBoard情報の取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// 
		/// </summary>
		/// <returns></returns>
		public bool GetIOBoardInfomation(ref tIOBoardInfoAck inreftAck)
		{
			// Splits the "ACK I04," reply at commas into inreftAck.uiInfo, one field per entry,
			// counting each parsed field in iSlotNumber.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I04";
			string stInfo = "";
			int iLenRx = 0;
			int iIndex;
			int iIndex1;

			stSndCmd = stCmd + " ";
			// Reset before sending, so a failed call reports zero parsed fields.
			inreftAck.iSlotNumber = 0;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					int i;
					iLenRx = stRcvCmd.Length;
					iIndex = 0;
					iIndex1 = 0;
					// Walks from comma to comma: iIndex marks the start of a field and iIndex1 the
					// next comma or the end. For "ACK I04,10,20,30" this fills 10, 20 and 30, sets
					// iSlotNumber to 3 and returns true on reaching the end; later entries keep
					// their old values.
					for(i = 0; i < inreftAck.uiInfo.Length; i++)
					{
						// IOBoard情報を取得
						if((iIndex = stRcvCmd.IndexOf(",",iIndex1)) != -1)
						{
							iIndex = iIndex + 1;
							if((iIndex1 = stRcvCmd.IndexOf(",",iIndex)) == -1)
							{
								iIndex1 = stRcvCmd.Length;
							}
							try
							{
								stInfo = stRcvCmd.Substring(iIndex,(iIndex1-iIndex));
								inreftAck.uiInfo[i] = System.UInt32.Parse(stInfo);
								inreftAck.iSlotNumber++;
							}
							catch
							{
								// A field that does not parse ends the walk with false; the
								// entries before it are kept and counted.
								bRet = false;
								break;
							}
							if(iIndex1 != stRcvCmd.Length)
							{
								continue;
							}
							else
							{
								// true only when the last field was reached; a reply with more
								// fields than uiInfo has entries leaves the loop with false.
								bRet = true;
								break;
							}
						}
						else
						{
							inreftAck.uiInfo[i] = 0;
						}
					}
				}
			}
			return bRet;
		}

		/// <summary>
		/// RA3100のステータス取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		///	
		///	引数
		///	inrefiStatus	解釈方法は、enRA3100Status定義を参照
		/// </summary>
		/// <returns></returns>
		public bool GetRA3100Status(ref int inrefiStatus)
		{
			// I05 status parsed like GetUserID; -1 and false when it does not parse.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I05";
			string stStatus = "";
			int iIndex = 0;
			
			stSndCmd = stCmd + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// ステータスを取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stStatus = stRcvCmd.Substring(iIndex);
						try
						{
							inrefiStatus = System.Int32.Parse(stStatus);
							bRet = true;
						}
						catch
						{
							inrefiStatus = -1;
						}
					}
				}
			}

			return bRet;
		}

		/// <summary>
		/// Panelキーのステータス取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		///	
		///	引数
		///	inrefiStatus	各キーのステータス
		///	解釈方法は以下を参照
		///	0:オープン
		///	1:クローズ
		///	99:通信エラー
		///	-1:通信タイムアウト
		/// </summary>
		/// <returns></returns>
		public bool GetPanelKeyStatus(ref tPanelKeyStatusAck inreftAck)
		{
			// Same comma walk as GetIOBoardInfomation, into iStatus in enPanelKyeOrder order.
			// There is no counter, and the method returns true only when the reply's last field
			// falls within the iStatus.Length (nine) entries.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I06";
			string stStatus = "";
			int iLenRx = 0;
			int iIndex;
			int iIndex1;

			stSndCmd = stCmd + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					int i;
					iLenRx = stRcvCmd.Length;
					iIndex = 0;
					iIndex1 = 0;
					for(i = 0; i < inreftAck.iStatus.Length; i++)
					{
						if((iIndex = stRcvCmd.IndexOf(",",iIndex1)) != -1)
						{
							iIndex = iIndex + 1;
							if((iIndex1 = stRcvCmd.IndexOf(",",iIndex)) == -1)
							{
								iIndex1 = stRcvCmd.Length;
							}
							try
							{
								stStatus = stRcvCmd.Substring(iIndex,(iIndex1-iIndex));
								inreftAck.iStatus[i] = System.Int32.Parse(stStatus);
							}
							catch
							{
								bRet = false;
								break;
							}
							if(iIndex1 != stRcvCmd.Length)
							{
								continue;
							}
							else
							{
								bRet = true;
								break;
							}
						}
						else
						{
							inreftAck.iStatus[i] = 0;
						}
					}
				}
			}

			return bRet;
		}

		/// <summary>
		/// データ自動削除の動作状態取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool GetAutoDeleteActiveStatus(ref int inrefiStatus)
		{
			// I13 status parsed like GetUserID; -1 and false when it does not parse.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "I13";
			string stStatus = "";
			int iIndex = 0;
			
			stSndCmd = stCmd + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// 動作状態を取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stStatus = stRcvCmd.Substring(iIndex);
						try
						{
							inrefiStatus = System.Int32.Parse(stStatus);
							bRet = true;
						}
						catch
						{
							inrefiStatus = -1;
						}
					}
				}
			}

			return bRet;
		}
		#endregion 状態取得関連処理

		#region 独自コマンド処理
		/// <summary>
		/// データ読み出し設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool StopToDumpMemoryRecordData()
		{
			// Like most action methods below, returns true for any reply without "NAK ", even an
			// empty one, and false when the send fails.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			stSndCmd = "E02" + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		public bool StopToDumpSSDWindowRecordData()
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			stSndCmd = "E03" + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// RA3100をシャットダウンする
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool ShutdownOS(bool inbShutdownOS)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			// inbShutdownOS goes out as 1 or 0.
			stSndCmd = "E04" + " " + (inbShutdownOS ? 1:0).ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// 記録動作開始と終了を行う。
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="inbStart"></param>
		/// <returns></returns>
		public bool RecordStartAndStop(bool inbStart)
		{
			// E07 with 1 or 0 from inbStart; the reply text is checked only for NAK, not parsed.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			// 測定開始、終了コマンド送信
			stSndCmd = "E07" + " " + (inbStart ? 1:0).ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}

		/// <summary>
		/// Buzzerを鳴動させる
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// 
		/// 引数	inbActive	true:ON		false:OFF
		/// 
		/// </summary>
		/// <returns></returns>
		public bool SetBuzzer(bool inbActive)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "E08";
			// The flag is sent twice, as "E08 1,1" for on and "E08 0,0" for off.
			stSndCmd = stCmd + " " + (inbActive ? 1:0).ToString() + "," + (inbActive ? 1:0).ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// 工場出荷時の状態に戻す
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool BackToFactorySetting()
		{
            bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			stSndCmd = "E09"+ " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}

		/// <summary>
		/// スナップショットを作成する。
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool MakeSnapShot()
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			stSndCmd = "E10"+ " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// ログファイルへの書込みを行う
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="inenMode"></param>
		/// <param name="stSrcLog"></param>
		/// <returns></returns>
		public bool WriteLog(enWriteLogMode inenMode, string stSrcLog)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "E11";

			// The mode number comes first and stSrcLog is appended as given, so any commas it
			// contains arrive as further fields.
			stSndCmd = stCmd + " " + ((int)inenMode).ToString() + "," + stSrcLog;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}

		/// <summary>
		/// TabTipの設定を行う
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="inbActive"></param>
		/// <returns></returns>
		public bool SetTabTip(bool inbActive)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			stSndCmd = "E12" + " " + (inbActive ? 1:0).ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// TRIGを強制トリガする
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool ForceTrigger()
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			stSndCmd = "E17" + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// LEDコントロールレコードパラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intLEDCtrl"></param>
		/// <returns></returns>
		public bool LEDControl(tLEDCtrl intLEDCtrl)
		{
            bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "E05";

			// Five 0/1 fields in the order bStart, bTrigger, bEncorder1, bEncorder2, bPrint.
			stSndCmd =	stCmd + " " + 
				(intLEDCtrl.bStart ? 1:0).ToString() + "," + 	
				(intLEDCtrl.bTrigger ? 1:0).ToString() + "," +	
				(intLEDCtrl.bEncorder1 ? 1:0).ToString() + "," +	
				(intLEDCtrl.bEncorder2 ? 1:0).ToString() + "," +
				(intLEDCtrl.bPrint ? 1:0).ToString();

			if (SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if (stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}

		/// <summary>
		/// COM IFコントロールレコードパラメータを設定する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intCOMCtrl"></param>
		/// <returns></returns>
		public bool COMPortControl(tCOMCtrl intCOMCtrl)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "E06";

			// Six fields: the open flag as 0/1 and the five enum positions; Baud115200, for
			// example, goes out as 10.
			stSndCmd =	stCmd + " " + 
				(intCOMCtrl.bOpen ? 1:0).ToString() + "," + 	
				((int)intCOMCtrl.enBaudRate).ToString() + "," +
				((int)intCOMCtrl.enDatabit).ToString() + "," +	
				((int)intCOMCtrl.enParityBit).ToString() + "," +	
				((int)intCOMCtrl.enStopBit).ToString() + "," +	
				((int)intCOMCtrl.enFlowCtrl).ToString();

			if (SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if (stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}

		/// <summary>
		/// 記録系のパラメータを初期値に戻す。
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool SetRecParametersToInitialValue()
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			
			stSndCmd = "S28" + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// RA3100の設定を復元を実行させる。
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>

		public bool SetSettingRecovery(string stDirectoryPath)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			
			// The directory path is appended as given, after one space.
			stSndCmd = "S29" + " " + stDirectoryPath;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// あるモジュールの計測系のパラメータを初期値に戻す。
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool SetModuleParametersToInitialValue(int iniSlot, bool bAllModules)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "M98";

			// All modules sends "M98 F"; otherwise slot 0 sends "M98 1".
			if(bAllModules)
			{
				stSndCmd = stCmd + " F";
			}
			else
			{
				stSndCmd = stCmd + " " + (iniSlot+1).ToString();
			}
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// コマンドパラメータの設定　
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool SetCmdParameters(tCmdParameters intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "O07";

			// Two fields: the delimiter index and the timeout in seconds. Only the device's
			// setting is sent; bCmdDelimiter in this object is not changed.
			stSndCmd =	stCmd + " " + 
						((int)intParameters.enDelimiter).ToString() + "," + 
						intParameters.uiTimeOutSec.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// ゼロキャンセルを行う
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool ZeroCancel(uint inuiSlot, bool inbAllSlot,uint inuiCh, bool inbAllChannel)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stSetSlot = "";
			string stSetCh = "";
			string stCmd = "E01";

			// Rejects slot 9 or more and channel 4 or more before looking at the all-flags, so
			// even an all-slots call needs inuiSlot below 9; slot 8 goes out as "9".
			if((inuiSlot >= 9) || (inuiCh >= 4))
			{
				return bRet;
			}
			if(inbAllSlot)
			{
				stSetSlot = "F";
			}
			else
			{
				stSetSlot = (inuiSlot+1).ToString();
			}
			if(inbAllChannel)
			{
				stSetCh = "F";
			}
			else
			{
				stSetCh = (inuiCh+1).ToString();
			}

			// Two fields, each a one-based number or F; slot 0 with all channels gives "E01 1,F".
			stSndCmd = stCmd + " " + 
				stSetSlot + "," + 
				stSetCh;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// 波形ファイルの作成を行う
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool ReadMemoryRecordSamplesToGBM(tReadMemRecData intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "R01";

			// The block goes out one-based; the start sample and the count are sent as given.
			stSndCmd = stCmd + " " + 
				(intParameters.uiBlockNumber+1).ToString() + "," + 
				intParameters.uiReadPointSmapleNumber.ToString() + "," +
				intParameters.uiNumberOfReadSmaple.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// FFTを取得する
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool ReadFFTSamplesToGBM(tReadFFTData intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "R02";

			// Sample count, then read cycle, both as given.
			stSndCmd = stCmd + " " + 
				intParameters.uiNumberOfReadSmaple.ToString() + "," +
				intParameters.uiReadCycle.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion 独自コマンド処理

        // ファクトリモード処理
		#region デバック機能処理
		#region D01: D01アクション用処理
		/// <summary>
		/// D01アクション用ユニバーサル処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool DevelopUniversal(tDevelopUniversalParameter intParameters, ref tDevelopUniversalAck inreftAck)
		{
			// Sends four ints as D01 and parses up to four int fields of the "ACK D01," reply into
			// iParameters, marking each in bEnable. Unlike the I04 walk, a bad field only clears
			// its own flag and the walk goes on.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D01";
			string stInfo = "";
			int iLenRx = 0;
			int iIndex;
			int iIndex1;

			stSndCmd = stCmd + " " + intParameters.iParameter1.ToString() + "," + intParameters.iParameter2.ToString() + "," + intParameters.iParameter3.ToString() + "," + intParameters.iParameter4.ToString();

			int i = 0;
			// All flags are cleared first, so after a failed send or a NAK none reads as valid.
			for(i = 0; i < inreftAck.bEnable.Length; i++)
			{
				inreftAck.bEnable[i] = false;
			}

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					iLenRx = stRcvCmd.Length;
					iIndex = 0;
					iIndex1 = 0;
					// For example, "ACK D01,5,x" sets iParameters[0] to 5 with bEnable[0] true,
					// leaves bEnable[1] false for "x", and returns true on reaching the end.
					for(i = 0; (i < inreftAck.iParameters.Length) && (i < 4); i++)
					{
						if((iIndex = stRcvCmd.IndexOf(",",iIndex1)) != -1)
						{
							iIndex = iIndex + 1;
							if((iIndex1 = stRcvCmd.IndexOf(",",iIndex)) == -1)
							{
								iIndex1 = stRcvCmd.Length;
							}
							try
							{
								stInfo = stRcvCmd.Substring(iIndex,(iIndex1-iIndex));
								inreftAck.iParameters[i] = System.Int32.Parse(stInfo);
								inreftAck.bEnable[i] = true;
							}
							catch
							{
								inreftAck.bEnable[i] = false;
							}
							if(iIndex1 != stRcvCmd.Length)
							{
								continue;
							}
							else
							{
								bRet = true;
								break;
							}
						}
						else
						{
							bRet = true;
							break;
						}
					}
				}
			}
			return bRet;
		}
		#endregion D01: D01アクション用処理

		#region D05:デバック機能用処理
		/// <summary>
		/// ファクトリ機能用処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool DevelopReadReg(tDevelopReadRegParameter intParameters, ref tDevelopReadRegAck inreftAck)
		{
			// Parses the register value after the first comma of "ACK D05,"; a parse failure is
			// swallowed, leaving uiValue unchanged and returning false.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D05";
			string stInfo = "";
			int iIndex = 0;

			stSndCmd = stCmd + " " + intParameters.uiBAR.ToString() + "," + intParameters.uiOffset.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stInfo = stRcvCmd.Substring(iIndex);
						try
						{
							inreftAck.uiValue = System.UInt32.Parse(stInfo);
							bRet = true;
						}
						catch
						{
						}
					}
				}
			}

			return bRet;
		}
		#endregion  D05:デバック機能用処理

		#region D06:デバック機能用処理
		/// <summary>
		/// ファクトリ機能用処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool DevelopWriteReg(tDevelopWriteRegParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D06";

			// Three fields: uiBAR, uiOffset, uiValue, all in decimal.
			stSndCmd = stCmd + " " + intParameters.uiBAR.ToString() + "," + intParameters.uiOffset.ToString() + "," + intParameters.uiValue.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}
		#endregion  D06:デバック機能用処理

		#region D07:FPGAアップデート
		/// <summary>
		/// FPGAアップデート処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		///
		/// 引数	iniSlot
		///			-1 else Slot開始0
		/// 			
		/// </summary>
		public bool DevelopFPGAUpdate(int iniSlot, bool inbVerifyOnly, string stFilePath)
		{
			// Slot -1 passes through, while 0 and above become one-based. Fields: slot, verify
			// flag as 1 or 0, then the file path as given.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D07";
			int iSlot = 0;
			
			iSlot = iniSlot;
			if(iSlot >= 0)
			{
				iSlot++;
			}
			stSndCmd = stCmd + " " + iSlot.ToString() + "," + ((inbVerifyOnly) ? 1 : 0).ToString() + "," + stFilePath;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}
		#endregion D07:FPGAアップデート

		#region D11 Updater実行処理
		/// <summary>
		/// Updater実行処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		///
		/// 			
		/// </summary>
		public bool DevelopUpdater(string stFilePath)
		{
			// The file path is sent after a single space, unescaped.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D11";

			stSndCmd = stCmd + " " + stFilePath;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}
		#endregion D11 Updater実行処理

		#region D12ファクトリ用処理
		/// <summary>
		/// RA300ファクトリ用処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool DevelopSetMemMonitorTriggerPoint(tDevelopSetMemMonitorTriggerPointParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D12";

			// dPoint goes out through double.ToString(), which follows the current culture.
			stSndCmd = stCmd + " " + intParameters.dPoint.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion D12ファクトリ用処理

		#region D02: 校正データファイル書き込み処理
		/// <summary>
		/// 校正データファイル書き込み処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool DevelopWriteCalData(tDevelopWriteCalDataParameter intParameters, uint[] inuiData)
		{
			// Packs uiSize/4 words of inuiData into bytes and sends them after the D02 header
			// through SendApplyCalDataCmd; inuiData needs at least uiSize/4 entries.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D02";
			uint uiE2P = 0;

			// Sized from uiSize rather than from inuiData, so the byte block always matches the
			// size field in the header.
			byte[] bData = new byte[intParameters.uiSize];

			// uintをbyteに変換
			byte[] bArr;
			int i;
			int j;
			int k;


			k = 0;
			i = 0;
			// BitConverter.GetBytes uses the machine's byte order; on a little-endian machine the
			// words {1, 2} become 01 00 00 00 02 00 00 00. A uiSize that is not a multiple of 4
			// leaves the last one to three bytes zero.
			for(i = 0; i < intParameters.uiSize/4; i++)
			{
				bArr = System.BitConverter.GetBytes(inuiData[i]);
				for(j = 0; j < 4; j++)
				{
					bData[k++] = bArr[j];
				}
			}

			// Any nonzero uiE2P is folded to 1, so the command only ever carries 0 or 1.
			if(intParameters.uiE2P == 0)
			{
				uiE2P = 0; // RAM
			}
			else
			{
				uiE2P = 1; // E2P
			}
			// For example, uiSlot 0, uiE2P 1, uiMID 6, stRev "5" and uiSize 8 give the header "D02
			// 1,1,6,5,8".
			stSndCmd = stCmd + " " + (intParameters.uiSlot+1).ToString() + "," + uiE2P.ToString() +"," + intParameters.uiMID.ToString() + "," + intParameters.stRev + "," + intParameters.uiSize.ToString();
			if(SendApplyCalDataCmd(stSndCmd, ref stRcvCmd, bData) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion D02: 校正データファイル書き込み処理

		#region D03: 校正データファイル読み込み処理
		/// <summary>
		/// 校正データファイル読み込み処理
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="intParameters"></param>
		/// <returns></returns>
		public bool DevelopReadCalData(tDevelopReadCalDataParameter intParameters, ref tDevelopReadCalDataAck tAck, ref uint[] inuiData)
		{
			// Calls SendByteCmd directly because the reply ends in binary data: the header is
			// decoded as ASCII for its text fields, and the words are read from the raw bytes. A
			// NAK returns false with no message box.
			bool bRet = true;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D03";
			uint uiE2P = 0;

			byte[] bTx;
			byte[] tbRx = new byte[1024];
			byte[] bRx = new byte[1024];
			int len = 0;
			int iIndex = 0;
			int iIndex1 = 0;
			int i;

			if(intParameters.uiE2P == 0)
			{
				uiE2P = 0; // RAM
			}
			else
			{
				uiE2P = 1; // E2P
			}
			stSndCmd = stCmd + " " + (intParameters.uiSlot+1).ToString() + "," + uiE2P.ToString() + "," + intParameters.uiMID.ToString();
			try
			{
				bTx = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(stSndCmd);
				// Passes the 1024-byte buffer, so the whole reply, header and data, must fit in
				// it.
				len = SendByteCmd(bTx, ref tbRx);
			}
			catch
			{
				return false;
			}

			if(len > 0)
			{
				// 受け取った文字列を文字列にデコード
				stRcvCmd = System.Text.Encoding.ASCII.GetString(tbRx,0,len);
				iIndex = 0;
				iIndex1 = 0;

				// ACKまたはNAKを返すか？
				if(stRcvCmd.IndexOf("ACK " + stCmd + ",") == 0)
				{
					// リビジョンを確保
					if((iIndex = stRcvCmd.IndexOf(",")) < 0)
					{
						return false;
					}
					iIndex++;
					if((iIndex1 = stRcvCmd.IndexOf(",",iIndex)) < 0)
					{
						return false;
					}						
					try
					{
						// The revision is the text between the first and second commas.
						tAck.uiRev = System.UInt32.Parse(stRcvCmd.Substring(iIndex,(iIndex1-iIndex)));
					}
					catch
					{
						bRet = false;
					}
					if(bRet == false)
					{
						return bRet;
					}

					// サイズを確保
					iIndex = iIndex1 + 1;
					if((iIndex1 = stRcvCmd.IndexOf(",",iIndex)) < 0)
					{
						return false;
					}
					try
					{
						// The size is the text between the second and third commas.
						tAck.uiSize = System.UInt32.Parse(stRcvCmd.Substring(iIndex,(iIndex1-iIndex)));
					}
					catch
					{
						bRet = false;
						return false;
					}
						
					// データを読み込む
					iIndex = iIndex1+1;
					// The binary block is located from the end, at offset = reply length minus
					// uiSize. For header "ACK D03,5,8," (12 bytes) plus 8 data bytes, len is 20
					// and the words are read from offsets 12 and 16.
					len = len - (int)tAck.uiSize;
					if(len <= 0)
					{
						return false;
					}
					else
					{
						// Reads at most uiSize/4 words and never more than inuiData holds;
						// ToUInt32 uses the machine's byte order, matching DevelopWriteCalData.
						for(i = 0; (i < tAck.uiSize/4) && (i < inuiData.Length); i++)
						{
							inuiData[i] = BitConverter.ToUInt32(tbRx,len+i*4);
						}
					}
				}
				else// NAK
				{
					return false;
				}
			}
			else
			{
				return false;
			}

			return bRet;
		}
		#endregion D03: 校正データファイル読み込み処理

		#region ファイル操作
		/// <summary>
		/// コマンドによるファイルコピー
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool FileCtrlFileCopy(string stSrcFilePath, string stDstFilePath)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "F01";

			// The source and destination paths are sent unescaped, separated by one comma.
			stSndCmd = stCmd + " " + stSrcFilePath + "," + stDstFilePath;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// コマンドによるディレクトリのコピー
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool FileCtrlDirectoryCopy(string stSrcDirectoryPath, string stDstDirectoryPath)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "F02";

			// The source and destination directories are sent unescaped, separated by one comma.
			stSndCmd = stCmd + " " + stSrcDirectoryPath + "," + stDstDirectoryPath;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// コマンドによるファイルの削除
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool FileCtrlDeleteFile(string stFilePath)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			stSndCmd = "F03" + " " + stFilePath;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// コマンドによるディレクトリの削除
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool FileCtrlDeleteDirectory(string stDirectoryPath)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			stSndCmd = "F04" + " " + stDirectoryPath;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// コマンドによる記憶装置TRIM
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool FileCtrlTrimDisk(string stDiskChar)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			// The drive text is sent as given after one space.
			stSndCmd = "F05" + " " + stDiskChar;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		// ファイル操作コントロール
		/// <summary>
		/// ファイル操作状態の取得
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool GetFileCtrlStatus(ref int inrefiStatus)
		{
			// F06 status parsed like GetUserID; -1 and false when it does not parse.
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "F06";
			string stStatus = "";
			int iIndex = 0;
			
			stSndCmd = stCmd + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// 状態を取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stStatus = stRcvCmd.Substring(iIndex);
						try
						{
							inrefiStatus = System.Int32.Parse(stStatus);
							bRet = true;
						}
						catch
						{
							inrefiStatus = -1;
						}
					}
				}
			}
			return bRet;
		}

		/// <summary>
		/// ファイル操作停止コントロー
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool FileCtrlStopControl()
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			
			stSndCmd = "F07" + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion ファイル操作

		#region 較正用アクション処理
		/// <summary>
		/// 校正データ処理(RA30-106)
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="inbE2P">ＲＡＭ常駐の場合はfalse</param>
		/// <returns></returns>
		public bool SendRead106CalDataCmd(uint inuiSlot, bool inbE2P, ref uint[] inrefuiCalData, ref uint inrefuiRev)
		{
			// Wraps DevelopReadCalData with uiMID fixed at 6. inrefuiRev is written only when the
			// read succeeds, and inrefuiCalData must already be sized for the words wanted.
			bool bRet = true;
			tDevelopReadCalDataParameter tParemeter = new tDevelopReadCalDataParameter(0);
			tDevelopReadCalDataAck tAck = new tDevelopReadCalDataAck(0);

			tParemeter.uiSlot = inuiSlot;
			tParemeter.uiMID = 6;
			if(inbE2P)
			{
				tParemeter.uiE2P = 1;
			}
			else
			{
				tParemeter.uiE2P = 0;
			}

			if(DevelopReadCalData(tParemeter, ref tAck, ref inrefuiCalData) == false)
			{
				bRet = false;
			}
			else
			{
				inrefuiRev = tAck.uiRev;
			}

			return bRet;
		}

		/// <summary>
		/// 校正データ処理(RA30-106)
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <param name="inbE2P">ＲＡＭ常駐の場合はfalse</param>
		/// <returns></returns>
		public bool SendWrite106CalDataCmd(uint inuiSlot, bool inbE2P, uint[] inuiCalData, uint inuiRev)
		{
			// Wraps DevelopWriteCalData with uiMID 6 and a size of four bytes per word, so 16
			// words give uiSize 64; the revision goes out as its decimal text.
			bool bRet = true;
			tDevelopWriteCalDataParameter tParameters = new tDevelopWriteCalDataParameter(0);
			tParameters.stRev = inuiRev.ToString();
			if(inbE2P)
			{
				tParameters.uiE2P = 1;
			}
			else
			{
				tParameters.uiE2P = 0;
			}
			tParameters.uiMID = 6;
			tParameters.uiSize = (uint)(inuiCalData.Length * 4);
			tParameters.uiSlot = inuiSlot;

			if(DevelopWriteCalData(tParameters,inuiCalData) == false)
			{
				bRet = false;
			}
			
			return bRet;
		}

		/// <summary>
		/// D04:校正コマンドを送信し、校正データを返す
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool SendCmd106Cal(tDevelop06CalParameter intCal, ref tDevelop06CalAck inreftAck)
		{
			// Sends D04 with one-based slot and channel and the two flags as 0/1, then parses the
			// uint after the first comma of "ACK D04,".
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D04";
			string stInfo = "";
			int iIndex = 0;

			stSndCmd = stCmd + " " + 
				(intCal.uiSlot+1).ToString() + "," + 
				(intCal.uiCh+1).ToString() + "," + 
				System.Convert.ToUInt32(intCal.bCJCCal).ToString() + "," + 
				System.Convert.ToUInt32(intCal.bFullScaleCal).ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else if(stRcvCmd.Contains("ACK " + stCmd + ","))
				{
					// 校正データを取得
					if((iIndex = stRcvCmd.IndexOf(",")) != -1)
					{
						iIndex = iIndex + 1;
						stInfo = stRcvCmd.Substring(iIndex);
						try
						{
							inreftAck.uiCalData = System.UInt32.Parse(stInfo);
							bRet = true;
						}
						catch
						{
						}
					}
				}
			}
			return bRet;
		}

		/// <summary>
		/// D10:101第3LPFの設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool SendCmd101ThirdLPF(tDevelop01ThirdLPFParameter intCal)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D10";

			// Four fields: one-based slot and channel, uiAAFValue, uiLPF.
			stSndCmd = stCmd + " " + 
				(intCal.uiSlot+1).ToString() + "," + 
				(intCal.uiCh+1).ToString() + "," + 
				intCal.uiAAFValue.ToString() + "," + 
				intCal.uiLPF.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// D08:チャネルゲイン書き換え
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool DevelopWriteChGain(tDevelopWriteChGainParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D08";

			// Three fields: one-based slot and channel, then uiGain.
			stSndCmd = stCmd + " " + 
				(intParameters.uiSlot+1).ToString() + "," + 
				(intParameters.uiCh+1).ToString() + "," + 
				intParameters.uiGain.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// D09:チャネルオフセット書き換え
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool DevelopWriteChOffset(tDevelopWriteChOffsetParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "D09";

			// Three fields: one-based slot and channel, then uiOffset.
			stSndCmd = stCmd + " " + 
				(intParameters.uiSlot+1).ToString() + "," + 
				(intParameters.uiCh+1).ToString() + "," + 
				intParameters.uiOffset.ToString();
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion 較正用アクション処理
		#endregion デバック機能処理

		#region OS管理
		public bool OSInfoSetDate(tOSInfoSetDateParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "O01";

			// Six date-time fields in year-to-second order, each sent as given.
			stSndCmd = stCmd + " " + intParameters.uiYear.ToString() + "," + 
				intParameters.uiMonth.ToString() + "," +
				intParameters.uiDay.ToString()+ "," +
				intParameters.uiHour.ToString()+ "," +
				intParameters.uiMin.ToString()+ "," +
				intParameters.uiSec.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		public bool OSInfoSetTimeZone(tOSInfoSetTimeZoneParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "O02";

			// The zone name is inserted as raw text, followed by the daylight-saving flag.
			stSndCmd = stCmd + " " + intParameters.stZoneName + ","+ 
				intParameters.uiDaylightSaving.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		public bool OSInfoSetLanguage(tOSInfoSetLanguageParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "O03";

			stSndCmd = stCmd + " " + intParameters.uiLanguage.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		public bool OSInfoSetDisplay(tOSInfoSetDisplayParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "O04";

			stSndCmd = stCmd + " " + intParameters.uiBrightness.ToString() + ","+ 
				intParameters.uiOFFTime.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		public bool OSInfoSetNetwork(tOSInfoSetNetworkParameter intParameters)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stCmd = "O05";

			// Seven fields: the IP DHCP flag, three addresses, the DNS DHCP flag and two DNS
			// addresses, each a decimal uint.
			stSndCmd = stCmd + " " + intParameters.uiEnableIPDHCP.ToString() + ","+ 
				intParameters.uiIPAddr.ToString() + ","+
				intParameters.uiSubnetMask.ToString() + ","+
				intParameters.uiDefaultGateway.ToString()+ "," +
				intParameters.uiEnableDNSDHCP.ToString()+ "," +
				intParameters.uiPriDNSAddr.ToString()+ "," +
				intParameters.uiAltDNSAddr.ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		public bool OSInfoSetPCName(string stName)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			// The name is sent after one space, unescaped.
			stSndCmd = "O06" + " " + stName;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

        /// <summary>
        /// シリアルナンバーの設定
        /// 戻り値
        ///		成功	true		
        ///		失敗	false		エラー文字列を戻します
        /// </summary>
        /// <param name="stNumber"></param>
        /// <returns></returns>
        public bool OSInfoSetSerialNumber(string stNumber)
        {
            bool bRet = false;
            string stSndCmd = "";
            string stRcvCmd = "";
            // The serial number is sent after one space, unescaped.
            stSndCmd = "O08" + " " + stNumber;

            if (SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
            {
                if (stRcvCmd.Contains("NAK "))
                {
                    System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
                }
                else
                {
                    bRet = true;
                }
            }
            return bRet;
        }

        #endregion OS管理

        #region MainBoard制御
        /// <summary>
        /// MainBoard系プログラムの終了
        /// 戻り値
        ///		成功	true		
        ///		失敗	false		エラー文字列を戻します
        /// </summary>
        /// <param name="intParameters"></param>
        /// <returns></returns>
        public bool MngTermSystem(tMngTermSystem intParameters)
		{
            bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			// bWithOS goes out as 0 or 1 through Convert.ToInt32.
			stSndCmd = "M01" + " " + Convert.ToInt32(intParameters.bWithOS).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// USBドライブ のアップデートを行う
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool MngDriveUpdate(string stFilePath)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			stSndCmd = "M02" + " " + stFilePath;

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// MainBoard側アップデート状況
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool MngNotifyUpdateStatus(enMngNotifyUpdateStatus inenStatus)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			// Convert.ToInt32 on the enum gives 0 for Idle and 1 for Extracting.
			stSndCmd = "M03" + " " + Convert.ToInt32(inenStatus).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}

		/// <summary>
		/// 診断モードの設定
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		public bool SetDiagnosisMode(bool inbActive)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			stSndCmd = "C01" + " " + (inbActive ? 1:0).ToString();

			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}

			return bRet;
		}

		/// <summary>
		/// 内蔵SSDの診断モードスタート
		/// 戻り値
		///		成功	true		
		///		失敗	false		エラー文字列を戻します
		/// </summary>
		/// <returns></returns>
		public bool StartSSDDiagnosis()
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";

			stSndCmd = "C02" + " ";
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion  MainBoard制御

		#region IOBoard 制御

		/// <summary>
		/// Same slot and channel rules as ZeroCancel: the slot must be below 9 and the channel
		/// below 4 even with the all-flags set, and F replaces a number when its flag is true.
		/// </summary>
		public bool BAL(uint inuiSlot,bool inbAllSlot, uint inuiCh, bool inbAllChannel)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stSetSlot = "";
			string stSetCh = "";
			string stCmd = "E22";

			if((inuiSlot >= 9) || (inuiCh >= 4))
			{
				return bRet;
			}
			if(inbAllSlot)
			{
				stSetSlot = "F";
			}
			else
			{
				stSetSlot = (inuiSlot+1).ToString();
			}
			if(inbAllChannel)
			{
				stSetCh = "F";
			}
			else
			{
				stSetCh = (inuiCh+1).ToString();
			}

			stSndCmd = stCmd + " " + 
				stSetSlot + "," + 
				stSetCh;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		/// <summary>
		/// Convenience overload that discards the reply text.
		/// </summary>
		public bool BridgeCheck(uint inuiSlot,bool inbAllSlot, uint inuiCh, bool inbAllChannel)
		{
			string stTmp = string.Empty;

			return BridgeCheck(inuiSlot, inbAllSlot, inuiCh, inbAllChannel, ref stTmp);
		}
		/// <summary>
		/// Unlike the other actions, hands the raw reply back in instAck whenever the send succeeds
		/// and shows no message box; returns true when the reply has no "NAK ".
		/// </summary>
		public bool BridgeCheck(uint inuiSlot,bool inbAllSlot, uint inuiCh, bool inbAllChannel, ref string instAck)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stSetSlot = "";
			string stSetCh = "";
			string stCmd = "E23";

			if((inuiSlot >= 9) || (inuiCh >= 4))
			{
				return bRet;
			}
			if(inbAllSlot)
			{
				stSetSlot = "F";
			}
			else
			{
				stSetSlot = (inuiSlot+1).ToString();
			}
			if(inbAllChannel)
			{
				stSetCh = "F";
			}
			else
			{
				stSetCh = (inuiCh+1).ToString();
			}

			stSndCmd = stCmd + " " + 
				stSetSlot + "," + 
				stSetCh;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				// instAck is written only when the send succeeded, so a failed send leaves the
				// caller's string as it was.
				instAck = stRcvCmd;

				if(stRcvCmd.Contains("NAK ") == false)
				{
					bRet = true;
				}
			}
			return bRet;
		}
		/// <summary>
		/// E25, with the same slot and channel handling as ZeroCancel.
		/// </summary>
		public bool CountReset(uint inuiSlot,bool inbAllSlot, uint inuiCh, bool inbAllChannel)
		{
			bool bRet = false;
			string stSndCmd = "";
			string stRcvCmd = "";
			string stSetSlot = "";
			string stSetCh = "";
			string stCmd = "E25";

			if((inuiSlot >= 9) || (inuiCh >= 4))
			{
				return bRet;
			}
			if(inbAllSlot)
			{
				stSetSlot = "F";
			}
			else
			{
				stSetSlot = (inuiSlot+1).ToString();
			}
			if(inbAllChannel)
			{
				stSetCh = "F";
			}
			else
			{
				stSetCh = (inuiCh+1).ToString();
			}

			stSndCmd = stCmd + " " + 
				stSetSlot + "," + 
				stSetCh;
			if(SendCharCmd(stSndCmd, ref stRcvCmd) >= 0)
			{
				if(stRcvCmd.Contains("NAK "))
				{
					System.Windows.Forms.MessageBox.Show("Error:" + stRcvCmd);
				}
				else
				{
					bRet = true;
				}
			}
			return bRet;
		}
		#endregion ＩOBoard 制御
	}
}
