/*
 * Holds mutable public fields for one equipment record; every string field starts empty.
 */
namespace TALVEBEX
{
    public class UserEquip
    {
        public string ip = "";

        public string mac = "";

        public string version = "";

        public string name = "";

        public int picState = 0;

        public string cmdStr = "";

        public bool isNeedSecret = false;

        /// <summary>
        /// Each new instance allocates its own separate six-byte buffer.
        /// </summary>
        public byte[] secret = new byte[6];

        public UserEquip() : base()
        {
        }
    }
}
