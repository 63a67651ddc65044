/*
 * Checks the InitForm launcher: that it lists one button per form present in the build and opens
 * the chosen form in its place. It also checks that a form picked from LAN460NEW's product chooser
 * can return to a launcher. Finally, in a child process, it checks that closing a form the
 * launcher opened ends the program quickly.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TALVEBEX.Tests
{
    public class LauncherTests
    {
        [Fact]
        public void ListsEachFormInTheBuildAndOpensIt()
        {
            InitForm launcher = new InitForm();
            launcher.Show();
            Ui.Pump(100);
            // FormNames may list forms the build does not contain; only names FormType resolves
            // count. Each button shows the last dot-separated part of its name.
            string[] inBuild = InitForm.FormNames.Where(n => InitForm.FormType(n) != null).ToArray();
            Button[] entries = launcher.Controls[0].Controls.OfType<Button>().ToArray();
            Assert.Equal(inBuild.Select(n => n.Split('.').Last()), entries.Select(b => b.Text));
            // Opening the first entry must make it Current and visible and hide the launcher.
            if (entries.Length > 0)
            {
                entries[0].PerformClick();
                Ui.Pump(200);
                Assert.NotNull(launcher.Current);
                Assert.True(launcher.Current.Visible);
                Assert.False(launcher.Visible);
            }
            // Exactly three entries end in " 892CE". The launcher is shown again before each click
            // because opening a form hides it.
            Assert.Equal(3, entries.Count(b => b.Text.EndsWith(" 892CE")));
            // the 892CE entries open the 894D forms in their other layout
            foreach (Button entry in entries.Where(b => b.Text.EndsWith(" 892CE")))
            {
                launcher.Show();
                entry.PerformClick();
                Ui.Pump(300);
                Assert.StartsWith("LTE-892C_S", launcher.Current.Text);
                Assert.True(Ui.Get<Label>(launcher.Current, "BtnNet").Visible);
            }
        }

        [Fact]
        public void AFormChosenFromLAN460NEWsChooserGoesBackToTheLauncher()
        {
            LAN460NEW first = Ui.Open<LAN460NEW>();
            Form chosen = null;
            // The pick runs from a timer started before chooseProduct_Click. It takes the newest
            // InitForm in Application.OpenForms, which is the chooser that click opened.
            Timer pick = new Timer { Interval = 300 };
            pick.Tick += (sender, e) =>
            {
                pick.Stop();
                InitForm chooser = Application.OpenForms.OfType<InitForm>().Last();
                chooser.Controls[0].Controls.OfType<Button>().First(b => b.Text == "LAN751").PerformClick();
                chosen = chooser.Current;
            };
            pick.Start();
            Ui.Call(first, "chooseProduct_Click", null, EventArgs.Empty);
            Ui.Pump(300);
            Assert.IsType<LAN751>(chosen);
            // ChooseProductFunction on LAN751 must leave some InitForm visible and enabled.
            Ui.Call(chosen, "ChooseProductFunction");
            Ui.Pump(300);
            Assert.Contains(Application.OpenForms.OfType<InitForm>(), f => f.Visible && f.Enabled);
        }

        [Fact]
        public void ClosingAFormTheLauncherOpenedEndsTheProgramPromptly()
        {
            // One test, two runs: with TALVEBEX_CLOSE_CHILD set this is the child, otherwise it is
            // the parent that starts the child.
            if (Environment.GetEnvironmentVariable("TALVEBEX_CLOSE_CHILD") != null)
            {
                // in the child run: the form's FormClosed ends this process
                Ui.Open<NB161>().Close();
                // The child waits up to a minute for that exit, while the parent gives up after 25
                // s.
                Ui.Pump(60000);
                return;
            }
            // Reruns the current executable with the entry assembly and this test assembly. The
            // run is filtered to this one method with -method and run with -noappdomain; standard
            // output is redirected.
            ProcessStartInfo child = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                "\"" + Assembly.GetEntryAssembly().Location + "\" \"" + typeof(LauncherTests).Assembly.Location
                + "\" -noappdomain -method TALVEBEX.Tests.LauncherTests." + nameof(ClosingAFormTheLauncherOpenedEndsTheProgramPromptly))
            { UseShellExecute = false, RedirectStandardOutput = true };
            child.EnvironmentVariables["TALVEBEX_CLOSE_CHILD"] = "1";
            Stopwatch time = Stopwatch.StartNew();
            Process run = Process.Start(child);
            bool ended = run.WaitForExit(25000);
            // A child still running after 25 s is killed; a child that ended must have exit code
            // 0.
            if (!ended) run.Kill();
            // a start takes a few seconds; a finalizer that exits again held the exit ~40 s
            Assert.True(ended, "still running after " + time.Elapsed);
            Assert.Equal(0, run.ExitCode);
        }
    }
}
