using System;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        private const int MB_MAX_LENGTH = 1200;
        private const int MB_SCI_MAX_COUNT = 15;
        private const int MB_MAX_REPEAT_COUNT = 3;
        private const int GLOBAL_PARA = (0x0350);
        private const int TIME_NORMAL = (272);
        private const int SOFTW_VERSION = (4864);
        private const int HARDW_VERSION = (4928);
        private const int DEVICE_NAME = (4608);
        private const int DIGITAL_OUTPUT = (0);
        private const int DIGITAL_INPUT = (0x20);
        private const int KEY = (0x40);
        private const int PULSECOUNTER = (0x60);
        private const int VOLTAGE = (0x80);
        private const int TEMPERATURE = (0xA0);
        private const int CURRENT = (0xC0);
        private const int UART_CFG = 0x0300;
        private const int MASTER_SLAVE = 0x0310;
        private const int MODBUS_ADDR = 0x0320;
        private const int TCPMODBUS_ADDR = 8704;
        private const int WORK_MODE = 0x0330;
        private const int REBOOT_SETTING = (896);
        private const int APN_ADDRESS = (0x1000);            // 4096
        private const int APN_ACCOUNT = (4160);
        private const int APN_PASSWORD = (4224);
        private const int TCP_ADDRESS = (4352);
        private const int UDP_en = (4496);
        private const int DEV_NAME = (4608);
        private const int TCP_PORT = (4480);
        private const int LoRa_Power = (0x3000);
        private const int LoRa_TxFrequency = (0x3010);
        private const int LoRa_RxFrequency = (0x3020);
        private const int LoRa_EncryptEnable = (0x3030);
        private const int LoRa_EncryptKey = (0x3040);
        private const int LoRa_TransAddress = (0x3060);
        private const int LoRa_WorkMode = (0x3070);
        private const int LoRa_WeakUpSleep = (0x3080);
        private const int LoRa_AirSpeed = (0x3090);
        private const int LoRa_CounterpartsAddress = (12386);
        private const int LoRa_CounterpartsRxFrequency = (12388);
        private const int WIFI_WORK_MODE = (0x3310);
        private const int Wifi_MacAddress = (13056);
        private const int Wifi_Ssid = (13088);
        private const int Wifi_Password = (13120);
        private const int SOKET_PORT1 = (13442);
        private const int SOKET_PORT2 = (13444);
        private const int DHCP_MODE = (0x3486);
        private const int SOKET_ADDRESS = (13456);
        private const int DHCP_IP = (13584);
        private const int DHCP_G = (13616);
        private const int DHCP_S = (13648);
        private const int DHCP_DNS = (13680);
        private const int DTU_ID_MODE = (5120);
        private const int DTU_ID_DATA = (5136);
        private const int DTU_ID_DATALENGTH = (5121);
        private const int DTU_HEARTTIME = (5376);
        private const int DTU_HEARTDATA = (5392);
        private const int DTU_HEARTDATALENGTH = (5377);
        private const int CONDITION_CTL1 = (0x0200);
        private const int CONDITION_CTL2 = (0x0210);
        private const int CONDITION_CTL3 = (0x0220);
        private const int CONDITION_CTL4 = (0x0230);
        private const int CONDITION_CTL5 = (0x0240);
        private const int CONDITION_CTL6 = (0x0250);
        private const int CONDITION_CTL7 = (0x0260);
        private const int CONDITION_CTL8 = (0x0270);
        private const int DTU_CLOUD_MODE = (5632);
        private const int DTU_CLOUD_ID = (5664);
        private const int DTU_CLOUD_PASSWORD = (5728);
        private const int MQTTADDRESS = (9216);
        private const int MQTTPORT = (9344);
        private const int MQTTADDRESSENABLE = (9360);
        private const int PUSHTOPIC =(9472);
        private const int SUBSCRIBETOPIC = (9600);
        private const int CLIENTID =(9728);
        private const int MQTTUSERID = (9984);
        private const int MQTTPASSWORD = (10112);
        private const int MQTTSSL = (9376);
        private const int REPORTTIME = (8960);
        private const int USERLABLE = (32768);
        private const int SWITCHOUTPUTENABLE = (1280);
        private const int SWITCHINPUTENABLE = (1536);
        private const int TEMPERATUREENABLE = (1792);
        private const int TEMPERATUREDATA = (1824);
        private const int VOLTAGEENABLE = (2048);
        private const int VOLTAGEDATA = (2080);
        private const int CURRENTENABLE = (2304);
        private const int CURRENTDATA = (2336);
        private const int MICOCOMPLATION = (4992);
        private const int TransModeVersion = (13312);
        private const int RELINKTIME = (5888);
        private const int RELINKOUTTIME = (5904);
        private const int RECEIVEOUTTIME = (5920);
        private const int IMEINUMBER = (8192);
        private const int ICCIDREGISTER = (8448);
        private const int CSQREGISTER = (8576);
        private const int BASESTATION = (8592);
        private const int GPSENABLE = (8608);
        private const int GPSInformation = (8624);
        private const int TCPMODBUSEn = (8704);
        private const int ReportInforamtion = (8976);
        private const int PollTimeNumber = (12544);
        private const int reomteDoControlDelay = (38400);
        private const int TransMode = (13408);
        private const int CurrentTime = (272);
        private const int APN_ENCRPTY = (0x10C0);
        private const int DICHECKMODE = (0x0610);
        private const int DICHECKTIME = (0x0620);
        private const int RESETTIME = (0x1730);
        private const int REPORTTYPE = (0x2330);
        private const int HTTPMETHORD = (0x2800);
        private const int HTTPRETURNHEAD = (0x2801);
        private const int HTTPRELINKMODE = (0x2802);
        private const int HTTPURL = (0x2810);
        private const int HTTPHEAD = (0x2890);
        private const int FunctionCode03 = 3;
        private int SerialPortWatiTime = 100;

        public Thread MainThread = null;
        Thread relayThread;
        TextBox[] timestampStr;
        TextBox[] reasonStr;
        ComboBox[] LocalConditionArry;
        ComboBox[] LocalConditionInputArry;
        ComboBox[] LocalConditionOutputArry;
        ComboBox[] LocalConditionOutputActionArry;
        TextBox[] LocalConditionThresholdArry;
        ComboBox[] RemoteConditionArry;
        ComboBox[] RemoteConditionInputArry;
        ComboBox[] RemoteConditionOutputArry;
        ComboBox[] RemoteConditionOutputActionArry;
        TextBox[] RemoteConditionThresholdArry;
        TextBox[] RemoteConditionDeviceAddressArry;
        ComboBox[] ReportStartAddressArry;
        ComboBox[] ReportTypeArry;
        ComboBox[] ReportAddressLenArry;
        private int rtu_rs485_mode_pre = 0;
        private int rtu_output_status_pre = 0;


        private bool WaitRespondData(int headAddress, int FucntionNumber, int TimeNumber) //串口或者以太网 有返回数据包
        {

            try
            {
                int i = 0;
                while (i < TimeNumber)   //循环等待串口的反馈信息
                {
                    if ((response[0] == headAddress) && (response[1]
                        == FucntionNumber))
                    {
                        return true;
                    }
                    else if ((response[1] == 131) || (response[1] == 144))
                    {
                        return false;
                    }



                    System.Threading.Thread.Sleep(10);
                    i += 10;
                }


                return false;
            }
            catch (System.Exception)
            {
                Printf("\r\n WaitRespondData ERR");
                return false;

            }


        }

        public bool NotOpenPort()
        {
            if (comport_opend == false)
            {
                Printf("未打开串口\r\n");
                return true;
            }
            else
            {
                return false;
            }
        }

        private void SetDoDelay()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;
                byte[] AddressData = new byte[6];
                byte[] tempData = new byte[4];
                tempData = BitConverter.GetBytes(System.Convert.ToInt32(textBox123.Text.Trim()));
                AddressData[0] = tempData[3];
                AddressData[1] = tempData[2];
                AddressData[2] = tempData[1];
                AddressData[3] = tempData[0];
                AddressData[4] = 0x00;
                AddressData[5] = (byte)comboBox51.SelectedIndex;

                byte[] sendCommand = SendTrainCyclostyle(dev_addr, AddressData, reomteDoControlDelay, 3, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 远程控制DO延时 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 远程控制DO延时 异常：" + err.Message.ToString());
            }
        }

        private void SetSSLEMode()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;
                byte[] AddressData = new byte[2];
                if (comboBox41.SelectedIndex == 0)
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x00;
                }
                else
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x01;
                }

                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, MQTTSSL, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置MQTTSSL状态 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置MQTTSSL状态 异常" + err.Message.ToString());
            }
        }

        private void SetTCPModbus()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;
                byte[] AddressData = new byte[2];
                if (comboBox50.SelectedIndex == 0)
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x00;
                }
                else
                {
                    AddressData[0] = 0x00;
                    AddressData[1] = 0x01;
                }

                byte[] sendCommand = CommandArrangeFunction(dev_addr, length, TCPMODBUSEn, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置TCPModbus使能 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置TCPModbus使能 异常" + err.Message.ToString() + "\r\n");
            }
        }

        private void SetTrasMode()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = 0x00;
                AddressData[1] = (byte)comboBox52.SelectedIndex;

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, TransMode, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 透传模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 透传模式 异常：" + err.Message.ToString());
            }
        }

        private void rs485_mode_set()
        {
            try
            {
                rtu_rs485_mode_pre = rs485_mode.SelectedIndex + 1;
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(rtu_rs485_mode_pre / 0x100);
                AddressData[1] = (byte)(rtu_rs485_mode_pre % 0x100);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MASTER_SLAVE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 485模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 485模式 异常：" + err.Message.ToString());
            }
        }

        private void rs485_uart_set()
        {
            try
            {
                int[] baudratetable1 = { 300, 600, MB_MAX_LENGTH, 2400, 4800, SUBSCRIBETOPIC, 14400, 19200, reomteDoControlDelay, 56000, 57600, 115200, 230400 };

                if (NotOpenPort()) return;
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[4];
                AddressData[0] = (byte)(baudratetable1[rs485_baud.SelectedIndex] / 0x10000);
                AddressData[1] = (byte)(baudratetable1[rs485_baud.SelectedIndex] / 0x100);
                AddressData[2] = (byte)(baudratetable1[rs485_baud.SelectedIndex] % 0x100);
                if (rs485_parity.SelectedIndex == 2)
                {
                    AddressData[3] = (byte)((byte)0x3 << 3);
                }
                else if (rs485_parity.SelectedIndex == 1)
                {
                    AddressData[3] = (byte)((byte)0x1 << 3);
                }
                if (rs485_stop.SelectedIndex == 1)
                {
                    AddressData[3] |= (byte)((byte)0x1 << 2);

                }
                if (rs485_data.SelectedIndex == 1)
                {
                    AddressData[3] |= (byte)((byte)0x3);
                }
                else
                {
                    AddressData[3] |= (byte)((byte)0x2);
                }

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, UART_CFG, 2, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置串口参数 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置串口参数 异常：" + err.Message.ToString());
            }

        }

        private void rtu_ClientID_set()
        {
            try
            {
                rtu_ClientID_Text = ClientIDText.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                char[] strs = rtu_ClientID_Text.ToCharArray();//取到子字符串
                byte[] TempByte = new byte[256];

                for (int i = 0; i < rtu_ClientID_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }
                TempByte[rtu_ClientID_Text.Length] = 0x00;
                TempByte[rtu_ClientID_Text.Length + 1] = 0x00;



                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, CLIENTID, TempByte, rtu_ClientID_Text.Length);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTTClientID 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTTClientID 异常" + err.Message.ToString());
            }
        }

        private void rtu_MQTTEnable_set()
        {
            try
            {
                int i = MQTTEnable.SelectedIndex;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = Convert.ToByte(i >> 8);
                AddressData[1] = Convert.ToByte(i & 0xff);



                byte[] sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MQTTADDRESSENABLE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT使能 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT使能 异常" + err.Message.ToString());
            }
        }

        private void rtu_MQTTID_set()
        {
            try
            {

                MQTTID.Text = MQTTID.Text.Trim();
                rtu_MQTTID_Text = MQTTID.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                char[] strs = rtu_MQTTID_Text.ToCharArray();//取到子字符串
                byte[] TempByte = new byte[100];

                for (int i = 0; i < rtu_MQTTID_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }

                TempByte[rtu_MQTTID_Text.Length] = 0x00;
                TempByte[rtu_MQTTID_Text.Length + 1] = 0x00;


                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, MQTTUSERID, TempByte, rtu_MQTTID_Text.Length);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT账户 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT账户 异常" + err.Message.ToString());
            }
        }

        private void rtu_MQTTPassword_set()
        {
            try
            {

                MQTTPassword.Text = MQTTPassword.Text.Trim();
                rtu_MQTTPassword_Text = MQTTPassword.Text;
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                char[] strs = rtu_MQTTPassword_Text.ToCharArray();//取到子字符串
                byte[] TempByte = new byte[100];

                for (int i = 0; i < rtu_MQTTPassword_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }

                TempByte[rtu_MQTTPassword_Text.Length] = 0x00;
                TempByte[rtu_MQTTPassword_Text.Length + 1] = 0x00;



                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, MQTTPASSWORD, TempByte, rtu_MQTTPassword_Text.Length);
                SendDataToSerialPort(sendCommand);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime + 2000))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT密码 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT密码 异常" + err.Message.ToString());
            }
        }

        private void rtu_MQTTPort_set()
        {
            try
            {
                MQTTPort.Text = MQTTPort.Text.Trim();
                rtu_MQTTPort_Text = MQTTPort.Text;

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(Convert.ToInt32(rtu_MQTTPort_Text) / 0x100);
                AddressData[1] = (byte)Convert.ToInt32(rtu_MQTTPort_Text);


                byte[] sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MQTTPORT, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT端口 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT端口 异常" + err.Message.ToString());
            }
        }

        private void rtu_MqttAddress_set()
        {
            try
            {
                MqttAddress.Text = MqttAddress.Text.Trim();
                rtu_MqttAddress_Text = MqttAddress.Text;

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                char[] strs = rtu_MqttAddress_Text.ToCharArray();//取到子字符串
                byte[] TempByte = new byte[100];

                for (int i = 0; i < rtu_MqttAddress_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);
                }

                TempByte[rtu_MqttAddress_Text.Length] = 0x00;
                TempByte[rtu_MqttAddress_Text.Length + 1] = 0x00;

                byte[] sendCommand = CommandArrangeFunction2(dev_addr, length, MQTTADDRESS, TempByte, rtu_MqttAddress_Text.Length);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT地址 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT地址 异常" + err.Message.ToString());
            }
        }

        private void rtu_Push_set()
        {
            try
            {
                Push.Text = Push.Text.Trim();
                rtu_Push_Text = Push.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                int len = 0;
                if (label170.Text == "120字节版本")
                {
                    len = 60;
                }
                else
                {
                    len = 30;
                }


                byte[] AddressData = new byte[KEY];

                char[] strs = rtu_Push_Text.ToCharArray();//取到子字符串

                byte[] TempByte = new byte[len * 2];

                for (int i = 0; i < rtu_Push_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }
                TempByte[rtu_Push_Text.Length] = 0x00;
                TempByte[rtu_Push_Text.Length + 1] = 0x00;
                byte[] sendCommand = CommandArrangeFunctionLastAddZero(dev_addr, length, PUSHTOPIC, TempByte, len);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT推送 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT推送 异常" + err.Message.ToString());
            }
        }

        private void rtu_Subscribe_set()
        {
            try
            {
                Subscribe.Text = Subscribe.Text.Trim();
                rtu_Subscribe_Text = Subscribe.Text;

                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                int len = 0;
                if (label168.Text == "120字节版本")
                {
                    len = 60;
                }
                else
                {
                    len = 30;
                }
                char[] strs = rtu_Subscribe_Text.ToCharArray();//取到子字符串
                byte[] TempByte = new byte[len * 2];

                for (int i = 0; i < rtu_Subscribe_Text.Length; i++)
                {
                    TempByte[i] = Convert.ToByte(strs[i]);

                }

                TempByte[rtu_Subscribe_Text.Length] = 0x00;
                TempByte[rtu_Subscribe_Text.Length + 1] = 0x00;

                byte[] sendCommand = CommandArrangeFunctionLastAddZero(dev_addr, length, SUBSCRIBETOPIC, TempByte, len);
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n MQTT订阅 失败");

                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n MQTT订阅 异常" + err.Message.ToString());
            }
        }

        private void rtu_cloudid_set()
        {
            try
            {

                CloudID.Text = CloudID.Text.Trim();


                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(CloudID.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_CLOUD_ID, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 云账号 错误：");

                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置云账号 异常：" + err.Message.ToString());
            }
        }

        private void rtu_cloudmode_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[2];
                AddressData[0] = 0x00;
                AddressData[1] = (byte)comboBox_cloud.SelectedIndex;

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_CLOUD_MODE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳包 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳包 异常：" + err.Message.ToString());
            }
        }

        private void rtu_cloudpwd_set()
        {
            try
            {
                CloudPassword.Text = CloudPassword.Text.Trim();


                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(CloudPassword.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_CLOUD_PASSWORD, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 云密码 错误：");

                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 云密码 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dev_addr_set()
        {
            try
            {
                int temp = System.Convert.ToInt32(modbus_addr.Text);
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(temp / 0x100);
                AddressData[1] = (byte)(temp % 0x100);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, MODBUS_ADDR, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 MODBUS地址 错误：");
                    return;
                }
                dev_addr = temp;
                string str = temp.ToString();
                comboBox_dev.Items.Clear();
                AddComboBoxItem(comboBox_dev, str);
                comboBox_dev.SelectedIndex = 0;
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 MODBUS地址 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_Devname_set()
        {
            try
            {
                if (NotOpenPort()) return;
                textBox_devname2.Text = textBox_devname2.Text.Trim();

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(textBox_devname2.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, 0x1200, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 设备名称 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 设备名称 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_HeartDataLen_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[1] = (byte)HeartDataLen;
                AddressData[0] = (byte)(HeartDataLen / 0x100);
                byte[] sendCommand;

                sendCommand = CommandArrangeFunction(dev_addr, length, DTU_HEARTDATALENGTH, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳包长度 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳包长度 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_HeartData_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData_old = new byte[60];



                byte[] AddressData = new byte[60];

                AddressData_old = System.Text.Encoding.Default.GetBytes(HeartData_Text); //字符串转数组

                if (checkBox2.Checked)
                {   //十六进制
                    AddressData = MyConvert.StringToHex(AddressData_old, HeartData_Text.Length);
                }
                else
                {
                    Array.Copy(AddressData_old, 0, AddressData, 0, AddressData_old.Length);
                }

                
                byte[] sendCommand = CommandArrangeFunctionLastAddZero
                    (dev_addr, length, DTU_HEARTDATA, AddressData, 30); //数据传送函数形成指令

                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳包 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳包 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_HeartTime_set()
        {
            try
            {

                HeartTime.Text = HeartTime.Text.Trim();
                HeartTime_Text = HeartTime.Text;

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[2];

                
                    int CycleTime = System.Convert.ToInt32(HeartTime_Text);
                    AddressData[1] = (byte)(CycleTime & 0xff);
                    AddressData[0] = (byte)(CycleTime >> 8);
                
                byte[] sendCommand;

                sendCommand = CommandArrangeFunction(dev_addr, length, DTU_HEARTTIME, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置心跳时间 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置心跳时间 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_ip_set()
        {
            try
            {
                dtu_ip.Text = dtu_ip.Text.Trim();

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[60];

                byte[] TempByte = System.Text.Encoding.Default.GetBytes(dtu_ip.Text); //字符串转数组
                TempByte.CopyTo(AddressData, 0);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, TCP_ADDRESS, 30, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");

                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 目标服务器地址 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_port_set()
        {
            try
            {
                dtu_port.Text = dtu_port.Text.Trim();
                rtu_port_pre = System.Convert.ToInt32(dtu_port.Text);
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(rtu_port_pre / 256);
                AddressData[1] = (byte)(rtu_port_pre);

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, TCP_PORT, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 目标服务器地址 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 目标服务器地址 异常：" + err.Message.ToString());
            }
        }

        private void rtu_dtu_tcpOrudp_set()
        {
            try
            {
                int temp;
                temp = GetComboBoxSelectedIndex(CboTcpUdp);

                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[2];  //UDP和TCP公用的信号
                AddressData[0] = 0;
                AddressData[1] = (byte)temp;
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, UDP_en, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 SOCKET 工作模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n SOCKET 工作模式 异常：" + err.Message.ToString());
            }
        }

        private void rtu_output_status_set()
        {
            try
            {
                rtu_output_status_pre = output_status.SelectedIndex + 1;
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[0] = (byte)(rtu_output_status_pre / 0x100);
                AddressData[1] = (byte)(rtu_output_status_pre % 0x100);
                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, REBOOT_SETTING, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n  设置 输出保持状态 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置 输出保持状态 异常：" + err.Message.ToString());
            }
        }

        private void rtu_reg_dataLEN_set()
        {
            try
            {
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;

                byte[] AddressData = new byte[2];
                AddressData[1] = (byte)registerLen;
                AddressData[0] = (byte)(registerLen / 0x100);
                byte[] sendCommand;

                sendCommand = CommandArrangeFunction(dev_addr, length, DTU_ID_DATALENGTH, AddressData, 1); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置注册包长度 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置注册包长度 异常：" + err.Message.ToString());
            }
        }

        private void rtu_reg_data_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData_old = new byte[60];



                byte[] AddressData = new byte[60];

                AddressData_old = System.Text.Encoding.Default.GetBytes(rtu_reg_data_pre); //字符串转数组

                if (checkBox1.Checked)
                {   //十六进制
                    AddressData = MyConvert.StringToHex(AddressData_old, rtu_reg_data_pre.Length);
                }
                else
                {
                    Array.Copy(AddressData_old, 0, AddressData, 0, AddressData_old.Length);
                }


                byte[] sendCommand = CommandArrangeFunctionLastAddZero
                    (dev_addr, length, DTU_ID_DATA, AddressData, 30); //数据传送函数形成指令

                SendDataToSerialPort(sendCommand);


                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 设置注册包内容 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 设置注册包内容 异常：" + err.Message.ToString());
            }
        }

        private void rtu_reg_mode_set()
        {
            try
            {
                byte[] strTemp = new byte[VOLTAGE];
                int length = 16;//16为7e长度 コマンド区分7e
                byte command = (byte)length;


                byte[] AddressData = new byte[2];
                AddressData[0] = 0x00;
                AddressData[1] = (byte)comboBox_reg.SelectedIndex;

                byte[] sendCommand;

                sendCommand = SendTrainCyclostyle(dev_addr, AddressData, DTU_ID_MODE, 1, command); //数据传送函数形成指令
                SendDataToSerialPort(sendCommand);

                if (!WaitRespondData(dev_addr, 0x10, WatiTime))  //等待返回信息命令区分=0x10
                {
                    Printf("\r\n 设置 注册包模式 错误：");
                    return;
                }
            }
            catch (System.Exception err)
            {
                Printf("\r\n 注册包模式 异常：" + err.Message.ToString());
            }
        }

        private bool ThisConditionIsLocal(int Index, int i)     //是否是本机控制
        {
            i--;
            switch (Index)
            {
                case 0x81:
                case 0x82:
                case 0x83:
                case 0x84:
                case 0x85:
                case 0x86:
                case 0x87:
                case 0x88:
                    LocalConditionArry[i].Text = "";
                    LocalConditionInputArry[i].Text = "";
                    LocalConditionOutputArry[i].Text = "";
                    LocalConditionOutputActionArry[i].Text = "";
                    LocalConditionThresholdArry[i].Text = "";
                    return false;
            }

            RemoteConditionArry[i].Text = "";
            RemoteConditionInputArry[i].Text = "";
            RemoteConditionOutputArry[i].Text = "";
            RemoteConditionOutputActionArry[i].Text = "";
            RemoteConditionThresholdArry[i].Text = "";
            RemoteConditionDeviceAddressArry[i].Text = "";

                    

            return true;
        }

        private bool get_mcu_socket_work_mode()        //读取PE502的socket1工作模式
        {


            try
            {
                int address = UDP_en;
              

          
         

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;
   
          

                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    if (RxBuffer[0] != 0) return false;
                    if (RxBuffer[1] > 5) return false;
                    LoadComboBoxSelectedIndex(CboTcpUdp, RxBuffer[1]);


                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
                return false;
            }
        }

        private bool get_mcu_dtu_ip()        //读取dat服务器IP地址
        {


            try
            {
                int address = TCP_ADDRESS;


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;
                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);
            
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);

                SendDataToSerialPort(TempSendDataBuffer);


                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {

                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        if (response[i + 3] > 0)
                        {

                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    string s = "";
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    dtu_ip.Text = s.ToString();
                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception)
            {
                return false;
            }

        }

        private bool get_mcu_dtu_port()              //读取dat服务器端口
        {


            try
            {
                int address = TCP_PORT;


                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);

                int NumberByte = 1;
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    int tempdata = RxBuffer[1] + 256 * RxBuffer[0];
                    dtu_port.Text = tempdata.ToString();
                    rtu_port_pre = tempdata;
                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception)
            {

                return false;
            }
        }

        private bool get_dtucloud_mode()
        {

            try
            {
                int address = DTU_CLOUD_MODE;

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                int resultdata = 0;

                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);

               
                int NumberByte = 1;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }

                    resultdata = RxBuffer[1] + 256 * RxBuffer[0];
                    comboBox_cloud.SelectedIndex = resultdata;

                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 读取云模式 异常" + ex.Message.ToString());
                return false;
            }

        }

        private bool get_dtu_cloudid()        //读取云账户
        {


            try
            {
                int address = DTU_CLOUD_ID;
              

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);
               
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;


                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    Thread.Sleep(300);
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        if (response[i + 3] > 0)
                        {
                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    String s = "";
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    CloudID.Text = s;
                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云账户 异常" + ex.Message.ToString());
                return false;
            }

        }

        private bool get_dtu_cloudpwd()        //读取云密码
        {


            try
            {
                int address = DTU_CLOUD_PASSWORD;
               

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);
              
                int NumberByte = 30;
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);



                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    Thread.Sleep(300);
                }

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        if (response[i + 3] > 0)
                        {
                            RxBuffer[RxLen] = response[i + 3];
                            RxLen++;
                        }
                    }
                    String s = "";
                    s = System.Text.Encoding.Default.GetString(RxBuffer);
                    CloudPassword.Text = s;




                    return true;
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf("\r\n 读取 云密码 异常：" + ex.Message.ToString());
                return false;
            }

        }

        private bool Get_HeartTime()
        {
            try
            {
                int address = DTU_HEARTTIME;
                int NumberByte = 1;

                Byte[] RxBuffer = new Byte[VOLTAGE];

                Byte TxLen = (Byte)(FunctionCode03);


                Byte[] TempSendDataBuffer;



                TempSendDataBuffer = AskParmeterFucntion(dev_addr, TxLen, address, NumberByte);
                SendDataToSerialPort(TempSendDataBuffer);

                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                  Int32 resultdata = response[3] * 256 + response[4];

                    HeartTime.Text = Convert.ToString(resultdata);
                    HeartTime_Text = HeartTime.Text;
                   
                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Printf("\r\n 读取心跳时间 异常：" + ex.Message.ToString());
                return false;
            }
        }

        private bool Get_HeartData_Length()//读取心跳长度
        {
            int address = DTU_HEARTDATALENGTH;
            const Byte TxLen = (Byte)(FunctionCode03);

            try
            {
              
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = AskParmeterFucntion(dev_addr, TxLen, address, 1);

                SendDataToSerialPort(TempSendDataBuffer);
               
                WaitRespondData(dev_addr, TxLen, 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    HeartDataLen = response[3] * 256 + response[4];
                    HeartDataLenLabel.Text = "心跳包长度为" + (response[3] * 256 + response[4]).ToString();
                    return  true;
                }
                else
                {
                    return false;
                }

            }

            catch (Exception ex)
            {
                Printf("\r\n 心跳长度 异常：" + ex.Message.ToString());
                return false;
            }

        }

        private bool get_HeartData_data()           //读取心跳内容
        {
            int address = DTU_HEARTDATA;

            Byte[] RxBuffer = new Byte[VOLTAGE];
            Byte CommunicationState = FunctionCode03;
            Byte TxLen = (Byte)(CommunicationState);
       
            int NumberByte = 30;
            string heartdata = "";


            try
            {

    
                Byte[] TempSendDataBuffer;
                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen);

                SendDataToSerialPort(TempSendDataBuffer);


                if (!WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime))
                {
                    Thread.Sleep(300);
                }

                if (CRC16.Check(response, ReceiveLen))
                {

#region both
                    if (checkBox2.Checked)
                    {
                        Byte[] data = new Byte[HeartDataLen];
                        Array.Copy(response, 3, data, 0, HeartDataLen);

                        heartdata = MySelfConvert.HexValueConvertHexString(data, HeartDataLen);

                    }
                    else
                    {
                        Byte[] data = new Byte[HeartDataLen];
                        Array.Copy(response, 3, data, 0, HeartDataLen);
                        for (int i = 0; i < HeartDataLen; i++)
                        {
                            heartdata = heartdata + Convert.ToChar(data[i]).ToString();
                        }

                    }
#endregion
                    HeartData.Text = heartdata;
                    HeartData_Text = heartdata;
             
                    return true;
                }


                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                Printf("\r\n 心跳内容 异常：" + ex.Message.ToString());
                return false;
            }




        }

        private bool get_mcu_conditional_1()        //读取联动控制条件1设置
        {


            try
            {
                int address = CONDITION_CTL1;
               

                Byte[] RxBuffer = new Byte[VOLTAGE];
                int RxLen = 0;

                Byte CommunicationState = FunctionCode03;
                Byte TxLen = (Byte)(CommunicationState);
    
                int NumberByte = 4;
            
                Byte[] TempSendDataBuffer;

                TempSendDataBuffer = SendTrainCyclostyle(dev_addr, null, address, NumberByte, TxLen); ;
                SendDataToSerialPort(TempSendDataBuffer);


                WaitRespondData(dev_addr, TxLen, NumberByte * 2, WatiTime);

                if (CRC16.Check(response, ReceiveLen))
                {
                    for (int i = 0; i < response[2]; i++)
                    {

                        RxBuffer[RxLen] = response[i + 3];
                        RxLen++;
                    }
                    if (ThisConditionIsLocal(RxBuffer[3], 1))//是否是本机控制    0x80
                    {
                        /***************************本机控制***************************/
                        if (RxBuffer[3] == 255)
                        {
                            comboBox_Conditional_1.SelectedIndex = 5;

                        }
                        else
                        {
                            comboBox_Conditional_1.SelectedIndex = RxBuffer[3];
                        }
                        if (RxBuffer[0] != 0)
                        {

                            Conditional_set1_input_change();
                            if (comboBox_Conditional_1.SelectedIndex == 3 || comboBox_Conditional_1.SelectedIndex == 4)
                            {

                                if (RxBuffer[0] >= CURRENT)
                                {
                                    comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - CURRENT + 8;//电流赋值	
                                }
                                else if (RxBuffer[0] >= VOLTAGE)
                                {
                                    comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                                }
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 5)
                            {
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - KEY;
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 7)//电压
                            {
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - VOLTAGE;//电压赋值
                            }
                            else if (comboBox_Conditional_1.SelectedIndex == 8)
                            {
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - CURRENT;//电流赋值
                            }
                            else
                            {
                                comboBox_Conditional_1_input.SelectedIndex = (int)RxBuffer[0] - DIGITAL_INPUT;
                            }

                        }
                        else
                        {
                            comboBox_Conditional_1_input.SelectedIndex = 0;
                        }

                        if (RxBuffer[1] != 0 && RxBuffer[1] < DIGITAL_INPUT)
                        {
                            comboBox_Conditional_1_output.SelectedIndex = RxBuffer[1];
                        }
                        else if ((RxBuffer[1] >= 0XD0) && (RxBuffer[1] & 0x0f) <= 1)
                        {

                            comboBox_Conditional_1_output.SelectedIndex = (RxBuffer[1] & 0x0f);
                        }
                        else
                        {
                            comboBox_Conditional_1_output.SelectedIndex = 0;
                        }

                        if (RxBuffer[2] != 0)
                        {

                            comboBox_Conditional_1_act.SelectedIndex = RxBuffer[2] - 0x01;
                        }
                        else
                        {
                            comboBox_Conditional_1_act.SelectedIndex = 0;
                        }

                        textBox_Conditional_1_threshold.Text = (256 * RxBuffer[4] + RxBuffer[5]).ToString();


                        return true;
                    }
                    else  //主机
                    {
                        /***************************主机控制***************************/
                        comboBox_Conditional_9.SelectedIndexChanged -= new System.EventHandler(this.ComboBox_Conditional_9_SelectedIndexChanged);
                        ConditionSelected(RxBuffer[3], 1);
                        InputConditionSelectedItemChange(0, comboBox_Conditional_9.SelectedIndex);
                        comboBox_Conditional_9.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Conditional_9_SelectedIndexChanged);

                        InputRegisterAddress(RxBuffer[0], 1);
                        OutputRegisterAddress(RxBuffer[1], 1);
                        OutputActionAddress(RxBuffer[2], 1);
                        ThresholdData(RxBuffer[4], RxBuffer[5], 1);
                        TargetAddressData(RxBuffer[6], 1);

                        return true;
                    }
                }
                else
                {
                    return false;
                }



            }
            catch (Exception ex)
            {
                if (!serialPort1.IsOpen) serialPort1.Open();
                Printf(ex.Message.ToString());
                return false;
            }

        }

        private void SetWifiSsid()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox13).Replace(" ", "");
                byte[] buffer2 = new byte[0x3c];

                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, Wifi_Ssid, buffer2, 30);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 Wifi 账号 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiSsid" + exception.Message.ToString());
            }
        }

        private void SetWifiPassword()
        {
            try
            {
                string OrgString = GetTextBoxText(this.textBox14).Replace(" ", "");
                byte[] buffer2 = new byte[0x3c];

                System.Text.Encoding asciiEncoding =System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, Wifi_Password, buffer2, 30);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 Wifi 密码 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiPassword" + exception.Message.ToString());
            }
        }

        private void SetWifiNetMode()
        {
            try
            {
                byte[] buffer2 = new byte[2];
                int num = this.CboWifiNetMode.SelectedIndex;
                buffer2[0] = (byte)(num & 0xff);
                buffer2[1] = (byte)(num / 0x100);
                byte[] sendBuffer = this.CommandArrangeFunction(dev_addr, 0x10, SOKET_MODE, buffer2, 1);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置WIFI网络模式 失败");
                }
             
            }
            catch (Exception exception)
            {
                this.Printf("\r\n 设置WIFI网络模式 异常" + exception.Message.ToString());
            }
        }

        private void SetWifiNetIp()
        {
            try
            {
                this.dtu_ip.Text = this.dtu_ip.Text.Trim();
                byte[] buffer2 = new byte[0x3c];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                byte[] bytes = asciiEncoding.GetBytes(this.TxtWifiTargetIp.Text);
                bytes.CopyTo(buffer2, 0);
                byte[] sendBuffer = SendTrainCyclostyle(dev_addr, buffer2, SOKET_ADDRESS, 30, 0x10);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 目标服务器地址 错误：");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n 目标服务器地址 异常：" + exception.Message.ToString());
            }
        }

        private void SetWifiNetPort()
        {
            try
            {
                byte[] buffer;
                this.LoadTextBoxText(TxtWifiTargetPort, this.TxtWifiTargetPort.Text.Trim());
                int num = Convert.ToInt32(this.TxtWifiTargetPort.Text);
                buffer = new byte[2];
                buffer[0] = (byte)num;
                buffer[1] = (byte)(num / 0x100);
                int num3 = 0;
                if (this.CboWifiNetMode.SelectedIndex == 0)
                {
                    num3 = SOKET_PORT2;
                }
                else if (this.CboWifiNetMode.SelectedIndex == 1)
                {
                    num3 = SOKET_PORT1;
                }
                else
                {
                    return;
                }
                byte[] sendBuffer = SendTrainCyclostyle(dev_addr, buffer, num3, 1, 0x10);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 目标服务器端口 错误：");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n 目标服务器端口 异常：" + exception.Message.ToString());
            }
        }

        private void SetWifiDHCPMode()
        {
            try
            {
                byte[] buffer2 = new byte[2];
                int num = this.CboWifiDhcp.SelectedIndex;
                buffer2[0] = (byte)(num & 0xff);
                buffer2[1] = (byte)(num / 0x100);
                byte[] sendBuffer = this.CommandArrangeFunction(dev_addr, 0x10, DHCP_MODE, buffer2, 1);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置DHCP模式 失败");
                }

            }
            catch (Exception exception)
            {
                this.Printf("\r\n 设置DHCP模式 异常" + exception.Message.ToString());
            }
        }

        private void SetWifiDHCP_IP()
        {
            try
            {
                string OrgString = GetTextBoxText(this.TxtLocalIp).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_IP, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 静态IP 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_IP" + exception.Message.ToString());
            }
        }

        private void SetWifiDHCP_G()
        {
            try
            {
                string OrgString = GetTextBoxText(this.TxtWifiGateway).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding =System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_G, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 网关 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_G" + exception.Message.ToString());
            }
        }

        private void SetWifiDHCP_S()
        {
            try
            {
                string OrgString = GetTextBoxText(this.TxtWifiSubnetMask).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_S, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 子网掩码 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_S" + exception.Message.ToString());
            }
        }

        private void SetWifiDHCP_DNS()
        {
            try
            {
                string OrgString = GetTextBoxText(this.TxtWifiDns).Replace(" ", "");
                byte[] buffer2 = new byte[15];
                System.Text.Encoding asciiEncoding = System.Text.Encoding.Default;
                buffer2 = asciiEncoding.GetBytes(OrgString);
                byte[] sendBuffer = CommandArrangeFunctionLastAddZero(dev_addr, 0x10, DHCP_DNS, buffer2, 15);
                this.SendDataToSerialPort(sendBuffer);
                if (!this.WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    this.Printf("\r\n 设置 DNS 失败");
                }
            }
            catch (Exception exception)
            {
                this.Printf("\r\n SetWifiDHCP_DNS" + exception.Message.ToString());
            }
        }

        private bool WaitSpecialData(byte[] sent, int TimeNumber)
        {
            for (int i = 0; i < TimeNumber; i += 10)
            {
                if (ReceiveLen == sent.Length)
                {
                    for (int j = 0; j < sent.Length; j++) if (response[j] != sent[j]) return false;
                    return true;
                }
                Thread.Sleep(10);
            }
            return false;
        }

        private bool WaitSpecialData(int headAddress, int FucntionNumber, int len, int TimeNumber)
        {
            for (int i = 0; i < TimeNumber; i += 10)
            {
                if (response[0] == headAddress && response[1] == FucntionNumber && ReceiveLen == len) return true;
                Thread.Sleep(10);
            }
            return false;
        }

        private bool ReadRegisters(int addr, int count)
        {
            SendDataToSerialPort(SendTrainCyclostyle(dev_addr, null, addr, count, FunctionCode03));
            return WaitRespondData(dev_addr, FunctionCode03, count * 2, WatiTime);
        }

        private string ReadText(int addr)
        {
            if (!ReadRegisters(addr, dev_reg_len)) return null;
            int len = Array.IndexOf(response, (byte)0, 3, response[2]) - 3;
            return System.Text.Encoding.Default.GetString(response, 3, len < 0 ? response[2] : len);
        }

        private bool get_mcu_hw_ver()
        {
            string s = ReadText(HARDW_VERSION);
            if (s == null) return false;
            LoadLabelText(label_mcu_hwver, hw_ver_or + s);
            return true;
        }

        private bool get_mcu_sw_ver()
        {
            string s = ReadText(SOFTW_VERSION);
            if (s == null) return false;
            LoadLabelText(label_mcu_softver, soft_ver_or + s);
            return true;
        }

        private bool get_mcu_time()
        {
            if (!ReadRegisters(TIME_NORMAL, 4)) return false;
            LoadLabelText(label_time, (2000 + int.Parse(response[3].ToString("X2"))) + "-" + response[4].ToString("X2") + "-" + response[5].ToString("X2") + " " + response[6].ToString("X2") + ":" + response[7].ToString("X2") + ":" + response[8].ToString("X2"));
            return true;
        }

        private bool get_mcu_di()
        {
            if (!ReadRegisters(DIGITAL_INPUT, 4)) return false;
            PictureBox[] di = { button_di_1, button_di_2, button_di_3, button_di_4 };
            for (int i = 0; i < 4; i++) di[i].BackgroundImage = response[4 + 2 * i] == 1 ? Properties.Resources.自定义开 : Properties.Resources.OFF;
            return true;
        }

        private bool get_mcu_do()
        {
            SendDataToSerialPort(SendTrainCyclostyle(dev_addr, null, DIGITAL_OUTPUT, 4, 0x01));
            if (!WaitSpecialData(dev_addr, 1, 6, WatiTime)) return false;
            RefreshRelayPicture();
            return true;
        }

        private bool get_mcu_ai()
        {
            if (!ReadRegisters(VOLTAGE, 4)) return false;
            double[] v = new double[4];
            Label[] lab = { label_v1, label_v2, label_v3, label_v4 };
            for (int i = 0; i < 4; i++)
            {
                v[i] = (response[3 + 2 * i] * 256 + response[4 + 2 * i]) / 1000.0;
                LoadLabelText(lab[i], InputVoltageMode == 0 ? v[i].ToString("0.000") : (v[i] * 1000).ToString("0"));
            }
            g_v1_value = v[0]; g_v2_value = v[1]; g_v3_value = v[2]; g_v4_value = v[3];
            return true;
        }

        private bool get_mcu_current()
        {
            if (!ReadRegisters(CURRENT, 4)) return false;
            double[] a = new double[4];
            Label[] lab = { label_current1, label_current2, label_current3, label_current4 };
            for (int i = 0; i < 4; i++)
            {
                a[i] = (response[3 + 2 * i] * 256 + response[4 + 2 * i]) / 1000.0;
                LoadLabelText(lab[i], InputCurrentMode == 0 ? a[i].ToString("0.000") : (a[i] * 1000).ToString("0"));
            }
            g_a1_value = a[0]; g_a2_value = a[1]; g_a3_value = a[2]; g_a4_value = a[3];
            return true;
        }

        private bool get_mcu_temp()
        {
            if (!ReadRegisters(TEMPERATURE, 4)) return false;
            Label[] lab = { label_temp1, label_temp2, label_temp3, label_temp4 };
            for (int i = 0; i < 4; i++)
            {
                double c = (short)(response[3 + 2 * i] * 256 + response[4 + 2 * i]) / 10.0;
                LoadLabelText(lab[i], (InputTemperatureMode == 0 ? c : c * 9 / 5 + 32).ToString("0.0"));
            }
            return true;
        }

        private bool get_mcu_dtuid_mode()
        {
            if (!ReadRegisters(DTU_ID_MODE, 1)) return false;
            LoadComboBoxSelectedIndex(comboBox_reg, response[4]);
            return true;
        }

        private bool get_DTURegisterLen()
        {
            if (!ReadRegisters(DTU_ID_DATALENGTH, 1)) return false;
            registerLen = response[3] * 256 + response[4];
            LoadLabelText(RegisterDataLenLabel, "注册包长度为" + registerLen.ToString());
            return true;
        }

        private bool get_mcu_dtuid_data()
        {
            if (!ReadRegisters(DTU_ID_DATA, 30)) return false;
            int len = Math.Min(registerLen, 60);
            rtu_reg_data_pre = checkBox1.Checked ? BitConverter.ToString(response, 3, len).Replace("-", "") : System.Text.Encoding.Default.GetString(response, 3, len);
            LoadTextBoxText(dtu_reg, rtu_reg_data_pre);
            return true;
        }

        private bool Get_RemoteControlDoDelay_addr()
        {
            if (!ReadRegisters(reomteDoControlDelay, 3)) return false;
            LoadTextBoxText(textBox123, ((response[3] << 24) | (response[4] << 16) | (response[5] << 8) | response[6]).ToString());
            LoadComboBoxSelectedIndex(comboBox51, response[8]);
            return true;
        }

        private void rtu_dtu_apn_name_set()
        {
            SetApnText(dtu_apn_name, APN_ADDRESS, "\r\n 设置APN地址 失败");
        }

        private void rtu_dtu_apn_user_set()
        {
            SetApnText(dtu_apn_user, APN_ACCOUNT, "\r\n 设置APN用户名 失败");
        }

        private void SetApnText(TextBox box, int addr, string err)
        {
            try
            {
                if (NotOpenPort()) return;
                box.Text = box.Text.Trim();
                byte[] data = new byte[60];
                for (int i = 0; i < box.Text.Length && i < 60; i++) data[i] = Convert.ToByte(box.Text[i]);
                SendDataToSerialPort(CommandArrangeFunctionLastAddZero(dev_addr, 0x10, addr, data, 30));
                if (WaitRespondData(dev_addr, 0x10, WatiTime) == false) Printf(err);
            }
            catch (Exception e)
            {
                Printf(err + e.Message.ToString());
            }
        }

        private void SetHttpEn() { SetHttpWord(UDP_en, CboHttpEn.SelectedIndex == 1 ? 5 : 0, "HTTP 使能"); }

        private void SetHttpMode() { SetHttpWord(HTTPMETHORD, CboHttpMode.SelectedIndex, "HTTP 方法"); }

        private void SetHttpHeadReturn() { SetHttpWord(HTTPRETURNHEAD, CboHttpHeadReturn.SelectedIndex, "HTTP HEAD返回模式"); }

        private void SetHttpRelinkMode() { SetHttpWord(HTTPRELINKMODE, CboHttpRelinkMode.SelectedIndex, "HTTP 重连模式"); }

        private void SetHttpWord(int addr, int value, string name)
        {
            try
            {
                if (NotOpenPort() || value < 0) return;
                SendDataToSerialPort(CommandArrangeFunction(dev_addr, 0x10, addr, new byte[] { (byte)(value >> 8), (byte)value }, 1));
                if (!WaitRespondData(dev_addr, 0x10, WatiTime)) Printf("\r\n " + name + " 设置 失败");
            }
            catch (Exception err)
            {
                Printf("\r\n " + name + " 设置 异常" + err.Message.ToString());
            }
        }

        private void SetHttpUrl()
        {
            try
            {
                if (NotOpenPort()) return;
                TxtHttpUrl.Text = TxtHttpUrl.Text.Replace(" ", "");
                byte[] rtu_send = new byte[242];
                for (int i = 0; i < TxtHttpUrl.Text.Length && i < 242; i++) rtu_send[i] = Convert.ToByte(TxtHttpUrl.Text[i]);
                SendDataToSerialPort(CommandArrangeFunctionLastAddZero(dev_addr, 0x10, HTTPURL, rtu_send, 121));
                if (!WaitRespondData(dev_addr, 0x10, WatiTime)) Printf("\r\n HTTP URL 设置 失败");
            }
            catch (Exception err)
            {
                Printf("\r\n HTTP URL 设置 异常" + err.Message.ToString());
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            if (NotOpenPort() || isThreadAlive) return;
            BlockingLoadButtonText(BtnSearch, "搜索中");
            AddMyList(Search_Start);
        }

        private void BtnReadPollAll_Click_1(object sender, EventArgs e)
        {
            AddMyList(ReadPollAll);
        }

        private void BtnStartRefresh_Click(object sender, EventArgs e)
        {
            refresh_on = !refresh_on;
            BtnStartRefresh.Text = refresh_on ? "关闭" : "开启";
            if (refresh_on) RefreshTimer_start();
        }

        private void BtnVolateChange_Click(object sender, EventArgs e)
        {
            InputVoltageMode ^= 1;
            label316.Text = InputVoltageMode == 0 ? "4路电压V" : "4路电压mV";
        }

        private void BtnCurrentChange_Click(object sender, EventArgs e)
        {
            InputCurrentMode ^= 1;
            label315.Text = InputCurrentMode == 0 ? "4路电流mA" : "4路电流uA";
        }

        private void BtnTemperatureChange_Click(object sender, EventArgs e)
        {
            InputTemperatureMode ^= 1;
            LblTemperature.Text = InputTemperatureMode == 0 ? "1路温度℃" : "1路温度℉";
        }

        private void BtnReadTime_Click(object sender, EventArgs e)
        {
            AddMyList(ReadCurrentTime);
        }

        private void BtnCheckTime_Click(object sender, EventArgs e)
        {
            AddMyList(CheckTime);
        }

        private void CboChoosePnl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel[] pnl = { Pnlbasic, PnlDevice, Pnl4G, PnlLoRa, PnlWifi, PnlDTUWorkMode, PnlKAlive, PollPanel, PnlReport, PnlTimeReport, PnlConditions, LogPanel1 };
            for (int i = 0; i < pnl.Length; i++) pnl[i].Visible = i == CboChoosePnl.SelectedIndex;
            LogPanel2.Visible = LogPanel3.Visible = LogPanel4.Visible = LogPanel5.Visible = false;
            CboDTUWorkMode_SelectedIndexChanged(sender, e);
        }

        private void CboDTUWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            Panel[] mode = { PnlNet, PnlNet, PnlMqtt, PnlTasCloud, PnlTasCloud, PnlHttp, PnlCT };
            Panel shown = CboDtuWorkMode.SelectedIndex >= 0 && PnlDTUWorkMode.Visible ? mode[CboDtuWorkMode.SelectedIndex] : null;
            foreach (Panel p in new Panel[] { PnlNet, PnlMqtt, PnlTasCloud, PnlHttp, PnlCT }) p.Visible = p == shown;
        }
    }
}
