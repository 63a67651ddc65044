/*
 * Runs three AT-command operations on the device attached to serialPort1: restoring factory
 * settings (AT&F), leaving command mode (ATO) and restarting (AT+CFUN=1,1). Each operation runs on
 * a background thread started by a button handler. A handler does nothing if isThreadAlive is
 * already set or the port is closed; otherwise it sets the flag and starts the worker. The worker
 * clears the flag in its finally block, so only one of the three runs at a time. A worker sends
 * its command and waits for "OK"; if none arrives, it calls GointoAT and, if that succeeds, sends
 * the command once more.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;


namespace TALVEBEX._894D

{
    public partial class Frm894D_S3 : Form
    {
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        void FactoryFunction()
        {
            // The finally block clears isThreadAlive on every exit path, including the early
            // return for a closed port. Exceptions are not caught here, so they leave the worker
            // thread after the flag is cleared.
            try
            {
                // The port is checked again on the worker thread, because the handler's check was
                // made earlier on the UI thread.
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // waitReturn is set to true before every send in this method, including the
                // GointoAT call and the retry, so each exchange starts with it true.
                waitReturn = true;
                SerialPortWrite("AT&F", true);
                // AtCmdIsOK is asked for "OK" with 2500 as its timeout argument. A false result
                // leads to the GointoAT path below rather than straight to failure.
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 恢复出厂设置 成功 \r\n", Color.Lime);
                }
                else
                {
                    waitReturn = true;
                    // Only one retry is made. If GointoAT fails, the failure message is printed
                    // without sending AT&F again.
                    if (GointoAT())
                    {
                        waitReturn = true;
                        SerialPortWrite("AT&F", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n恢复出厂设置 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("\r\n恢复出厂设置 失败\r\n");
                        }

                    }
                    else
                    {
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n恢复出厂设置 失败\r\n");

                    }
                }
            }
            finally
            {
                isThreadAlive = false;//线程启动标志位
            }
        }

        /// <summary>
        /// Runs on the UI thread. It only checks state and hands the serial exchange to
        /// FactoryFunction on a new thread, so the waits for replies do not block the form.
        /// </summary>
        private void Reset_Fac_Click(object sender, EventArgs e)
        {
            try
            {
                // All three operations share this flag, so a click while any of them is running is
                // ignored.
                if (isThreadAlive)//线程启动标志位
                {
                    return;
                }

                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                // The flag is set before Start, so a second click cannot launch another worker.
                // Only the worker's finally block clears it.
                isThreadAlive = true;//线程启动标志位
                // myThread is overwritten on each start and holds only the most recent worker.
                myThread = new Thread(new ThreadStart(FactoryFunction));//实例化线程
                myThread.Start();//启动一个线程  启动实例化的线程函数，并在创建线程时传递线程参数
            }
            catch (Exception E1)
            {
                Printf("\r\n Reset_Fac_Click" + E1.ToString());
            }
        }

        /// <summary>
        /// Uses the same send, GointoAT, retry-once sequence as FactoryFunction, but sends ATO to
        /// return the device to transparent pass-through mode.
        /// </summary>
        void ExitAtMode()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                waitReturn = true;
                SerialPortWrite("ATO", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 进入透传状态 成功 \r\n", Color.Lime);
                }
                else
                {
                    waitReturn = true;
                    if (GointoAT())
                    {
                        waitReturn = true;
                        SerialPortWrite("ATO", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n进入透传状态 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("\r\n进入透传状态 失败\r\n");
                        }

                    }
                    else
                    {
                        Printf("\r\n未能进入进入透传状态请检查串口信息 重启出现AT Ready后在进行操作\r\n进入透传状态 失败\r\n");

                    }
                }
            }
            finally
            {
                isThreadAlive = false;//线程启动标志位
            }
        }

        /// <summary>
        /// Same guard and thread start as Reset_Fac_Click, but runs ExitAtMode.
        /// </summary>
        private void Exit_Config_Click(object sender, EventArgs e)
        {
            try
            {
                if (isThreadAlive)//线程启动标志位
                {
                    return;
                }

                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;//线程启动标志位
                myThread = new Thread(new ThreadStart(ExitAtMode));//实例化线程
                myThread.Start();//启动一个线程  启动实例化的线程函数，并在创建线程时传递线程参数
            }
            catch (Exception E1)
            {
                Printf("\r\n Reset_Fac_Click" + E1.ToString());
            }
        }


        /// <summary>
        /// Starts RestartSyastem behind the same one-operation-at-a-time guard as the other two
        /// handlers.
        /// </summary>
        private void Restart_Click(object sender, EventArgs e)
        {
            try
            {

                if (isThreadAlive)//线程启动标志位
                {
                    return;
                }

                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }
                isThreadAlive = true;//线程启动标志位
                myThread = new Thread(new ThreadStart(RestartSyastem));//实例化线程
                myThread.Start();//启动一个线程  启动实例化的线程函数，并在创建线程时传递线程参数

            }
            catch (Exception E1)
            {
                Printf("\r\n Restart_Click error" + E1.ToString());
            }
        }

        /// <summary>
        /// Unlike the other two workers, this one catches and prints its own exceptions, and it
        /// does not set waitReturn before sending.
        /// </summary>
        private void RestartSyastem()
        {
            try
            {
                if (!serialPort1.IsOpen)
                {
                    Printf("未打开串口\r\n");
                    return;
                }

                // An OK reply to AT+CFUN=1,1 is reported as a successful restart.
                SerialPortWrite("AT+CFUN=1,1", true);
                if (AtCmdIsOK("OK", 2500))
                {
                    Printf("\r\n 设备重启 成功 \r\n", Color.Lime);
                }
                else
                {
                    if (GointoAT())
                    {
                        SerialPortWrite("AT+CFUN=1,1", true);
                        if (AtCmdIsOK("OK", 2500))
                        {
                            Printf("\r\n设备重启 成功\r\n", Color.Lime);
                        }
                        else
                        {
                            Printf("\r\n设备重启 失败\r\n");
                        }

                    }
                    else
                    {
                        Printf("\r\n未能进入配置状态请检查串口信息 重启出现AT Ready后在进行操作\r\n\r\n设备重启 失败\r\n");

                    }
                }
            }

            catch (Exception E1)
            {
                Printf("\r\n RestartSyastem error" + E1.ToString());
            }
            finally
            {
                // Cleared here as well, so a restart that fails or throws still lets the buttons
                // start new operations.
                isThreadAlive = false;//线程启动标志位
            }
        }
    }
}
