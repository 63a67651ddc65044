/*
 * Moves the device settings between the form's controls and an LTE395Class1 object, and imports
 * settings from a file the user picks. GetControl reads combo box indexes, text box strings and
 * check box states into the object held in publicFunction and returns it, while RefreshControl
 * writes such an object back into the same controls. Both check InvokeRequired and, when called
 * from another thread, hand the work to the UI thread, because only the UI thread may touch the
 * controls. Importing starts with a button click, which starts a short-lived worker thread that
 * posts back to the UI thread; there the file is read into a fixed buffer and the decoded text is
 * handed to ConvertStringToControl. A form-level isThreadAlive flag stops a second click from
 * starting another worker while one is running.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.IO;
namespace TALVEBEX
{
    public partial class LTE395 : NormalFromClass
    {
        /// <summary>
        /// Runs on the UI thread, either called directly by GetControl or marshalled there by it.
        /// It overwrites the fields of the object already held in publicFunction instead of
        /// building a new one. The reference it returns is therefore that field's object, and a
        /// later call overwrites what an earlier caller is holding unless publicFunction is
        /// replaced in between.
        /// </summary>
        private LTE395Class1 GetControlFunction()
        {
            // Combo boxes are stored by SelectedIndex, not by their text, so the stored numbers
            // only mean something against the item lists as they are currently filled. With
            // nothing selected the index is -1 and is stored that way. Example: choosing the third
            // entry of comboBox_baud stores 2.
            publicFunction.comboBox_baud = comboBox_baud.SelectedIndex;
            publicFunction.comboBox_data_len = comboBox_data_len.SelectedIndex;
            publicFunction.comboBox_stop_bit = comboBox_stop_bit.SelectedIndex;
            publicFunction.comboBox_parity = comboBox_parity.SelectedIndex;


            // These two choices are form-wide. The groups below repeat the same six choices once
            // per link, with suffixes 1 to 4.
            publicFunction.MessageEcodeFormat = MessageEcodeFormat.SelectedIndex;
            publicFunction.GprDataFormat = GprDataFormat.SelectedIndex;

            // Link 1's choices; links 2, 3 and 4 follow with the same six fields in the same
            // order.
            publicFunction.workmode1 = workmode1.SelectedIndex;
            publicFunction.dtulinkmode1 = dtulinkmode1.SelectedIndex;
            publicFunction.registmode1 = registmode1.SelectedIndex;
            publicFunction.registcontent1 = registcontent1.SelectedIndex;
            publicFunction.Dtucloud1 = Dtucloud1.SelectedIndex;
            publicFunction.SSLMode1 = SSLMode1.SelectedIndex;

            publicFunction.workmode2 = workmode2.SelectedIndex;
            publicFunction.dtulinkmode2 = dtulinkmode2.SelectedIndex;
            publicFunction.registmode2 = registmode2.SelectedIndex;
            publicFunction.registcontent2 = registcontent2.SelectedIndex;
            publicFunction.Dtucloud2 = Dtucloud2.SelectedIndex;
            publicFunction.SSLMode2 = SSLMode2.SelectedIndex;

            publicFunction.workmode3 = workmode3.SelectedIndex;
            publicFunction.dtulinkmode3 = dtulinkmode3.SelectedIndex;
            publicFunction.registmode3 = registmode3.SelectedIndex;
            publicFunction.registcontent3 = registcontent3.SelectedIndex;
            publicFunction.Dtucloud3 = Dtucloud3.SelectedIndex;
            publicFunction.SSLMode3 = SSLMode3.SelectedIndex;

            publicFunction.workmode4 = workmode4.SelectedIndex;
            publicFunction.dtulinkmode4 = dtulinkmode4.SelectedIndex;
            publicFunction.registmode4 = registmode4.SelectedIndex;
            publicFunction.registcontent4 = registcontent4.SelectedIndex;
            publicFunction.Dtucloud4 = Dtucloud4.SelectedIndex;
            publicFunction.SSLMode4 = SSLMode4.SelectedIndex;


            // Text boxes are copied as raw strings, with no trimming, number check or parsing
            // here. Times, ports and IDs stay text in the object, and an empty box becomes an
            // empty string.
            publicFunction.PhoneNumber = PhoneNumber.Text;
            publicFunction.RelinkTime = RelinkTime.Text;
            publicFunction.textBox_Dsctime = textBox_Dsctime.Text;
            publicFunction.Version = Version.Text;
            publicFunction.DeviceID = DeviceID.Text;
            publicFunction.APNpoint = APNpoint.Text;
            publicFunction.APNaccount = APNaccount.Text;
            publicFunction.APNPassword = APNPassword.Text;
            publicFunction.PollingTime = PollingTime.Text;
            publicFunction.str1 = str1.Text;
            publicFunction.str2 = str2.Text;
            publicFunction.str3 = str3.Text;
            publicFunction.str4 = str4.Text;
            publicFunction.str5 = str5.Text;
            publicFunction.str6 = str6.Text;
            publicFunction.str7 = str7.Text;
            publicFunction.str8 = str8.Text;
            publicFunction.str9 = str9.Text;
            publicFunction.str10 = str10.Text;
            publicFunction.GpsInitTime = GpsInitTime.Text;
            publicFunction.GpsReportTime = GpsReportTime.Text;


            // Per-link text settings: the same 26 fields are copied for each of links 1 to 4, in
            // the same order. A field added to one block has to be added to the other three and to
            // the matching blocks in RefreshControlFunction, or it will not round-trip.
            publicFunction.targetip1 = targetip1.Text;
            publicFunction.targetport1 = targetport1.Text;
            publicFunction.registdata1 = registdata1.Text;
            publicFunction.heart1 = heart1.Text;
            publicFunction.hearttime1 = hearttime1.Text;
            publicFunction.DtuCloudaccount1 = DtuCloudaccount1.Text;
            publicFunction.DtuCloudPassword1 = DtuCloudPassword1.Text;
            publicFunction.MqttIP1 = MqttIP1.Text;
            publicFunction.MqttPort1 = MqttPort1.Text;
            publicFunction.mqttuserid1 = mqttuserid1.Text;
            publicFunction.mqttpassword1 = mqttpassword1.Text;
            publicFunction.Subtxt1 = Subtxt1.Text;
            publicFunction.SubQos1 = SubQos1.Text;
            publicFunction.pubtxt1 = pubtxt1.Text;
            publicFunction.PubQos1 = PubQos1.Text;
            publicFunction.ClientID1 = ClientID1.Text;
            publicFunction.Mqttheart1 = Mqttheart1.Text;
            publicFunction.willtopic1 = willtopic1.Text;
            publicFunction.willmessage1 = willmessage1.Text;
            publicFunction.willqos1 = willqos1.Text;
            publicFunction.AgreementTime1 = AgreementTime1.Text;
            publicFunction.AgreementSpace1 = AgreementSpace1.Text;
            publicFunction.AgreementFrequency1 = AgreementFrequency1.Text;
            publicFunction.DTUPackedLen1 = DTUPackedLen1.Text;
            publicFunction.DTUPackedTime1 = DTUPackedTime1.Text;
            publicFunction.RECVTIMEO1 = RECVTIMEO1.Text;

            publicFunction.targetip2 = targetip2.Text;
            publicFunction.targetport2 = targetport2.Text;
            publicFunction.registdata2 = registdata2.Text;
            publicFunction.heart2 = heart2.Text;
            publicFunction.hearttime2 = hearttime2.Text;
            publicFunction.DtuCloudaccount2 = DtuCloudaccount2.Text;
            publicFunction.DtuCloudPassword2 = DtuCloudPassword2.Text;
            publicFunction.MqttIP2 = MqttIP2.Text;
            publicFunction.MqttPort2 = MqttPort2.Text;
            publicFunction.mqttuserid2 = mqttuserid2.Text;
            publicFunction.mqttpassword2 = mqttpassword2.Text;
            publicFunction.Subtxt2 = Subtxt2.Text;
            publicFunction.SubQos2 = SubQos2.Text;
            publicFunction.pubtxt2 = pubtxt2.Text;
            publicFunction.PubQos2 = PubQos2.Text;
            publicFunction.ClientID2 = ClientID2.Text;
            publicFunction.Mqttheart2 = Mqttheart2.Text;
            publicFunction.willtopic2 = willtopic2.Text;
            publicFunction.willmessage2 = willmessage2.Text;
            publicFunction.willqos2 = willqos2.Text;
            publicFunction.AgreementTime2 = AgreementTime2.Text;
            publicFunction.AgreementSpace2 = AgreementSpace2.Text;
            publicFunction.AgreementFrequency2 = AgreementFrequency2.Text;
            publicFunction.DTUPackedLen2 = DTUPackedLen2.Text;
            publicFunction.DTUPackedTime2 = DTUPackedTime2.Text;
            publicFunction.RECVTIMEO2 = RECVTIMEO2.Text;

            publicFunction.targetip3 = targetip3.Text;
            publicFunction.targetport3 = targetport3.Text;
            publicFunction.registdata3 = registdata3.Text;
            publicFunction.heart3 = heart3.Text;
            publicFunction.hearttime3 = hearttime3.Text;
            publicFunction.DtuCloudaccount3 = DtuCloudaccount3.Text;
            publicFunction.DtuCloudPassword3 = DtuCloudPassword3.Text;
            publicFunction.MqttIP3 = MqttIP3.Text;
            publicFunction.MqttPort3 = MqttPort3.Text;
            publicFunction.mqttuserid3 = mqttuserid3.Text;
            publicFunction.mqttpassword3 = mqttpassword3.Text;
            publicFunction.Subtxt3 = Subtxt3.Text;
            publicFunction.SubQos3 = SubQos3.Text;
            publicFunction.pubtxt3 = pubtxt3.Text;
            publicFunction.PubQos3 = PubQos3.Text;
            publicFunction.ClientID3 = ClientID3.Text;
            publicFunction.Mqttheart3 = Mqttheart3.Text;
            publicFunction.willtopic3 = willtopic3.Text;
            publicFunction.willmessage3 = willmessage3.Text;
            publicFunction.willqos3 = willqos3.Text;
            publicFunction.AgreementTime3 = AgreementTime3.Text;
            publicFunction.AgreementSpace3 = AgreementSpace3.Text;
            publicFunction.AgreementFrequency3 = AgreementFrequency3.Text;
            publicFunction.DTUPackedLen3 = DTUPackedLen3.Text;
            publicFunction.DTUPackedTime3 = DTUPackedTime3.Text;
            publicFunction.RECVTIMEO3 = RECVTIMEO3.Text;

            publicFunction.targetip4 = targetip4.Text;
            publicFunction.targetport4 = targetport4.Text;
            publicFunction.registdata4 = registdata4.Text;
            publicFunction.heart4 = heart4.Text;
            publicFunction.hearttime4 = hearttime4.Text;
            publicFunction.DtuCloudaccount4 = DtuCloudaccount4.Text;
            publicFunction.DtuCloudPassword4 = DtuCloudPassword4.Text;
            publicFunction.MqttIP4 = MqttIP4.Text;
            publicFunction.MqttPort4 = MqttPort4.Text;
            publicFunction.mqttuserid4 = mqttuserid4.Text;
            publicFunction.mqttpassword4 = mqttpassword4.Text;
            publicFunction.Subtxt4 = Subtxt4.Text;
            publicFunction.SubQos4 = SubQos4.Text;
            publicFunction.pubtxt4 = pubtxt4.Text;
            publicFunction.PubQos4 = PubQos4.Text;
            publicFunction.ClientID4 = ClientID4.Text;
            publicFunction.Mqttheart4 = Mqttheart4.Text;
            publicFunction.willtopic4 = willtopic4.Text;
            publicFunction.willmessage4 = willmessage4.Text;
            publicFunction.willqos4 = willqos4.Text;
            publicFunction.AgreementTime4 = AgreementTime4.Text;
            publicFunction.AgreementSpace4 = AgreementSpace4.Text;
            publicFunction.AgreementFrequency4 = AgreementFrequency4.Text;
            publicFunction.DTUPackedLen4 = DTUPackedLen4.Text;
            publicFunction.DTUPackedTime4 = DTUPackedTime4.Text;
            publicFunction.RECVTIMEO4 = RECVTIMEO4.Text;


            // Check boxes are stored as plain bools taken from Checked. Form-wide flags come
            // first, then the numbered pairs, the GPS flags and the per-link flags.
            publicFunction.MessageTransprant = MessageTransprant.Checked;
            publicFunction.MessageDataFormat = MessageDataFormat.Checked;
            publicFunction.GoBackDisplay = GoBackDisplay.Checked;
            publicFunction.RecvFrom = RecvFrom.Checked;
            publicFunction.ERRNO = ERRNO.Checked;
            publicFunction.DataCacheEn = DataCacheEn.Checked;
            publicFunction.EquipStatus = EquipStatus.Checked;
            publicFunction.NetStatus = NetStatus.Checked;
            publicFunction.ModbusEnable_bit = ModbusEnable_bit.Checked;
            publicFunction.StrFormat = StrFormat.Checked;

            // Ten numbered pairs follow, each an enable flag and a second flag with the same
            // number. The pairs are copied independently, so the second flag keeps its value even
            // while its enable flag is off.
            publicFunction.CrcEn1 = CrcEn1.Checked;
            publicFunction.crc1 = crc1.Checked;

            publicFunction.CrcEn2 = CrcEn2.Checked;
            publicFunction.crc2 = crc2.Checked;

            publicFunction.CrcEn3 = CrcEn3.Checked;
            publicFunction.crc3 = crc3.Checked;

            publicFunction.CrcEn4 = CrcEn4.Checked;
            publicFunction.crc4 = crc4.Checked;

            publicFunction.CrcEn5 = CrcEn5.Checked;
            publicFunction.crc5 = crc5.Checked;

            publicFunction.CrcEn6 = CrcEn6.Checked;
            publicFunction.crc6 = crc6.Checked;

            publicFunction.CrcEn7 = CrcEn7.Checked;
            publicFunction.crc7 = crc7.Checked;

            publicFunction.CrcEn8 = CrcEn8.Checked;
            publicFunction.crc8 = crc8.Checked;

            publicFunction.CrcEn9 = CrcEn9.Checked;
            publicFunction.crc9 = crc9.Checked;

            publicFunction.CrcEn10 = CrcEn10.Checked;
            publicFunction.crc10 = crc10.Checked;

            // The four per-link flags and the two form-wide GPS flags are copied separately.
            // Nothing here keeps GpsAll consistent with GPS1 to GPS4.
            publicFunction.GPS1 = GPS1.Checked;

            publicFunction.GPS2 = GPS2.Checked;

            publicFunction.GPS3 = GPS3.Checked;

            publicFunction.GPS4 = GPS4.Checked;

            publicFunction.GpsAll = GpsAll.Checked;
            publicFunction.GPSPort = GPSPort.Checked;

            // Ten check box settings per link, in the same order for links 1 to 4.
            publicFunction.registformat1 = registformat1.Checked;
            publicFunction.heartformat1 = heartformat1.Checked;
            publicFunction.cleardialog1 = cleardialog1.Checked;
            publicFunction.SubEn1 = SubEn1.Checked;
            publicFunction.PubEn1 = PubEn1.Checked;
            publicFunction.Keepdialog1 = Keepdialog1.Checked;
            publicFunction.KeepwillEn1 = KeepwillEn1.Checked;
            publicFunction.TCPModbus1 = TCPModbus1.Checked;
            publicFunction.DataConvert1 = DataConvert1.Checked;
            publicFunction.AgreementHeart1 = AgreementHeart1.Checked;

            publicFunction.registformat2 = registformat2.Checked;
            publicFunction.heartformat2 = heartformat2.Checked;
            publicFunction.cleardialog2 = cleardialog2.Checked;
            publicFunction.SubEn2 = SubEn2.Checked;
            publicFunction.PubEn2 = PubEn2.Checked;
            publicFunction.Keepdialog2 = Keepdialog2.Checked;
            publicFunction.KeepwillEn2 = KeepwillEn2.Checked;
            publicFunction.TCPModbus2 = TCPModbus2.Checked;
            publicFunction.DataConvert2 = DataConvert2.Checked;
            publicFunction.AgreementHeart2 = AgreementHeart2.Checked;

            publicFunction.registformat3 = registformat3.Checked;
            publicFunction.heartformat3 = heartformat3.Checked;
            publicFunction.cleardialog3 = cleardialog3.Checked;
            publicFunction.SubEn3 = SubEn3.Checked;
            publicFunction.PubEn3 = PubEn3.Checked;
            publicFunction.Keepdialog3 = Keepdialog3.Checked;
            publicFunction.KeepwillEn3 = KeepwillEn3.Checked;
            publicFunction.TCPModbus3 = TCPModbus3.Checked;
            publicFunction.DataConvert3 = DataConvert3.Checked;
            publicFunction.AgreementHeart3 = AgreementHeart3.Checked;

            publicFunction.registformat4 = registformat4.Checked;
            publicFunction.heartformat4 = heartformat4.Checked;
            publicFunction.cleardialog4 = cleardialog4.Checked;
            publicFunction.SubEn4 = SubEn4.Checked;
            publicFunction.PubEn4 = PubEn4.Checked;
            publicFunction.Keepdialog4 = Keepdialog4.Checked;
            publicFunction.KeepwillEn4 = KeepwillEn4.Checked;
            publicFunction.TCPModbus4 = TCPModbus4.Checked;
            publicFunction.DataConvert4 = DataConvert4.Checked;
            publicFunction.AgreementHeart4 = AgreementHeart4.Checked;
            // No validation has run, so empty text and unselected (-1) combo boxes reach the
            // caller unchanged inside the shared object.
            return publicFunction;
        }

        /// <summary>
        /// Entry point for any thread that needs the form's current settings. Unlike
        /// RefreshControl, it does not return until the values have been read.
        /// </summary>
        public LTE395Class1 GetControl()
        {
            // InvokeRequired is true when the calling thread is not the one that created the
            // form's handle. Windows Forms does not allow controls to be read from such a thread.
            if (this.InvokeRequired)
            {
                // BeginInvoke posts GetControlFunction to the UI thread's message queue, and
                // EndInvoke then blocks this thread until it has run and yields its return value,
                // so the pair acts like a synchronous Invoke. The UI thread must be pumping
                // messages at that point; if it is itself waiting on the calling thread, neither
                // side continues.
                IAsyncResult her = this.BeginInvoke(new DelegateGetLTE395Class1(GetControlFunction));
                // EndInvoke returns object, hence the cast back to LTE395Class1.
                return (LTE395Class1)this.EndInvoke(her);
            }
            else
                return GetControlFunction();

        }
        /// <summary>
        /// Pushes an LTE395Class1 back into the controls and may be called from any thread.
        /// </summary>
        public void RefreshControl(LTE395Class1 pfclass)
        {
            if (this.InvokeRequired)
            {
                // This only posts and returns at once, so the call returns before the form shows
                // the new values. The controls are updated later, when the UI thread reaches the
                // message, and anything RefreshControlFunction throws then happens on the UI
                // thread, not in the caller.
                this.BeginInvoke(new DelegateLTE395Class1(RefreshControlFunction), pfclass);
            }
            else
            {
                // Already on the UI thread, so the controls are written immediately, before this
                // method returns.
                RefreshControlFunction(pfclass);
            }
        }

        /// <summary>
        /// Writes the values back in the same groups and order in which GetControlFunction reads
        /// them. Each assignment goes through the control's property setter, so change events such
        /// as SelectedIndexChanged, TextChanged and CheckedChanged can fire. Any handlers attached
        /// to them run in the middle of the refresh, while controls further down still hold their
        /// old values.
        /// </summary>
        private void RefreshControlFunction(LTE395Class1 pfclass)
        {
            // Setting SelectedIndex accepts -1 to clear the selection. It throws
            // ArgumentOutOfRangeException for a value below -1 or not less than the item count,
            // which stops the refresh part-way with the earlier controls already changed. Example:
            // a stored 5 for a combo box holding 4 items throws here.
            comboBox_baud.SelectedIndex = pfclass.comboBox_baud;
            comboBox_data_len.SelectedIndex = pfclass.comboBox_data_len;
            comboBox_stop_bit.SelectedIndex = pfclass.comboBox_stop_bit;
            comboBox_parity.SelectedIndex = pfclass.comboBox_parity;


            MessageEcodeFormat.SelectedIndex = pfclass.MessageEcodeFormat;
            GprDataFormat.SelectedIndex = pfclass.GprDataFormat;
            workmode1.SelectedIndex = pfclass.workmode1;
            dtulinkmode1.SelectedIndex = pfclass.dtulinkmode1;
            registmode1.SelectedIndex = pfclass.registmode1;
            registcontent1.SelectedIndex = pfclass.registcontent1;
            Dtucloud1.SelectedIndex = pfclass.Dtucloud1;
            SSLMode1.SelectedIndex = pfclass.SSLMode1;

            workmode2.SelectedIndex = pfclass.workmode2;
            dtulinkmode2.SelectedIndex = pfclass.dtulinkmode2;
            registmode2.SelectedIndex = pfclass.registmode2;
            registcontent2.SelectedIndex = pfclass.registcontent2;
            Dtucloud2.SelectedIndex = pfclass.Dtucloud2;
            SSLMode2.SelectedIndex = pfclass.SSLMode2;

            workmode3.SelectedIndex = pfclass.workmode3;
            dtulinkmode3.SelectedIndex = pfclass.dtulinkmode3;
            registmode3.SelectedIndex = pfclass.registmode3;
            registcontent3.SelectedIndex = pfclass.registcontent3;
            Dtucloud3.SelectedIndex = pfclass.Dtucloud3;
            SSLMode3.SelectedIndex = pfclass.SSLMode3;


            workmode4.SelectedIndex = pfclass.workmode4;
            dtulinkmode4.SelectedIndex = pfclass.dtulinkmode4;
            registmode4.SelectedIndex = pfclass.registmode4;
            registcontent4.SelectedIndex = pfclass.registcontent4;
            Dtucloud4.SelectedIndex = pfclass.Dtucloud4;
            SSLMode4.SelectedIndex = pfclass.SSLMode4;

            // Text values are written back as stored. A null string is accepted by the Text setter
            // and shows as an empty box.
            PhoneNumber.Text = pfclass.PhoneNumber;
            RelinkTime.Text = pfclass.RelinkTime;
            textBox_Dsctime.Text = pfclass.textBox_Dsctime;
            Version.Text = pfclass.Version;
            DeviceID.Text = pfclass.DeviceID;
            APNpoint.Text = pfclass.APNpoint;
            APNaccount.Text = pfclass.APNaccount;
            APNPassword.Text = pfclass.APNPassword;
            PollingTime.Text = pfclass.PollingTime;
            str1.Text = pfclass.str1;
            str2.Text = pfclass.str2;
            str3.Text = pfclass.str3;
            str4.Text = pfclass.str4;
            str5.Text = pfclass.str5;
            str6.Text = pfclass.str6;
            str7.Text = pfclass.str7;
            str8.Text = pfclass.str8;
            str9.Text = pfclass.str9;
            str10.Text = pfclass.str10;
            GpsInitTime.Text = pfclass.GpsInitTime;
            GpsReportTime.Text = pfclass.GpsReportTime;


            // The same 26 per-link fields as in GetControlFunction, written back for links 1 to 4.
            targetip1.Text = pfclass.targetip1;
            targetport1.Text = pfclass.targetport1;
            registdata1.Text = pfclass.registdata1;
            heart1.Text = pfclass.heart1;
            hearttime1.Text = pfclass.hearttime1;
            DtuCloudaccount1.Text = pfclass.DtuCloudaccount1;
            DtuCloudPassword1.Text = pfclass.DtuCloudPassword1;
            MqttIP1.Text = pfclass.MqttIP1;
            MqttPort1.Text = pfclass.MqttPort1;
            mqttuserid1.Text = pfclass.mqttuserid1;
            mqttpassword1.Text = pfclass.mqttpassword1;
            Subtxt1.Text = pfclass.Subtxt1;
            SubQos1.Text = pfclass.SubQos1;
            pubtxt1.Text = pfclass.pubtxt1;
            PubQos1.Text = pfclass.PubQos1;
            ClientID1.Text = pfclass.ClientID1;
            Mqttheart1.Text = pfclass.Mqttheart1;
            willtopic1.Text = pfclass.willtopic1;
            willmessage1.Text = pfclass.willmessage1;
            willqos1.Text = pfclass.willqos1;
            AgreementTime1.Text = pfclass.AgreementTime1;
            AgreementSpace1.Text = pfclass.AgreementSpace1;
            AgreementFrequency1.Text = pfclass.AgreementFrequency1;
            DTUPackedLen1.Text = pfclass.DTUPackedLen1;
            DTUPackedTime1.Text = pfclass.DTUPackedTime1;
            RECVTIMEO1.Text = pfclass.RECVTIMEO1;

            targetip2.Text = pfclass.targetip2;
            targetport2.Text = pfclass.targetport2;
            registdata2.Text = pfclass.registdata2;
            heart2.Text = pfclass.heart2;
            hearttime2.Text = pfclass.hearttime2;
            DtuCloudaccount2.Text = pfclass.DtuCloudaccount2;
            DtuCloudPassword2.Text = pfclass.DtuCloudPassword2;
            MqttIP2.Text = pfclass.MqttIP2;
            MqttPort2.Text = pfclass.MqttPort2;
            mqttuserid2.Text = pfclass.mqttuserid2;
            mqttpassword2.Text = pfclass.mqttpassword2;
            Subtxt2.Text = pfclass.Subtxt2;
            SubQos2.Text = pfclass.SubQos2;
            pubtxt2.Text = pfclass.pubtxt2;
            PubQos2.Text = pfclass.PubQos2;
            ClientID2.Text = pfclass.ClientID2;
            Mqttheart2.Text = pfclass.Mqttheart2;
            willtopic2.Text = pfclass.willtopic2;
            willmessage2.Text = pfclass.willmessage2;
            willqos2.Text = pfclass.willqos2;
            AgreementTime2.Text = pfclass.AgreementTime2;
            AgreementSpace2.Text = pfclass.AgreementSpace2;
            AgreementFrequency2.Text = pfclass.AgreementFrequency2;
            DTUPackedLen2.Text = pfclass.DTUPackedLen2;
            DTUPackedTime2.Text = pfclass.DTUPackedTime2;
            RECVTIMEO2.Text = pfclass.RECVTIMEO2;

            targetip3.Text = pfclass.targetip3;
            targetport3.Text = pfclass.targetport3;
            registdata3.Text = pfclass.registdata3;
            heart3.Text = pfclass.heart3;
            hearttime3.Text = pfclass.hearttime3;
            DtuCloudaccount3.Text = pfclass.DtuCloudaccount3;
            DtuCloudPassword3.Text = pfclass.DtuCloudPassword3;
            MqttIP3.Text = pfclass.MqttIP3;
            MqttPort3.Text = pfclass.MqttPort3;
            mqttuserid3.Text = pfclass.mqttuserid3;
            mqttpassword3.Text = pfclass.mqttpassword3;
            Subtxt3.Text = pfclass.Subtxt3;
            SubQos3.Text = pfclass.SubQos3;
            pubtxt3.Text = pfclass.pubtxt3;
            PubQos3.Text = pfclass.PubQos3;
            ClientID3.Text = pfclass.ClientID3;
            Mqttheart3.Text = pfclass.Mqttheart3;
            willtopic3.Text = pfclass.willtopic3;
            willmessage3.Text = pfclass.willmessage3;
            willqos3.Text = pfclass.willqos3;
            AgreementTime3.Text = pfclass.AgreementTime3;
            AgreementSpace3.Text = pfclass.AgreementSpace3;
            AgreementFrequency3.Text = pfclass.AgreementFrequency3;
            DTUPackedLen3.Text = pfclass.DTUPackedLen3;
            DTUPackedTime3.Text = pfclass.DTUPackedTime3;
            RECVTIMEO3.Text = pfclass.RECVTIMEO3;

            targetip4.Text = pfclass.targetip4;
            targetport4.Text = pfclass.targetport4;
            registdata4.Text = pfclass.registdata4;
            heart4.Text = pfclass.heart4;
            hearttime4.Text = pfclass.hearttime4;
            DtuCloudaccount4.Text = pfclass.DtuCloudaccount4;
            DtuCloudPassword4.Text = pfclass.DtuCloudPassword4;
            MqttIP4.Text = pfclass.MqttIP4;
            MqttPort4.Text = pfclass.MqttPort4;
            mqttuserid4.Text = pfclass.mqttuserid4;
            mqttpassword4.Text = pfclass.mqttpassword4;
            Subtxt4.Text = pfclass.Subtxt4;
            SubQos4.Text = pfclass.SubQos4;
            pubtxt4.Text = pfclass.pubtxt4;
            PubQos4.Text = pfclass.PubQos4;
            ClientID4.Text = pfclass.ClientID4;
            Mqttheart4.Text = pfclass.Mqttheart4;
            willtopic4.Text = pfclass.willtopic4;
            willmessage4.Text = pfclass.willmessage4;
            willqos4.Text = pfclass.willqos4;
            AgreementTime4.Text = pfclass.AgreementTime4;
            AgreementSpace4.Text = pfclass.AgreementSpace4;
            AgreementFrequency4.Text = pfclass.AgreementFrequency4;
            DTUPackedLen4.Text = pfclass.DTUPackedLen4;
            DTUPackedTime4.Text = pfclass.DTUPackedTime4;
            RECVTIMEO4.Text = pfclass.RECVTIMEO4;



            // Form-wide check boxes, then the ten numbered pairs, the GPS flags and the ten
            // per-link flags, in the same order as they were read.
            MessageTransprant.Checked = pfclass.MessageTransprant;
            MessageDataFormat.Checked = pfclass.MessageDataFormat;
            GoBackDisplay.Checked = pfclass.GoBackDisplay;
            RecvFrom.Checked = pfclass.RecvFrom;
            ERRNO.Checked = pfclass.ERRNO;
            DataCacheEn.Checked = pfclass.DataCacheEn;
            EquipStatus.Checked = pfclass.EquipStatus;
            NetStatus.Checked = pfclass.NetStatus;
            ModbusEnable_bit.Checked = pfclass.ModbusEnable_bit;
            StrFormat.Checked = pfclass.StrFormat;



            // Each enable flag and its partner are restored separately, so their combination on
            // the form is exactly what the object held.
            CrcEn1.Checked = pfclass.CrcEn1;
            crc1.Checked = pfclass.crc1;

            CrcEn2.Checked = pfclass.CrcEn2;
            crc2.Checked = pfclass.crc2;

            CrcEn3.Checked = pfclass.CrcEn3;
            crc3.Checked = pfclass.crc3;

            CrcEn4.Checked = pfclass.CrcEn4;
            crc4.Checked = pfclass.crc4;

            CrcEn5.Checked = pfclass.CrcEn5;
            crc5.Checked = pfclass.crc5;

            CrcEn6.Checked = pfclass.CrcEn6;
            crc6.Checked = pfclass.crc6;

            CrcEn7.Checked = pfclass.CrcEn7;
            crc7.Checked = pfclass.crc7;

            CrcEn8.Checked = pfclass.CrcEn8;
            crc8.Checked = pfclass.crc8;

            CrcEn9.Checked = pfclass.CrcEn9;
            crc9.Checked = pfclass.crc9;

            CrcEn10.Checked = pfclass.CrcEn10;
            crc10.Checked = pfclass.crc10;


            // GpsAll is restored after GPS1 to GPS4 and does not override them here; any link
            // between them lives in event handlers, if at all.
            GPS1.Checked = pfclass.GPS1;

            GPS2.Checked = pfclass.GPS2;

            GPS3.Checked = pfclass.GPS3;

            GPS4.Checked = pfclass.GPS4;

            GpsAll.Checked = pfclass.GpsAll;
            GPSPort.Checked = pfclass.GPSPort;

            // Per-link flags for link 1; links 2 to 4 follow with the same ten fields.
            registformat1.Checked = pfclass.registformat1;
            heartformat1.Checked = pfclass.heartformat1;
            cleardialog1.Checked = pfclass.cleardialog1;
            SubEn1.Checked = pfclass.SubEn1;
            PubEn1.Checked = pfclass.PubEn1;
            Keepdialog1.Checked = pfclass.Keepdialog1;
            KeepwillEn1.Checked = pfclass.KeepwillEn1;
            TCPModbus1.Checked = pfclass.TCPModbus1;
            DataConvert1.Checked = pfclass.DataConvert1;
            AgreementHeart1.Checked = pfclass.AgreementHeart1;

            registformat2.Checked = pfclass.registformat2;
            heartformat2.Checked = pfclass.heartformat2;
            cleardialog2.Checked = pfclass.cleardialog2;
            SubEn2.Checked = pfclass.SubEn2;
            PubEn2.Checked = pfclass.PubEn2;
            Keepdialog2.Checked = pfclass.Keepdialog2;
            KeepwillEn2.Checked = pfclass.KeepwillEn2;
            TCPModbus2.Checked = pfclass.TCPModbus2;
            DataConvert2.Checked = pfclass.DataConvert2;
            AgreementHeart2.Checked = pfclass.AgreementHeart2;

            registformat3.Checked = pfclass.registformat3;
            heartformat3.Checked = pfclass.heartformat3;
            cleardialog3.Checked = pfclass.cleardialog3;
            SubEn3.Checked = pfclass.SubEn3;
            PubEn3.Checked = pfclass.PubEn3;
            Keepdialog3.Checked = pfclass.Keepdialog3;
            KeepwillEn3.Checked = pfclass.KeepwillEn3;
            TCPModbus3.Checked = pfclass.TCPModbus3;
            DataConvert3.Checked = pfclass.DataConvert3;
            AgreementHeart3.Checked = pfclass.AgreementHeart3;

            registformat4.Checked = pfclass.registformat4;
            heartformat4.Checked = pfclass.heartformat4;
            cleardialog4.Checked = pfclass.cleardialog4;
            SubEn4.Checked = pfclass.SubEn4;
            PubEn4.Checked = pfclass.PubEn4;
            Keepdialog4.Checked = pfclass.Keepdialog4;
            KeepwillEn4.Checked = pfclass.KeepwillEn4;
            TCPModbus4.Checked = pfclass.TCPModbus4;
            DataConvert4.Checked = pfclass.DataConvert4;
            AgreementHeart4.Checked = pfclass.AgreementHeart4;
        }

        /// <summary>
        /// Runs on the UI thread when the import button is pressed. The flag is checked and set
        /// here on the UI thread, but cleared from the worker thread in ImportParmeterHandle.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (isThreadAlive)
            {
                // A click that arrives while a previous worker is still marked alive is dropped,
                // not queued.
                return;
            }
            isThreadAlive = true;
            // The worker is created with default settings, so it is a foreground thread in the
            // multithreaded apartment. It does not open the dialog itself but only posts that work
            // back to the UI thread. The Thread object stays in thdTrigger, but it is never joined
            // here.
            thdTrigger = new System.Threading.Thread(ImportParmeterHandle);
            thdTrigger.Start();
        }

        /// <summary>
        /// Worker-thread body started by button1_Click. The only work done on this thread is the
        /// BeginInvoke call. Everything inside the lambda, including the file dialog, the read and
        /// the message boxes, runs later on the UI thread. OpenFileDialog needs to run there
        /// because ShowDialog requires a single-threaded-apartment thread, and this worker is not
        /// one.
        /// </summary>
        private void ImportParmeterHandle()
        {
            try
            {
                // BeginInvoke returns once the work is queued, so the finally block clears
                // isThreadAlive before the dialog has even opened. The try and catch cover only
                // the posting; an exception inside the lambda is caught by its own try.
                this.BeginInvoke(new Action(() => {
                    // Catches failures from the dialog, the file open and read, and
                    // ConvertStringToControl. They are reported through printInfo, and neither
                    // message box is shown in that case.
                    try
                    {
                    // The buffer is a fixed 50000 bytes: a longer file is cut at that length, and
                    // for a shorter one the unread tail stays zero. Example: a 1200-byte file
                    // fills 1200 bytes, and the remaining 48800 zero bytes each decode to a NUL
                    // character at the end of the text.
                    byte[] con_buff = new byte[50000];
                    string FilePath1="";
                    // The dialog is created with no filter or starting folder set, so any file can
                    // be picked.
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    // Only OK continues. Cancel, or closing the dialog, leaves FilePath1 empty,
                    // reads nothing and shows the failure message.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        FilePath1 = openFileDialog.FileName;
                        // FileMode.Open requires the file to exist. The stream is opened for read
                        // only and shares the file with other programs, so a read-only file or one
                        // open elsewhere can still be read.
                        FileStream fs = new FileStream(FilePath1, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                        fs.Seek(0, SeekOrigin.Begin);
                        fs.Read(con_buff, 0, 50000);
                        // The stream is closed before the text is converted, so the file is
                        // released by the time ConvertStringToControl runs, even if that call
                        // throws.
                        fs.Close();
                        // Encoding.Default is the process's default encoding, so the file's bytes
                        // have to be in that encoding for the text to come through intact. The
                        // whole decoded string, including any NUL tail, is passed to
                        // ConvertStringToControl.
                        ConvertStringToControl(Encoding.Default.GetString(con_buff));
                        // The success box ("import succeeded") appears only after
                        // ConvertStringToControl returns without throwing; if it throws, this box
                        // is skipped and the catch below runs instead.
                        MessageBox.Show("导入成功！");
                    }
                    else MessageBox.Show("导入失败！");
                    }
                    catch (Exception uiEx)
                    {
                        // The exception text, framed by line breaks, goes to printInfo. Because
                        // this catch runs inside the posted lambda, printInfo is called from the
                        // UI thread.
                        printInfo("\r\n" + uiEx.ToString() + "\r\n");
                    }
                }));
            }
            catch (Exception ex)
            {
                // Reached only if the posting itself fails, for example when the form's window
                // handle does not exist because the form has been closed. BeginInvoke then throws
                // InvalidOperationException, and the dialog never opens.
                isThreadAlive = false;
                printInfo("\r\n" + ex.ToString() + "\r\n");
            }
            finally
            {
                // Runs on the worker thread on every path out of the try. After this the method
                // returns and the worker thread ends, so the next click can start a new import.
                isThreadAlive = false;
            }

        }


    }
}
