/*
 * Holds the form-wide settings, the constructor and the handlers for the form's buttons, show,
 * resize and output switch events. Instrument commands are built as "CHAN " + FsChannelNumber +
 * ";:..." and sent with IteDC_WriteCmd between GlobalVariable.LockSession.WaitOne and a Set in a
 * finally block. FbFirstRun keeps the clear-protection and output handlers from sending anything
 * while it is true.
 */
using System;
using System.Windows.Forms;
using IT9000InterfaceDll;
using MeasureDoubleClass;
namespace PV3100
{
    public partial class PV3100Form : Form
    {
        #region 全局变量
        /// <summary>
        /// While true, the clear-protection and output-switch handlers return without sending a
        /// command.
        /// </summary>
        private Boolean FbFirstRun = true;      //窗体初始化
        /// <summary>
        /// Replaced with "." wherever numbers are formatted for the instrument or the database.
        /// </summary>
        private string FsDecimalPoint = ".";    //小数点符号
        /// <summary>
        /// Separates both the column names and the values in the battery INSERT statement.
        /// </summary>
        public char FsCSV = ',';               //数据分隔符号
        private string FsBatteryTableName = "";               //表名，保存电池参数的表名
        /// <summary>
        /// Used as the prefix of every instrument command.
        /// </summary>
        private string FsChannelNumber = "1";            //通道号
        #endregion

        #region 窗体构造函数
        /// <summary>
        /// When bSingle is false, the Battery and List tabs are hidden.
        /// </summary>
        public PV3100Form(int iHardwareAddr, CMeasureData MeasureData,bool bSingle)
        {
            InitializeComponent();
            FiHardwareAddr = iHardwareAddr;
            FcMeasureData = MeasureData;
            InitVariable();
            if(!bSingle)
            { 
                tabBattery.Visible=false;
                tabList.Visible = false;
            }

        }
     #endregion
        #region 窗体事件
        /// <summary>
        /// Runs in this order: communication check, splash screen, initial device status,
        /// measurement thread start, online mode. The splash is disposed on every path after it is
        /// created.
        /// </summary>
        private void btnOnLine_Click(object sender, EventArgs e)
        {
            frmSplash splash = null;
            try
            {
                if (!IsCommunicationSuccess())
                {
                    MessageBox.Show(FlanguageList["CommunicationError"]);
                    return;
                }
                splash = new frmSplash(FlanguageList);
                splash.Show();
                splash.Refresh();
                if (!GetMachineInitStatus())
                {
                    splash.Dispose();
                    return;
                }
                StartReadMeasureDataThread();
                SetOnLineMode(true);
                splash.Dispose();
            }
            catch (Exception ex)
            {
                if (splash != null)
                    splash.Dispose();
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOffLine_Click(object sender, EventArgs e)
        {
            // The device is unlinked before the local-mode command; a return of 0 from the write
            // shows a communication error.
            UnLinkDevice();
            
                //锁定通讯
            try
            {
                GlobalVariable.LockSession.WaitOne();
                if(IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,"CHAN "+FsChannelNumber+ ";:SYST:LOC")==0)
                    MessageBox.Show(FlanguageList["CommunicationError"]);
            }
            catch
            {
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }



        private void btnQueryData_Click(object sender, EventArgs e)
        {
            try
            {
                frmQueryData frm = new frmQueryData(this);
                frm.ShowDialog();
                frm.Dispose();
            }
            catch
            {
            }
        }

        private void btnClearProtect_Click(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                //锁定通讯
                GlobalVariable.LockSession.WaitOne();
                IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,"CHAN "+FsChannelNumber+ ";:OUTP:PROT:CLE");
            }
            finally
            {
                GlobalVariable.LockSession.Set();
            }
        }

        /// <summary>
        /// Loads a saved parameter set from an *.it31 file.
        /// </summary>
        private void btnLoadParamter_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "*.it31|*.it31";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                LoadXMLToParamter(openFileDialog.FileName);

            }
            openFileDialog.Dispose();
        }

        private void btnSaveParamter_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "*.it31|*.it31";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The current settings are captured before they are written to the chosen *.it31
                // file.
                SaveCurrentSet();
                SaveParamterToXML(saveFileDialog.FileName);

            }
            saveFileDialog.Dispose();
        }
        #endregion

        private void PV3100Form_Shown(object sender, EventArgs e)
        {
            panControlPanel.SelectedTabIndex = 0;
            panSystemSet.SelectedTabIndex = 0;
            
            InitForm();
        }

        /// <summary>
        /// Every resize reruns InitForm, just like the first showing of the form.
        /// </summary>
        private void PV3100Form_Resize(object sender, EventArgs e)
        {
            InitForm();
        }

     

        /// <summary>
        /// Active sends OUTP 1 and inactive sends OUTP 0. The 50 ms pause happens while the lock is
        /// still held, so other commands wait until it ends.
        /// </summary>
        private void switchOutputOnOff_OnChange(object sender, EventArgs e)
        {
            if (FbFirstRun)
                return;
            try
            {
                //锁定通讯
                GlobalVariable.LockSession.WaitOne();
                if (switchOutputOnOff.Active)
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr,"CHAN "+FsChannelNumber+ ";:OUTP 1");
                else
                    IteVirtualLayerClass.IteDC_WriteCmd(FiHardwareAddr, "CHAN " + FsChannelNumber + ";:OUTP 0");
                System.Threading.Thread.Sleep(50);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                //解除锁定  
                GlobalVariable.LockSession.Set();
            }
        }

    }
   
}
