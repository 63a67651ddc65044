using System.Linq;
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
            string[] inBuild = InitForm.FormNames.Where(n => InitForm.FormType(n) != null).ToArray();
            Button[] entries = launcher.Controls[0].Controls.OfType<Button>().ToArray();
            Assert.Equal(inBuild.Select(n => n.Split('.').Last()), entries.Select(b => b.Text));
            if (entries.Length > 0)
            {
                entries[0].PerformClick();
                Ui.Pump(200);
                Assert.NotNull(launcher.Current);
                Assert.True(launcher.Current.Visible);
                Assert.False(launcher.Visible);
            }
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
    }
}
