/*
 * Clicks the main window's settings button and checks that exactly one modal window opened, a
 * Form設定, which Modal answers with OK.
 */
using System.Windows.Forms;
using Xunit;

namespace sch.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void 設定ボタンで設定画面が開く()
        {
            using (var main = new Formメイン())
            {
                main.Show();
                var opened = Modal.Answer(() => Modal.Find<Button>(main, "button設定").PerformClick());
                Assert.Equal(new[] { "Form設定" }, opened);
            }
        }
    }
}
