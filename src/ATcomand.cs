namespace TALVEBEX
{
    /// <summary>
    /// One entry of the relay-controller command table (ATcomandData.aTcomands): the text sent
    /// for a read and for a write, whether CRLF follows, and the send/reply time budgets.
    /// </summary>
    public class ATcomand
    {
        public string sendGetCmd;
        public string sendSetCmd;
        public bool newline;
        /// <summary>Reply budget in ms for the wait loops (the serial ReadTimeout is this × 300).</summary>
        public int outtime;
        /// <summary>Write budget; the serial WriteTimeout is this × 300 (set) or × 200 (get) ms.</summary>
        public int senTime;

        public ATcomand(string sendGetCmd, string sendSetCmd, bool newline, int outtime, int senTime)
        {
            this.sendGetCmd = sendGetCmd;
            this.sendSetCmd = sendSetCmd;
            this.newline = newline;
            this.outtime = outtime;
            this.senTime = senTime;
        }
    }
}
