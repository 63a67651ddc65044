/*
 * Switches which of five log panels is visible, sends a timeout value to a device over the serial
 * port, tracks the selected device address, and ends the process when the form closes. The send
 * button starts SetGPSOutTimeFunction on MainThread. isThreadAlive is shared between the click
 * handler and the worker: the handler sets it, and the worker clears it when it finishes. dev_addr
 * is set from comboBox_dev and is placed into both frames the worker sends.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TALVEBEX
{
    public partial class LTE44X : NormalFromClass
    {
        private void button21_Click_1(object sender, EventArgs e)
        {
            this.LogPanel1.Visible = false;
            this.LogPanel2.Visible = false;
            this.LogPanel3.Visible = false;
            this.LogPanel4.Visible = true;
            this.LogPanel5.Visible = false;
            // Each panel handler shows exactly one panel and resets flowLayoutPanel1 to the same
            // fixed size of 431 by 587.
            this.flowLayoutPanel1.Size = new System.Drawing.Size(431, 587);
        }


        private void button43_Click_1(object sender, EventArgs e)
        {
            this.LogPanel1.Visible = false;
            this.LogPanel2.Visible = false;
            this.LogPanel3.Visible = true;
            this.LogPanel4.Visible = false;
            this.LogPanel5.Visible = false;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(431, 587);
        }

        private void button32_Click_1(object sender, EventArgs e)
        {
            this.LogPanel1.Visible = false;
            this.LogPanel2.Visible = false;
            this.LogPanel3.Visible = false;
            this.LogPanel4.Visible = false;
            this.LogPanel5.Visible = true;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(431, 587);

        }

        private void button44_Click_1(object sender, EventArgs e)
        {
            this.LogPanel1.Visible = false;
            this.LogPanel2.Visible = false;
            this.LogPanel3.Visible = false;
            this.LogPanel4.Visible = true;
            this.LogPanel5.Visible = false;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(431, 587);

        }


        private void button45_Click_1(object sender, EventArgs e)
        {
            try
            {
                // While a worker is still running, a second click returns here and does not start
                // another thread.
                if (isThreadAlive == true)
                {
                    return;
                }
                else
                {
                    isThreadAlive = true;
                    MainThread = new Thread(SetGPSOutTimeFunction);
                    MainThread.Start();
                }
            }
            catch (Exception ex)
            {
                Printf("\r\n 设置GPRS超时重启时间：" + ex.Message.ToString());
                // This handler clears the flag itself because a failed thread creation or start
                // never reaches the worker's finally block, and later clicks would otherwise be
                // blocked.
                isThreadAlive = false;
            }

        }
        private void SetGPSOutTimeFunction()
        {
            try
            {
                //检测串口是否打开
                if (NotOpenPort())
                    return;
                int id = 6;
                Byte command_h = (Byte)id;
                // Non-numeric text makes Convert.ToInt32 throw; the catch below prints the message
                // and the finally block still clears the flag.
                int gprs_time = Convert.ToInt32(textBox64.Text.Trim());
                Byte[] cmd_buff = new Byte[2];  //数值部分
                // The value is packed high byte first, and only its low 16 bits are kept; for
                // example, 300 (0x012C) gives cmd_buff[0]=0x01 and cmd_buff[1]=0x2C.
                cmd_buff[1] = (Byte)((gprs_time >> 0) & 0xFF);
                cmd_buff[0] = (Byte)((gprs_time >> 8) & 0xFF);
                Byte[] new_data = SendTrainCyclostyle(dev_addr, cmd_buff, 0x5400, 1, command_h);
                SendDataToSerialPort(new_data);
                // A failed wait only prints a message; execution continues and the save frame
                // below is still sent.
                if (!WaitRespondData(dev_addr, 6, WatiTime))
                {
                    Printf("\r\n GPS超时重启时间设置 失败");
                }

                //保存数据
                Byte[] save_buff = new Byte[2];
                save_buff[0] = 0x00;
                save_buff[1] = 0x01;
                // The save frame is sent without waiting for any response.
                Byte[] save_new_data = SendTrainCyclostyle(dev_addr, save_buff, 0x5260, 1, 6);

                SendDataToSerialPort(save_new_data);

            }
            catch (Exception ex)
            {
                Printf(ex.Message.ToString());
            }
            finally
            {
                // This runs on every path, including the early return when the port is not open,
                // so the button becomes usable again.
                isThreadAlive = false;
            }
        }

        private void comboBox38_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button_di_4_Click(object sender, EventArgs e)
        {

        }

        private void button_di_1_Click(object sender, EventArgs e)
        {

        }


        private void button_di_2_Click(object sender, EventArgs e)
        {

        }

        private void comboBox_dev_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 gives 0 when no item is selected and throws when the item is not
            // numeric.
            dev_addr = Convert.ToInt32(comboBox_dev.SelectedItem);
        }

        private void comboBox_dev_TabStopChanged(object sender, EventArgs e)
        {
            dev_addr = Convert.ToInt32(comboBox_dev.SelectedItem);
        }

        private void LTE44X_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the whole process, including a worker thread that may still be
            // sending.
            System.Environment.Exit(0); //完全退出程序,不会再有
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // The process exits right after base disposal, so disposing this form also ends the
            // application.
            System.Environment.Exit(0); //完全退出程序,不会再有
        }


    }
}
