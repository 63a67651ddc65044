namespace TALVEBEX
{
    /// <summary>
    /// Public page of LTE272: the fields of PublicFunctionClass1_272. The read buttons beside the
    /// version, ID, IMEI, ICCID, IMSI and CSQ rows raise the Frm363Get* events the form runs the
    /// query on.
    /// </summary>
    public class UserControl2_272 : ParameterPage<PublicFunctionClass1_272>
    {
        public event Specialdelegate_void Frm363GetVersion;
        public event Specialdelegate_void Frm363GetDeviceID;
        public event Specialdelegate_void Frm363GetIMEI;
        public event Specialdelegate_void Frm363GetICCID;
        public event Specialdelegate_void Frm363GetIMSI;
        public event Specialdelegate_void Frm363GetCSQ;

        public UserControl2_272()
        {
            AddRows(typeof(PublicFunctionClass1_272), o => o, null);
            AddButton("Version", "读取", (s, e) => Frm363GetVersion?.Invoke());
            AddButton("DeviceID", "读取", (s, e) => Frm363GetDeviceID?.Invoke());
            AddButton("TxtIMEI", "读取", (s, e) => Frm363GetIMEI?.Invoke());
            AddButton("TxtICCID", "读取", (s, e) => Frm363GetICCID?.Invoke());
            AddButton("TxtIMSI", "读取", (s, e) => Frm363GetIMSI?.Invoke());
            AddButton("TxtCSQ", "读取", (s, e) => Frm363GetCSQ?.Invoke());
        }
    }
}
