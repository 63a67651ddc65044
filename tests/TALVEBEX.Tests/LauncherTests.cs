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
        }
    }
}
