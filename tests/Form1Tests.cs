using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LprUtility.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartOpensTheWindow()
        {
            using (var form = new Form1())
            {
                form.Show();
                Application.DoEvents();
                Assert.True(form.Visible);
            }
        }
    }
}
