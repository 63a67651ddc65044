using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TALVEBEX
{
    /// <summary>
    /// The launcher: one entry per device form in the build. Choosing one creates that form,
    /// shows it and hides the launcher; the form's "back" (CloseFrom or Hide) shows it again.
    /// </summary>
    public class InitForm : Form
    {
        /// <summary>The device forms of the program, in the order the launcher lists them.</summary>
        public static readonly string[] FormNames =
        {
            "Frm428", "Frm428_UDP", "Frm460Udp", "Frm751Udp", "_894D.Frm894D", "_894D.Frm894D_S2", "_894D.Frm894D_S3",
            "IO_83X", "LAN272R", "LAN460NEW", "LAN472Form", "LAN751", "LTE272", "LTE362", "LTE363",
            "LTE395", "LTE431", "LTE44X", "LTE892F", "NB161", "WIFI260_S2.WiFi260_S2", "WifiF1",
            "_894D.Frm894D 892CE", "_894D.Frm894D_S2 892CE", "_894D.Frm894D_S3 892CE",
        };

        private readonly FlowLayoutPanel list = new FlowLayoutPanel();

        /// <summary>The form opened last, or null.</summary>
        public Form Current { get; private set; }

        public InitForm()
        {
            Text = "TALVEBEX";
            ClientSize = new Size(520, 420);
            list.Dock = DockStyle.Fill;
            list.AutoScroll = true;
            Controls.Add(list);
            foreach (string name in FormNames)
            {
                Type type = FormType(name);
                if (type == null)
                {
                    continue;
                }
                Button entry = new Button();
                entry.Name = name.Substring(name.LastIndexOf('.') + 1);
                entry.Text = entry.Name;
                entry.Size = new Size(150, 40);
                entry.Click += (sender, e) => OpenForm(entry.Name);
                list.Controls.Add(entry);
            }
        }

        /// <summary>The type of a device form in the build (an entry of <see cref="FormNames"/>), or null.</summary>
        public static Type FormType(string name)
        {
            return typeof(InitForm).Assembly.GetType("TALVEBEX." + name.Split(' ')[0]);
        }

        /// <summary>
        /// Creates the named form (an entry of <see cref="FormNames"/>, or its class name) with the
        /// constructor it has, shows it and hides the launcher.
        /// </summary>
        public Form OpenForm(string name)
        {
            string entry = Array.Find(FormNames, n => n == name || n.EndsWith("." + name));
            Type type = entry == null ? null : FormType(entry);
            if (type == null)
            {
                return null;
            }
            // The 894D forms take the product number: 1 is the 894D layout, any other (0) the 892CE layout.
            Form form = type.GetConstructor(Type.EmptyTypes) != null
                ? (Form)Activator.CreateInstance(type)
                : (Form)Activator.CreateInstance(type, entry.EndsWith(" 892CE") ? 0 : 1);
            // Mono runs the finalizers of live objects at exit: the finalizer of a form whose
            // Dispose(bool) calls Environment.Exit would call it again, and the exit waits ~40 s for it.
            GC.SuppressFinalize(form);
            EventInfo closeFrom = type.GetEvent("CloseFrom");
            if (closeFrom != null)
            {
                closeFrom.AddEventHandler(form, new SendClose(index => BackToLauncher(form)));
            }
            // A launcher that LAN460NEW's chooseProduct_Click opens as a dialog is disposed once a
            // form is chosen from it; the first launcher, which that form's hiding showed, stays.
            form.VisibleChanged += (sender, e) =>
            {
                if (!form.Visible && !Visible && !IsDisposed)
                {
                    Show();
                }
            };
            Current = form;
            SerialReceiveBridge.Attach(form);
            form.Show();
            if (Modal)
            {
                // closed, not hidden: Mono enables the forms a dialog disabled only when it closes
                DialogResult = DialogResult.OK;
            }
            else
            {
                Hide();
            }
            return form;
        }

        private void BackToLauncher(Form form)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => BackToLauncher(form)));
                return;
            }
            form.Hide();
            if (!IsDisposed)
            {
                Show();
            }
        }
    }
}
