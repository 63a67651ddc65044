/*
 * Pushes configuration values from the form's controls to a device and waits for each
 * acknowledgement. Every setter reads a control, packs the value into a payload of big-endian
 * 16-bit words or a zero-padded byte block, builds a frame with one of the ModBusSend helpers, and
 * sends it with UdpSendFunction. It then polls the shared receive buffer udpRecvBuf, whose fill
 * level is udpRecvIndex; the serial DataReceived handler appends incoming bytes to that same
 * buffer. The wait overloads poll by joining thdUdpListen in 100 or 500 ms steps. Parse errors,
 * timeouts and exceptions are reported through Printf and not rethrown.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using static TALVEBEX.ModBusSend;

namespace TALVEBEX
{
	public partial class Frm428_UDP : NormalFromClass
	{
		/// <summary>
		/// Serial-port event handler that appends whatever has arrived to udpRecvBuf, so the wait
		/// methods below see it; listening stays true while it runs and is cleared in finally even
		/// after an exception.
		/// </summary>
		private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			try
			{
				// Returning here skips setting listening, so a closing form does not see the
				// handler as busy.
				if (closing) return;
				listening = true;//set listening flag
                // Sleeping before reading lets more of a frame accumulate, so one read usually
                // picks up more of the reply; if BytesToRead is 0, an empty array is read and
                // nothing is appended.
                System.Threading.Thread.Sleep(SerialPortWatiTime);
                int n = serialPort1.BytesToRead;	//读取缓存个数
				byte[] buf = new byte[n];	//声明一个临时数组存储当前来的串口數據
				serialPort1.Read(buf,0,n);	//读取缓冲数据
                //创建数据显示
                DisplayReceiveOrSendData(buf, n, false);
                //将接收数据，添加至总接收数据后
                Array.Copy(buf,0, udpRecvBuf, udpRecvIndex, n);
				// The index moves only after Array.Copy succeeds, so udpRecvIndex always equals
				// the bytes stored; if the copy would run past the end of udpRecvBuf it throws,
				// the catch prints the message, and the index stays where it was.
				udpRecvIndex += n;
			}
            catch (Exception error) { Printf("\r\n接收中断异常" + error.Message.ToString() + "\r\n"); }
            finally { listening = false; }
		}

        //等待包接收正确
        private bool WaitRespondData(int headAddress, int FucntionNumber, int DataLen, int TimeNumber)
        {
            // Succeeds only on a complete frame: byte 0 equals headAddress, byte 1 equals the
            // function code, byte 2 equals DataLen, and exactly DataLen + 5 bytes have arrived
            // (three header bytes, the data, and two trailing bytes). For example, DataLen 4 needs
            // udpRecvIndex == 9.
            try
            {
                int i = 0;
                while (i < TimeNumber)//等待接收到完整数据
                {
                    // A function byte of 0x83 or 0x90 ends the wait at once with false, without
                    // waiting for the timeout.
                    if ((udpRecvBuf[0] == headAddress)
                        && (udpRecvBuf[1] == FucntionNumber)
                           && (udpRecvBuf[2] == DataLen)
                           && (udpRecvIndex == (DataLen + 5)))
                    {
                        return true;
                    }
                    else if ((udpRecvBuf[1] == 0x83) || (udpRecvBuf[1] == 0x90))
                        return false;
                    // Join(100) acts as a 100 ms sleep but returns at once if the listener thread
                    // has ended, in which case the loop uses up its count without real waiting; i
                    // therefore tracks intended time, not measured time.
                    thdUdpListen.Join(100);
                    i += 100;
                }
                return false;
            }
            catch (Exception) { return false; }
        }

        //等待设备重启提示
        private bool WaitRespondData(int headAddress, int stat, int msTime)
        {
            try
            {

                // A do-while always checks the buffer at least once, even when msTime is zero or
                // negative, and once more after the last wait.
                do
                {
                    // Only bytes 0 and 1 are compared, with no length check, so a partly received
                    // frame counts once its first two bytes match. The setters below all call this
                    // three-int overload with stat 0x10.
                    if ((udpRecvBuf[0] == headAddress) && (udpRecvBuf[1] == stat))
                    {
                        return true;
                    }
                    else if ((udpRecvBuf[1] == 0x83) || (udpRecvBuf[1] == 0x90))
                        return false;
                    thdUdpListen.Join(500);
                    // The time is consumed in 500 ms steps. For msTime 1200, the checks happen
                    // after 0, 500 and 1000 ms; msTime goes to 700, 200 and then -300, ending the
                    // loop after three waits, and the check after the loop is the fourth.
                    msTime -= 500;
                } while (msTime > 0);
                // The last check catches a reply that arrived during the final 500 ms wait.
                return (udpRecvBuf[0] == headAddress) && (udpRecvBuf[1] == stat);
            }
            catch (Exception error)
            {
                this.Printf("\r\n WaitStr" + error.Message.ToString());
                return false;
            }
        }

        //等待包接收正确，允许有数据在接收缓冲区
        private bool WaitRespondDataLen(int headAddress, int FucntionNumber, int len, int TimeNumber)
        {
            try
            {
                // Succeeds when bytes 0 and 1 match and udpRecvIndex equals len exactly, so len is
                // the whole frame length; a buffer holding more than len bytes does not match and
                // runs to the timeout.
                int i = 0;
                while (i < TimeNumber)//等待接收到完整数据
                {
                    if ((udpRecvBuf[0] == headAddress)
                        && (udpRecvBuf[1] == FucntionNumber)
                           && (udpRecvIndex == len))
                    {
                        return true;
                    }
                      // Early give-up when nothing has arrived: the grace period is 300 ms if
                      // TimeNumber exceeds 300, otherwise 100 ms. With TimeNumber 1000 and an
                      // empty buffer, i must pass 300, so false is returned at i = 400, after four
                      // waits.
                      int len1 = TimeNumber > 300 ? 300 : 100;
                      if ((i > len1) && (udpRecvIndex == 0))
                        return false;
                    thdUdpListen.Join(100);
                    i += 100;
                }
                i = 0;
                return false;
            }
            catch (Exception) { return false; }

        }

		//监听等到数据
		private bool WaitRespondData(int dev_addr,int TimeNumber)
		{
			try
			{
                // Only byte 0 is compared with dev_addr, so any reply starting with that address
                // counts, whatever its function code or length.
                int i = 0;
                while (i < TimeNumber)//等待接收到完整数据
                {
                    if (udpRecvBuf[0] == dev_addr)
                    {
                        return true;
                    }
                    else
                    {
                        // Grace period before giving up on an empty buffer. With TimeNumber 1000
                        // the limit is 400 and false comes at i = 500. With TimeNumber 300 the
                        // limit is 200, which i never exceeds inside the loop, so the loop ends
                        // normally and falls through to the false at the end.
                        int len =TimeNumber>400?400:200;
                        if((i > len) && (udpRecvIndex == 0))
                            return false;
                        thdUdpListen.Join(100);
                        i +=100;
                    }
                }
				return false;
			}
			catch(Exception ei){return false;}
		}

        /// <summary>
        /// Formats the first DataLen bytes as a space before each byte plus two uppercase hex
        /// digits; "X" gives one digit for values up to 0x0F, so those get a leading 0. For example
        /// {0x0A, 0xFF} gives " 0A FF". A DataLen larger than Data's length throws.
        /// </summary>
        public static string HexValueConvertHexString(byte[] Data, int DataLen)
        {
            string str = "";
            for (int i = 0; i < DataLen; i++)
            {
                if ((Data[i] < 0xf) || (Data[i] == 0xf))
                {
                    str += " 0";
                    str += Data[i].ToString("X"); ;
                }
                else
                {
                    str = str + " " + Data[i].ToString("X");
                }
            }
             return str;
        }

		/// <summary>
		/// Sends the serial settings as four bytes (two 16-bit words, hence the count 0x02): three
		/// big-endian baud bytes from the table entry picked by rs485_baud, then a flags byte. For
		/// 115200, 115200/65536 = 1, 49664/256 = 0xC2 and the remainder is 0, giving 01 C2 00. A
		/// SelectedIndex of -1 throws IndexOutOfRangeException, which the catch prints.
		/// </summary>
		private void rs485_uart_set() //设置RS485串口参数
		{
			try
			{
                int[] baud1 = new int[11] { 1200, 2400, 4800, 9600, 14400, 19200, 38400, 56000, 57600, 115200, 230400 };
				byte[] RecData  = new byte[256];
				int addr=0x10;
				byte head = (byte)addr;
				byte[] py = new byte[4];
				py[0] =(byte)(baud1[rs485_baud.SelectedIndex]/65536) ;
				py[1] =(byte)((baud1[rs485_baud.SelectedIndex]%65536)/256);
				py[2] =(byte)(baud1[rs485_baud.SelectedIndex]%256);
				// Flags are ORed into py[3]: parity index 2 adds 0x18 and index 1 adds 0x08, index
				// 0 adds nothing; stop index 1 adds 0x04; data index 1 adds 0x03, any other adds
				// 0x02.
				if(rs485_parity.SelectedIndex == 2)//判断校验位
					py[3] |= 0x18;
				else if((rs485_parity.SelectedIndex == 1))//判断校验位
					py[3] |= 0x08;
				if(rs485_stop.SelectedIndex == 1)//判断停止位
					py[3] |= 0x04;
				if(rs485_data.SelectedIndex == 1)//判断数据位
					py[3] |= 0x03;
				else
					py[3] |= 0x02;
				byte[] CmdStr  = SendTrainCyclostyle(dev_addr,py,UART_CFG,0x02,head);
				UdpSendFunction(CmdStr);
				// Waits for a reply whose byte 0 is dev_addr and byte 1 is 0x10; on failure the
				// method prints and returns, so nothing else is changed.
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n  设置 串口参数 错误");
					return;
				}
			}
			catch(Exception i){Printf("\r\n 设置串口参数 异常："+i.Message.ToString());}
		}

		/// <summary>
		/// Parses the mode number into rtu_rs485_mode_pre before sending, then splits it into high
		/// and low bytes (258 gives 01 02). Non-numeric text throws in Convert before the
		/// assignment, so the field keeps its old value.
		/// </summary>
		private void rs485_mode_set()//设置RS485模式
		{
			try
			{
				rtu_rs485_mode_pre=Convert.ToInt32(rs485_mode.Text.Trim());
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0] =(byte)((rtu_rs485_mode_pre)/256);
				py[1] = (byte)((rtu_rs485_mode_pre)%256);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,MASTER_SLAVE,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n  设置 485模式 错误：");
					return;
				}
			}
			catch(Exception eee){Printf("\r\n 设置 485模式 异常："+eee.Message.ToString());}
		}

		/// <summary>
		/// Same two-byte big-endian encoding as the RS485 mode, stored in rtu_output_status_pre and
		/// sent under REBOOT_SETTING.
		/// </summary>
		private void rtu_output_status_set()//设置继电器模式
		{
			try
			{
				rtu_output_status_pre=Convert.ToInt32(output_status.Text);
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0] =(byte)((rtu_output_status_pre)/256);
				py[1] = (byte)((rtu_output_status_pre)%256);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,REBOOT_SETTING,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n  设置 输出保持状态 错误：");
					return;
				}
			}
			catch(Exception eee){Printf("\r\n 设置 输出保持状态 异常："+eee.Message.ToString());}
		}

		//设置模块总线地址
		private void rtu_dev_addr_set()
		{
			// The frame still goes to the current dev_addr, carrying the new address as its
			// payload. Only after the device acknowledges are modbusid and the device combo box
			// updated.
			try
			{
				///////setmodbusid 
				int pre=Convert.ToInt32(modbus_addr.Text);
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0] =(byte)((pre)/256);
				py[1] = (byte)((pre)%256);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,MODBUS_ADDR,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n  设置 MODBUS地址 错误：");
					return;
				}
				// AddrChanged is set only when the confirmed address differs from modbusid;
				// re-sending the same address leaves the flag as it was.
				if (modbusid != pre)//若modbusid发生变化则产生通信，否则不提示
				{
					modbusid = pre;
					AddrChanged = true;
				}
                string tempdev_addr = pre.ToString();
                // The combo box is rebuilt with the new address as its only, selected entry, so
                // later commands that read the selection target the device under its new address.
                comboBox_dev.Items.Clear();
                AddComboBoxItem(comboBox_dev, "" + tempdev_addr);
                comboBox_dev.SelectedIndex = 0;
			}
			catch(Exception ew)
			{
				Printf("\r\n 设置 MODBUS地址 异常："+ew.Message.ToString());
			}
		}

		//设置TCP、ModbUS使能
		private void SetTCPModbus()
		{
			// Sends a single word, 0 for the first combo item and 1 otherwise, built with
			// CommandArrangeFunction and the 0x10 address argument instead of SendTrainCyclostyle.
			try
			{
				int addr=0x10;
				byte head =0x10;
				byte[] py=new byte[2];
				if(comboBox50.SelectedIndex==0)//TCP Modbus
				{
					py[0]=0x00;
					py[1]=0x00;//en zero
				}
				else
				{
					py[0]=0x00;
					py[1]=0x01;//en one
				}
				// py[1] is 0 for the first combo item and 1 for any other.
				byte[] CmdStr=CommandArrangeFunction(dev_addr,addr,TCPMODBUSEn,py,1);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 设置TCPModbus使能 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n 设置TCPModbus使能 异常"+ei.Message.ToString()+"\r\n");}
		}

		//设置TCP、UDP透传模式
		private void SetTrasMode()
		{
			try
			{
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=0x00;
				// The selected index is cast straight to a byte; with nothing selected, -1 becomes
				// 0xFF in the low byte.
				py[1]=(byte)comboBox52.SelectedIndex;
				byte[] CmdStr  = SendTrainCyclostyle(dev_addr,py,TransMode,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n  设置 透传模式 错误：");
					return;
				}
			}
			catch(Exception eee){Printf("\r\n 设置 透传模式 异常："+eee.Message.ToString());}
		}

        //设置模块名称 = 0x1200
        private void rtu_dtu_Devname_set()
        {
            ///mateiral set  
            try
            {
                // The trimmed name is written back to the text box, encoded with Encoding.Default
                // and copied into a 60-byte zero-filled buffer, sent as 15 * 2 = 30 words. An
                // encoding longer than 60 bytes makes CopyTo throw, which is printed.
                textBox_devname2.Text = textBox_devname2.Text.Trim();
                byte[] RecData = new byte[256];
                int addr = 0x10;
                byte head = (byte)addr;
                byte[] py = new byte[60];
                byte[] buf1 = Encoding.Default.GetBytes(textBox_devname2.Text);
                buf1.CopyTo(py, 0);
                byte[] CmdStr = SendTrainCyclostyle(dev_addr, py, DEVICE_NAME, 15 * 2, head);
                UdpSendFunction(CmdStr); 
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n  设置 设备名称 错误：");
                    return;
                }
            }
            catch (Exception eI)
            {
                Printf("\r\n 设置 设备名称 异常：" + eI.Message.ToString());
            }
        }

		private void SetDoDelay()//设置DO延时-HOT
		{
			try
			{
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[6];
                // BitConverter returns the int in host byte order; copying indexes 3 down to 0
                // gives big-endian order on a little-endian host. For example, 1000 (0x000003E8)
                // becomes 00 00 03 E8, followed by 00 and the combo index: six bytes, three words.
                byte[] tempbuff = BitConverter.GetBytes(Convert.ToInt32(textBox123.Text.Trim()));
				py[0]=tempbuff[3];
				py[1]=tempbuff[2];
				py[2]=tempbuff[1];
				py[3]=tempbuff[0];
				py[4]=0x00;
				py[5]=(byte)comboBox51.SelectedIndex;
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,reomteDoControlDelay,0x03,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n  设置 远程控制DO延时 错误：");
					return;
				}

			}
			catch(Exception erere){Printf("\r\n 设置 远程控制DO延时 异常："+erere.Message.ToString());}
		}

		private void rtu_reg_mode_set()
		{
			///mateiral set  
			try
			{
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=0x00;
				// Same index-to-low-byte encoding as the transparent mode; -1 becomes 0xFF.
				py[1]=(byte)comboBox_reg.SelectedIndex;
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,DTU_ID_MODE,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 注册包模式 错误：");
					return;
				}
			}
			catch(Exception treer){Printf("\r\n 注册包模式 异常："+treer.Message.ToString());}
		}

        //设置注册包长度
        private void rtu_reg_dataLEN_set()
        {
            ///mateiral set
            try
            {
                int addr = 0x10;
                byte head = (byte)addr;
                // registerLen comes from a field, not a control, so it must be set before this
                // call; it is split into high and low bytes.
                byte[] py = new byte[2];
                py[1] = (byte)(registerLen);
                py[0] = (byte)((registerLen) / 256);
                byte[] CmdStr = CommandArrangeFunction(dev_addr, addr, DTU_ID_DATALENGTH, py, 1);
                UdpSendFunction(CmdStr);
                if (!WaitRespondData(dev_addr, 0x10, WatiTime))
                {
                    Printf("\r\n 设置 设置注册包长度 错误：");
                    return;
                }

            }
            catch (Exception eI) { Printf("\r\n 设置注册包长度 异常：" + eI.Message.ToString()); }
            return;
        }

		private void rtu_reg_data_set()//设置注册包区域
		{	///material set  
			// 下发 注册包字符
			try
			{                		
				byte[] RecData = new byte[256];
                int addr = 0x10;
				byte head=(byte)addr;
				byte[] py=new byte[60];
				byte[] tempbuf=new byte[60];
				tempbuf=Encoding.Default.GetBytes(rtu_reg_data_pre);
                // When checkBox1 is checked, py is replaced by what MyConvert.StringToHex returns
                // for the encoded text and the string's character count, so its size is set by
                // that call rather than fixed at 60. Otherwise the raw bytes go into the 60-byte
                // buffer, and more than 60 bytes throws.
                if (checkBox1.Checked)
                {
                    py = MyConvert.StringToHex(tempbuf, rtu_reg_data_pre.Length);
                }
                else
                {
                    Array.Copy(tempbuf, 0, py, 0, tempbuf.Length);
                }
                
				// The last argument, 30, gives the block length in words (60 bytes), as for the
				// other text fields.
				byte[] CmdStr=CommandArrangeFunctionLastAddZero(dev_addr,addr,DTU_ID_DATA,py,30);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 设置注册包内容 错误：");
					return;
				}

			}
			catch(Exception eer){Printf("\r\n 设置注册包内容 异常："+eer.Message.ToString());}
		}

		private void rtu_dtu_tcpOrudp_set()//TCP、UDP工作模式
		{
			try
			{
				int iSelectedIndex = GetComboBoxSelectedIndex(comboBox53);
				byte[] tempbuf=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=0;
				// The value comes from GetComboBoxSelectedIndex and is cast to the low byte of a
				// single word.
				py[1]=(byte)(iSelectedIndex );
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,UDP_en,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 SOCKET 工作模式 错误：");
					return;
				}
			}
			catch(Exception e2){Printf("\r\n SOCKET 工作模式 异常："+e2.Message.ToString());}
		}

		private void rtu_dtu_ip_set()//设置目标服务器IP
		{
			try
			{
				// Same text encoding as the device name: trimmed, Encoding.Default, at most 60
				// bytes, 30 words.
				dtu_ip.Text=dtu_ip.Text.Trim();
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[60];
				byte[] buf1=Encoding.Default.GetBytes(dtu_ip.Text);
				buf1.CopyTo(py,0);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,TCP_ADDRESS,30,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 目标服务器地址 错误：");
					return;
				}
			}
			catch(Exception e2){Printf("\r\n 目标服务器地址 异常："+e2.Message.ToString());}
		}

		private void rtu_dtu_port_set()//设置目标服务器端口
		{
			try
			{
				dtu_port.Text=dtu_port.Text.Trim();
				// The port is parsed into rtu_port_pre and split big-endian; 502 (0x01F6) becomes
				// 01 F6.
				rtu_port_pre=Convert.ToInt32(dtu_port.Text);
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=(byte)((rtu_port_pre)/256) ;
				py[1]=(byte)((rtu_port_pre)%256) ;
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,TCP_PORT,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 目标服务器地址 错误：");
					return;
				}
			}
			catch(Exception e2){Printf("\r\n 目标服务器地址 异常："+e2.Message.ToString());}
		}

		private void rtu_dtu_HeartTime_set()//设置心跳时间
		{
			try
			{
				HeartTime.Text=HeartTime.Text.Trim();
				// HeartTime_Text is set before parsing, so it holds the text even when
				// Convert.ToInt32 then throws.
				HeartTime_Text=HeartTime.Text;
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
                int iHeartTime = Convert.ToInt32(HeartTime_Text);
				// Shift and mask give the same high/low split as division; 60 becomes 00 3C.
				py[1] = (byte)(iHeartTime & 0xff);
                py[0] = (byte)(iHeartTime >> 8 );
				byte[] CmdStr=CommandArrangeFunction(dev_addr,addr,DTU_HEARTTIME,py,1);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 设置心跳时间 错误：");
					return;
				}
			}
			catch(Exception eI){Printf("\r\n 设置心跳时间 异常："+eI.Message.ToString());}
		}

		private void rtu_dtu_HeartDataLen_set()//设置心跳包长度
		{
			try
			{
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				// HeartDataLen comes from a field and is encoded like registerLen.
				py[1]=(byte)(HeartDataLen);
				py[0] =(byte)((HeartDataLen)/256);
				byte[] CmdStr=CommandArrangeFunction(dev_addr,addr,DTU_HEARTDATALENGTH,py,1);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 设置心跳包长度 错误：");
					return;
				}
			}
			catch(Exception eI){Printf("\r\n 设置心跳包长度 异常："+eI.Message.ToString());}
		}

		private void rtu_dtu_HeartData_set()//设置心跳包
		{
			try
			{
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[60];
				byte[] tempb=new byte[60];
				tempb=Encoding.Default.GetBytes(HeartData_Text);
                // Same two paths as the registration data, switched by checkBox2 and applied to
                // HeartData_Text.
                if (checkBox2.Checked)
                {
                    py = MyConvert.StringToHex(tempb, HeartData_Text.Length);
                }
                else
                {
                    Array.Copy(tempb, 0, py, 0, tempb.Length);
                }
				byte[] CmdStr=CommandArrangeFunctionLastAddZero(dev_addr,addr,DTU_HEARTDATA,py,30);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 设置心跳包 错误：");
					return;
				}
			}
			catch(Exception er234){Printf("\r\n 设置心跳包 异常："+er234.Message.ToString());}
		}

		private void rtu_cloudmode_set()//设置云平台模式
		{
			try
			{
				byte[] RecData = new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=0x00;
				// Low byte carries the cloud-mode combo index; -1 becomes 0xFF.
				py[1]=(byte)comboBox_cloud.SelectedIndex;
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,DTU_CLOUD_MODE,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 设置心跳包 错误：");
					return;
				}
			}
			catch(Exception eIee){Printf("\r\n 设置心跳包 异常："+eIee.Message.ToString());}
		}

		private void rtu_cloudid_set()//云平台账号
		{
			try
			{
				// Account and password below use the same trimmed, Encoding.Default, 60-byte,
				// 30-word layout as the device name.
				CloudID.Text=CloudID.Text.Trim();
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[60];
				byte[] buf1=Encoding.Default.GetBytes(CloudID.Text);
				buf1.CopyTo(py,0);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,DTU_CLOUD_ID,30,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 云账号 错误：");
					return;
				}
			}
			catch(Exception eIe){Printf("\r\n 设置云账号 异常："+eIe.Message.ToString());}
		}

		private void rtu_cloudpwd_set()//云平台账号密码
		{
			try
			{
				CloudPassword.Text=CloudPassword.Text.Trim();
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[60];
				byte[] buf1=Encoding.Default.GetBytes(CloudPassword.Text);
				buf1.CopyTo(py,0);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,DTU_CLOUD_PASSWORD,30,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置 云密码 错误：");
					return;
				}
			}
			catch(Exception i){Printf("\r\n 设置 云密码 异常："+i.Message.ToString());}
		}
		
		//设置MQTTSSL
		private void SetSSLEMode()
		{
			try
			{
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				// Sends 0 for the first item and 1 for any other, including no selection.
				if(comboBox41.SelectedIndex==0)
				{
					py[0]=0x00;
					py[1]=0x00;//en zero
				}
				else
				{
					py[0]=0x00;
					py[1]=0x01;//en one
				}
				byte[] CmdStr=CommandArrangeFunction(dev_addr,addr,MQTTSSL,py,1);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置MQTTSSL状态 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n 设置MQTTSSL状态 异常"+ei.Message.ToString());}
		}
		
		//MQTT 使能
		private void rtu_MQTTEnable_set()
		{
			try
			{
				int pre = MQTTEnable.SelectedIndex;
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				// Convert.ToByte throws on values outside 0 to 255, unlike a cast: with nothing
				// selected, -1 >> 8 is -1, so OverflowException is raised and printed, and nothing
				// is sent.
				py[0] = Convert.ToByte(pre>>8);
				py[1] = Convert.ToByte(pre&0xff);
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,MQTTADDRESSENABLE,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTT使能 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT使能 异常"+ei.Message.ToString());}
		}
		
		//MQTT 推送
		private void rtu_Push_set()
		{
			try
			{
				Push.Text=Push.Text.Trim();
				rtu_Push_Text=Push.Text;
				int addr=0x10;
				byte head=(byte)addr;
                int len = 0;
                // The label text selects the topic size: 60 words (120 bytes) for the matching
                // label, 30 words (60 bytes) otherwise.
                if (label170.Text == "120字节版本")
                    len = 60;
                else
                    len = 30;
				byte[]py = new byte[256];
				char[] c = rtu_Push_Text.ToCharArray();
				byte[] d = new byte[len*2];
				// Convert.ToByte(char) throws for characters above 255. Two zero bytes follow the
				// text, so with 60 bytes the text can be at most 58 characters; 59 or more throws
				// IndexOutOfRangeException.
				for(int i=0;i<rtu_Push_Text.Length;i++)
					d[i]=Convert.ToByte(c[i]);
				d[rtu_Push_Text.Length]=0x00;
				d[rtu_Push_Text.Length+1]=0x00;
				byte[] CmdStr=CommandArrangeFunctionLastAddZero(dev_addr,addr,PUSHTOPIC,d,len);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTT推送 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT推送 异常"+ei.Message.ToString());}
		}
		
		//MQTT 订阅
		private void rtu_Subscribe_set()
		{
			try
			{
				Subscribe.Text=Subscribe.Text.Trim();
				rtu_Subscribe_Text=Subscribe.Text;
				int addr=0x10;
				byte head=(byte)addr;
                int len = 0;
                // Same size rule as the push topic, switched by label168.
                if (label168.Text == "120字节版本")
                    len = 60;
                else
                    len = 30;
				char[] c = rtu_Subscribe_Text.ToCharArray();
				byte[]d = new byte[len*2];
				for(int i=0;i<rtu_Subscribe_Text.Length;i++)
					d[i]=Convert.ToByte(c[i]);
				d[rtu_Subscribe_Text.Length]=0x00;
				d[rtu_Subscribe_Text.Length+1]=0x00;
				byte[] CmdStr=CommandArrangeFunctionLastAddZero(dev_addr,addr,SUBSCRIBETOPIC,d,len);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTT订阅 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT订阅 异常"+ei.Message.ToString());}
		}
		
		//MQTT ClientID
		private void rtu_ClientID_set()
		{
			try
			{
				// The ClientID text is used without trimming. The 256-byte buffer fits up to 254
				// characters plus the two zero bytes, and CommandArrangeFunction2 gets the
				// character count as its length.
				rtu_ClientID_Text=ClientIDText.Text;
				int addr=0x10;
				byte head=(byte)addr;
				char[] c = rtu_ClientID_Text.ToCharArray();
				byte[] d = new byte[256];
				for(int i=0;i<rtu_ClientID_Text.Length;i++)
					d[i]=Convert.ToByte(c[i]);
				d[rtu_ClientID_Text.Length]=0x00;
				d[rtu_ClientID_Text.Length+1]=0x00;
				byte[] CmdStr=CommandArrangeFunction2(dev_addr,addr,CLIENTID,d,rtu_ClientID_Text.Length);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTTClientID 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTTClientID 异常"+ei.Message.ToString());}
		}
		
		//MQTT 密码
		private void rtu_MQTTPassword_set()
		{
			try
			{
				MQTTPassword.Text=MQTTPassword.Text.Trim();
				rtu_MQTTPassword_Text=MQTTPassword.Text;
				int addr=0x10;
				byte head=(byte)addr;
				char[] c = rtu_MQTTPassword_Text.ToCharArray();
				// A 100-byte buffer, so at most 98 characters fit before the two zero bytes.
				byte[] d = new byte[100];
				for(int i=0;i<rtu_MQTTPassword_Text.Length;i++)
					d[i]=Convert.ToByte(c[i]);
				d[rtu_MQTTPassword_Text.Length]=0x00;
				d[rtu_MQTTPassword_Text.Length+1]=0x00;
				byte[] CmdStr=CommandArrangeFunction2(dev_addr,addr,MQTTPASSWORD,d,rtu_MQTTPassword_Text.Length);
				UdpSendFunction(CmdStr);
				// This reply is given 2000 ms more than WatiTime.
				if(!WaitRespondData(dev_addr,0x10,WatiTime+2000))
				{
					Printf("\r\n MQTT密码 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT密码 异常"+ei.Message.ToString());}
		}
		
		//MQTT 账户
		private void rtu_MQTTID_set()
		{
			try
			{
				MQTTID.Text=MQTTID.Text.Trim();
				rtu_MQTTID_Text=MQTTID.Text;
				int addr=0x10;
				byte head=(byte)addr;
				char[] c = rtu_MQTTID_Text.ToCharArray();
				// Same 100-byte limit and zero termination as the password.
				byte[] d = new byte[100];
				for(int i=0;i<rtu_MQTTID_Text.Length;i++)
					d[i]=Convert.ToByte(c[i]);
				d[rtu_MQTTID_Text.Length]=0x00;
				d[rtu_MQTTID_Text.Length+1]=0x00;
				byte[] CmdStr=CommandArrangeFunction2(dev_addr,addr,MQTTUSERID,d,rtu_MQTTID_Text.Length);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTT账户 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT账户 异常"+ei.Message.ToString());}
		}
		
		//MQTT 端口
		private void rtu_MQTTPort_set()
		{
			try
			{
				MQTTPort.Text=MQTTPort.Text.Trim();
				rtu_MQTTPort_Text=MQTTPort.Text;
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=(byte)(Convert.ToInt32(rtu_MQTTPort_Text)/256);
				// The cast keeps only the low byte, the same as % 256; 1883 becomes 07 5B.
				py[1]=(byte)(Convert.ToInt32(rtu_MQTTPort_Text));
				byte[] CmdStr=SendTrainCyclostyle(dev_addr,py,MQTTPORT,0x01,head);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTT端口 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT端口 异常"+ei.Message.ToString());}
		}
		
		//MQTT IP地址
		private void rtu_MqttAddress_set()
		{
			try
			{
				MqttAddress.Text=MqttAddress.Text.Trim();
				rtu_MqttAddress_Text=MqttAddress.Text;
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				char[] c=rtu_MqttAddress_Text.ToCharArray();
				// Same 100-byte layout as the MQTT account, with the length passed in characters.
				byte[] d = new byte[100];
				for(int i=0;i<rtu_MqttAddress_Text.Length;i++)
					d[i]=Convert.ToByte(c[i]);
				d[rtu_MqttAddress_Text.Length]=0x00;
				d[rtu_MqttAddress_Text.Length+1]=0x00;
				byte[] CmdStr=CommandArrangeFunction2(dev_addr,addr,MQTTADDRESS,d,rtu_MqttAddress_Text.Length);
				UdpSendFunction(CmdStr);
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n MQTT地址 失败");
					return;
				}
			}
			catch(Exception ei){Printf("\r\n MQTT地址 异常"+ei.Message.ToString());}
		}
		
		//设置LoRa发射功率
		private void SetLoRaPower()
		{
			try
			{
				textBox101.Text=textBox101.Text.Trim();
				// IntLoRaPower is stored before the range check, so a rejected value still stays
				// in the field. Values above 0xFFFF only show a message box and send nothing; a
				// negative value passes, and -1 becomes 00 FF.
				IntLoRaPower=Convert.ToInt32(textBox101.Text);
				if(IntLoRaPower>0xffff)
				{
					System.Windows.Forms.MessageBox.Show("\r\n 功率应小于65535 ","提示信息");
				}
				else
				{
					byte[] RecData=new byte[256];
					int addr=0x10;
					byte head=(byte)addr;
					byte[] py=new byte[2];
					py[0]=(byte)(IntLoRaPower/256);
					py[1]=(byte)(IntLoRaPower&0xff);
					// head is passed where other setters pass addr; both are 0x10.
					byte[] CmdStr=CommandArrangeFunction(dev_addr,head,LoRa_Power,py,1);
					UdpSendFunction(CmdStr);
					
					if(!WaitRespondData(dev_addr,0x10,WatiTime))
					{
						Printf("\r\n 设置发射功率 失败");
						return;
					}
				}
			}
			catch(Exception eee){Printf("\r\n 设置发射功率 异常"+eee.Message.ToString());}
		}
		
		//设置LoRa发射频率
		private void SetTxRadioFrequency()
		{
			try
			{
				textBox99.Text=textBox99.Text.Trim();
				// Same store-then-check rule as the power setting, but the rejection returns
				// immediately.
				IntLoRaTxFrequency=Convert.ToInt32(textBox99.Text);
				if((IntLoRaTxFrequency>0xffff))
				{
					System.Windows.Forms.MessageBox.Show("\r\n 设置发射频率 应小于65535 ","提示信息");
					return;
				}
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=(byte)(IntLoRaTxFrequency/256);
				py[1]=(byte)(IntLoRaTxFrequency&0xff);
				byte[] CmdStr=CommandArrangeFunction(dev_addr,head,LoRa_TxFrequency,py,1);
				UdpSendFunction(CmdStr);
				
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置发射频率 失败");
					return;
				}
			}
			catch(Exception eee){Printf("\r\n 设置发射频率 异常"+eee.Message.ToString());}
		}
		
		//设置LoRa接收频率
		private void SetRxRadioFrequency()
		{
			try
			{
				textBox97.Text=textBox97.Text.Trim();
				// Receive frequency follows the transmit pattern: stored, range-checked against
				// 0xFFFF, split into high and low bytes, and sent under LoRa_RxFrequency.
				IntLoRaRxFrequency=Convert.ToInt32(textBox97.Text);
				if(IntLoRaRxFrequency>0xffff)
				{
					System.Windows.Forms.MessageBox.Show("\r\n 设置接收频率 应小于65535 ","提示信息");
					return;
				}
				byte[] RecData=new byte[256];
				int addr=0x10;
				byte head=(byte)addr;
				byte[] py=new byte[2];
				py[0]=(byte)(IntLoRaRxFrequency/256);
				py[1]=(byte)(IntLoRaRxFrequency&0xff);
				byte[] CmdStr=CommandArrangeFunction(dev_addr,head,LoRa_RxFrequency,py,1);
				UdpSendFunction(CmdStr);
				
				if(!WaitRespondData(dev_addr,0x10,WatiTime))
				{
					Printf("\r\n 设置接收频率 失败");
					return;
				}
			}
			catch(Exception eee){Printf("\r\n 设置接收频率 异常"+eee.Message.ToString());}
		}
	}
}
