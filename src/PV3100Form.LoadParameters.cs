/*
 * Reads a saved XML parameter file into the form's settings object and its grids, and queries the
 * connected instrument to set up the UI to match. LoadXMLToParamter walks the ParamterData root
 * through its HotKey, Scan, Program and GONG sections in that order. It limits voltages and
 * currents to FcMaxMinValue, fills the FSetParamter arrays and lists, mirrors each entry into a
 * grid row, and then calls SortProgram and SortGoNG. SaveCurrentSet runs the three save routines
 * in sequence. IsCommunicationSuccess sends remote mode, reads the identity and link state, and
 * for most models the parallel role, then uses these to decide tab visibility and display
 * precision.
 */
using System;
using System.Windows.Forms;
using IT9000InterfaceDll;
namespace PV3100
{
	public partial class PV3100Form : Form
	{
		/// <summary>
		/// Any exception, such as a missing section (null node), a non-numeric attribute or a
		/// non-element child node, is caught and shown in a message box. Lists and grids already
		/// cleared or filled stay in whatever state the load had reached.
		/// </summary>
		private void LoadXMLToParamter(string sFileName)
		{
			// A missing file returns silently and leaves the current settings untouched.
			if (System.IO.File.Exists(sFileName) == false) return;
			try
			{
				System.Xml.XmlDocument xmlDocument1 = new System.Xml.XmlDocument();
				xmlDocument1.Load(sFileName);

				// If the root or a section is absent, SelectSingleNode returns null and the next
				// member access throws into the catch below.
				System.Xml.XmlNode RootNode = xmlDocument1.SelectSingleNode("ParamterData");

				System.Xml.XmlNode HotKeyValueNode;
				System.Xml.XmlNode HotKeyNode = RootNode.SelectSingleNode("HotKey");
				
				//載入固定電壓值----------------------------------------------
				HotKeyValueNode = HotKeyNode.SelectSingleNode("V");

				//取出[Element]集合
				System.Xml.XmlNodeList xmlNodeListV = HotKeyValueNode.ChildNodes;
				// n advances only for non-empty Value attributes, so blank entries take no slot.
				// More filled entries than fHotKeyV holds throws IndexOutOfRangeException.
				int n = 0;
				// Each child is cast to XmlElement, so a comment or text node inside the section
				// throws InvalidCastException.
				foreach (System.Xml.XmlNode xe in xmlNodeListV)
				{
					System.Xml.XmlElement xmlElement = (System.Xml.XmlElement)xe;

					//取出屬性
					string sV = xmlElement.GetAttribute("Value");
					if (sV != "") 
					{
						// Values outside the range are stored as the nearest limit, e.g. anything
						// above fMaxVoltage becomes fMaxVoltage. Parsing follows the current
						// culture's decimal separator.
						double d = System.Convert.ToDouble(sV);
						if (d > FcMaxMinValue.fMaxVoltage)
							FSetParamter.fHotKeyV[n++] = FcMaxMinValue.fMaxVoltage;
						else 
							if (d < FcMaxMinValue.fMinVoltage)
								FSetParamter.fHotKeyV[n++] = FcMaxMinValue.fMinVoltage;
							else FSetParamter.fHotKeyV[n++] = d;
					}
				}

				//載入固定電流值
				HotKeyValueNode = HotKeyNode.SelectSingleNode("A");

				//取出[Element]集合
				xmlNodeListV = HotKeyValueNode.ChildNodes;
				// The index restarts so current slots line up with voltage slots by position.
				n = 0;
				foreach (System.Xml.XmlNode xe in xmlNodeListV)
				{
					System.Xml.XmlElement xmlElement = (System.Xml.XmlElement)xe;

					//取出屬性
					string sA = xmlElement.GetAttribute("Value");
					if (sA != "")
					{
						double d = System.Convert.ToDouble(sA);
						if (d > FcMaxMinValue.fMaxCurrent)
							FSetParamter.fHotKeyA[n++] = FcMaxMinValue.fMaxCurrent;
						else
							if (d < FcMaxMinValue.fMinCurrent)
							FSetParamter.fHotKeyA[n++] = FcMaxMinValue.fMinCurrent;
						else FSetParamter.fHotKeyA[n++] = d;
					}
				}


				String sCaption;

				// A second clamp covers all four slots, including any the file left unset, before
				// the four hotkey buttons get their captions.
				for (int i = 0; i < 4; i++) 
				{
					if (FSetParamter.fHotKeyV[i] > FcMaxMinValue.fMaxVoltage)
						FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMaxVoltage;
					else
						if (FSetParamter.fHotKeyV[i] < FcMaxMinValue.fMinVoltage)
						FSetParamter.fHotKeyV[i] = FcMaxMinValue.fMinVoltage;
					if (FSetParamter.fHotKeyA[i] > FcMaxMinValue.fMaxCurrent)
						FSetParamter.fHotKeyA[i] = FcMaxMinValue.fMaxCurrent;
					else
						if (FSetParamter.fHotKeyA[i] < FcMaxMinValue.fMinCurrent)
						FSetParamter.fHotKeyA[i] = FcMaxMinValue.fMinCurrent;

					// The format string is built at runtime from the configured precisions. For
					// example, iVSetPric 3, iASetPric 2, 12.5 V and 1.234 A give "12.500V/1.23A".
					sCaption = string.Format("{0:F" + GlobalVariable.ConfigParamter.iVSetPric +
						"}V/{1:F" + GlobalVariable.ConfigParamter.iASetPric + "}A", FSetParamter.fHotKeyV[i], FSetParamter.fHotKeyA[i]);

					switch (i)
					{
						case 0:
							btnHotKey1.Text = sCaption;
							break;
						case 1:
							btnHotKey2.Text = sCaption;
							break;
						case 2:
							btnHotKey3.Text = sCaption;
							break;
						case 3:
							btnHotKey4.Text = sCaption;
							break;
					}
				}

				
				//載入掃描設定
				System.Xml.XmlNode ScanNode = RootNode.SelectSingleNode("Scan") ;

				//取出[Element]集合
				System.Xml.XmlNodeList xmlNodeList = ScanNode.ChildNodes;

				int iRow;
				n = 0;

				// The list and the grid are cleared together so grid row i keeps matching
				// lScanDataList[i].
				FSetParamter.lScanDataList.Clear();
				grdScan.Rows.Clear();
				foreach (System.Xml.XmlNode xe in xmlNodeList)
				{
					// A fresh object per element; any attribute that is absent keeps the CScanData
					// default.
					CScanData CScanDataPtr = new CScanData();

					System.Xml.XmlElement xmlElement = (System.Xml.XmlElement)xe;

					//取出屬性
					string s2 = xmlElement.GetAttribute("Type");
					if (s2 != "")
					{
						CScanDataPtr.sType =s2;
					}
					
					// Type is read first because Start and Stop pick voltage limits when it is "V"
					// (any case) and current limits otherwise.
					s2 = xmlElement.GetAttribute("Start");
					if (s2 != "")
					{
						if (CScanDataPtr.sType.ToUpper() == "V")
						{
							double d = System.Convert.ToDouble(s2);
							if (d > FcMaxMinValue.fMaxVoltage)
								CScanDataPtr.fStart = FcMaxMinValue.fMaxVoltage;
							else
								if (d < FcMaxMinValue.fMinVoltage)
								CScanDataPtr.fStart = FcMaxMinValue.fMinVoltage;
							else CScanDataPtr.fStart = d;
						}
						else
						{
							double d = Convert.ToDouble(s2);
							if (d > FcMaxMinValue.fMaxCurrent)
								CScanDataPtr.fStart = FcMaxMinValue.fMaxCurrent;
							else
								if (d < FcMaxMinValue.fMinCurrent)
								CScanDataPtr.fStart = FcMaxMinValue.fMinCurrent;
							else CScanDataPtr.fStart = d;
						}
					}
					s2 = xmlElement.GetAttribute("Stop");
					if (s2 != "")
					{
						if (CScanDataPtr.sType.ToUpper() == "V")
						{
							double d = Convert.ToDouble(s2);
							if (d > FcMaxMinValue.fMaxVoltage)
								CScanDataPtr.fStop = FcMaxMinValue.fMaxVoltage;
							else
								if (d < FcMaxMinValue.fMinVoltage)
								CScanDataPtr.fStop = FcMaxMinValue.fMinVoltage;
							else CScanDataPtr.fStop = d;
						}
						else
						{
							double d = Convert.ToDouble(s2);
							if (d > FcMaxMinValue.fMaxCurrent)
								CScanDataPtr.fStop = FcMaxMinValue.fMaxCurrent;
							else
								if (d < FcMaxMinValue.fMinCurrent)
								CScanDataPtr.fStop = FcMaxMinValue.fMinCurrent;
							else CScanDataPtr.fStop = d;
						}
					}
					// Step, Delay and Loop are stored as parsed, with no range limit.
					s2 = xmlElement.GetAttribute("Step");
					if (s2 != "")
					{
						CScanDataPtr.fStep =System.Convert.ToDouble(s2);
					}
					s2 = xmlElement.GetAttribute("Delay");
					if (s2 != "")
					{
						CScanDataPtr.fDelay =System.Convert.ToDouble(s2);
					}
					s2 = xmlElement.GetAttribute("Loop");
					if (s2 != "")
					{
						CScanDataPtr.iLoop =System.Convert.ToInt32(s2);
					}

					// Grid columns 0 to 5 hold type, start, stop, step, delay and loop as text.
					iRow = grdScan.Rows.Add();
					grdScan.Rows[iRow].Cells[0].Value = CScanDataPtr.sType;
					grdScan.Rows[iRow].Cells[1].Value = CScanDataPtr.fStart.ToString();
					grdScan.Rows[iRow].Cells[2].Value = CScanDataPtr.fStop.ToString();
					grdScan.Rows[iRow].Cells[3].Value = CScanDataPtr.fStep.ToString();
					grdScan.Rows[iRow].Cells[4].Value = CScanDataPtr.fDelay.ToString();
					grdScan.Rows[iRow].Cells[5].Value = CScanDataPtr.iLoop.ToString();

					FSetParamter.lScanDataList.Add(CScanDataPtr);
				}
				
				//載入程式設定
				System.Xml.XmlNode ProgramNode = RootNode.SelectSingleNode("Program");

				// Mode values 0, 1 and 2 select the matching run-times radio button. Any other
				// value is stored but changes no button.
				string sAttr = ((System.Xml.XmlElement)ProgramNode).GetAttribute("Mode");
				if (sAttr != "")
				{
					FSetParamter.ProgramData.iMode = Convert.ToInt32(sAttr);
					switch (FSetParamter.ProgramData.iMode)
					{
						case 0:
							rdbRunTimesOnce.Checked = true;
							break;
						case 1:
							rdbRunTimesRepeat.Checked = true;
							break;
						case 2:
							rdbRunTimesCustom.Checked = true;
							break;
					}
				}

				// LoopCount is read from the Program element itself, not from its children.
				sAttr = ((System.Xml.XmlElement)ProgramNode).GetAttribute("LoopCount");
				if (sAttr != "")
				{
					FSetParamter.ProgramData.iLoopCount = Convert.ToInt32(sAttr);
					edtRunTimes.Value = FSetParamter.ProgramData.iLoopCount;
				}

				//取出[Element]集合
				xmlNodeList = ProgramNode.ChildNodes;

				FSetParamter.ProgramData.lProgramDataList.Clear();
				grdProgram.Rows.Clear();
				foreach (System.Xml.XmlNode xe in xmlNodeList)
				{
					CProgramListData CProgramListDataPtr = new CProgramListData();

					System.Xml.XmlElement xmlElement = (System.Xml.XmlElement)xe;
					//取出屬性
					string s2 = xmlElement.GetAttribute("VValue");
					if (s2 != "")
					{
						double d = Convert.ToDouble(s2);
						if (d > FcMaxMinValue.fMaxVoltage)
							CProgramListDataPtr.fVValue = FcMaxMinValue.fMaxVoltage;
						else
							if (d < FcMaxMinValue.fMinVoltage)
							CProgramListDataPtr.fVValue = FcMaxMinValue.fMinVoltage;
						else CProgramListDataPtr.fVValue = d;
					}
					
					s2 = xmlElement.GetAttribute("AValue");
					if (s2 != "")
					{
						double d = Convert.ToDouble(s2);
						if (d > FcMaxMinValue.fMaxCurrent)
							CProgramListDataPtr.fAValue = FcMaxMinValue.fMaxCurrent;
						else
							if (d < FcMaxMinValue.fMinCurrent)
							CProgramListDataPtr.fAValue = FcMaxMinValue.fMinCurrent;
						else CProgramListDataPtr.fAValue = d;
					}
					s2 = xmlElement.GetAttribute("Delay");
					if (s2 != "")
					{
						CProgramListDataPtr.fDelay = Convert.ToDouble(s2);
					}

					// Column 0 of the program grid is not filled from the file.
					iRow = grdProgram.Rows.Add();
					grdProgram.Rows[iRow].Cells[1].Value = CProgramListDataPtr.fVValue.ToString();
					grdProgram.Rows[iRow].Cells[2].Value = CProgramListDataPtr.fAValue.ToString();
					grdProgram.Rows[iRow].Cells[3].Value = CProgramListDataPtr.fDelay.ToString();

					FSetParamter.ProgramData.lProgramDataList.Add(CProgramListDataPtr);
				}

				// Sorting runs only after every program row has been added to both the list and
				// the grid.
				SortProgram();
				grdGONG.Rows.Clear();

				//載入GONG設定
				System.Xml.XmlNode GONGNode = RootNode.SelectSingleNode("GONG");

				//取出[Element]集合
				xmlNodeList = GONGNode.ChildNodes;

				FSetParamter.lGoNGDataList.Clear();
				grdGONG.Rows.Clear();
				foreach (System.Xml.XmlNode xe in xmlNodeList)
				{
					CGONGData CGONGDataPtr = new CGONGData();

					System.Xml.XmlElement xmlElement = (System.Xml.XmlElement)xe;
					//取出屬性
					string s2 = xmlElement.GetAttribute("Mode");
					// sMode is read before Setting because the "V" check on it chooses voltage or
					// current limits for the setting.
					if (s2 != "")
					{
						CGONGDataPtr.sMode = s2;
					}
					s2 = xmlElement.GetAttribute("Setting");
					if (s2 != "")
					{
						double tmp = Convert.ToDouble(s2);
						if (CGONGDataPtr.sMode.ToUpper() == "V")
						{
							if (tmp > FcMaxMinValue.fMaxVoltage)
								CGONGDataPtr.fSetting = FcMaxMinValue.fMaxVoltage;
							else
								if (tmp < FcMaxMinValue.fMinVoltage)
								CGONGDataPtr.fSetting = FcMaxMinValue.fMinVoltage;
							else CGONGDataPtr.fSetting = tmp;
						}
						else
						{
							if (tmp > FcMaxMinValue.fMaxCurrent)
								CGONGDataPtr.fSetting = FcMaxMinValue.fMaxCurrent;
							else
								if (tmp < FcMaxMinValue.fMinCurrent)
								CGONGDataPtr.fSetting = FcMaxMinValue.fMinCurrent;
							else CGONGDataPtr.fSetting = tmp;
						}
					}
					s2 = xmlElement.GetAttribute("Type");
					if (s2 != "")
					{
						CGONGDataPtr.sType = s2;
					}
					// Max, Min and Delay are stored without clamping.
					s2 = xmlElement.GetAttribute("Max");
					if (s2 != "")
					{
						CGONGDataPtr.fMax = Convert.ToDouble(s2);
					}
					s2 = xmlElement.GetAttribute("Min");
					if (s2 != "")
					{
						CGONGDataPtr.fMin = Convert.ToDouble(s2);
					}
					s2 = xmlElement.GetAttribute("Delay");
					if (s2 != "")
					{
						CGONGDataPtr.fDelay = Convert.ToDouble(s2);
					}

					iRow = grdGONG.Rows.Add();
					grdGONG.Rows[iRow].Cells[1].Value = CGONGDataPtr.sMode;
					grdGONG.Rows[iRow].Cells[2].Value = CGONGDataPtr.fSetting.ToString();
					// Columns 3 and 8 start at 0 and an empty string rather than a value from the
					// file.
					grdGONG.Rows[iRow].Cells[3].Value = 0;
					grdGONG.Rows[iRow].Cells[4].Value = CGONGDataPtr.sType;
					grdGONG.Rows[iRow].Cells[5].Value = CGONGDataPtr.fMax;
					grdGONG.Rows[iRow].Cells[6].Value = CGONGDataPtr.fMin;
					grdGONG.Rows[iRow].Cells[7].Value = CGONGDataPtr.fDelay;
					grdGONG.Rows[iRow].Cells[8].Value = "";

					FSetParamter.lGoNGDataList.Add(CGONGDataPtr);
				}

				// GO/NG rows are sorted only after the whole section has loaded.
				SortGoNG();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}


		/// <summary>
		/// Scan, program and GO/NG settings are saved in that order.
		/// </summary>
		private void SaveCurrentSet()
		{
			SaveScanSet();
			SaveProgramData();
			SaveGONGData();
		}

		/// <summary>
		/// Returns false if the remote-mode write or the identity read reports 0, or if anything
		/// throws. The tab and precision settings below still run after a failed write or read.
		/// </summary>
		private bool IsCommunicationSuccess()
		{
			bool bRet = true;
			try
			{
				byte[] chReadBuffer = new byte[255];
				// One command string selects the channel and then switches the instrument to
				// remote mode.
				if (IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:SYST:REM") == 0) 
					bRet = false;

				// The buffer is zeroed before each read so bytes from the previous reply cannot
				// trail into the next one.
				Array.Clear(chReadBuffer, 0, chReadBuffer.Length);
				if (IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber +";:*IDN?", chReadBuffer) == 0) 
					bRet = false;
				// All 255 bytes are decoded with the default encoding. The trailing nulls and
				// whitespace are then trimmed and the result upper-cased before comparing.
				string sTemp = System.Text.Encoding.Default.GetString(chReadBuffer, 0, 255);
				string sIDN = sTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
				string[] ss = sIDN.Split(',');
				// The model name is the second comma-separated field of the *IDN? reply; a reply
				// with no comma throws here, and the catch shows the message and returns false.
				bool bModel = !ss[1].Contains("IT-M32");

				
				Array.Clear(chReadBuffer, 0, chReadBuffer.Length);
				// The return code of the link query is not checked. An empty reply simply fails
				// the "0" comparisons below.
				IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:LINK?", chReadBuffer);
				sTemp = System.Text.Encoding.Default.GetString(chReadBuffer, 0, 255);
				string s = sTemp.Trim(new char[] { '\0' }).Trim().ToUpper();

				string sTypes; 
				// bModel is true when the identity's model field lacks the checked model string.
				if (bModel)
				{
					Array.Clear(chReadBuffer, 0, chReadBuffer.Length);
					IteVirtualLayerClass.IteDC_ReadCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:PAR:ROLE?", chReadBuffer);
					sTemp = System.Text.Encoding.Default.GetString(chReadBuffer, 0, 255);
					
					sTypes = sTemp.Trim(new char[] { '\0' }).Trim().ToUpper();
					// The list tab shows only when the role reply is exactly SINGLE and the link
					// reply is exactly "0".
					tabList.Visible = sTypes.Equals("SINGLE") && s.Equals("0");
					tabBattery.Visible = true;
				}
				else
				{
					// For the matched model, the battery tab is hidden and voltage and set fields
					// use 3 decimals. The current readout widens to 11 digits with 8 decimals.
					tabBattery.Visible = false;
					tabList.Visible = (s.Equals("0"));
					edtMeasureV.Precision = 3;
					edtVSet.Precision = 3;
					edtASet.Precision = 3;
					edtMeasureA.DigitCount = 11;
					edtMeasureA.Precision = 8;
					// The unit label moves to one pixel past the right edge of the current
					// readout, which has just been resized.
					lblMeasureA.Left = edtMeasureA.Left + edtMeasureA.Width + 1;
					edtMeasureV.Size = edtMeasurePower.Size;
					knobSetVValue.PositionDisplayPrecision = 3;
					// Setting iVSetPric here changes the voltage decimals of hotkey captions built
					// later by LoadXMLToParamter.
					GlobalVariable.ConfigParamter.iVSetPric = 3;
				}

			}
			catch (Exception E)
			{
				MessageBox.Show(E.Message);
				bRet = false;
			}

			return bRet;
		}
	}
}
