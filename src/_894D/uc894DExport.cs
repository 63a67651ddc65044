/*
 * Builds the parameter text from a basic object plus arrays of collect and channel objects,
 * reading every value by field name through reflection. Each block is a key, a numbered prefix
 * where it repeats, and comma-joined values. Some blocks continue on further lines. Lines end with
 * CRLF. A field the object lacks gives an empty value, so one method serves every form's classes.
 */
using System;
using System.Text;

namespace TALVEBEX._894D
{
    /// <summary>
    /// Writes the parameter text that the 894D forms' ConvertStringToControl reads back: one
    /// "key=..." entry per block, serial ports and channels numbered from 1. The three forms'
    /// data classes share member names, so their fields are read by name.
    /// </summary>
    internal static class uc894DExport
    {
        /// <summary>
        /// Returns "" for a missing field. With i ≥ 0 it reads element i of an array field. Bools
        /// become "1" or "0", and a null value becomes "" through Convert.ToString.
        /// </summary>
        private static string S(object o, string f, int i = -1)
        {
            var field = o.GetType().GetField(f);
            if (field == null) return "";
            object v = field.GetValue(o);
            if (i >= 0) v = ((Array)v).GetValue(i);
            if (v is bool) return (bool)v ? "1" : "0";
            return Convert.ToString(v);
        }

        /// <summary>
        /// Joins values with commas and keeps empty slots, e.g. A=3 with B missing gives "3,". The
        /// value count therefore always equals the name count.
        /// </summary>
        private static string L(object o, params string[] f)
        {
            string[] v = new string[f.Length];
            for (int k = 0; k < f.Length; k++) v[k] = S(o, f[k]);
            return string.Join(",", v);
        }

        /// <param name="apnFull">false where the import reads only the access point (APN参数=point)</param>
        public static string ToText(object b, Array c, Array ch, bool apnFull)
        {
            var sb = new StringBuilder();
            sb.Append("产品信息=" + L(b, "TxtDeviceId", "TxtVersion", "TxtIMEI", "TxtICCID", "TxtIMSI", "TxtCSQ") + "\r\n");
            sb.Append("网络保活参数=" + L(b, "TxtRelinkTime", "TxtDsctime", "TxtPortTime", "TxtAckTime", "TxtRestTime") + "\r\n");
            // With apnFull false, only the access point is written, with no trailing commas.
            sb.Append("APN参数=" + (apnFull ? L(b, "TxtApnPoint", "TxtApnAccount", "TxtApnPwd", "CboApnEncryptMOde") : S(b, "TxtApnPoint")) + "\r\n");
            sb.Append("短信透传=" + L(b, "TxtPhoneNumber", "CboMessageMode") + "\r\n");
            sb.Append("其它参数=" + L(b, "CboCacheSaveMode", "CboChannelProcotol", "CboATReadyReport", "CboConnectReport", "CboRCmdCloudEn") + "\r\n");
            sb.Append("加密证书=" + L(b, "CboCertificateChannel", "TxtCaCrt", "TxtClientCrt", "TxtClientKeyCrt", "TxtClientPwd") + "\r\n");
            // Each serial port's blocks are prefixed with its 1-based number, e.g. "1,".
            for (int i = 0; i < c.Length; i++)
            {
                object u = c.GetValue(i);
                string n = (i + 1).ToString() + ",";
                sb.Append("串口参数=" + n + L(u, "CboBaudrate", "CboDataLen", "CboStopBit", "CboParity", "TxtPacketTime", "TxtPacketLen") + "\r\n");
                sb.Append("采集设置=" + n + S(u, "CboCollectMode") + "\r\n");
                sb.Append("自定义轮询定时上报=" + n + S(u, "TxtPollTime") + "\r\n");
                // Twenty unkeyed lines of en,str,crc follow the poll-time line, one per array
                // element.
                for (int k = 0; k < 20; k++)
                    sb.Append(S(u, "en", k) + "," + S(u, "str", k) + "," + S(u, "crc", k) + "\r\n");
                sb.Append("数据点采集JSON上报=" + n + L(u, "CboJsonPacketMode", "TxtPubTime", "TxtAskInterval") + "\r\n");
            }
            for (int i = 0; i < ch.Length; i++)
            {
                object o = ch.GetValue(i);
                string n = (i + 1).ToString() + ",";
                sb.Append("工作模式=" + n + L(o, "CboWorkMode", "CboDeputyEn", "CboSSL") + "\r\n");
                // The IP goes on its own line after the protocol and port line.
                sb.Append("目标服务器=" + n + L(o, "CboIsUdp", "TxtTcpPort") + "\r\n" + S(o, "TxtTcpIp") + "\r\n");
                sb.Append("备用服务器参数=" + n + L(o, "Cbo2IsUdp", "Txt2TcpPort") + "\r\n" + S(o, "Txt2TcpIp") + "\r\n");
                // The main MQTT entry goes before the backup one: its key is the tail of the backup key.
                sb.Append("MQTT连接参数=" + n + S(o, "TxtMqttIp") + "\r\n" + L(o, "TxtMqttPort", "TxtMqttUName", "TxtMqttUPwd", "TxtMqttClient") + "\r\n");
                sb.Append("备用MQTT连接参数=" + n + S(o, "TxtDeputyMqttIp") + "\r\n" + L(o, "TxtDeputyMqttPort", "TxtDeputyMqttUName", "TxtDeputyMqttUPwd", "TxtDeputyMqttClientId") + "\r\n");
                sb.Append("云参数=" + n + L(o, "TxtDtuId", "TxtDtuPwd") + "\r\n");
                sb.Append("HTTP参数=" + n + L(o, "CboIsGet", "TxtHttpUrl", "CboIsReturnHead", "CboIsKeepLink", "TxtHttpHead") + "\r\n");
                sb.Append("阿里云直连=" + n + L(o, "TxtAlyProductKey", "TxtAlyDeviceSecret", "TxtAlyDeviceName", "TxtAlyRegionId", "CboAlyServerMode") + "\r\n" + S(o, "TxtAlyIp") + "\r\n" + S(o, "TxtAlyPort") + "\r\n");
                sb.Append("ONENET直连=" + n + L(o, "TxtOneNetUName", "TxtOneNetClientId", "TxtOneNetProductKey", "CboOneNetServerMode") + "\r\n" + S(o, "TxtOneNetIp") + "\r\n" + S(o, "TxtOneNetPort") + "\r\n");
                sb.Append("订阅参数=" + n);
                // Writes five sub/topic pairs separated by commas, with CRLF only after the fifth.
                for (int k = 0; k < 5; k++) sb.Append(S(o, "CboSub", k) + "," + S(o, "TxtSTopic", k) + (k < 4 ? "," : "\r\n"));
                // Two publish pairs are followed by two division pairs, all on one line.
                sb.Append("推送参数=" + n + S(o, "CboPub", 0) + "," + S(o, "TxtPTopic", 0) + "," + S(o, "CboPub", 1) + "," + S(o, "TxtPTopic", 1) + ","
                    + S(o, "CboPubDivision", 0) + "," + S(o, "TxtPubDivisionStr", 0) + "," + S(o, "CboPubDivision", 1) + "," + S(o, "TxtPubDivisionStr", 1) + "\r\n");
                sb.Append("协议参数=" + n + L(o, "TxtMqttHeart", "CboCleanssion", "CboPubRetain", "CboTopicFilter") + "\r\n");
                sb.Append("遗嘱参数=" + n + L(o, "TxtWillTopic", "TxtWillMessage", "CboWillQos", "CboWillRetain") + "\r\n");
                sb.Append("注册包=" + n + L(o, "CboRegistSendMode", "CboRegistInfo", "CboRegistIsHex", "TxtRegistData") + "\r\n");
                sb.Append("心跳包=" + n + L(o, "TxtHeartData", "CboHeartIsHex", "TxtHeartTime") + "\r\n");
                sb.Append("数据转换=" + n + L(o, "CboTcpModbus", "CboServerHex") + "\r\n");
                sb.Append("WEBSOCKET参数=" + n + L(o, "HTTPURL2", "CboWebFormat") + "\r\n");
            }
            return sb.ToString();
        }
    }
}
