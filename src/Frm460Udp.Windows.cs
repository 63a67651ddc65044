using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// Which prompt PromptWindows shows (PromptIndex, 0–46) and the state the caller is in
    /// (StateIndex: 0 none, 1 error, 3 entering config mode failed).
    /// </summary>
    public static class StaticGobalVariable
    {
        public static int PromptIndex = 0;
        public static int StateIndex = 0;
    }

    /// <summary>The device kinds Frm751Udp tells apart by the name a device reports.</summary>
    public static class DeviceType
    {
        public const int DTU754 = 754;
        public const int DTU755 = 755;
    }

    /// <summary>
    /// A small help/prompt window: the prompt chosen by StaticGobalVariable.PromptIndex, a link to
    /// a help document, or a message of the caller's.
    /// </summary>
    public class PromptWindows : Form
    {
        private readonly Label LblPrompt = new Label();
        private readonly LinkLabel LinkHelp = new LinkLabel();

        public PromptWindows()
        {
            Build((StaticGobalVariable.StateIndex != 0 ? "操作失败，" : "") + "帮助 " + StaticGobalVariable.PromptIndex);
        }

        public PromptWindows(string url)
        {
            Build("帮助文档：");
            LinkHelp.Text = url;
            LinkHelp.Visible = true;
        }

        public PromptWindows(string msg, string tag)
        {
            Build(msg);
        }

        private void Build(string text)
        {
            Text = "提示";
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            LblPrompt.Text = text;
            LblPrompt.SetBounds(12, 12, 380, 40);
            LinkHelp.SetBounds(12, 56, 380, 40);
            LinkHelp.Visible = false;
            LinkHelp.LinkClicked += (s, e) => System.Diagnostics.Process.Start(LinkHelp.Text);
            var ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            ok.SetBounds(310, 90, 80, 25);
            Controls.AddRange(new Control[] { LblPrompt, LinkHelp, ok });
            AcceptButton = ok;
        }
    }

    /// <summary>The "more help" window of the UDP forms.</summary>
    public class Form2 : Form
    {
        public Form2()
        {
            Text = "更多帮助";
            Size = new Size(420, 160);
            StartPosition = FormStartPosition.CenterParent;
            var lbl = new Label { Text = "搜索设备 → 双击设备进入配置状态 → 读取参数 → 修改 → 写入参数。", AutoSize = false };
            lbl.SetBounds(12, 12, 380, 60);
            Controls.Add(lbl);
        }
    }

    /// <summary>Asks the access password of an encrypted device; secretStr holds it after OK.</summary>
    public class FrmLogin_460 : Form
    {
        public string secretStr = "";
        private readonly TextBox TxtSecret = new TextBox { PasswordChar = '*' };

        public FrmLogin_460()
        {
            Text = "访问密码";
            Size = new Size(300, 130);
            StartPosition = FormStartPosition.CenterParent;
            TxtSecret.SetBounds(12, 12, 260, 22);
            var ok = new Button { Text = "确定" };
            ok.SetBounds(110, 50, 75, 25);
            ok.Click += (s, e) => { secretStr = TxtSecret.Text; DialogResult = DialogResult.OK; };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(195, 50, 75, 25);
            Controls.AddRange(new Control[] { TxtSecret, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }

    /// <summary>
    /// AES-128 of the access password that "+++" carries for an encrypted device. The device's key
    /// is not part of this repository: Key stays unset until one is given, and Encrypt then fails.
    /// </summary>
    public class UserAes128Encrypt
    {
        public static byte[] Key;

        public void Encrypt(byte[] data, out byte[] result)
        {
            if (Key == null || Key.Length != 16)
                throw new InvalidOperationException("AES-128 key not available");
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform t = aes.CreateEncryptor())
                    result = t.TransformFinalBlock(data, 0, data.Length);
            }
        }
    }
}
