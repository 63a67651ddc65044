namespace TALVEBEX
{
    /// <summary>Data points of IO_83X plus its Modbus slave address and threshold (+SLAVEID, +THRESHOLD).</summary>
    public class DataCollectClass_83X : DataCollectClass
    {
        public string slaveAddr = "1";
        public int effectMode;
        public string low = "0";
        public string high = "0";
    }
}
