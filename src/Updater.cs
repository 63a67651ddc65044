/*
 * Fetches text over HTTP, or downloads a new executable, checks it against an expected MD5 and, if
 * it matches, saves it, starts it and exits the running application. The two methods share no
 * state; both bypass the proxy, use a 2000 ms timeout and report failure through their return
 * string instead of throwing. The download is held entirely in memory so the hash is checked
 * before anything reaches disk, and progress updates go through Invoke so the work can run off the
 * UI thread.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Diagnostics;

namespace TALVEBEX
{
    class Updater
    {
        /// <summary>
        /// HTTP GET同步
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string HttpGet(string url)
        {
            // Any failure, including a timeout or an error status that makes GetResponse throw,
            // yields string.Empty, so an empty body and an error look the same to the caller.
            string result = string.Empty;
            try
            {
                HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                webRequest.Proxy = null;
                webRequest.Method = "GET";
                webRequest.Timeout = 2000;
                HttpWebResponse response = webRequest.GetResponse() as HttpWebResponse;
                using (Stream stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(stream))
                {
                    result = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }

            return result;
        }

        /// <summary>
        /// GET同步下载并进行MD5校验并保存为文件。
        /// </summary>
        /// <param name="url">下载的url</param>
        /// <param name="md5Check">MD5校验值</param>
        /// <param name="path">下载到的目录</param>
        /// <param name="newVersion">新版本号</param>
        /// <param name="progressBar">显示进度</param>
        /// <returns></returns>
        public string HttpGetDownLoad(string url, string md5Check, string path, string newVersion, ProgressBar progressBar)
        {
            // Returns an empty string on success, the mismatch text, or the exception message
            // behind a failure prefix; the file name comes from newVersion, so 2.1 gives "Tool
            // V2.1.exe" inside path.
            try
            {
                // 构造文件完整路径
                string filePath = Path.Combine(path, $"Tool V{newVersion}.exe");

                // 发起GET请求
                HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                webRequest.Proxy = null;
                webRequest.Method = "GET";
                webRequest.Timeout = 2000;

                using (HttpWebResponse response = webRequest.GetResponse() as HttpWebResponse)
                using (Stream responseStream = response.GetResponseStream())
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // 获取响应流的大小
                    long totalBytes = response.ContentLength;

                    // 读取响应流到内存流，并在读取时更新进度条
                    byte[] buffer = new byte[8192];
                    int bytesRead;
                    long totalReadBytes = 0;

                    // ContentLength is -1 when the server sends no length, so the bar is sized and
                    // moved only when a positive length is known.
                    if (totalBytes > 0)
                    {
                        progressBar.Invoke((Action)(() => progressBar.Maximum = (int)totalBytes));
                    }

                    // Each chunk is appended to memory, and the running total drives the bar
                    // through Invoke, which runs the update on the control's UI thread.
                    while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        memoryStream.Write(buffer, 0, bytesRead);
                        totalReadBytes += bytesRead;

                        // 更新进度条
                        if (totalBytes > 0)
                        {
                            progressBar.Invoke((Action)(() => progressBar.Value = (int)totalReadBytes));
                        }
                    }

                    responseStream.CopyTo(memoryStream);
                    // The position must return to 0 because ComputeHash reads from the current
                    // position and would otherwise hash nothing.
                    memoryStream.Position = 0;

                    // 确保进度条达到最大值
                    if (totalBytes > 0)
                    {
                        progressBar.Invoke((Action)(() => progressBar.Value = (int)totalBytes));
                    }

                    // 计算MD5校验值
                    using (MD5 md5 = MD5.Create())
                    {
                        byte[] hashBytes = md5.ComputeHash(memoryStream);
                        // The hash becomes 32 lowercase hex digits and the comparison ignores
                        // case, so md5Check may be given in either case.
                        string hash = BitConverter.ToString(hashBytes).Replace("-", "").ToLowerInvariant();

                        // 验证MD5校验值
                        if (string.Equals(hash, md5Check, StringComparison.OrdinalIgnoreCase))
                        {
                            // MD5校验成功，保存文件
                            memoryStream.Position = 0;
                            // The file is written only after the hash matches; File.Create
                            // overwrites any existing file of the same name.
                            using (FileStream fileStream = System.IO.File.Create(filePath))
                            {
                                memoryStream.CopyTo(fileStream);
                            }

                            // MD5校验成功后
                            MessageBox.Show($"\r\n 最新版本下载成功\r\n\r\n目录位置：{filePath}\r\n\r\n点击确认关闭该程序，自动运行新工具", "下载成功", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // 隐藏进度条
                            progressBar.Visible = false;
                            // DoEvents lets the hidden bar repaint before the new process starts
                            // and Exit begins shutting this one down.
                            Application.DoEvents();

                            // 非阻塞方式启动新进程
                            // 启动新进程
                            Process.Start(filePath);
                            // 关闭当前的应用程序
                            Application.Exit();
                            return "";
                        }
                        else
                        {
                            // On a mismatch nothing is written to disk.
                            return "MD5校验失败！";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Network, file and process errors all end here, so the caller gets text rather
                // than an exception.
                return $"下载失败：{ex.Message}";
            }
        }

    }
}
