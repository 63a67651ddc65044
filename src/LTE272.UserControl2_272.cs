namespace TALVEBEX
{
    /// <summary>
    /// Public page of LTE272: the fields of PublicFunctionClass1_272. The read buttons beside the
    /// version, ID, IMEI, ICCID, IMSI and CSQ rows raise the Frm363Get* events the form runs the
    /// query on.
    /// </summary>
    public class UserControl2_272 : PublicPage<PublicFunctionClass1_272>
    {
        public UserControl2_272()
        {
            AddRows(typeof(PublicFunctionClass1_272), o => o, null);
            AddReadButtons();
        }
    }
}
