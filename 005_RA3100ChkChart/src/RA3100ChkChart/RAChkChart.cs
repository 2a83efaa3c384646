/*
 * Shows a form that charts monitor waveforms for 9 slots of 4 channels each and lets the user read
 * values and differences at two cursors. The waveforms are read through GBMIF into unmanaged
 * memory. After construction, PrepareChart creates the "BaseWaveArea" chart area and the two
 * cursor strip lines, which the drawing code, the click handler and MoveLine look up by name or
 * index. DrawChart picks the frame or scroll reader by data type and decodes the raw buffer into
 * series indexed slot*4+ch. While decoding it feeds early samples into the per-slot CalcInfo
 * statistics and tracks the min and max of checked channels for the Fit button. The cursor tables
 * are filled by row position in the order UpdateYTable creates their rows, and a Y range applied
 * by the user is stored in fields that reach the axis on the next draw.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RAUtilCS;
using static RAUtilCS.GBMIF;

namespace RA3100ChkChart
{
	/// <summary>
	/// CHK波形表示
	/// </summary>
	class RAChkChart : Form
	{
		/// <summary>
		/// Slot settings shared with the caller: per slot the scale and offset text, module id
		/// text, data byte size and per-channel check boxes. On those boxes, Enabled decides which
		/// channels occupy bytes in the raw buffer and Checked decides which are shown and
		/// measured.
		/// </summary>
		private clChartInfomation 		chartInfo;
		private GBMIF					gbmIF;
		/// <summary>
		/// Per-slot statistics targets, indexed by slot 0 to 8; the decoders feed each sample below
		/// AveCount into Normal[ch] or PP[ch].
		/// </summary>
		private CalcInfo[] 				calcInfo;
		/// <summary>
		/// Largest scaled value of any checked channel in the last draw, read by the Fit button;
		/// before any draw it is 65535 and gdMinValue is 0, so Fit then gives 0 to 65535.
		/// </summary>
		private double 					gdMaxValue = 65535;
		/// <summary>
		/// Y axis range applied at the end of each draw; the Apply button only rewrites these
		/// fields, so a new range appears from the next DrawChart on.
		/// </summary>
		private double 					gdYAxisMax = 65535;
		private double 					gdYAxisMin = -65535;
		/// <summary>
		/// 36 colors, one per series index slot*4+ch, so each channel keeps its color across
		/// redraws.
		/// </summary>
		private readonly Color[] 		gcLineColor = new Color[] { Color.FromName("Red"),Color.FromName("Blue"),Color.FromName("Yellow")
																	,Color.FromName("Green"),Color.FromName("Magenta"),Color.FromName("Cyan")
																	,Color.FromName("Gold"),Color.FromName("LightGreen"),Color.FromName("DarkRed")
																	,Color.FromName("DarkBlue"),Color.FromName("DarkOrange"),Color.FromName("DarkGreen")
																	,Color.FromName("DeepPink"),Color.FromName("DarkTurquoise"),Color.FromName("Goldenrod")
																	,Color.FromName("GreenYellow"),Color.FromName("Firebrick"),Color.FromName("MediumBlue")
																	,Color.FromName("OrangeRed"),Color.FromName("MediumSeaGreen"),Color.FromName("Fuchsia")
																	,Color.FromName("Aqua"),Color.FromName("YellowGreen"),Color.FromName("SpringGreen")
																	,Color.FromName("Crimson"),Color.FromName("DarkCyan"),Color.FromName("Coral")
																	,Color.FromName("DarkOliveGreen"),Color.FromName("DarkViolet"),Color.FromName("DeepSkyBlue")
																	,Color.FromName("DarkGoldenrod"),Color.FromName("ForestGreen"),Color.FromName("Maroon")
																	,Color.FromName("Navy"),Color.FromName("Olive"),Color.FromName("Chocolate")};
		/// <summary>
		/// Entries stay null until the first draw, which UpdateCursorYValueAt checks for.
		/// </summary>
		private Series[] 				gsreWave;
		/// <summary>
		/// Index 0 is the red line of cursor 1 and index 1 the blue line of cursor 2, matching the
		/// 0/1 index taken from chkCursor2.
		/// </summary>
		private StripLine[]				line = new StripLine[2];
		/// <summary>
		/// Smallest scaled value of any checked channel in the last draw, the lower bound the Fit
		/// button uses.
		/// </summary>
		private double                  gdMinValue;
		/// <summary>
		/// Point index of each cursor into the series point lists; both start at 0 and are reused
		/// on each redraw, so the tables show new data at the same point.
		/// </summary>
		private int[] 					curXIndex = new int[2];

		private System.ComponentModel.IContainer						components = null;
		private System.Windows.Forms.Label								lblYMax;
		private System.Windows.Forms.TextBox							txtChartYMax;
		private System.Windows.Forms.CheckBox							chkChartRefresh;
		private System.Windows.Forms.Button								btnChartFit;
		private System.Windows.Forms.TextBox							txtChartYMin;
		private System.Windows.Forms.Label								lblYMin;
		private System.Windows.Forms.Button								btnChrApplyRange;
		private System.Windows.Forms.TextBox							txtTrigerSyncPoint;
		private System.Windows.Forms.Label								lblTrgPoint;
		private System.Windows.Forms.TableLayoutPanel					pnlChart;
		private System.Windows.Forms.DataVisualization.Charting.Chart	chrRAChart;
		private System.Windows.Forms.DataGridView						dgvCursorX;
		private System.Windows.Forms.TableLayoutPanel					pnlCursolSelect;
		private System.Windows.Forms.CheckBox							chkCursor2;
		private System.Windows.Forms.CheckBox							chkCursor1;
		private System.Windows.Forms.DataGridView						dgvCursorY;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmCh;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmY1;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmY2;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmYDiff;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmSpace;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmX1;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmX2;
		private System.Windows.Forms.DataGridViewTextBoxColumn			clmXDiff;

		/// <summary>
		/// RAChartコンストラクタ
		/// </summary>
		internal RAChkChart(clChartInfomation inChartInfo, GBMIF inGBMIF, CalcInfo[] inCalcInfo)
		{

			this.chartInfo = inChartInfo;
			this.gbmIF = inGBMIF;
			this.calcInfo = inCalcInfo;
			// InitializeComponent must run before the controls below are touched; the text set
			// next replaces the designer's "65535" and "-1" with the field values.
			this.InitializeComponent();
			// Nine slots times four channels.
			this.gsreWave = new Series[9*4];
			this.txtChartYMax.Text = this.gdYAxisMax.ToString();
			this.txtChartYMin.Text = this.gdYAxisMin.ToString();
			// Raising CheckedChanged here also unchecks chkCursor2 through the paired handlers, so
			// a click first moves cursor 1.
			this.chkCursor1.Checked = true;
			// Leaves the single row that the click handler writes at row 0.
			this.InitXTable();
		}

		/// <summary>
		/// ChartArea生成
		/// </summary>
		internal void PrepareChart()
		{
			ChartAreaCollection	chartAreas = this.chrRAChart.ChartAreas;
			// Clearing removes the designer's ChartArea1; everything else finds the area by the
			// name "BaseWaveArea", so this must run before DrawChart, and a chart click before it
			// does nothing.
			chartAreas.Clear();
			chartAreas.Add(new ChartArea("BaseWaveArea"));
			ChartArea baseWaveArea = chartAreas["BaseWaveArea"];

			Axis	axisX = baseWaveArea.AxisX;
			axisX.Title = "Sample";
			axisX.ScaleView.Zoomable = true;

			baseWaveArea.AxisX.ScaleView.Zoomable = true;

			// The strip lines belong to this new area's X axis, so they are recreated whenever the
			// area is.
			this.InitCursor();
		}

		/// <summary>
		/// 計測値表更新
		/// </summary>
		internal void UpdateYTable()
		{
			DataGridViewRowCollection	rows = this.dgvCursorY.Rows;
			// One row per checked channel, in slot then channel order; UpdateCursorYValueAt counts
			// rows the same way, so the table must be rebuilt whenever the checks change to keep
			// rows matched to channels.
			rows.Clear();
			for (int slot = 0; slot < 9; ++slot)
			{
				clChartSlotInfo chartSlot = this.chartInfo.clSlot[slot];
				for (int ch = 0; ch < 4; ++ch)
				{
					if (chartSlot.chkChActive[ch].Checked)
					{
						// Same name format as the series: slot 2, module text 7, channel 3 gives
						// S2_ID7_Ch3.
						String	name = "S" + slot.ToString() + "_ID" + chartSlot.txtMID.Text + "_Ch" + ch.ToString();
						rows.Add(new object[] { name, "0.00000", "0.00000" , "0.00000" });
					}
				}
			}
		}

		/// <summary>
		/// チャート描画
		/// </summary>
		internal void DrawChart()
		{
			// With Refresh released, the chart, trigger text and cursor tables keep their last
			// values.
			if( !this.chkChartRefresh.Checked ){
				return;
			}

			// Frame types read one whole buffer; every other type goes to the scroll reader, which
			// returns without drawing for types it does not map to a buffer.
			if( (chartInfo.enDataType == enMonitorDataType.MemoryFrame) ||
				(chartInfo.enDataType == enMonitorDataType.SSDFramePP ) ||
				(chartInfo.enDataType == enMonitorDataType.SSDFrameNormal ) )
			{
				this.DrawFrameChart();
			}
			else
			{
				this.DrawScrollChart();
			}

			// Re-reads both cursors' Y values from the newly built series at their stored point
			// indices.
			this.UpdateCursorYValue();
		}

		/// <summary>
		/// カーソル初期化
		/// </summary>
		private void InitCursor()
		{
			Axis baseAxis = this.chrRAChart.ChartAreas["BaseWaveArea"].AxisX;

			// With Interval 0 the strip line is drawn once at IntervalOffset, so moving a cursor
			// only needs a new IntervalOffset.
			this.line[0] = new StripLine {
				BorderColor		= Color.Red,
				Interval		= 0.0,
				BorderWidth		= 1,
				IntervalOffset	= 0.0
			};
			baseAxis.StripLines.Add(this.line[0]);

			this.line[1] = new StripLine {
				BorderColor		= Color.Blue,
				Interval		= 0.0,
				BorderWidth		= 1,
				IntervalOffset	= 0.0
			};
			baseAxis.StripLines.Add(this.line[1]);
		}


		/// <summary>
		/// X軸の表をクリア
		/// </summary>
		private void InitXTable()
		{
			DataGridViewRowCollection rows = dgvCursorX.Rows;
			rows.Clear();
			// The first column is blank and X1, X2 and Diff start at zero in F5 form.
			rows.Add(new object[]{"","0.00000","0.00000","0.00000"});
		}

		/// <summary>
		/// スクロールモニタチャート描画
		/// </summary>
		private void DrawScrollChart()
		{
			//------------　変数定義 ------------
			GBMTime_t 						clCheckTime = new GBMTime_t();
			GBMTime_t 						clOpeTime = new GBMTime_t();
			GBMTime_t 						clStartTime = new GBMTime_t();
			// Each record the reader returns is a time stamp followed by iSampleSize sample bytes;
			// iBufferSize is that record length.
			Int32							iTimeSize = Marshal.SizeOf(clCheckTime);
			Int32							iBufferSize = this.chartInfo.iSampleSize + iTimeSize;
			// Room for 2000 records; monitor_ptr keeps the start because monitor_p advances while
			// decoding and the block is freed from its start.
			IntPtr 							monitor_p = Marshal.AllocCoTaskMem( (this.chartInfo.iSampleSize + iTimeSize) * 2000 );
			IntPtr							monitor_ptr = monitor_p;
			Int32							DataNum = 0;
			Int16 							wSample = 0;
			Int32 							iSample = 0;
			double							fSample = 0;
			double[]						Scale = new double[9];
			double[]						Offset = new double[9];
			Boolean							PPFlg = false;
			Boolean							SlotSample = false;
			GBMIF.enGBMBuffer				bufferType = GBMIF.enGBMBuffer.MemoryMonitorFrame;

			// スロット数分のグラフを作成
			if ( ( this.chartInfo.enDataType == enMonitorDataType.SSDFrameNormal ) ||
				( this.chartInfo.enDataType == enMonitorDataType.SSDFramePP ) ||
				( this.chartInfo.enDataType == enMonitorDataType.SSDScrollNormal ) ||
				( this.chartInfo.enDataType == enMonitorDataType.SSDScrollPP ) ||
				( this.chartInfo.enDataType == enMonitorDataType.PrinterScroll ) )
			{
				// These types carry 2 extra bytes after each record's channel data, skipped after
				// the slot loop.
				SlotSample = true;
			}

			if ( ( this.chartInfo.enDataType == enMonitorDataType.SSDScrollPP ) ||
				( this.chartInfo.enDataType == enMonitorDataType.PrinterScroll ) )
			{
				// PP types store a second value right after each channel's value; both are plotted
				// at the same x, so a series gets two points per record.
				PPFlg = true;
			}

			//ｽﾛｯﾄ倍率,ｵﾌｾｯﾄ設定取得
			for (int i = 0; i < 9; ++i) {
				// A failed parse leaves 0, and a zero scale becomes 1 so the division below keeps
				// the raw value; a failed offset stays 0.
				double.TryParse(this.chartInfo.clSlot[i].txtScale.Text, out Scale[i]);
				if( Scale[i] == 0 )
				{
					Scale[i] = 1;
				}
				double.TryParse(this.chartInfo.clSlot[i].txtOffset.Text, out Offset[i]);
			}

			if (this.chartInfo.enDataType == enMonitorDataType.MemoryScroll) {
				bufferType = enGBMBuffer.MemoryMonitorScroll;
			}
			else if (( this.chartInfo.enDataType == enMonitorDataType.SSDScrollNormal ) ||
				( this.chartInfo.enDataType == enMonitorDataType.SSDScrollPP ) ) {
				bufferType = enGBMBuffer.SSDMonitorScroll;
			}
			else if ( this.chartInfo.enDataType == enMonitorDataType.PrinterScroll ) {
				bufferType = enGBMBuffer.PrtMonitorScroll;
			}
			else {
				// Any other type leaves the chart as it was.
				return;
			}

			//---------------　終端時間取得　---------------
			if( this.gbmIF.ReadScrollMonitorCurrentData( (UInt32)iTimeSize, monitor_p, bufferType )){
				// Only the time stamp is filled here and taken as the newest time in the buffer.
				clCheckTime = (GBMTime_t)Marshal.PtrToStructure(monitor_p, typeof(GBMTime_t));

				clOpeTime.uiNSec	=	0;
				clOpeTime.uiSec		=	2;

				// Start two seconds back from the newest time, clamped at zero: 10 s and 500000000
				// ns gives 8 s and 500000000 ns, while 1 s gives 0 s and 0 ns.
				if( clCheckTime.uiSec <= clOpeTime.uiSec ){
					clStartTime.uiSec	=	0;
					clStartTime.uiNSec	=	0;
				}else{
					clStartTime.uiSec	=	clCheckTime.uiSec - clOpeTime.uiSec;
					clStartTime.uiNSec	=	clCheckTime.uiNSec;
				}

				//---------------　モニタ値取得　---------------
				if(this.gbmIF.ReadScrollMonitorData( 
								bufferType, 
								(UInt32)iBufferSize, 
								clStartTime.uiSec,
								clStartTime.uiNSec, 
								2000,
								ref DataNum, 
								monitor_p ))
				{
					// DataNum now holds the number of records to decode; the old series are
					// dropped only after a successful read.
					if ( this.chrRAChart.Series.Count != 0 ) {
						this.chrRAChart.Series.Clear();
					}

					for (int i = 0; i < 9; ++i) {
						for (int j = 0; j < 4; ++j) {
							// All 36 series are built, even for unused channels, so every index is
							// non-null after a successful read.
							this.gsreWave[i*4+j] = new Series("S" + i.ToString() + "_ID" + this.chartInfo.clSlot[i].txtMID.Text + "_Ch" + j.ToString());
						}
					}

					//作成したグラフを画面に配置していく
					//３種類の並びで作成されます
					//　　・スロット並ブロック
					//　　・スロット内補正毎
					//　　・補正内スロット並（波形単位）
					//データを配置して、そこをグラフで参照している

					//使うのはスロット内補正毎なので、ここでコピーを行う
					try {
						// Sentinels that any checked sample replaces; if no channel is checked
						// they stay as set, with min above max.
						this.gdMaxValue = -2147483646;
						this.gdMinValue = 4294967295;	// UInt32型最大値

						// Always 2000 x positions: records past DataNum are padded with zeros, so
						// each series holds 2000 points, or 4000 with PP, which the click
						// handler's Points.Count / 2000 factor depends on.
						for (int cnt = 0; cnt < 2000; ++cnt) {
							if (cnt < DataNum) {
								// Skips the record's time stamp; the pointer then walks the
								// channel data, so the order of slots, channels and PP values must
								// match the buffer layout exactly.
								monitor_p = (IntPtr.Add(monitor_p, iTimeSize));
								int slot;
								for (slot = 0; slot < 9; ++slot) {
									CalcInfo cal = calcInfo[slot];
									// A slot with byte size 2 holds signed 16-bit values; any
									// other size is read as 32-bit in the else branch.
									if ( this.chartInfo.clSlot[slot].iDataByteSize == 2 ) {
										for (int ch = 0; ch < 4; ++ch) {
											// Enabled, not Checked, decides whether a channel has
											// bytes in the record, so hidden channels are still
											// decoded to keep the pointer aligned.
											if ( this.chartInfo.clSlot[slot].chkChActive[ch].Enabled ) {
												wSample = (short)Marshal.PtrToStructure(monitor_p, typeof(short));
												monitor_p = (IntPtr.Add(monitor_p, 2));
												// Scaled value = raw / scale + offset: raw 1000,
												// scale 10, offset -5 gives 95.
												fSample = (double)(wSample) / Scale[slot] + Offset[slot];
												this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
												// Only the first AveCount records feed the
												// statistics, with the raw integer value.
												if (cal.AveCount > cnt) {
													Calc(cal.Normal[ch], wSample);
												}
												//非表示の部分は除外する
												if(this.chartInfo.clSlot[slot].chkChActive[ch].Checked){
													if (this.gdMaxValue < fSample) {
														this.gdMaxValue = fSample;
													}
													if (this.gdMinValue > fSample) {
														this.gdMinValue = fSample;
													}
												}
												if (PPFlg) {
													wSample = (short)Marshal.PtrToStructure(monitor_p, typeof(short));
													monitor_p = (IntPtr.Add(monitor_p, 2));
													fSample = (double)(wSample) / Scale[slot] + Offset[slot];
													this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
													if (cal.AveCount > cnt) {
														Calc(cal.PP[ch], wSample);
													}
												}
											}
										}
									}
									else { //データバイトサイズ4(CRG3)
										// Same steps as the 2-byte branch, with 4-byte signed
										// values and a 4-byte advance.
										for (int ch = 0; ch < 4; ++ch) {
											if ( this.chartInfo.clSlot[slot].chkChActive[ch].Enabled ) {
												iSample = (int)Marshal.PtrToStructure(monitor_p, typeof(int));
												monitor_p = (IntPtr.Add(monitor_p, 4));
												fSample = (double)(iSample) / Scale[slot] + Offset[slot];
												this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
												if (cal.AveCount > cnt) {
													Calc(cal.Normal[ch], iSample);
												}
												//非表示の部分は除外する
												if(this.chartInfo.clSlot[slot].chkChActive[ch].Checked){
													if (this.gdMaxValue < fSample) {
														this.gdMaxValue = fSample;
													}
													if (this.gdMinValue > fSample) {
														this.gdMinValue = fSample;
													}
												}
												if (PPFlg) {
													iSample = (int)Marshal.PtrToStructure(monitor_p, typeof(int));
													monitor_p = (IntPtr.Add(monitor_p, 4));
													fSample = (double)(iSample) / Scale[slot] + Offset[slot];
													this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
													if (cal.AveCount > cnt) {
														Calc(cal.PP[ch], iSample);
													}
												}
											}
										}
									}
								}
								if (SlotSample) {//スロット取込が有効なら2Byte進む
									monitor_p = (IntPtr.Add(monitor_p, 2));
								}
							}
							else {
								// Padding mirrors the decoded path, including the second point per
								// x for PP, so point counts stay equal across series.
								for (int slot = 0; slot < 9; ++slot) {
									for (int ch = 0; ch < 4; ++ch) {
										if ( this.chartInfo.clSlot[slot].chkChActive[ch].Enabled ) {
											this.gsreWave[slot*4+ch].Points.AddXY(cnt, 0);
											if (PPFlg) {
												this.gsreWave[slot*4+ch].Points.AddXY(cnt, 0);
											}
										}
									}
								}
							}
						}
					}
					catch {
					}

					//表示対象のグラフを表示データに登録していく
					for (int i = 0; i < 9; ++i) {
						for (int j = 0; j < 4; ++j) {
							// Only channels both present in the data and checked are put on the
							// chart; the other built series are not shown.
							if ((this.chartInfo.clSlot[i].chkChActive[j].Enabled) &&(this.chartInfo.clSlot[i].chkChActive[j].Checked)) {
								this.gsreWave[i*4+j].ChartType = SeriesChartType.Line;
								this.gsreWave[i*4+j].Color = gcLineColor[i*4+j];
								this.chrRAChart.Series.Add(this.gsreWave[i*4+j]);
							}
						}
					}
					
					// The stored range, not the data, sets the Y axis; Fit and Apply change it
					// only through these fields.
					this.chrRAChart.ChartAreas["BaseWaveArea"].AxisY.Minimum = this.gdYAxisMin;
					this.chrRAChart.ChartAreas["BaseWaveArea"].AxisY.Maximum = this.gdYAxisMax;
				}
			}

			Marshal.FreeCoTaskMem(monitor_ptr);
		}
		#region	DrawFrameChart
		/// <summary>
		/// フレームモニタ表示
		/// </summary>
		private void DrawFrameChart()
		{
			//--------　変数定義　--------
			Int32						iTimeSize = Marshal.SizeOf(new GBMTime_t());
			// A frame is one time stamp followed by 2000 samples back to back, unlike the
			// per-record time stamps of the scroll buffer.
			Int32						iBufferSize = this.chartInfo.iSampleSize * 2000 + iTimeSize;
			IntPtr						monitor_p;
			IntPtr						monitor_ptr;
			Int16						wSample;
			Int32						iSample;
			double						fSample;
			double						Scale = 0.0;
			double						Offset = 0.0;
			GBMIF.enGBMBuffer			bufferType = GBMIF.enGBMBuffer.SSDMonitorFrame;
			Boolean						PPFlg = false;
			Boolean						SlotSample = false;

			// Reset so that only a memory frame decoded to its end shows a trigger point.
			this.txtTrigerSyncPoint.Text = "----";

			if ( this.chartInfo.enDataType == enMonitorDataType.MemoryFrame ) {
				bufferType = GBMIF.enGBMBuffer.MemoryMonitorFrame;
				// Memory frames carry a 16-bit trigger point after the last sample, read at the
				// end of decoding.
				iBufferSize += 2;
			}
			else if ( ( this.chartInfo.enDataType == enMonitorDataType.SSDFrameNormal ) ||
				( this.chartInfo.enDataType == enMonitorDataType.SSDFramePP ) ) {
				bufferType = GBMIF.enGBMBuffer.SSDMonitorFrame;
			}
			else {
				return;
			}


			monitor_p = Marshal.AllocCoTaskMem( iBufferSize );
			monitor_ptr = monitor_p;

			if ( ( this.chartInfo.enDataType == enMonitorDataType.SSDFrameNormal ) ||
				( this.chartInfo.enDataType == enMonitorDataType.SSDFramePP ) ||
				( this.chartInfo.enDataType == enMonitorDataType.PrinterScroll ) )
			{
				// These types carry 2 trailing bytes per sample, skipped after the slot loop.
				SlotSample = true;
			}

			if ( ( this.chartInfo.enDataType == enMonitorDataType.SSDFramePP ) || 
				( this.chartInfo.enDataType == enMonitorDataType.PrinterScroll ) )
			{
				PPFlg = true;
			}

			//スロット数分のグラフを作成
			if (this.chrRAChart.Series.Count != 0) {
				this.chrRAChart.Series.Clear();
			}

			for (int i = 0; i < 9; ++i) {
				for (int j = 0; j < 4; ++j) {
					// Built before the read, so a failed read leaves empty series on the chart.
					this.gsreWave[i*4+j] = new Series("S" + i.ToString() + "_ID" + this.chartInfo.clSlot[i].txtMID.Text + "_Ch" + j.ToString());
				}
			}

			//---------------　データ取得処理　---------------
			if( this.gbmIF.ReadFrameMonitorData( (UInt32)iBufferSize, monitor_p, bufferType ) ){
				// Skips the single time stamp; from here the pointer walks sample data, so slot,
				// channel and PP order must match the buffer layout.
				monitor_p = (IntPtr.Add( monitor_p, iTimeSize ));

				//スロット数分のグラフを作成
				//３種類の並びで作成されます
				//　　・スロット並ブロック
				//　　・スロット内補正毎
				//　　・補正内スロット並（波形単位）
				//データを配置して、そこをグラフで参照している

				//使うのはスロット内補正毎なので、ここでコピーを行う。
				try {
					this.gdMaxValue = -2147483646;
					this.gdMinValue = 4294967295;	// UInt32型最大値

					// There is no record count here: all 2000 samples are decoded from the buffer.
					for (int cnt = 0; cnt < 2000; ++cnt) {
						for (int slot = 0; slot < 9; ++slot) {
							CalcInfo cal = calcInfo[slot];
							//スロット補正を設定
							double.TryParse(this.chartInfo.clSlot[slot].txtScale.Text, out Scale);
							if(Scale == 0)
							{
								Scale = 1;
							}
							double.TryParse(this.chartInfo.clSlot[slot].txtOffset.Text, out Offset);

							if ( this.chartInfo.clSlot[slot].iDataByteSize == 2 ) {// スロットのデータが2Byte
								//ここで波形データを表に登録していく
								for (int ch = 0; ch < 4; ++ch) {
									// Enabled channels always occupy bytes, checked or not,
									// keeping the pointer aligned.
									if ( this.chartInfo.clSlot[slot].chkChActive[ch].Enabled ) {
										wSample = (short)Marshal.PtrToStructure(monitor_p, typeof(short));
										monitor_p = (IntPtr.Add(monitor_p, 2));
										fSample = (double)(wSample) / Scale + Offset;
										this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
										if (cal.AveCount > cnt) {
											Calc(cal.Normal[ch], wSample);
										}
										//非表示の部分は不要
										if(this.chartInfo.clSlot[slot].chkChActive[ch].Checked){
											if (this.gdMaxValue < fSample) {
												this.gdMaxValue = fSample;
											}
											if (this.gdMinValue > fSample) {
												this.gdMinValue = fSample;
											}
										}
										if (PPFlg) {
											wSample = (short)Marshal.PtrToStructure(monitor_p, typeof(short));
											monitor_p = (IntPtr.Add(monitor_p, 2));
											fSample = (double)(wSample) / Scale + Offset;
											this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
											if (cal.AveCount > cnt) {
												Calc(cal.PP[ch], wSample);
											}
										}
									}
								}
							}
							else {//スロットのデータが2Byte以外(CRG3)
								// Same layout with 4-byte signed values; Calc runs before AddXY
								// here, which changes nothing since neither reads the other's
								// result.
								for (int ch = 0; ch < 4; ++ch) {

									if ( this.chartInfo.clSlot[slot].chkChActive[ch].Enabled ) {
										iSample = (int)Marshal.PtrToStructure(monitor_p, typeof(int));
										monitor_p = (IntPtr.Add(monitor_p, 4));
										fSample = (double)(iSample) / Scale + Offset;
										if (cal.AveCount > cnt) {
											Calc(cal.Normal[ch], iSample);
										}
										this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
										//非表示の部分は不要
										if(this.chartInfo.clSlot[slot].chkChActive[ch].Checked){
											if (this.gdMaxValue < fSample) {
												this.gdMaxValue = fSample;
											}
											if (this.gdMinValue > fSample) {
												this.gdMinValue = fSample;
											}
										}
										if (PPFlg) {
											iSample = (int)Marshal.PtrToStructure(monitor_p, typeof(int));
											monitor_p = (IntPtr.Add(monitor_p, 4));
											fSample = (double)(iSample) / Scale + Offset;
											if (cal.AveCount > cnt) {
												Calc(cal.PP[ch], iSample);
											}
											this.gsreWave[slot*4+ch].Points.AddXY(cnt, fSample);
										}
									}
								}
							}
						}

						if (SlotSample) {//スロット設定が有効なら2Byte進む
							monitor_p = (IntPtr.Add(monitor_p, 2));
						}
					}

					// After the loop the pointer sits just past the last sample, where a memory
					// frame keeps its trigger point; an exception earlier skips this and leaves
					// "----".
					if ( bufferType == GBMIF.enGBMBuffer.MemoryMonitorFrame ) {
						UInt16 TriggerPoint = 0;

						TriggerPoint = (UInt16)Marshal.PtrToStructure(monitor_p, typeof(UInt16));
						txtTrigerSyncPoint.Text = TriggerPoint.ToString();
					}
				}
				catch {
				}
			}

			// Freed before the series are attached; the series hold the decoded double values, not
			// pointers into the block.
			Marshal.FreeCoTaskMem( monitor_ptr );

			//表示対象のグラフを表示データに登録していく
			//スロット情報で有効になっているＣＨのグラフを登録していく
			for (int i = 0; i < 9; ++i) {
				for (int j = 0; j < 4; ++j) {
					if ((this.chartInfo.clSlot[i].chkChActive[j].Enabled) &&(this.chartInfo.clSlot[i].chkChActive[j].Checked)) {

						this.gsreWave[i*4+j].ChartType = SeriesChartType.Line;
						this.gsreWave[i*4+j].Color = gcLineColor[i*4+j];
						this.chrRAChart.Series.Add(this.gsreWave[i*4+j]);
					}
				}
			}
			
			this.chrRAChart.ChartAreas["BaseWaveArea"].AxisY.Minimum = this.gdYAxisMin;
			this.chrRAChart.ChartAreas["BaseWaveArea"].AxisY.Maximum = this.gdYAxisMax;
		}
		#endregion


		/// <summary>
		/// Y軸の範囲をフィットさせる
		/// </summary>
		private void btnChartFit_Click(object sender, EventArgs e) {
			// A flat signal would give a zero range, so both ends widen by one: a min and max of 5
			// become 4 and 6.
			if (this.gdMinValue >= this.gdMaxValue) {
				this.gdMaxValue += 1;
				this.gdMinValue -= 1;
			}

			this.txtChartYMin.Text = this.gdMinValue.ToString();
			this.txtChartYMax.Text = this.gdMaxValue.ToString();

			// Reuses Apply to validate the text and store the range; the axis changes on the next
			// draw.
			this.btnChrApplyRange_Click(sender, e);
		}

		/// <summary>
		/// 入力したY軸の設定値を確定させる
		/// </summary>
		private void btnChrApplyRange_Click(object sender, EventArgs e) {
			double	yMax = 0;
			double	yMin = 0;

			// MAX
			try{
				// Both parse inside one try, so a bad value in either box keeps the previous range
				// for both, leaves the bad text in place and marks both red.
				yMax = double.Parse(this.txtChartYMax.Text);
				yMin = double.Parse(this.txtChartYMin.Text);

				// A reversed range becomes 100 wide above the minimum: max 10 and min 50 become 50
				// to 150, shown red.
				if( yMax < yMin ){
					yMax = yMin + 100;
					this.txtChartYMax.BackColor = System.Drawing.Color.Red;
					this.txtChartYMin.BackColor = System.Drawing.Color.Red;
					this.txtChartYMax.Text = yMax.ToString();
					this.txtChartYMin.Text = yMin.ToString();
				}else{
					this.txtChartYMax.BackColor = System.Drawing.Color.White;
					this.txtChartYMin.BackColor = System.Drawing.Color.White;
				}
			}
			catch{
				yMax = this.gdYAxisMax;
				yMin = this.gdYAxisMin;
				this.txtChartYMax.BackColor = System.Drawing.Color.Red;
				this.txtChartYMin.BackColor = System.Drawing.Color.Red;
			}

			this.gdYAxisMax = yMax;
			this.gdYAxisMin = yMin;
		}


		/// <summary>
		/// 統計値算出
		/// </summary>
		private void Calc(CalcInfoBase info, Int32 value) {
			// Count and Sum use the raw integer, Square the scaled value: value 100 with scale 2
			// and offset 1 adds 51 * 51 = 2601.
			info.Count += 1;
			info.Sum += value;
			double wk = value / info.Scale + info.Offset;
			info.Square += (wk * wk);
			//int で計算する。double のままだと、精度誤差の為。値が合わないことが確認できたため
			if (value < info.Min) {
				info.Min = value;
			}
			// Min and Max track the raw value, not the scaled one.
			if (value > info.Max) {
				info.Max = value;
			}
		}

		/// <summary>
		/// チャートの上でマウスがクリックされた時のイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chrRAChart_MouseClick(object sender, MouseEventArgs e) {
			ChartAreaCollection areas = ((Chart)sender).ChartAreas;
			// Does nothing until PrepareChart has created the area.
			if (areas.FindByName("BaseWaveArea") == null) {
				return;
			}
			// The axis value under the mouse is truncated and used as a point index into the first
			// Checked series. With PP there are two points per x (the value, then its PP), so the
			// value of x is point 2x.
			int xIndex = (int)areas["BaseWaveArea"].AxisX.PixelPositionToValue(e.X);
			Series	baseSeries = GetBaseSeries();
			if (baseSeries == null) {
				return;
			}
			// The factor uses integer division: 2000 points give 1 and 4000 give 2, while a series
			// with fewer than 2000 points gives 0, placing the cursor on point 0.
			xIndex *= baseSeries.Points.Count / 2000;
			if (xIndex < 0 || xIndex >= baseSeries.Points.Count) {
				return;
			}
			// The table and line use the point's X value, so both points of a PP pair report the
			// same x.
			double xValue = baseSeries.Points[xIndex].XValue;

			// Gives 0 for cursor 1 and 1 for cursor 2, the same choice MoveLine makes for the
			// line.
			int	cursorIndex = System.Convert.ToInt32(this.chkCursor2.Checked);
			this.curXIndex[cursorIndex] = xIndex;
			// Cursor 1 writes column 1 (X1) and cursor 2 writes column 2 (X2); Diff in column 3 is
			// X1 minus X2.
			this.dgvCursorX[cursorIndex+1, 0].Value = xValue.ToString("F5");
			this.dgvCursorX[3, 0].Value = this.GetDiff(this.dgvCursorX, 0);
			this.UpdateCursorYValueAt(cursorIndex);
			this.MoveLine( xValue );
		}

		/// <summary>
		/// カーソル位置に対応したグラフの値を表に表示する
		/// </summary>
		private void UpdateCursorYValue() {
			for (int i = 0; i < 2; ++i) {
				this.UpdateCursorYValueAt(i);
			}
		}

		/// <summary>
		/// Writes one cursor's Y value for every checked channel, walking slots and channels in the
		/// order UpdateYTable used, so each row matches its channel name.
		/// </summary>
		private void UpdateCursorYValueAt(int cursorIndex) {
			int	row = 0;
			for (int slot = 0; slot < 9; ++slot)
			{
				clChartSlotInfo chartSlot = this.chartInfo.clSlot[slot];
				for (int ch = 0; ch < 4; ++ch)
				{
					if (chartSlot.chkChActive[ch].Checked)
					{
						Series series = this.gsreWave[slot * 4 + ch];
						if( series != null && series.Points.Count > 0 )
						{
							// With PP, point 2x is a value and 2x+1 its PP value, so a click
							// index, always even there, reads the value.
							double yValue = series.Points[this.curXIndex[cursorIndex]].YValues[0];
							this.dgvCursorY[cursorIndex+1, row].Value = yValue.ToString("F5");
							this.dgvCursorY[3, row].Value = this.GetDiff(this.dgvCursorY, row);
						}
						// The row advances for every checked channel even when its series has no
						// points, so later rows stay in place.
						++row;
					}
				}
			}
		}
		

		/// <summary>
		/// 1番目に表示対象になっているSeriesを返す
		/// </summary>
		private Series GetBaseSeries() {
			// Returns the first checked channel's series in slot then channel order, or null if
			// none is checked; before the first draw the entry itself is null.
			for (int slot = 0; slot < 9; ++slot)
			{
				clChartSlotInfo chartSlot = this.chartInfo.clSlot[slot];
				for (int ch = 0; ch < 4; ++ch)
				{
					if (chartSlot.chkChActive[ch].Checked)
					{
						return this.gsreWave[slot * 4 + ch];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 表1,2列目の値から差分を求める
		/// </summary>
		/// <returns>差分を返す</returns>
		private String GetDiff(DataGridView dgv, Int32 rowIndex) {
			// Cells hold the F5 strings the cursor code wrote and are parsed back here; an empty
			// cell gives "0.00000", and 120.00000 and 80.00000 give 40.00000.
			Object 	value0 = dgv[1, rowIndex].Value;
			if(value0==null){return 0.0.ToString("F5");}
			Double 	d0 = double.Parse(value0.ToString());
			Object 	value1 = dgv[2, rowIndex].Value;
			if(value1==null){return 0.0.ToString("F5");}
			Double 	d1 = double.Parse(value1.ToString());

			Double	diff = d0 - d1;
			return diff.ToString("F5");
		}

		/// <summary>
		/// カーソル１を有効にする
		/// </summary>
		private void chkCursor1_CheckedChanged(object sender, EventArgs e) {
			// The paired handlers keep exactly one cursor selected: changing one sets the other,
			// and the echoed event stops because the value no longer changes.
			this.chkCursor2.Checked = !this.chkCursor1.Checked;
		}

		/// <summary>
		/// カーソル２を有効にする
		/// </summary>
		private void chkCursor2_CheckedChanged(object sender, EventArgs e) {
			this.chkCursor1.Checked = !this.chkCursor2.Checked;
		}

		/// <summary>
		/// チャート上に線を移動させる
		/// </summary>
		/// <param name="xValue">ラインの移動先位置</param>
		private void MoveLine(double xValue) {
			int	lineIndex = System.Convert.ToInt32(this.chkCursor2.Checked);
			// Picks the line the same way the click handler picks the table column, so line and
			// table belong to the same cursor.
			this.line[lineIndex].IntervalOffset = xValue;
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップ
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 画面部品の初期化
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle yHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle y1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle y2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle yDiffCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle xHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle x1CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle x2CellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle xDiffCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.lblYMax = new System.Windows.Forms.Label();
			this.txtChartYMax = new System.Windows.Forms.TextBox();
			this.chkChartRefresh = new System.Windows.Forms.CheckBox();
			this.btnChartFit = new System.Windows.Forms.Button();
			this.txtChartYMin = new System.Windows.Forms.TextBox();
			this.lblYMin = new System.Windows.Forms.Label();
			this.btnChrApplyRange = new System.Windows.Forms.Button();
			this.txtTrigerSyncPoint = new System.Windows.Forms.TextBox();
			this.lblTrgPoint = new System.Windows.Forms.Label();
			this.pnlChart = new System.Windows.Forms.TableLayoutPanel();
			this.dgvCursorY = new System.Windows.Forms.DataGridView();
			this.clmCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmY1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmY2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmYDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvCursorX = new System.Windows.Forms.DataGridView();
			this.clmSpace = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmX2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmXDiff = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chrRAChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.pnlCursolSelect = new System.Windows.Forms.TableLayoutPanel();
			this.chkCursor2 = new System.Windows.Forms.CheckBox();
			this.chkCursor1 = new System.Windows.Forms.CheckBox();
			this.pnlChart.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvCursorY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCursorX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chrRAChart)).BeginInit();
			this.pnlCursolSelect.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblYMax
			// 
			this.lblYMax.AutoSize = true;
			this.lblYMax.Location = new System.Drawing.Point(13, 8);
			this.lblYMax.Name = "lblYMax";
			this.lblYMax.Size = new System.Drawing.Size(33, 12);
			this.lblYMax.TabIndex = 0;
			this.lblYMax.Text = "YMax";
			// 
			// txtChartYMax
			// 
			this.txtChartYMax.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtChartYMax.Location = new System.Drawing.Point(50, 5);
			this.txtChartYMax.Name = "txtChartYMax";
			this.txtChartYMax.Size = new System.Drawing.Size(100, 19);
			this.txtChartYMax.TabIndex = 1;
			this.txtChartYMax.Text = "65535";
			this.txtChartYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// chkChartRefresh
			// 
			this.chkChartRefresh.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkChartRefresh.AutoSize = true;
			this.chkChartRefresh.Checked = true;
			this.chkChartRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkChartRefresh.Location = new System.Drawing.Point(397, 6);
			this.chkChartRefresh.Name = "chkChartRefresh";
			this.chkChartRefresh.Size = new System.Drawing.Size(55, 22);
			this.chkChartRefresh.TabIndex = 5;
			this.chkChartRefresh.Text = "Refresh";
			this.chkChartRefresh.UseVisualStyleBackColor = true;
			// 
			// btnChartFit
			// 
			this.btnChartFit.Location = new System.Drawing.Point(457, 5);
			this.btnChartFit.Name = "btnChartFit";
			this.btnChartFit.Size = new System.Drawing.Size(55, 23);
			this.btnChartFit.TabIndex = 6;
			this.btnChartFit.Text = "Fit";
			this.btnChartFit.UseVisualStyleBackColor = true;
			this.btnChartFit.Click += new System.EventHandler(this.btnChartFit_Click);
			// 
			// txtChartYMin
			// 
			this.txtChartYMin.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtChartYMin.Location = new System.Drawing.Point(210, 5);
			this.txtChartYMin.Name = "txtChartYMin";
			this.txtChartYMin.Size = new System.Drawing.Size(100, 19);
			this.txtChartYMin.TabIndex = 3;
			this.txtChartYMin.Text = "-1";
			this.txtChartYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblYMin
			// 
			this.lblYMin.AutoSize = true;
			this.lblYMin.Location = new System.Drawing.Point(172, 7);
			this.lblYMin.Name = "lblYMin";
			this.lblYMin.Size = new System.Drawing.Size(30, 12);
			this.lblYMin.TabIndex = 2;
			this.lblYMin.Text = "YMin";
			// 
			// btnChrApplyRange
			// 
			this.btnChrApplyRange.Location = new System.Drawing.Point(325, 5);
			this.btnChrApplyRange.Name = "btnChrApplyRange";
			this.btnChrApplyRange.Size = new System.Drawing.Size(55, 23);
			this.btnChrApplyRange.TabIndex = 4;
			this.btnChrApplyRange.Text = "Apply";
			this.btnChrApplyRange.UseVisualStyleBackColor = true;
			this.btnChrApplyRange.Click += new System.EventHandler(this.btnChrApplyRange_Click);
			// 
			// txtTrigerSyncPoint
			// 
			this.txtTrigerSyncPoint.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtTrigerSyncPoint.Location = new System.Drawing.Point(602, 6);
			this.txtTrigerSyncPoint.Name = "txtTrigerSyncPoint";
			this.txtTrigerSyncPoint.Size = new System.Drawing.Size(76, 19);
			this.txtTrigerSyncPoint.TabIndex = 8;
			this.txtTrigerSyncPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblTrgPoint
			// 
			this.lblTrgPoint.AutoSize = true;
			this.lblTrgPoint.Location = new System.Drawing.Point(529, 10);
			this.lblTrgPoint.Name = "lblTrgPoint";
			this.lblTrgPoint.Size = new System.Drawing.Size(67, 12);
			this.lblTrgPoint.TabIndex = 7;
			this.lblTrgPoint.Text = "TriggerPoint";
			// 
			// pnlChart
			// 
			this.pnlChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlChart.ColumnCount = 1;
			this.pnlChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnlChart.Controls.Add(this.dgvCursorY, 0, 3);
			this.pnlChart.Controls.Add(this.dgvCursorX, 0, 2);
			this.pnlChart.Controls.Add(this.chrRAChart, 0, 0);
			this.pnlChart.Controls.Add(this.pnlCursolSelect, 0, 1);
			this.pnlChart.Location = new System.Drawing.Point(12, 30);
			this.pnlChart.Name = "pnlChart";
			this.pnlChart.RowCount = 4;
			this.pnlChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.pnlChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.pnlChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.pnlChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.pnlChart.Size = new System.Drawing.Size(776, 524);
			this.pnlChart.TabIndex = 11;
			// 
			// dgvCursorY
			// 
			this.dgvCursorY.AllowUserToAddRows = false;
			this.dgvCursorY.AllowUserToDeleteRows = false;
			this.dgvCursorY.AllowUserToResizeRows = false;
			yHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			yHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
			yHeaderStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			yHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			yHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			yHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			yHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvCursorY.ColumnHeadersDefaultCellStyle = yHeaderStyle;
			this.dgvCursorY.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCursorY.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.clmCh,
			this.clmY1,
			this.clmY2,
			this.clmYDiff});
			this.dgvCursorY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCursorY.Location = new System.Drawing.Point(3, 377);
			this.dgvCursorY.Name = "dgvCursorY";
			this.dgvCursorY.RowHeadersVisible = false;
			this.dgvCursorY.RowTemplate.Height = 21;
			this.dgvCursorY.Size = new System.Drawing.Size(770, 144);
			this.dgvCursorY.TabIndex = 5;
			// 
			// clmCh
			// 
			this.clmCh.HeaderText = "Ch";
			this.clmCh.Name = "clmCh";
			this.clmCh.ReadOnly = true;
			// 
			// clmY1
			// 
			y1CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clmY1.DefaultCellStyle = y1CellStyle;
			this.clmY1.HeaderText = "Y1";
			this.clmY1.Name = "clmY1";
			this.clmY1.ReadOnly = true;
			this.clmY1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmY2
			// 
			y2CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clmY2.DefaultCellStyle = y2CellStyle;
			this.clmY2.HeaderText = "Y2";
			this.clmY2.Name = "clmY2";
			this.clmY2.ReadOnly = true;
			this.clmY2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmYDiff
			// 
			yDiffCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clmYDiff.DefaultCellStyle = yDiffCellStyle;
			this.clmYDiff.HeaderText = "Diff";
			this.clmYDiff.Name = "clmYDiff";
			this.clmYDiff.ReadOnly = true;
			this.clmYDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// dgvCursorX
			// 
			this.dgvCursorX.AllowUserToAddRows = false;
			this.dgvCursorX.AllowUserToDeleteRows = false;
			this.dgvCursorX.AllowUserToResizeRows = false;
			xHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			xHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
			xHeaderStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			xHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			xHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			xHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			xHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvCursorX.ColumnHeadersDefaultCellStyle = xHeaderStyle;
			this.dgvCursorX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCursorX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.clmSpace,
			this.clmX1,
			this.clmX2,
			this.clmXDiff});
			this.dgvCursorX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvCursorX.Location = new System.Drawing.Point(3, 327);
			this.dgvCursorX.Name = "dgvCursorX";
			this.dgvCursorX.RowHeadersVisible = false;
			this.dgvCursorX.RowTemplate.Height = 21;
			this.dgvCursorX.Size = new System.Drawing.Size(770, 44);
			this.dgvCursorX.TabIndex = 3;
			// 
			// clmSpace
			// 
			this.clmSpace.HeaderText = "";
			this.clmSpace.Name = "clmSpace";
			this.clmSpace.ReadOnly = true;
			// 
			// clmX1
			// 
			x1CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clmX1.DefaultCellStyle = x1CellStyle;
			this.clmX1.HeaderText = "X1";
			this.clmX1.Name = "clmX1";
			this.clmX1.ReadOnly = true;
			this.clmX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmX2
			// 
			x2CellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clmX2.DefaultCellStyle = x2CellStyle;
			this.clmX2.HeaderText = "X2";
			this.clmX2.Name = "clmX2";
			this.clmX2.ReadOnly = true;
			this.clmX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// clmXDiff
			// 
			xDiffCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.clmXDiff.DefaultCellStyle = xDiffCellStyle;
			this.clmXDiff.HeaderText = "Diff";
			this.clmXDiff.Name = "clmXDiff";
			this.clmXDiff.ReadOnly = true;
			this.clmXDiff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// chrRAChart
			// 
			this.chrRAChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			chartArea1.Name = "ChartArea1";
			this.chrRAChart.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this.chrRAChart.Legends.Add(legend1);
			this.chrRAChart.Location = new System.Drawing.Point(3, 3);
			this.chrRAChart.Name = "chrRAChart";
			series1.ChartArea = "ChartArea1";
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			this.chrRAChart.Series.Add(series1);
			this.chrRAChart.Size = new System.Drawing.Size(770, 288);
			this.chrRAChart.TabIndex = 0;
			this.chrRAChart.Text = "chart1";
			this.chrRAChart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chrRAChart_MouseClick);
			// 
			// pnlCursolSelect
			// 
			this.pnlCursolSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlCursolSelect.ColumnCount = 2;
			this.pnlCursolSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnlCursolSelect.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnlCursolSelect.Controls.Add(this.chkCursor2, 1, 0);
			this.pnlCursolSelect.Controls.Add(this.chkCursor1, 0, 0);
			this.pnlCursolSelect.Location = new System.Drawing.Point(3, 297);
			this.pnlCursolSelect.Name = "pnlCursolSelect";
			this.pnlCursolSelect.RowCount = 1;
			this.pnlCursolSelect.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.pnlCursolSelect.Size = new System.Drawing.Size(770, 24);
			this.pnlCursolSelect.TabIndex = 4;
			// 
			// chkCursor2
			// 
			this.chkCursor2.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkCursor2.AutoSize = true;
			this.chkCursor2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkCursor2.Location = new System.Drawing.Point(388, 3);
			this.chkCursor2.Name = "chkCursor2";
			this.chkCursor2.Size = new System.Drawing.Size(379, 18);
			this.chkCursor2.TabIndex = 1;
			this.chkCursor2.Text = "Cursor 2";
			this.chkCursor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkCursor2.UseVisualStyleBackColor = true;
			this.chkCursor2.CheckedChanged += new System.EventHandler(this.chkCursor2_CheckedChanged);
			// 
			// chkCursor1
			// 
			this.chkCursor1.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkCursor1.AutoSize = true;
			this.chkCursor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chkCursor1.Location = new System.Drawing.Point(3, 3);
			this.chkCursor1.Name = "chkCursor1";
			this.chkCursor1.Size = new System.Drawing.Size(379, 18);
			this.chkCursor1.TabIndex = 0;
			this.chkCursor1.Text = "Cursor 1";
			this.chkCursor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkCursor1.UseVisualStyleBackColor = true;
			this.chkCursor1.CheckedChanged += new System.EventHandler(this.chkCursor1_CheckedChanged);
			// 
			// RAChkChart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 566);
			this.Controls.Add(this.pnlChart);
			this.Controls.Add(this.lblTrgPoint);
			this.Controls.Add(this.txtTrigerSyncPoint);
			this.Controls.Add(this.btnChrApplyRange);
			this.Controls.Add(this.txtChartYMin);
			this.Controls.Add(this.lblYMin);
			this.Controls.Add(this.btnChartFit);
			this.Controls.Add(this.chkChartRefresh);
			this.Controls.Add(this.txtChartYMax);
			this.Controls.Add(this.lblYMax);
			this.Name = "RAChkChart";
			this.Text = "RA3100ChkChart";
			this.pnlChart.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvCursorY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvCursorX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chrRAChart)).EndInit();
			this.pnlCursolSelect.ResumeLayout(false);
			this.pnlCursolSelect.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
