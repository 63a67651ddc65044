using System;

namespace TALVEBEX
{
    /// <summary>
    /// One Modbus polling group; the constructor fills the defaults shown on a fresh form row.
    /// </summary>
    public class ModbusCacheClass
    {
        /// <summary>
        /// Defaults: group 1, disabled, station 1, function code 1, start 0, length 10. Numbers
        /// stay strings so they map straight to text boxes.
        /// </summary>
        public ModbusCacheClass() //构造函数置空
        {
            this.sequence = "1";
            this.enabled = false;
            this.addr = "1";
            // Function code is an int, unlike the other fields, so it can index a combo box.
            this.funNum = 1;
            this.start = "0";
            this.len = "10";
        }
        /// <summary>
        /// 轮询组序号
        /// </summary>
        public String sequence { get; set; }

        /// <summary>
        /// 使能
        /// </summary>
        public bool enabled { get; set; }

        /// <summary>
        /// 站号
        /// </summary>
        public String addr { get; set; }

        /// <summary>
        /// 功能码
        /// </summary>
        public int funNum { get; set; }

        /// <summary>
        /// 起始地址
        /// </summary>
        public String start { get; set; }

        /// <summary>
        /// 长度
        /// </summary>
        public String len { get; set; }
    }
}
