using System.Windows.Forms;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    public class StartTests
    {
        // Without quadeBex3.lic the start stops at the licence dialog, whose only way on is to leave.
        [Fact]
        public void StartStopsAtTheLicenceDialogAndLeavesWithIt()
        {
            frmMain main = new frmMain();
            string msg = null;
            bool canContinue = true;
            Answer(() => { try { main.Show(); } catch (System.ObjectDisposedException) { } }, On("frmLicenseInfo", f =>
            {
                msg = Get<Label>(f, "lblMsg").Text;
                canContinue = Get<Button>(f, "cmdContinue").Enabled;
                Click(f, "cmdExit");
            }));
            Assert.Equal("No valid licence for quadeBex Editor!", msg);
            Assert.False(canContinue);
            Assert.True(main.IsDisposed);
            Application.DoEvents(); // takes up the quit message that leaving posts, which would end the next modal dialog

        }
    }
}
