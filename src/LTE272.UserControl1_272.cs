namespace TALVEBEX
{
    /// <summary>
    /// Channel page of LTE272: the fields of one ChannelParameterClass1_272.
    /// </summary>
    public class UserControl1_272 : ParameterPage<ChannelParameterClass1_272>
    {
        public UserControl1_272()
        {
            AddRows(typeof(ChannelParameterClass1_272), o => o, null);
        }
    }
}
