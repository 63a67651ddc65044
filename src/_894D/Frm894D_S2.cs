/*
 * Drives a settings window for one of two device models, chosen by the constructor argument. It
 * keeps a basic object, four channel objects and two collect objects in fields and shows one at a
 * time in a shared user control. Load queues UIInit, which lays out controls, restores saved
 * values through LoadParamter, creates defaults for any still null and keeps only the chosen
 * model's tab row. Tab clicks pass the index of the page being left to GetNowParameter, then show
 * the new page (0 basic, 1 to 4 channels, 5 and 6 collect) and record it in frmIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Reflection;

namespace TALVEBEX._894D
{
    public partial class Frm894D_S2 : Form
    {

        /// <summary>
        /// Settings objects for the four network channels; pages 1 to 4 show chnOP[0] to chnOP[3]
        /// in UC894DChannel. LoadParamter replaces the entries with the values held in application
        /// settings, and UIInit then gives any entry still null a new default object.
        /// </summary>
        uc894DChannelClass_S2[] chnOP = new uc894DChannelClass_S2[4];
        int chanNum = 4;
        int chanCtrlIndex = 4;  

        /// <summary>
        /// Settings objects for the two collect pages; page 5 shows cOP[0] and page 6 shows cOP[1]
        /// in UC894DCollect. They are loaded and defaulted the same way as chnOP.
        /// </summary>
        uc894DCollectClass_S2[] cOP = new uc894DCollectClass_S2[2];
        int cNum = 2;
        int cCtrlIndex = 2;

        int version = 999;

        /// <summary>
        /// Basic settings shown on page 0 in UC894DBasic; it is loaded from settings, or created
        /// new in UIInit when still null.
        /// </summary>
        private uc894DBasicClass_S2 bOP;
        /// <summary>
        /// Model chosen in the constructor; it decides which tab row UIInit keeps, the window
        /// title, and whether bOP.HaveSSL is cleared.
        /// </summary>
        eName euqip;
        bool isChooseTool = false;
        public Thread myThread;
        Thread thdTrigger;

        bool listening = false; //是否正在监听
        bool addNewLine = false;
        Regex regex;
        Match match;

        public string strComRecv = "";

        string errStr = "";


        public event BoolValueChangedHandler BoolValueChanged;

        /// <summary>
        /// Index of the page currently shown, 0 to 6. RefreshFrm894DFunction and
        /// RefreshFrm892CFunction set it after switching, and the RefreshFrm894D and RefreshFrm892C
        /// wrappers hand it to GetNowParameter as the page being left.
        /// </summary>
        public int frmIndex = 0;

        public int uart1;
        public int uart2;

        bool IsS2;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The Lbl tab labels serve the TAS_LTE_894D layout and the Btn labels serve the
        /// TAS_LTE_892CE layout; UIInit removes whichever set the chosen model does not use.
        /// </summary>
        private System.Windows.Forms.RichTextBox textBox_comrev;
        private System.Windows.Forms.CheckBox DataSource;
        private System.Windows.Forms.Button BtnClearLog;
        private System.Windows.Forms.CheckBox SendDataFormatIsHex;
        private System.Windows.Forms.CheckBox CRC16Enable;
        private System.Windows.Forms.CheckBox HEXDisplay;
        private System.Windows.Forms.TextBox textBox_comsend;
        private System.Windows.Forms.Button BtnSend;
        private System.Windows.Forms.CheckBox checkBox_newline;
        private System.Windows.Forms.Label LblBasicInfo;
        private System.Windows.Forms.Label LblUart1;
        private System.Windows.Forms.Label LblUart2;
        private System.Windows.Forms.Label LblSocket2;
        private System.Windows.Forms.Label LblSocket1;
        private System.Windows.Forms.Label LblCollect;
        /// <summary>
        /// One instance of each user control serves every page of its kind; switching pages hides
        /// the others and calls RefreshControl with the object that belongs to the new page.
        /// </summary>
        private _894D.uc894DBasic_S2 UC894DBasic;
        private _894D.uc894DChannel_S2 UC894DChannel;
        private _894D.uc894DCollect_S2 UC894DCollect;
        private System.Windows.Forms.Panel PnlSerialPort;
        private System.Windows.Forms.Button BtnRefreshPort;
        private System.Windows.Forms.ComboBox CboStopBit;
        private System.Windows.Forms.ComboBox CboDataLen;
        private System.Windows.Forms.ComboBox CboParity;
        private System.Windows.Forms.ComboBox CboBaudrate;
        private System.Windows.Forms.ComboBox CboPortName;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label BtnSub3;
        private System.Windows.Forms.Label BtnNet;
        private System.Windows.Forms.Label BtnCollect;
        private System.Windows.Forms.Label BtnSub2;
        private System.Windows.Forms.Label BtnSub1;
        private System.Windows.Forms.Label BtnBasic;
        private System.Windows.Forms.Label BtnSub4;
        private System.Windows.Forms.PictureBox BtnOPenPort;
        private System.Windows.Forms.PictureBox BtnSelectPnlSerialPort;
        private System.Windows.Forms.PictureBox Enter_Config;
        private System.Windows.Forms.PictureBox Read_All;
        private System.Windows.Forms.PictureBox Exit_Config;
        private System.Windows.Forms.PictureBox Save_Config;
        private System.Windows.Forms.PictureBox Reset_Fac;
        private System.Windows.Forms.PictureBox Restart;
        private System.Windows.Forms.PictureBox button1;
        private System.Windows.Forms.PictureBox Taobao;
        private System.Windows.Forms.PictureBox FAE;
        private System.Windows.Forms.Panel PnlLog;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;

        /// <summary>
        /// A pNum of 1 selects TAS_LTE_894D; any other value, including 0 or a negative number,
        /// selects TAS_LTE_892CE. No layout is done here; that waits for UIInit, which the Load
        /// handler queues.
        /// </summary>
        public Frm894D_S2(int pNum)
        {
            InitializeComponent();
            if (pNum == 1)
            {
                euqip = eName.TAS_LTE_894D;
            }
            else
            {
                euqip = eName.TAS_LTE_892CE;
            }
        }

        /// <summary>
        /// Builds the starting state once the form exists: fixed size and positions, the port list,
        /// saved parameters, default objects, the tab row for the model, title and icon, and
        /// handlers for the basic page's query events. Every step runs inside one try block, so an
        /// exception shows a message box and skips all steps after the failing one, which can leave
        /// the basic page's events without handlers.
        /// </summary>
        private  void UIInit()
        {
            try
            {
                this.Size = new Size(770, 629);
                PnlSerialPort.BringToFront();
                PnlSerialPort.Location = new Point(1, 59);

                // The channel and collect controls share one location and are switched by Visible;
                // the basic control starts visible, matching frmIndex 0.
                UC894DCollect.Location = new Point(1, 101);
                UC894DChannel.Location = new Point(1, 101);
                UC894DBasic.Location = new Point(1, 82);
                PnlLog.Location = new Point(391, 60);
                UC894DBasic.Visible = true;
                UC894DChannel.Visible = false;
                UC894DCollect.Visible = false;

                AsynchrousRefreshPort();

                // LoadParamter has to run before the null checks below, because it overwrites bOP,
                // chnOP and cOP with whatever the settings hold, which can be null; the checks
                // then fill each gap with a new default object.
                LoadParamter();

                if (bOP == null)
                {
                    bOP = new uc894DBasicClass_S2();
                }

          
                // The loop bounds 4 and 2 match the lengths of chnOP and cOP.
                for (int i = 0; i < 4; i++)
                {
                    if (chnOP[i] == null)
                        chnOP[i] = new uc894DChannelClass_S2();
                }

                for (int i = 0; i < 2; i++)
                {
                    if (cOP[i] == null)
                        cOP[i] = new uc894DCollectClass_S2();
                }


             
                // Page 0, the basic page, is the starting page on both layouts.
                frmIndex = 0;

                // On TAS_LTE_894D the Lbl row is used: the basic label is highlighted, the
                // sub-labels stay hidden until a channel or collect page is chosen, and every Btn
                // label is taken off the form.
                if (euqip == eName.TAS_LTE_894D)
                {
                    LblBasicInfo.BackColor = SystemColors.ActiveCaption;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    BtnBasic.Visible = false;
                    BtnNet.Visible = false;
                    BtnCollect.Visible = false;
                    BtnSub1.Visible = false;
                    BtnSub2.Visible = false;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;
                    this.Controls.Remove(BtnSub1);
                    this.Controls.Remove(BtnSub2);
                    this.Controls.Remove(BtnSub3);
                    this.Controls.Remove(BtnSub4);
                    this.Controls.Remove(BtnBasic);
                    this.Controls.Remove(BtnNet);
                    this.Controls.Remove(BtnCollect);
                }
                else
                {
                    // On TAS_LTE_892CE the Lbl row is removed and the Btn row placed instead. The
                    // three main tabs sit at y 60, 130 pixels apart, and the four sub-tabs sit at
                    // y 80, 97 pixels apart; the sub-tabs stay hidden until a channel or collect
                    // page is shown.
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    LblBasicInfo.Visible = false;
                    LblUart1.Visible = false;
                    LblUart2.Visible = false;
                    this.Controls.Remove(LblCollect);
                    this.Controls.Remove(LblSocket1);
                    this.Controls.Remove(LblSocket2);
                    this.Controls.Remove(LblBasicInfo);
                    this.Controls.Remove(LblUart1);
                    this.Controls.Remove(LblUart2);

                    BtnBasic.Visible = true;
                    BtnNet.Visible = true;
                    BtnCollect.Visible = true;
                    BtnSub1.Visible = false;
                    BtnSub2.Visible = false;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;

                    BtnBasic.Location = new Point(1, 60);
                    BtnNet.Location = new Point(131, 60);
                    BtnCollect.Location = new Point(261, 60);
                    BtnSub1.Location = new Point(1, 80);
                    BtnSub2.Location = new Point(98, 80);
                    BtnSub3.Location = new Point(195, 80);
                    BtnSub4.Location = new Point(292, 80);
                }


                // Cleared before RefreshControl so that the basic page first shows the object with
                // HaveSSL already false on this model.
                if(euqip == eName.TAS_LTE_892CE)
                {
                    bOP.HaveSSL = false;
                }

                // bOP is non-null at this point because of the check above, so page 0 can be
                // filled directly.
                UC894DBasic.RefreshControl(bOP);

                // With UnMarkProduct set, the two link images are hidden and disabled, button1
                // moves to a fixed spot, and the title and icon are the generic ones.
                if (MyConfig.UnMarkProduct)
                {
                    this.Taobao.Visible = false;
                    this.FAE.Visible = false;
                    this.Taobao.Enabled = false;
                    this.FAE.Enabled = false;
                    this.button1.Location = new Point(670, 2);
                    this.Text = "Tool V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    this.Icon = this.Icon = Properties.Resources.UnMark1;
                }
                else
                {
                    this.Icon = this.Icon = Properties.Resources.jalnonex;
                    if (euqip == eName.TAS_LTE_894D)
                    {
                        this.Text = "LTE-892D5 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    }
                    else
                    {
                        this.Text = "LTE-892C_S2 V" + Assembly.GetExecutingAssembly().GetName().Version.ToString().Substring(0, 5);
                    }
                }

                // These handlers are added with += on every UIInit call, so a second call would
                // subscribe each one again and each event would then run it twice.
                UC894DBasic.Frm894AskVersion += new Specialdelegate_void(AskVersion);
                UC894DBasic.Frm894GetDeviceID += new Specialdelegate_void(GetDeviceID);
                UC894DBasic.Frm894GetIMEI += new Specialdelegate_void(GetIMEI);
                UC894DBasic.Frm894GetICCID += new Specialdelegate_void(GetICCID);
                UC894DBasic.Frm894GetIMSI += new Specialdelegate_void(GetIMSI);
                UC894DBasic.Frm894GetCSQ += new Specialdelegate_void(GetCSQ);

            }
            catch (Exception error)
            {
                MessageBox.Show("\r\n UI init error" + error.Message.ToString());
            }
        }

        /// <summary>
        /// BeginInvoke queues UIInit on the UI thread instead of calling it here, so it runs after
        /// this Load handler has returned.
        /// </summary>
        private void Frm894D_Load(object sender, EventArgs e)
        {

            this.BeginInvoke(new Action(() =>
            {
              
                UIInit();

            }));                    
        }

        /// <summary>
        /// Restores the serial combo selections and the seven settings objects from application
        /// settings. Setting SelectedIndex outside -1 to Count-1 throws; any exception is logged
        /// through Printf and skips the remaining assignments, leaving those fields as they were,
        /// possibly null.
        /// </summary>
        private void LoadParamter()
        {
            try
            {
                int test1 = Properties.Settings.Default.ATReadyReportSAVE;
                int test2 = Properties.Settings.Default.CacheSaveModeFucntion;
                int test3 = Properties.Settings.Default.linkMode_460_Save;

                int baud = Properties.Settings.Default.ComBaudRate_894D_S2_Save;
                CboBaudrate.SelectedIndex = baud;
                // CboDataLen is paired with the ComParity setting and CboParity with ComData.
                // AsynchrounousSaveParmeter uses the same pairing, so each combo box gets back the
                // index it saved.
                CboDataLen.SelectedIndex = Properties.Settings.Default.ComParity_894D_S2_Save;
                CboParity.SelectedIndex = Properties.Settings.Default.ComData_894D_S2_Save;
                CboStopBit.SelectedIndex = Properties.Settings.Default.ComStop_894D_S2_Save;

                chnOP[0] = Properties.Settings.Default.Channel_1_894D_S2_Save;
                chnOP[1] = Properties.Settings.Default.Channel_2_894D_S2_Save;
                chnOP[2] = Properties.Settings.Default.Channel_3_894D_S2_Save;
                chnOP[3] = Properties.Settings.Default.Channel_4_894D_S2_Save;

                cOP[0] = Properties.Settings.Default.Collect_1_894D_S2_Save;
                cOP[1] = Properties.Settings.Default.Collect_2_894D_S2_Save;
                bOP = Properties.Settings.Default.Basic_894D_S2_Save;

            }
            catch (Exception error)
            {
                Printf("\r\n LoadParamter" + error.Message.ToString());
            }
        }

        /// <summary>
        /// Copies the combo indexes and the seven objects into application settings and persists
        /// them. It reads control properties, and SaveParmeter runs it on the UI thread through
        /// BeginInvoke. An exception is only logged, and nothing reaches disk if it is thrown
        /// before Save.
        /// </summary>
        private void AsynchrounousSaveParmeter()
        {
            try
            {
                Properties.Settings.Default.ComBaudRate_894D_S2_Save = this.CboBaudrate.SelectedIndex;
                Properties.Settings.Default.ComParity_894D_S2_Save = this.CboDataLen.SelectedIndex;
                Properties.Settings.Default.ComData_894D_S2_Save = this.CboParity.SelectedIndex;
                Properties.Settings.Default.ComStop_894D_S2_Save = this.CboStopBit.SelectedIndex;
                Properties.Settings.Default.Channel_1_894D_S2_Save = chnOP[0];
                Properties.Settings.Default.Channel_2_894D_S2_Save = chnOP[1];
                Properties.Settings.Default.Channel_3_894D_S2_Save = chnOP[2];
                Properties.Settings.Default.Channel_4_894D_S2_Save = chnOP[3];

                Properties.Settings.Default.Collect_1_894D_S2_Save = cOP[0];
                Properties.Settings.Default.Collect_2_894D_S2_Save = cOP[1];
                Properties.Settings.Default.Basic_894D_S2_Save = bOP;
                // Without Save, the assignments above only change the in-memory settings object
                // and are lost when the program exits.
                Properties.Settings.Default.Save();
            }
            catch (Exception error)
            {
                Printf("\r\n AsynchrounousSaveParmeter" + error.Message.ToString());
            }
        }

        /// <summary>
        /// Posts AsynchrounousSaveParmeter to the thread that owns textBox_comrev and returns at
        /// once, so the settings are written later, not by the time this call returns. The catch
        /// covers only a failure to post the call.
        /// </summary>
        private void SaveParmeter()
        {
            try
            {
                this.textBox_comrev.BeginInvoke(new SpecialDelegate(AsynchrounousSaveParmeter));
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message.ToString());
            }
        }

        /// <summary>
        /// Switches the TAS_LTE_894D layout to page index, after handing the current frmIndex to
        /// GetNowParameter. Both calls run on the UI thread, in that order, whichever thread calls
        /// this.
        /// </summary>
        private void RefreshFrm894D(int index)
        {
            if (this.InvokeRequired)
            {
                // frmIndex and index are passed as BeginInvoke arguments, so their values are
                // fixed when the call is posted, not when it runs.
                this.BeginInvoke(new Action<int, int>((x, y) =>
                {
                    GetNowParameter(x);
                    RefreshFrm894DFunction(y);
                }), frmIndex, index);
            }
            else
            {
                GetNowParameter(frmIndex);
                RefreshFrm894DFunction(index);
            }
        }

        /// <summary>
        /// Switches the TAS_LTE_894D layout to page index on the UI thread without calling
        /// GetNowParameter, so nothing from the page being left is passed on, and without updating
        /// frmIndex.
        /// </summary>
        private void JustRefreshFrm894D(int index)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int>((x) =>
                {
                    JustRefrshFrm894DFunction(x);
                }), index);
            }
            else
            {
                JustRefrshFrm894DFunction(index);
            }
        }

        /// <summary>
        /// Shows the TAS_LTE_894D page for index. Page 0 is basic with bOP. Pages 1 and 2 show
        /// chnOP[0] and chnOP[1] under LblUart1 with sub-labels 网络通道1 and 网络通道2, and pages 3 and 4
        /// show chnOP[2] and chnOP[3] under LblUart2 with 网络通道3 and 网络通道4. Page 5 shows cOP[0]
        /// under LblUart1 and page 6 shows cOP[1] under LblUart2. Any other index matches no case
        /// and changes nothing. Unlike RefreshFrm894DFunction, it leaves frmIndex unchanged.
        /// </summary>
        private void JustRefrshFrm894DFunction(int index)
        {
            switch (index)
            {
                case 0:
                    LblBasicInfo.BackColor = SystemColors.ActiveCaption;

                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    UC894DBasic.Visible = true;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(bOP);
                    break;
                case 1:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

          

                    // LblSocket1 and LblSocket2 act as the two channel tabs of whichever UART is
                    // selected, so their text is reset on every channel page; the highlighted one
                    // marks which of the pair is shown.
                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;


                    UC894DChannel.RefreshControl(chnOP[0]);
                    break;
                case 2:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

             

                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[1]);

                    break;
                case 3:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

               

                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[2]);
                    break;
                case 4:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

   

                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[3]);
                    break;
                case 5:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;


                    // On collect pages the sub-label texts keep their last values, and LblCollect
                    // is the highlighted tab.
                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[0]);
                    break;
                case 6:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;


                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[1]);
                    break;

            }
        }

        /// <summary>
        /// Uses the same page mapping as JustRefrshFrm894DFunction, then records index in frmIndex
        /// so the next switch knows which page is being left. An index outside 0 to 6 changes no
        /// control but is still stored in frmIndex.
        /// </summary>
        private void RefreshFrm894DFunction(int index)
        {
            switch (index)
            {
                case 0:
                    LblBasicInfo.BackColor = SystemColors.ActiveCaption;

                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.Control;
                    LblCollect.Visible = false;
                    LblSocket1.Visible = false;
                    LblSocket2.Visible = false;
                    UC894DBasic.Visible = true;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(bOP);
                    break;
                case 1:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

         

                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[0]);
                    break;
                case 2:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

          

                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道1";
                    LblSocket2.Text = "网络通道2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[1]);

                    break;
                case 3:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

          

                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.ActiveCaption;
                    LblSocket2.BackColor = SystemColors.Control;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[2]);
                    break;
                case 4:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;


                    LblCollect.BackColor = SystemColors.Control;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.Text = "网络通道3";
                    LblSocket2.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[3]);
                    break;
                case 5:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.ActiveCaption;
                    LblUart2.BackColor = SystemColors.Control;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

        

                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[0]);
                    break;
                case 6:
                    LblBasicInfo.BackColor = SystemColors.Control;
                    LblUart1.BackColor = SystemColors.Control;
                    LblUart2.BackColor = SystemColors.ActiveCaption;

                    LblCollect.Visible = true;
                    LblSocket1.Visible = true;
                    LblSocket2.Visible = true;

        

                    LblCollect.BackColor = SystemColors.ActiveCaption;
                    LblSocket1.BackColor = SystemColors.Control;
                    LblSocket2.BackColor = SystemColors.Control;
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[1]);
                    break;

            }

            // Stored after the controls are updated. For example, after RefreshFrm894D(3) frmIndex
            // is 3, and a later LblCollect_Click then picks page 6.
            frmIndex = index;

        }


        /// <summary>
        /// Does the same as RefreshFrm894D, passing frmIndex to GetNowParameter first, but drives
        /// the TAS_LTE_892CE Btn layout through RefreshFrm892CFunction.
        /// </summary>
        private void RefreshFrm892C(int index)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<int, int>((x, y) =>
                {
                    GetNowParameter(x);
                    RefreshFrm892CFunction(y);
                }), frmIndex, index);
            }
            else
            {
                GetNowParameter(frmIndex);
                RefreshFrm892CFunction(index);
            }
           
        }

        /// <summary>
        /// Shows the TAS_LTE_892CE page for index using the Btn tabs. Page 0 is basic with every
        /// sub-tab hidden. Pages 1 to 4 show chnOP[0] to chnOP[3] with BtnNet highlighted and
        /// BtnSub1 to BtnSub4 as four channel tabs, the one matching index highlighted. Pages 5 and
        /// 6 show cOP[0] and cOP[1] with BtnCollect highlighted and only BtnSub1 and BtnSub2 shown.
        /// It then stores index in frmIndex, even for an index with no case.
        /// </summary>
        private void RefreshFrm892CFunction(int index)
        {
            switch (index)
            {
                case 0:
                    BtnBasic.BackColor = SystemColors.ActiveCaption;

                    BtnNet.BackColor = SystemColors.Control;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = false;
                    BtnSub2.Visible = false;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;
                    UC894DBasic.Visible = true;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = false;
                    UC894DBasic.RefreshControl(bOP);
                    break;
                case 1:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;

                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;



                    // Sub-tab texts are set again on every channel page because the collect pages
                    // relabel BtnSub1 and BtnSub2.
                    BtnSub1.BackColor = SystemColors.ActiveCaption;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub3.BackColor = SystemColors.Control;
                    BtnSub4.BackColor = SystemColors.Control;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;


                    UC894DChannel.RefreshControl(chnOP[0]);
                    break;
                case 2:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;

      

                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.ActiveCaption;
                    BtnSub3.BackColor = SystemColors.Control;
                    BtnSub4.BackColor = SystemColors.Control;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[1]);

                    break;
                case 3:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;

                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub3.BackColor = SystemColors.ActiveCaption;
                    BtnSub4.BackColor = SystemColors.Control;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[2]);
                    break;
                case 4:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.ActiveCaption;
                    BtnCollect.BackColor = SystemColors.Control;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = true;
                    BtnSub4.Visible = true;

                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub3.BackColor = SystemColors.Control;
                    BtnSub4.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Text = "网络通道1";
                    BtnSub2.Text = "网络通道2";
                    BtnSub3.Text = "网络通道3";
                    BtnSub4.Text = "网络通道4";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = true;
                    UC894DCollect.Visible = false;
                    UC894DChannel.RefreshControl(chnOP[3]);
                    break;
                case 5:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.Control;
                    BtnCollect.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;



                    // BtnSub3 and BtnSub4 are hidden above, so only the first two sub-tab colors
                    // are set; their texts become 串口1 and 串口2 for the two collect pages.
                    BtnSub1.BackColor = SystemColors.ActiveCaption;
                    BtnSub2.BackColor = SystemColors.Control;
                    BtnSub1.Text = "串口1";
                    BtnSub2.Text = "串口2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[0]);
                    break;
                case 6:
                    BtnBasic.BackColor = SystemColors.Control;
                    BtnNet.BackColor = SystemColors.Control;
                    BtnCollect.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Visible = true;
                    BtnSub2.Visible = true;
                    BtnSub3.Visible = false;
                    BtnSub4.Visible = false;



                    BtnSub1.BackColor = SystemColors.Control;
                    BtnSub2.BackColor = SystemColors.ActiveCaption;
                    BtnSub1.Text = "串口1";
                    BtnSub2.Text = "串口2";
                    UC894DBasic.Visible = false;
                    UC894DChannel.Visible = false;
                    UC894DCollect.Visible = true;
                    UC894DCollect.RefreshControl(cOP[1]);
                    break;

            }

            frmIndex = index;
        }

        /// <summary>
        /// Tab click handlers on the TAS_LTE_894D layout go through RefreshFrm894D, so the page
        /// being left is passed to GetNowParameter before the new one is shown.
        /// </summary>
        private void LblBasicInfo_Click(object sender, EventArgs e)
        {
            RefreshFrm894D(0);
        }

        private void LblUart1_Click(object sender, EventArgs e)
        {
            RefreshFrm894D(1);
        }

        private void LblUart2_Click(object sender, EventArgs e)
        {
            // The second UART opens on its first channel, page 3.
            RefreshFrm894D(3);
        }

        private void LblCollect_Click(object sender, EventArgs e)
        {
            // Picks the collect page of the UART now selected. frmIndex 3, 4 or 6 gives page 6
            // (cOP[1]), and frmIndex 1, 2 or 5 gives page 5 (cOP[0]). frmIndex 0 also gives 5,
            // though LblCollect is hidden while page 0 is shown.
            RefreshFrm894D(frmIndex > 2 ? 6 : 5);
        }
    }
}
