namespace TALVEBEX
{
    /// <summary>One line waiting for the log box of Frm428 / Frm428_UDP.</summary>
    public struct displayQueue_st
    {
        public string str;
    }
}
