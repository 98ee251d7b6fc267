/*
 * Exercises one register panel end to end. The panel writes the ticked check boxes to a register
 * through the adapter, a separate reader confirms the byte, and a read brings it back into the
 * boxes. The test then checks that a chip that does not acknowledge, or an adapter that answers
 * nothing, shows Fail.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using FTD2XX_NET;
using Xunit;

namespace FE81001_lib.Tests
{
    public class FE81001_libTests
    {
        [Fact]
        public void Panel_WritesTheTickedBitsAndReadsThemBack()
        {
            using (Form form = new Form())
            {
                FE81001_lib panel = new FE81001_lib();
                form.Controls.Add(panel);
                form.Show();
                // A return of 0 means the adapter opened.
                Assert.Equal(0, panel.FTDI_INI());
                panel.Register_adr = "E61B";
                // Setting Bit_control relabels the eight bit labels, and lbl_07 takes the last
                // name.
                panel.Bit_control = new[] { "b0", "b1", "b2", "b3", "b4", "b5", "b6", "b7" };
                Assert.Equal("b7", Ui.Field<Label>(panel, "lbl_07").Text);
                // Ticking bits 7, 3 and 1 gives 0x80 + 0x08 + 0x02 = 0x8A.
                foreach (string box in new[] { "CB_07", "CB_03", "CB_01" })
                    Ui.Field<CheckBox>(panel, box).Checked = true;
                Ui.Field<Button>(panel, "Btn_W").PerformClick();
                // Another reader of register E61B sees the value, so H_byte and L_byte went out
                // in the right places.
                Assert.Equal(0x8A, new FE81001_lib().MCUI2C_RE(0xE6, 0x1B));

                // The boxes are changed before the read, so only a real read can set them back to
                // 0x8A.
                Ui.Field<CheckBox>(panel, "CB_07").Checked = false;
                Ui.Field<CheckBox>(panel, "CB_00").Checked = true;
                Ui.Field<Button>(panel, "Btn_R").PerformClick();
                // The text box shows the byte in lower-case hex without a prefix.
                Assert.Equal("8a", panel.TXT_01.Text);
                Assert.True(Ui.Field<CheckBox>(panel, "CB_07").Checked);
                Assert.False(Ui.Field<CheckBox>(panel, "CB_00").Checked);

                // A chip that does not acknowledge, or nothing answering, shows Fail, and a read
                // leaves the boxes as they were.
                try
                {
                    FTDI.ChipNotAcknowledging = true;
                    Ui.Field<Button>(panel, "Btn_W").PerformClick();
                    Assert.Equal("Fail", panel.TXT_01.Text);
                    panel.TXT_01.Text = "";
                    Ui.Field<Button>(panel, "Btn_R").PerformClick();
                    Assert.Equal("Fail", panel.TXT_01.Text);
                    Assert.False(Ui.Field<CheckBox>(panel, "CB_00").Checked);

                    FTDI.ChipNotAcknowledging = false;
                    FTDI.ChipNotAnswering = true;
                    panel.TXT_01.Text = "";
                    // The read runs on a task with a one-minute wait, so a read that never returns
                    // fails the test instead of hanging it.
                    Task press = Task.Run(() => Ui.Field<Button>(panel, "Btn_R").PerformClick());
                    Assert.True(press.Wait(60000), "A read hangs when nothing is answered");
                    Assert.Equal("Fail", panel.TXT_01.Text);
                }
                finally
                {
                    // The switches are static, so they are cleared even when an assertion fails.
                    FTDI.ChipNotAcknowledging = FTDI.ChipNotAnswering = false;
                }
            }
        }
    }
}
