namespace TALVEBEX
{
    /// <summary>One relay as "+RELAYn:stu,delay,action" reports it.</summary>
    public struct DelayData
    {
        public byte stu;
        public ushort delay;
        public byte action;
    }
}
