/*
 * Reads configuration values from a device over the serial port and loads them into form controls.
 * Each reader builds a read request (function 3) for a register address and register count, sends
 * it, and waits for a reply addressed from dev_addr. It then decodes the shared response buffer,
 * where index 2 holds the data byte count and data starts at index 3. The data becomes text, a
 * 16-bit number, or a combo-box choice. The condition-control helpers map already-decoded codes
 * onto per-condition arrays of controls, using 1-based condition numbers. Two calls depend on
 * order: ThresholdData reads selections that ConditionSelected sets, and AskWIFI_NetPort reads the
 * selection that AskWIFI_NetMode sets. Every method catches its own exceptions and logs them
 * through Printf; the readers then return false.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        #region 条件控制 

        /// <summary>
        /// Selects the output action for one condition from a decoded action code. Code 1 picks
        /// entry 0 and code 2 picks entry 1 of that condition's combo box in
        /// RemoteConditionOutputActionArry. Any other code is only logged, and the existing
        /// selection stays as it was.
        /// </summary>
        private void OutputActionAddress(int Index, int ConditionIndex)
        {
            try
            {
                // Turns the 1-based condition number into an array index. A number of 0, or one
                // above the array length, throws here, and the catch turns that into a log line.
                // The error log below prints this 0-based value.
                ConditionIndex--;
                switch (Index)
                {
                    case 1:
                        RemoteConditionOutputActionArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    case 2:
                        RemoteConditionOutputActionArry[ConditionIndex].SelectedIndex = 1;
                        break;
                    default:
                        Printf("\r\n条件控制 输出动作" + ConditionIndex + "解析错误");
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Catches out-of-range condition numbers and any exception from the SelectedIndex
                // setter, so a bad frame only produces a log line.
                Printf("\r\n 输出动作 异常" + Ex.Message.ToString());
            }
        }
        /// <summary>
        /// Maps a condition code onto the selection in that condition's entry of
        /// RemoteConditionArry. Codes 0 and 0x81 through 0x84 map in order onto entries 0 to 4, and
        /// 0x86 maps onto entry 6. Both 0x85 and 0xff map onto entry 5. Any other code is logged
        /// and leaves the selection unchanged. ThresholdData relies on the selection made here, so
        /// this must run first for the same condition.
        /// </summary>
        private void ConditionSelected(int Index,int ConditionIndex)
        {
            try
            {
                // Same 1-based to 0-based conversion as in OutputActionAddress; condition 0 throws
                // and is only logged.
                ConditionIndex--;
                switch (Index)
                {
                    case 0://通道状态
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 0;
                        break;
                    case 0x81://大于
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 1;
                        break;
                    case 0x82://小于
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 2;
                        break;
                    case 0x83://高于
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 3;
                        break;
                    case 0x84://低于
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 4;
                        break;
                    case 0x86://在区间内
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 6;
                        break;
                    // 0x85 and 0xff fall through to the same entry, so a reply with either code
                    // shows the same choice. 0x86 lands on entry 6, so the entries stop following
                    // code order after 0x84.
                    case 0x85:
                    case 0xff://区间之外
                        RemoteConditionArry[ConditionIndex].SelectedIndex = 5;
                        break;
                    default:
                        Printf("\r\n 条件控制 条件" + ConditionIndex + "解析错误");
                        break;
                }
            }
            catch (Exception Ex)
            {
                Printf("\r\n 条件控制 异常" + Ex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds the threshold text for one condition from its high byte Number1 and low byte
        /// Number2. The raw value is 256 * Number1 + Number2. It is treated as signed and divided
        /// by SerialPortWatiTime only when the condition selection is 3 or 4 and the input
        /// selection is 0. In every other case the raw value is shown unchanged.
        /// RemoteConditionArry and RemoteConditionInputArry must already hold this condition's
        /// decoded selections.
        /// </summary>
        private void ThresholdData(int Number1, int Number2, int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                // Selections 3 and 4 are the ones ConditionSelected sets for codes 0x83 and 0x84.
                // Any other selection skips straight to the unsigned raw value at the end.
                if (RemoteConditionArry[ConditionIndex].SelectedIndex == 3 || RemoteConditionArry[ConditionIndex].SelectedIndex == 4)
                {//高于低于
                    // The input selection is a second gate: with selections 3 or 4 but any input
                    // other than entry 0, the code also falls through to the unscaled raw value.
                    if (RemoteConditionInputArry[ConditionIndex].SelectedIndex == 0)//电压
                    {
                        bool IsMinus = false;
                        int TempValue = 0;
                        // The sign test masks the high byte with VOLTAGE. When every bit of that
                        // mask is set in Number1, the 16-bit value is read as negative.
                        if ((Number1 & VOLTAGE) == VOLTAGE)
                        {
                            IsMinus = true;
                        }
                        if (IsMinus)
                        {
                            // Two's-complement magnitude: 65535 minus the raw value plus one
                            // equals 65536 minus the raw value. For bytes 0xFF and 0x9C the raw
                            // value is 65436, which gives a magnitude of 100; the text then gets a
                            // leading minus sign.
                            TempValue = ((ushort.MaxValue) - (256 * Number1 + Number2) + 1);
                            // This is integer division, so the magnitude is divided by
                            // SerialPortWatiTime and any remainder is dropped before the minus
                            // sign is added.
                            string Temp_str = "-" + (TempValue / SerialPortWatiTime);
                            RemoteConditionThresholdArry[ConditionIndex].Text =Temp_str;
                        }
                        else
                        {
                            TempValue = 256 * Number1 + Number2;
                            // Uses the same truncating division for the non-negative case, so the
                            // shown value never has a fractional part.
                            string Temp_str = (TempValue / SerialPortWatiTime).ToString();
                            RemoteConditionThresholdArry[ConditionIndex].Text = Temp_str;
                        }
                        // Returning here stops the fallback line below from overwriting the scaled
                        // text with the raw value.
                        return;
                    }
                }
                // Fallback for every other condition or input: the plain unsigned 16-bit value, 0
                // to 65535, with no scaling. For bytes 0x01 and 0x2C this is 300.
                RemoteConditionThresholdArry[ConditionIndex].Text = (256 * Number1 + Number2).ToString();
            }
            catch (Exception Ex) { Printf("\r\n 阈值 异常" + Ex.Message.ToString()); }
        }

        /// <summary>
        /// Shows a condition's target device address as a decimal number in that condition's text
        /// box. The 1-based ConditionIndex becomes an array index first, and an index out of range
        /// is logged by the catch.
        /// </summary>
        private void TargetAddressData(int Index,int ConditionIndex)
        {
            try
            {
                ConditionIndex--;
                RemoteConditionDeviceAddressArry[ConditionIndex].Text = Convert.ToString(Index);
            }
            catch (Exception Ex)
            {
                Printf("\r\n 目标地址 异常" + Ex.Message.ToString());
            }
        }
        #endregion

        #region DTU
        /// <summary>
        /// Reads the APN password as text. It requests 30 registers from APN_PASSWORD, waits for 60
        /// reply bytes, keeps the non-zero bytes in order, and shows the decoded text in
        /// dtu_apn_pwd. Returns false when no matching reply arrives or when anything throws.
        /// </summary>
        private bool get_dtu_dtu_apn_pwd()
        {
            try
            {
                // The buffer length comes from VOLTAGE. A reply with more non-zero bytes than that
                // throws IndexOutOfRangeException and ends in the catch.
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                // The function code 3 used to build the request is the same 3 that WaitRespondData
                // is told to expect in the reply.
                SendAry = SendTrainCyclostyle(dev_addr, null, APN_PASSWORD, 30, function);
                SendDataToSerialPort(SendAry);
                // The 60 expected bytes are twice the 30 registers requested, two bytes per
                // register.
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    // response[2] gives the number of data bytes, starting at response[3]. Zero
                    // bytes are skipped rather than ending the loop, so zeros between characters
                    // are dropped and the remaining bytes are packed together.
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                    }
                    string Ps = "";

                    // The whole buffer is decoded with the system default encoding, not just the
                    // first tep_CNT bytes. Positions after the text therefore decode as '\0'
                    // characters.
                    Ps = System.Text.Encoding.Default.GetString(Tep_ary);
                    LoadTextBoxText(dtu_apn_pwd, Ps);

                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("读取APN密码" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same sequence as the APN password reader, for APN_ACCOUNT, with the result shown in
        /// dtu_apn_user.
        /// </summary>
        private bool get_dtu_apn_user()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, APN_ACCOUNT, 30, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                    }
                    string Ph = "";
                    Ph = System.Text.Encoding.Default.GetString(Tep_ary);
                    LoadTextBoxText(dtu_apn_user, Ph);
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n读取APN账户：" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same sequence again for APN_ADDRESS, with the result shown in dtu_apn_name.
        /// </summary>
        private bool get_dtu_apn_name()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, APN_ADDRESS, 30, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                    }
                    string Pname = "";
                    Pname = System.Text.Encoding.Default.GetString(Tep_ary);
                    LoadTextBoxText(dtu_apn_name, Pname);
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n读取APN地址："+ Ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads the one-register APN encryption mode into CboApnEncrptyMode. Only the low byte at
        /// response[4] is checked. Values 0 to 3 select the matching entry; any other value leaves
        /// the combo box alone, yet the method still returns true once a reply has arrived.
        /// </summary>
        private bool get_dtu_apn_encrpty()
        {
            try
            {
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, APN_ENCRPTY, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    if (response[4] == 0 || response[4] == 1 || response[4] == 2 || response[4] == 3)
                        LoadComboBoxSelectedIndex(CboApnEncrptyMode, response[4]);
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取APN 加密使能 异常" + Ex.Message.ToString());
                return false;
            }
        }
        #endregion

        #region MQTT
        /// <summary>
        /// Reads the single MQTT enable register and uses its value directly as the selected index
        /// of MQTTEnable. A value with no matching entry makes the SelectedIndex setter throw
        /// ArgumentOutOfRangeException, which the catch logs before returning false.
        /// </summary>
        private bool get_MQTTEnable()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                int Value = 0;
                DateTime denfaultData = new DateTime();
                denfaultData = DateTime.Now;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTADDRESSENABLE, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        Tep_ary[tep_CNT] = response[i + 3];
                        tep_CNT++;
                    }
                    // The two data bytes are joined high byte first: bytes 0x00 and 0x01 give 1.
                    Value = (Tep_ary[1] + Tep_ary[0] * 256);
                    MQTTEnable.SelectedIndex = Value;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n  读取MQTT使能 异常：" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the push topic. It requests 60 registers from PUSHTOPIC and expects 120 bytes,
        /// waiting four times the normal time. Bytes are taken up to the first zero, decoded with
        /// the default encoding, and written to both the Push text box and rtu_Push_Text.
        /// </summary>
        private bool get_Push()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                int regCount = 0;
                byte[] SendAry = null;
                regCount = 60;
                SendAry = SendTrainCyclostyle(dev_addr, null, PUSHTOPIC, (UInt16)regCount, function);
                SendDataToSerialPort(SendAry);
                // The fourfold wait gives the 120-byte reply more time. The client ID reader below
                // fetches the same amount within the plain WatiTime.
                if (WaitRespondData(dev_addr, 3, (short)(regCount * 2), WatiTime * 4))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }
                    string Pt = "";
                    Pt = System.Text.Encoding.Default.GetString(Tep_ary);
                    Push.Text = Pt;
                    rtu_Push_Text = Pt;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {

                Printf("\r\n 读取推送主题 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Mirror of get_Push for SUBSCRIBETOPIC, using the same 60-register request and fourfold
        /// wait. It fills Subscribe and rtu_Subscribe_Text.
        /// </summary>
        private bool get_Subscribe()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;

                byte function = 3;
                int regCount = 0;
                byte[] SendAry = null;
                regCount = 60;
                SendAry = SendTrainCyclostyle(dev_addr, null, SUBSCRIBETOPIC, (UInt16)regCount, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, (short)(regCount * 2), WatiTime * 4))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }
                    string Sp = "";
                    Sp = System.Text.Encoding.Default.GetString(Tep_ary);
                    Subscribe.Text = Sp;
                    rtu_Subscribe_Text = Sp;
                    return true;
                }
                return false;

            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取订阅主题 异常："  + Ex.Message.ToString());
                return false;
            }


        }
        /// <summary>
        /// Reads the client ID: 60 registers from CLIENTID, 120 bytes expected within the normal
        /// WatiTime, text ending at the first zero byte. It fills ClientIDText and
        /// rtu_ClientID_Text. Its error log carries only the exception message, with no prefix.
        /// </summary>
        private bool get_ClientID()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, CLIENTID, 60, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 120, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }
                    string Ci = "";
                    Ci = System.Text.Encoding.Default.GetString(Tep_ary);
                    ClientIDText.Text = Ci;
                    rtu_ClientID_Text = Ci;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf(Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the MQTT password in up to two attempts. The first asks for 124 registers (248
        /// bytes). If that reply does not arrive, a second request asks for 30 registers (60
        /// bytes). Either successful reply is cut at the first zero byte, decoded, and written to
        /// MQTTPassword and rtu_MQTTPassword_Text.
        /// </summary>
        private bool get_MQTTPassword()
        {
            try
            {
                // The buffer is fixed at 300 bytes, so the 248 data bytes of the long read always
                // fit.
                byte[] Tep_ary = new byte[300];
                int tep_CNT = 0;

                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTPASSWORD, 124, function);
                SendDataToSerialPort(SendAry);

                if (WaitRespondData(dev_addr, 3, (124 * 2), WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }
                    string Pd = "";
                    Pd = System.Text.Encoding.Default.GetString(Tep_ary);
                    MQTTPassword.Text = Pd;
                    rtu_MQTTPassword_Text = Pd;
                    return true;

                }

                // Reached only when the long read did not get a reply. tep_CNT is still 0 here,
                // because the copy loop only runs after a successful wait, so the second attempt
                // fills the buffer from the start.
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTPASSWORD, 30, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, (30 * 2), WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }
                    string Pd = "";
                    Pd = System.Text.Encoding.Default.GetString(Tep_ary);
                    MQTTPassword.Text = Pd;
                    rtu_MQTTPassword_Text = Pd;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取MQTT密码 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the MQTT user ID: 30 registers from MQTTUSERID, 60 bytes expected within twice
        /// WatiTime, text cut at the first zero byte. It fills MQTTID and rtu_MQTTID_Text.
        /// </summary>
        private bool get_MQTTID()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;

                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTUSERID, (UInt16)30, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, (short)(60), WatiTime + WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }
                    string Pi = "";
                    Pi = System.Text.Encoding.Default.GetString(Tep_ary);
                    MQTTID.Text = Pi;
                    rtu_MQTTID_Text = Pi;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取MQTTID 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the MQTT port as one register and shows it in decimal in MQTTPort and
        /// rtu_MQTTPort_Text.
        /// </summary>
        private bool get_MQTTPort()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTPORT, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        Tep_ary[tep_CNT] = response[i + 3];
                        tep_CNT++;
                    }
                    // High byte first: bytes 0x07 and 0x5B give 7 * 256 + 91 = 1883.
                    int Tpa = (Tep_ary[1] + Tep_ary[0] * 256);
                    MQTTPort.Text = Tpa.ToString();
                    rtu_MQTTPort_Text = Tpa.ToString();
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取MQTT端口 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the broker address: 30 registers from MQTTADDRESS, 60 bytes expected, text up to
        /// the first zero byte. It fills MqttAddress and rtu_MqttAddress_Text.
        /// </summary>
        private bool get_MqttAddress()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTADDRESS, 30, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, (short)(30 * 2), WatiTime))
                {
                    for (int i = 0; i < response[2]; i++)
                    {
                        if (response[i + 3] > 0)
                        {
                            Tep_ary[tep_CNT] = response[i + 3];
                            tep_CNT++;
                        }
                        else break;
                    }

                    string Pa = "";
                    Pa = System.Text.Encoding.Default.GetString(Tep_ary);
                    MqttAddress.Text = Pa;
                    rtu_MqttAddress_Text = Pa;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n MQTT地址 异常" + Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the SSL mode register into comboBox41 as an on/off choice.
        /// </summary>
        private bool Get_MQTTSSLMode()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, MQTTSSL, 1, function);
                SendDataToSerialPort(SendAry);

                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {

                    for (int i = 0; i < response[2]; i++)
                    {
                        Tep_ary[tep_CNT] = response[i + 3];
                        tep_CNT++;
                    }
                    // Both data bytes zero selects entry 0, and any non-zero value in either byte
                    // selects entry 1.
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox41.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox41.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取SSL加密模式 异常" + Ex.Message.ToString());
                return false;
            }
        }
        #endregion

        #region Lora参数
        /// <summary>
        /// Reads the LoRa power register with AskParmeterFucntion rather than SendTrainCyclostyle,
        /// and shows the value in decimal in textBox101.
        /// </summary>
        private bool get_LoRaPower()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, LoRa_Power, 1);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    // The two data bytes are joined high byte first, so a single register covers 0
                    // to 65535: bytes 0x01 and 0xF4 give 500.
                    int Tpa = (response[3] * 256 + response[4]);
                    textBox101.Text = Convert.ToString(Tpa);
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa功率 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same single-register read for LoRa_TxFrequency, shown in decimal in textBox99.
        /// </summary>
        private bool get_LoRaTxPower()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, LoRa_TxFrequency, 1);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Tpa = (response[3] * 256 + response[4]);
                    textBox99.Text = Convert.ToString(Tpa);
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa发射频率 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same single-register read for LoRa_RxFrequency, shown in decimal in textBox97.
        /// </summary>
        private bool get_LoRaRxPower()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, LoRa_RxFrequency, 1);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Tpa = (response[3] * 256 + response[4]);
                    textBox97.Text = Convert.ToString(Tpa);
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa发射频率 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the LoRa encryption flag into comboBox43 with the opposite mapping to the SSL and
        /// work-mode readers. A zero value selects entry 1 and any non-zero value selects entry 0,
        /// so the combo box's entry order must match.
        /// </summary>
        private bool Get_LoRaEncryptEnable()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_EncryptEnable, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {

                    for (int i = 0; i < response[2]; i++)
                    {
                        Tep_ary[tep_CNT] = response[i + 3];
                        tep_CNT++;
                    }
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox43.SelectedIndex = 1;
                    }
                    else
                    {
                        comboBox43.SelectedIndex = 0;
                    }
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa加密使能 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the 16-byte LoRa key (8 registers) and shows it as upper-case hex in textBox85,
        /// four bytes per group with commas between groups. Bytes 0x01 through 0x10 would show as
        /// 01020304,05060708,090A0B0C,0D0E0F10.
        /// </summary>
        private bool get_LoRaEncryptKey()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                string dot = "";
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_EncryptKey, 8, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 16, WatiTime))
                {
                    byte[] array = new byte[16];
                    // Copies exactly 16 bytes from the start of the data, whatever response[2]
                    // says.
                    Array.Copy(response, 3, array, 0, 16);
                    for (int i = 0; i < 16; i++)
                    {
                        dot += array[i].ToString("X2");
                        tep_CNT++;
                        // tep_CNT counts the bytes in the current group of four. The i != 15 test
                        // keeps a comma off the end, so the text always has three commas.
                        if (tep_CNT == 4 && i != 15)
                        { tep_CNT = 0; dot += ","; }
                    }
                    textBox85.Text = dot;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 加密密钥 内容 异常："  + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the fixed-point transmit address register and shows it in decimal in textBox91,
        /// with the high byte first.
        /// </summary>
        private bool get_LoRaAddress()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, LoRa_TransAddress, 1);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Tpa = (response[3] * 256 + response[4]);
                    textBox91.Text = Convert.ToString(Tpa);
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa定点传输地址 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the LoRa work mode into comboBox45: both bytes zero selects entry 0, and any
        /// non-zero value selects entry 1.
        /// </summary>
        private bool Get_LoRaWorkMode()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_WorkMode, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox45.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox45.SelectedIndex = 1;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa加密使能 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the wake-up sleep register and maps it onto comboBox42. Accepted values run from
        /// 250 to 2000 in steps of 250, and each lands on entry value / 250 - 1, so 750 selects
        /// entry 2. Any other value is logged and returns false with the selection unchanged.
        /// </summary>
        private bool Get_LoRaWeakUpSleep()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_WeakUpSleep, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Wk = response[4] + response[3] * 256;
                    switch (Wk)
                    {
                        case 250:
                            comboBox42.SelectedIndex = 0;
                            break;
                        case 500:
                            comboBox42.SelectedIndex = 1;
                            break;
                        case 750:
                            comboBox42.SelectedIndex = 2;
                            break;
                        case 1000:
                            comboBox42.SelectedIndex = 3;
                            break;
                        case 1250:
                            comboBox42.SelectedIndex = 4;
                            break;
                        case 1500:
                            comboBox42.SelectedIndex = 5;
                            break;
                        case 1750:
                            comboBox42.SelectedIndex = 6;
                            break;
                        case 2000:
                            comboBox42.SelectedIndex = 7;
                            break;
                        default:
                            Printf("\r\n 读取LoRa空中速率 错误");
                            return false;
                    }

                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa睡眠时间 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the air speed register and maps 300, 1200, 2400, 4800, 9600 and 19200 onto
        /// comboBox44 entries 0 to 5. Any other value is logged and returns false without changing
        /// the selection.
        /// </summary>
        private bool Get_LoRaAirSpeed()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_AirSpeed, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    // High byte first: bytes 0x25 and 0x80 give 9600, which selects entry 4.
                    int Wk = (response[4] + response[3] * 256);
                    switch (Wk)
                    {
                        case 300:
                            comboBox44.SelectedIndex = 0;
                            break;
                        case 1200:
                            comboBox44.SelectedIndex = 1;
                            break;
                        case 2400:
                            comboBox44.SelectedIndex = 2;
                            break;
                        case 4800:
                            comboBox44.SelectedIndex = 3;
                            break;
                        case 9600:
                            comboBox44.SelectedIndex = 4;
                            break;
                        case 19200:
                            comboBox44.SelectedIndex = 5;
                            break;
                        default:
                            Printf("\r\n 读取LoRa睡眠时间错误");
                            return false;
                    }

                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa空中速率 异常" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the counterpart's address register, high byte first, and shows it in decimal in
        /// textBox88.
        /// </summary>
        private bool Get_LoRaCounterpartsAddress()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_CounterpartsAddress, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Tpa = response[4] + response[3] * 256;
                    textBox88.Text = Tpa.ToString();
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取对方传输地址 异常" + Ex.Message.ToString());
                return false;
            }

        }
        /// <summary>
        /// Reads LoRa_CounterpartsRxFrequency the same way and shows it in decimal in textBox86.
        /// </summary>
        private bool Get_LoRaCounterpartsFrequency()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, LoRa_CounterpartsRxFrequency, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Tpa = response[4] + response[3] * 256;
                    textBox86.Text = Tpa.ToString();
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取对方传输频率 异常" + Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the register at address 0x6400, given as a literal here, into comboBox59 as an
        /// on/off choice: zero selects entry 0 and non-zero selects entry 1.
        /// </summary>
        private bool Get_LoraSpeedOptimizationEnabled()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, 0x6400, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {

                    for (int i = 0; i < response[2]; i++)
                    {
                        Tep_ary[tep_CNT] = response[i + 3];
                        tep_CNT++;
                    }
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox59.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox59.SelectedIndex = 1;
                    }
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa速率优化 异常" + Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Same on/off read for the register at literal address 0x6402, shown in comboBox60.
        /// </summary>
        private bool Get_LoraFilter()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                int tep_CNT = 0;
                byte function = 3;
                byte[] SendAry = null;
                SendAry = SendTrainCyclostyle(dev_addr, null, 0x6402, 1, function);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {

                    for (int i = 0; i < response[2]; i++)
                    {
                        Tep_ary[tep_CNT] = response[i + 3];
                        tep_CNT++;
                    }
                    if (response[4] == 0 && response[3] == 0)
                    {
                        comboBox60.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox60.SelectedIndex = 1;
                    }
                    return true;
                }

                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n 读取LoRa速率优化 异常" + Ex.Message.ToString());
                return false;
            }
        }
        #endregion

        #region WIFI
        /// <summary>
        /// Reads the module MAC address as 9 registers (18 bytes). Every byte becomes one character
        /// through Convert.ToChar, including zero bytes, because this loop has no terminator check.
        /// The result goes to textBox4.
        /// </summary>
        private bool AskWIFIModeMacAddress()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, Wifi_MacAddress, 9);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 18, WatiTime))
                {
                    string Info = "";
                    for (int i = 0; i < 18; i++)
                    {
                        Info += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(textBox4, Info);
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n AskWIFIModeMacAddress" + Ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads the SSID as 30 registers (60 bytes), one character per byte up to the first zero,
        /// and shows it in textBox13. Each byte becomes the char with the same code, so values
        /// above 127 become Latin-1 characters rather than going through a multibyte encoding.
        /// </summary>
        private bool AskWIFISsid()
        {
            try
            {

                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, Wifi_Ssid, 30);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    string Info = "";
                    for (int i = 0; i < (60); i++)
                    {
                        if (response[3 + i] == 0)
                            break;
                        Info += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(textBox13, Info);
                    return true;
                }
                return false;
            }

            catch (Exception Ex)
            {
                Printf("\r\n AskWIFISsid" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Same byte-per-character text read for Wifi_Password, shown in textBox14.
        /// </summary>
        private bool AskWIFIPassword()
        {
            try
            {

                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, Wifi_Password, 30);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    string Info = "";
                    for (int i = 0; i < (60); i++)
                    {
                        if (response[3 + i] == 0)
                            break;
                        Info += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(textBox14, Info);

                    return true;
                }
                return false;
            }

            catch (Exception Ex)
            {
                Printf("\r\n AskWIFIPassword" + Ex.Message.ToString());
                return false;
            }
        }


        /// <summary>
        /// Reads the socket mode, but only after GetMicoComplationInformation succeeds. If it
        /// fails, this method clears MicoComplation, logs, and returns false without sending the
        /// mode request. Only 0 and 1 are accepted and set CboWifiNetMode, and AskWIFI_NetPort
        /// depends on that selection.
        /// </summary>
        private bool AskWIFI_NetMode()
        {
            try
            {
                if (!GetMicoComplationInformation())
                {
                    LoadTextBoxText(MicoComplation, "");                
                    Printf("\r\n 读取 wifi工作模式前 单片机编译信息 错误");
                    return false;
                }
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, SOKET_MODE, 1);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    string Info = "";
                    for (int i = 0; i < (60); i++)
                    {
                        if (response[3 + i] == 0)
                            break;
                        Info += Convert.ToChar(response[3 + i]).ToString();
                    }
                    // Here response[3] is the low byte: bytes 0x01 and 0x00 give 1, where the MQTT
                    // and LoRa readers would combine them as 256.
                    int Tep = response[3] + response[4] * 256;
                    // Any value other than 0 or 1 returns false before the combo box is touched,
                    // so the previous selection stays.
                    if (Tep != 0 && Tep != 1) return false;
                    CboWifiNetMode.SelectedIndex = Tep;
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n AskWIFI_NetMode" + Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the target IP or host as 30 registers (60 bytes), one character per byte up to the
        /// first zero, into TxtWifiTargetIp.
        /// </summary>
        private bool AskWIFI_NetIP()
        {
            try
            {

                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, SOKET_ADDRESS, 30);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 60, WatiTime))
                {
                    string Info = "";
                    for (int i = 0; i < (70); i++)
                    {
                        if (response[3 + i] == 0)
                            break;
                        Info += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(TxtWifiTargetIp, Info);

                    return true;
                }
                return false;
            }

            catch (Exception Ex)
            {
                Printf("\r\n AskWIFI_NetIP" + Ex.Message.ToString());

                return false;
            }
        }
        /// <summary>
        /// Reads the target port from one of two registers, chosen by the current CboWifiNetMode
        /// selection. Entry 0 reads SOKET_PORT2 and entry 1 reads SOKET_PORT1. Run AskWIFI_NetMode
        /// first so the selection reflects the device.
        /// </summary>
        private bool AskWIFI_NetPort()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                if (CboWifiNetMode.SelectedIndex == 0)
                {
                   SendAry = AskParmeterFucntion(dev_addr, 3, SOKET_PORT2, 1);
                   SendDataToSerialPort(SendAry);
                }
                else if (CboWifiNetMode.SelectedIndex == 1)
                {
                    SendAry = AskParmeterFucntion(dev_addr, 3, SOKET_PORT1, 1);
                    SendDataToSerialPort(SendAry);
                }
                   else
                {
                    // With no selection (index -1) or any other index, nothing is sent and the
                    // method returns false without waiting.
                    return false;
                }
                
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    // Same low-byte-first combination as the mode read: bytes 0x90 and 0x1F give
                    // 0x1F90, which is 8080.
                    int Tep = response[3] + response[4] * 256;
                    LoadTextBoxText(TxtWifiTargetPort, Tep + "");
                    return true;
                }
                return false;
            }

            catch (Exception Ex)
            {
                Printf("\r\n AskWIFI_NetPort" + Ex.Message.ToString());
                return false;
            }
        }
        /// <summary>
        /// Reads the DHCP mode register, low byte first. Only 0 or 1 is accepted and sets
        /// CboWifiDhcp; any other value returns false and leaves the selection unchanged.
        /// </summary>
        private bool AskWIFI_NetDHCPMode()
        {
            try
            {

                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, DHCP_MODE, 1);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 2, WatiTime))
                {
                    int Tep = response[3] + response[4] * 256;
                    if (Tep != 0 && Tep != 1) return false;
                    CboWifiDhcp.SelectedIndex = Tep;
                    return true;
                }
                return false;

            }
            catch (Exception Ex)
            {
                Printf("\r\n AskWIFI_NetDHCPMode" + Ex.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Reads the local IP as 15 registers (30 bytes), one character per byte up to the first
        /// zero byte, into TxtLocalIp.
        /// </summary>
        private bool AskWIFI_NetDHCPIP()
        {
            try
            {
                byte[] Tep_ary = new byte[VOLTAGE];
                byte function = 3;
                byte[] SendAry = null;
                SendAry = AskParmeterFucntion(dev_addr, 3, DHCP_IP,15);
                SendDataToSerialPort(SendAry);
                if (WaitRespondData(dev_addr, 3, 30, WatiTime))
                {
                    string Info = "";
                    for (int i = 0; i < (70); i++)
                    {
                        if (response[3 + i] == 0)
                            break;
                        Info += Convert.ToChar(response[3 + i]).ToString();
                    }
                    LoadTextBoxText(TxtLocalIp, Info);
                    return true;
                }
                return false;
            }
            catch (Exception Ex)
            {
                Printf("\r\n AskWIFI_NetDHCPIP" + Ex.Message.ToString());
                return false;
            }
        }

        #endregion
    }
}
