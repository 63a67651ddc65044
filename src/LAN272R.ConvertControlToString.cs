/*
 * Builds a multi-line text from the settings object that GetControl returns, then hands it back as
 * a string. Each group of settings becomes one section that starts with a label ending in "=",
 * with fields separated by commas and lines ended by "\r\n". If building the text throws, the
 * method returns an error string instead, and it clears isThreadAlive on every exit from its try
 * block. Disposal releases the form's components and then terminates the whole process.
 */
using System;
using System.Windows.Forms;
using TALVEBEX._272R;

namespace TALVEBEX
{
    public partial class LAN272R : NormalFromClass
    {
        /// <summary>
        /// The text is assembled section by section in a fixed order, so the order of these
        /// statements is the order of the output; moving a statement or changing a separator
        /// changes the layout of the returned text.
        /// </summary>
        private string ConvertControlToString()
        {
            // The result is stored in the pFunction field, so other members see the same snapshot.
            // This call sits before the try block, so the catch and finally below only cover the
            // text assembly, not GetControl itself.
            pFunction = GetControl();
            try
            {
                // A serial section is one line: baud rate, data length, stop bit, parity, packet
                // mode and packet time, for example "…=9600,8,1,0,0,50\r\n" if those were the
                // values. The second and third ports repeat the same layout with their own fields.
                string teststr = "串口1参数=" + pFunction.baudRate.ToString() + "," + pFunction.dataLen.ToString() + "," +
                    pFunction.stopBit.ToString() + "," + pFunction.parity.ToString() + "," + pFunction.comboBoxUartPacket.ToString() +
              "," + pFunction.uartPacketTime + "\r\n";
                teststr += "串口2参数=" + pFunction.baudRate2.ToString() + "," + pFunction.dataLen2.ToString() + "," +
                    pFunction.stopBit2.ToString() + "," + pFunction.parity2.ToString() + "," + pFunction.comboBoxUartPacket2.ToString() +
              "," + pFunction.uartPacketTime2 + "\r\n";
                teststr += "串口3参数=" + pFunction.baudRate3.ToString() + "," + pFunction.dataLen3.ToString() + "," +
                    pFunction.stopBit3.ToString() + "," + pFunction.parity3.ToString() + "," + pFunction.comboBoxUartPacket3.ToString() + "," + pFunction.uartPacketTime3 + "\r\n";
                teststr += "工作参数=" + pFunction.WorkMode.ToString() +"\r\n";
                // Unlike the one-line sections, this one puts the DHCP value on the label line and
                // then writes IP, gateway, DNS, subnet and MAC each on its own line, so the
                // section spans six lines.
                teststr += "设备本地网络参数=" + pFunction.ComboBoxDHCP.ToString() + "\r\n" +
                 pFunction.lIp + "\r\n" + pFunction.gw + "\r\n" + pFunction.dns + "\r\n" +
                pFunction.sub + "\r\n" + pFunction.mac + "\r\n";
                teststr += "客户端参数=" + pFunction.rClientTargetIp + "\r\n" +
                    pFunction.rClientAnalyseIp + "\r\n" + pFunction.rClientPort + "," +
                    pFunction.lClientPort + "," + pFunction.macMulCast + "\r\n";
                teststr += "服务器参数=" + pFunction.keepServerAlive.ToString() + "," +
                    pFunction.lServerPort + "\r\n";
                // Each of the two servers takes three lines: target, analysed IP, then "remote
                // port,local port".
                teststr += "双服务器参数=" + pFunction.rDoubleTargetIP1 + "\r\n" + pFunction.rDoubleAnalyseIp1 + "\r\n" + pFunction.rDoublePort1 + ","
                    + pFunction.lDoublePort1 + "\r\n" + pFunction.rDoubleTarget2 + "\r\n" + pFunction.rDoubleAnalyseIp2 + "\r\n" + pFunction.rDoublePort2 + "," + pFunction.lDoublePort2 + "\r\n";

                teststr += "云参数=" + pFunction.cloudId + "," + pFunction.cloudPassword + "," + pFunction.lCloudPort + "\r\n";
                // This section spans four lines: ports, MQTT IP, analysed IP, then the user,
                // password, client and subscribe fields, followed by the publish, flag and
                // heartbeat fields.
                teststr += "MQTT参数=" + pFunction.MqttLocalPort + "," + pFunction.MqttPort + "\r\n" + pFunction.MqttIP + "\r\n" + pFunction.AnalyseIp + "\r\n" +
                    pFunction.mqttuserid + "," + pFunction.mqttpassword + "," + pFunction.ClientID1 + "," + pFunction.Subtxt1 + "\r\n" + pFunction.pubtxt1 + "," +
                    pFunction.cleardialog1.ToString() + "," + pFunction.Keepdialog1.ToString() + "," + pFunction.Mqttheart + "\r\n";
                teststr += "注册参数=" + pFunction.regisEn.ToString() + "," + pFunction.sendMode.ToString() + "," + pFunction.rDataType.ToString()
                    + "," + pFunction.regisData + "\r\n";
                teststr += "心跳参数=" + pFunction.heartEn.ToString() + "," + pFunction.hDataType.ToString() + "," + pFunction.heartData +
                    "," + pFunction.heartTime + "\r\n";
                teststr += "网络保活参数=" + pFunction.dsctime + "," + pFunction.acktime + "," + pFunction.porttime + "," + pFunction.resttime + "," + pFunction.relinkTime + "\r\n";

                teststr += "其它参数=" + pFunction.version + "," + pFunction.netState.ToString() + "," + pFunction.startState.ToString() +
                    "," + pFunction.restartLogState.ToString() + "," + pFunction.CboCIPHead.ToString() + "\r\n";
                teststr += "数据转换=" + pFunction.tcpModbusEn.ToString() + "\r\n";
                // The first line holds the poll enable flag and poll time. It is followed by ten
                // lines, one per entry, each written as enable,string,crc. Convert.ToInt32 writes
                // the enable and crc values as numbers, so a bool true becomes 1 and false becomes
                // 0, rather than the "True"/"False" text that ToString would give.
                teststr += "自定义轮询参数=" + pFunction.pollEn.ToString() + "," + pFunction.pollTime +
                    "\r\n" + Convert.ToInt32(pFunction.str1En) + "," + pFunction.str1 + "," + Convert.ToInt32(pFunction.crc1) + "\r\n"
                  + Convert.ToInt32(pFunction.str2En) + "," + pFunction.str2 + "," + Convert.ToInt32(pFunction.crc2) + "\r\n"
              + Convert.ToInt32(pFunction.str3En) + "," + pFunction.str3 + "," + Convert.ToInt32(pFunction.crc3) + "\r\n"
              + Convert.ToInt32(pFunction.str4En) + "," + pFunction.str4 + "," + Convert.ToInt32(pFunction.crc4) + "\r\n"
              + Convert.ToInt32(pFunction.str5En) + "," + pFunction.str5 + "," + Convert.ToInt32(pFunction.crc5) + "\r\n"
              + Convert.ToInt32(pFunction.str6En) + "," + pFunction.str6 + "," + Convert.ToInt32(pFunction.crc6) + "\r\n"
              + Convert.ToInt32(pFunction.str7En) + "," + pFunction.str7 + "," + Convert.ToInt32(pFunction.crc7) + "\r\n"
              + Convert.ToInt32(pFunction.str8En) + "," + pFunction.str8 + "," + Convert.ToInt32(pFunction.crc8) + "\r\n"
              + Convert.ToInt32(pFunction.str9En) + "," + pFunction.str9 + "," + Convert.ToInt32(pFunction.crc9) + "\r\n"
              + Convert.ToInt32(pFunction.str10En) + "," + pFunction.str10 + "," + Convert.ToInt32(pFunction.crc10) + "\r\n";
                // These fields are concatenated directly rather than with ToString(), so a null
                // here adds empty text; an explicit ToString() on a null member throws instead.
                teststr += "Lora基本参数=" + pFunction.comboBox1 + "\r\n";
                teststr += "Lora网络参数=" + pFunction.LoraMode.ToString() + "," + pFunction.MLADDR + "," + pFunction.ConveyingSpeed.ToString() +
                    "," + pFunction.RadiatePower + "," + pFunction.RadiateFrequency + "," + pFunction.ReceiveFrequency + "\r\n";
                teststr += "4G/Wifi基本参数=" + pFunction.comboBox2 + "," + pFunction.comboBox4 + "," + pFunction.comboBox6 + ","
                    + pFunction.comboBox5 + "," + pFunction.comboBox7 + "\r\n";
                teststr += "4G/Wifi网络参数=" + pFunction.comboBox3.ToString() + "," + pFunction.comboBox8.ToString() + "," + pFunction.textBox1 + ","
                    + pFunction.textBox2 + "\r\n";
                teststr += "4G/Wifi心跳参数=" + pFunction.textBox11 + "," + pFunction.comboBox9.ToString() + "," + pFunction.textBox4 + "\r\n";
                teststr += "注册包参数=" + pFunction.comboBox12.ToString() + "," + pFunction.comboBox11.ToString() + "," + pFunction.comboBox13.ToString()
                    + "," + pFunction.textBox3 + "\r\n";
                teststr += "4G/Wifi基本参数2=" + pFunction.comboBox14 + "," + pFunction.WIFISSID + "," + pFunction.WIFIPassword + "\r\n";
                teststr += "本地网络参数=" + pFunction.DHCP.ToString() + "\r\n" + pFunction.LocalIp + "\r\n" + pFunction.Gateway + "\r\n"
                    + pFunction.SubMask + "\r\n" + pFunction.comboBox15 + "\r\n";
                teststr += "4G/Wifi网络参数2=" + pFunction.comboBox17.ToString() + "," + pFunction.textBox7 + "\r\n" + pFunction.textBox6
                    + "\r\n" + pFunction.textBox5 + "\r\n";
                teststr += "4G/Wifi心跳参数2=" + pFunction.comboBox10.ToString() + "," + pFunction.comboBox16.ToString() + "," + pFunction.textBox8
                    + "," + pFunction.textBox10 + "\r\n";
                teststr += "4G/Wifi注册包参数2=" + pFunction.comboBox21.ToString() + "," + pFunction.comboBox20.ToString() +
                    "," + pFunction.comboBox19.ToString() + "," + pFunction.textBox9 + "\r\n";
                teststr += "4G/WifiMQTT参数=" + pFunction.ClientID + "," + pFunction.Account + "," + pFunction.Password 
                    + "," + pFunction.SubEn.ToString() + "," + pFunction.SubQos.ToString() + "," + pFunction.SubTopic + "," + pFunction.PubEn.ToString() 
                    + "," + pFunction.PubQos.ToString() + "," + pFunction.PubTopic + "\r\n";
                teststr += "4G/Wifi数据转换=" + pFunction.comboBox23.ToString() + "\r\n";
                return teststr;
            }
            catch (Exception ex)
            {
                // Any exception during assembly, such as a NullReferenceException from a
                // ToString() call on a null member, is turned into a return value beginning
                // "OUTPUT ERROR ". Callers therefore always get a string and must tell the two
                // cases apart by its content.
                return "OUTPUT ERROR " + ex.Message.ToString();
            }
            finally
            {
                // Runs after both the normal return and the error return, so isThreadAlive is
                // false whenever the try block was entered.
                isThreadAlive = false;
            }
        }

        /// <summary>
        /// The components container is disposed only when called with disposing true, and only when
        /// it is not null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Ends the process with exit code 0 after base disposal, so disposing this form stops
            // the whole application, and nothing after the Dispose call in the caller runs.
            Environment.Exit(0);
        }
    }
}
