/*
 * Drives the ADC_Diagram window the way a user would, reaching its private designer fields by
 * name, and checks the results against the adapter and chip reached through FTDI. Each test gets
 * its own shown diagram. Dispose clears the environment variable and static switch that tests
 * change, because both outlive a test. Most tests that touch the chip press button1 first to open
 * the adapter, then press button3 or button6 and read the outcome from the status labels and
 * controls. The register tests instead call Window_2_data and Update_Window directly and compare
 * the public register fields.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using FTD2XX_NET;
using Xunit;

namespace FE81001_lib.Tests
{
    public class ADC_DiagramTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with its
        /// own diagram.
        /// </summary>
        readonly ADC_Diagram diagram = new ADC_Diagram();

        /// <summary>
        /// A child control's Visible reads false while its form is hidden, so without this Show
        /// every picture would count as hidden.
        /// </summary>
        public ADC_DiagramTests()
        {
            diagram.Show();
        }

        /// <summary>
        /// The environment variable and FTDI's static switches are process-wide and would carry
        /// into the next test. Setting the variable to null deletes it, so the adapter count goes
        /// back to 1.
        /// </summary>
        public void Dispose()
        {
            diagram.Dispose();
            Environment.SetEnvironmentVariable("FTD2XX_DEVICES", null);
            FTDI.ChipNotAcknowledging = false;
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        T Field<T>(string name) { return Ui.Field<T>(diagram, name); }
        string Text(string name) { return Field<Control>(name).Text; }
        void Press(string button) { Field<Button>(button).PerformClick(); }
        /// <summary>
        /// PictureBox has no PerformClick, so Ui.Click raises OnClick directly.
        /// </summary>
        void Click(string picture) { Ui.Click(Field<PictureBox>(picture)); }
        bool Shown(string picture) { return Field<PictureBox>(picture).Visible; }
        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged, just as a user's choice would.
        /// </summary>
        void Select(string combo, int index) { Field<ComboBox>(combo).SelectedIndex = index; }
        /// <summary>
        /// Checking an AutoCheck radio button unchecks the others in its container, so only the
        /// wanted one ends up checked.
        /// </summary>
        void Check(string radio) { Field<RadioButton>(radio).Checked = true; }

        [Fact]
        public void Start_OpensTheDiagramWithItsResources()
        {
            Assert.True(diagram.Visible);
            Assert.NotNull(Field<PictureBox>("PIC_SDM_diagram").Image);
            Assert.NotNull(Field<Button>("button1").Image);
            // Until button1 opens the adapter, the ICE label reads Fail.
            Assert.Equal("ICE STATE  : Fail", Text("FTDI_STAT"));
        }

        [Fact]
        public void IceInitialize_OpensTheAdapter()
        {
            Press("button1");
            Assert.Equal("ICE STATE  : OK", Text("FTDI_STAT"));
        }

        [Fact]
        public void IceInitialize_WithNoAdapter_ShowsFail()
        {
            // With a count of 0, OpenByIndex finds no adapter, so initializing must report Fail.
            Environment.SetEnvironmentVariable("FTD2XX_DEVICES", "0");
            Press("button1");
            Assert.Equal("ICE STATE  : Fail", Text("FTDI_STAT"));
        }

        [Fact]
        public void SystemInitialize_ShowsThePowerUpSetup()
        {
            Press("button1");
            Press("button3");
            // After button3, both states must read OK and every control below must be at its
            // power-up value.
            Assert.Equal("ANA STATE : OK", Text("IDAC_STAT"));
            Assert.Equal("SDM STATE  : OK", Text("SDM_STAT"));
            Assert.Equal("32768", Text("Combo_OSR"));
            Assert.True(Field<RadioButton>("Radio_AP2").Checked);
            Assert.True(Field<RadioButton>("Radio_VR2").Checked);
            Assert.Equal("x1", Text("Combo_PGA"));
            Assert.True(Shown("PIC_INBUF_P_off") && Shown("PIC_REF_P_off"));
            Assert.Equal("x1", Text("Combo_ADCGN"));
            Assert.Equal("x1", Text("Combo_VREGN"));
            Assert.Equal("0 x Vref", Text("Combo_DCSET"));
            Assert.True(Shown("PIC_DAC1_P_off") && Shown("PIC_DAC2_P_off"));
            Assert.False(Shown("PIC_DAC1_N_off") || Shown("PIC_DAC2_N_off"));
            Assert.Equal("10", Text("Combo_IDAC1"));
            Assert.Equal("10", Text("Combo_IDAC2"));

            // Reads the chip does not acknowledge count as failed, not as 0xFF.
            FTDI.ChipNotAcknowledging = true;
            Press("button3");
            // Both labels change from OK to Fail, which shows that the second press repeats the
            // checks rather than keeping the first result.
            Assert.Equal("ANA STATE : Fail", Text("IDAC_STAT"));
            Assert.Equal("SDM STATE  : Fail", Text("SDM_STAT"));
        }

        /// <summary>
        /// A fresh AppDomain has fresh statics, so its adapter has never been opened.
        /// </summary>
        [Fact]
        public void SystemInitialize_BeforeIceInitialize_StaysFail()
        {
            // The new domain copies this domain's setup information so that it can load the same
            // assemblies.
            AppDomain fresh = AppDomain.CreateDomain("fresh start", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // FreshStart derives from MarshalByRefObject, so this returns a proxy and
                // PressSystemInitialize runs inside the new domain.
                FreshStart start = (FreshStart)fresh.CreateInstanceAndUnwrap(typeof(FreshStart).Assembly.FullName, typeof(FreshStart).FullName);
                // Running the press on a task with a one-minute wait turns a hang into a failed
                // assertion instead of a stalled test run.
                Task<string[]> press = Task.Run(() => start.PressSystemInitialize());
                Assert.True(press.Wait(60000), "System Initialize hangs");
                Assert.Equal(new[] { "ICE STATE  : Fail", "ANA STATE : Fail", "SDM STATE  : Fail" }, press.Result);
            }
            finally
            {
                // Unloading in finally drops the domain and its statics even when an assertion
                // fails.
                AppDomain.Unload(fresh);
            }
        }

        public class FreshStart : MarshalByRefObject
        {
            public string[] PressSystemInitialize()
            {
                // Only button3 is pressed here; button1 never opens the adapter in this domain.
                using (ADC_Diagram fresh = new ADC_Diagram())
                {
                    fresh.Show();
                    Ui.Field<Button>(fresh, "button3").PerformClick();
                    return Array.ConvertAll(new[] { "FTDI_STAT", "IDAC_STAT", "SDM_STAT" }, l => Ui.Field<Label>(fresh, l).Text);
                }
            }
        }

        [Fact]
        public void LoadConfig_WritesTheDiagramToTheChip()
        {
            Press("button1");
            Press("button3");
            // Apart from Radio_VDD_Div_4, whose power-up state is not checked, each choice differs
            // from the power-up values asserted in the test above, so finding it again on
            // read-back shows that a write took place.
            Select("Combo_OSR", 3);
            Check("Radio_AP5");
            Check("Radio_VR1");
            Select("Combo_PGA", 4);
            Click("PIC_INBUF_P_off");
            Select("Combo_ADCGN", 3);
            Select("Combo_VREGN", 2);
            Select("Combo_DCSET", 5);
            Click("PIC_DAC1_N_open");
            Select("Combo_IDAC1", 4);
            Check("Radio_VDD_Div_4");
            // button6 sends the diagram's settings to the chip.
            Press("button6");

            // readBack is a second diagram that only reads, so its controls start from their own
            // defaults and each match below must come from the registers button6 wrote.
            using (ADC_Diagram readBack = new ADC_Diagram())
            {
                readBack.Show();
                // The register fields are filled first and only then turned into control states.
                readBack.Read_ALL_Reg();
                readBack.Update_Window();
                Func<string, Control> at = name => Ui.Field<Control>(readBack, name);
                Assert.Equal("4096", at("Combo_OSR").Text);
                Assert.True(((RadioButton)at("Radio_AP5")).Checked);
                Assert.True(((RadioButton)at("Radio_VR1")).Checked);
                Assert.Equal("x16", at("Combo_PGA").Text);
                Assert.True(at("PIC_INBUF_P_open").Visible && at("PIC_INBUF_N_open").Visible);
                Assert.Equal("x8", at("Combo_ADCGN").Text);
                Assert.Equal("x3/4", at("Combo_VREGN").Text);
                Assert.Equal("5/16 x Vref", at("Combo_DCSET").Text);
                Assert.True(at("PIC_DAC1_N_off").Visible && at("PIC_DAC1_P_open").Visible);
                Assert.Equal("100", at("Combo_IDAC1").Text);
                Assert.True(((RadioButton)at("Radio_VDD_Div_4")).Checked);
                // The analog check reads Fail for this set-up, in which DAC1 N is on.
                Assert.Equal("ANA STATE : Fail", at("IDAC_STAT").Text);
            }

            // The diagram that did the write reports the SDM state OK until the chip stops
            // acknowledging.
            Assert.Equal("SDM STATE  : OK", Text("SDM_STAT"));
            FTDI.ChipNotAcknowledging = true;
            Press("button6");
            Assert.Equal("SDM STATE  : Fail", Text("SDM_STAT"));
            Assert.Equal("ANA STATE : Fail", Text("IDAC_STAT"));
        }

        [Fact]
        public void ShowAdc_ShowsTheSameChartAgainAfterTheUserClosesIt()
        {
            Press("button5");
            ADC_Chart chart = Field<ADC_Chart>("ADC_chart_form");
            Assert.True(chart.Visible);
            // Close called from code arrives as CloseReason.UserClosing, so ADC_Chart's handler
            // cancels it and only hides the form.
            chart.Close();
            Assert.False(chart.Visible);
            Press("button5");
            Assert.True(chart.Visible);
            Assert.False(chart.IsDisposed);
            // Hiding keeps the chart alive, so the test disposes of it itself.
            chart.Dispose();
        }

        [Fact]
        public void DacSwitches_OneSideOnTurnsTheOtherOff()
        {
            // Turning one side of a DAC on swaps that side's pictures and forces the other side
            // off.
            Click("PIC_DAC1_P_open");
            Assert.True(Shown("PIC_DAC1_P_off") && Shown("PIC_DAC1_N_open"));
            Assert.False(Shown("PIC_DAC1_P_open") || Shown("PIC_DAC1_N_off"));
            Click("PIC_DAC1_N_open");
            Assert.True(Shown("PIC_DAC1_N_off") && Shown("PIC_DAC1_P_open"));
            Assert.False(Shown("PIC_DAC1_N_open") || Shown("PIC_DAC1_P_off"));
            // Turning a side off leaves the other side as it is.
            Click("PIC_DAC1_N_off");
            Assert.True(Shown("PIC_DAC1_N_open") && Shown("PIC_DAC1_P_open"));
            // DAC2 follows the same rule: pressing P after N leaves only P on.
            Click("PIC_DAC2_N_open");
            Click("PIC_DAC2_P_open");
            Assert.True(Shown("PIC_DAC2_P_off") && Shown("PIC_DAC2_N_open"));
            Assert.False(Shown("PIC_DAC2_P_open") || Shown("PIC_DAC2_N_off"));
        }

        [Fact]
        public void InbufAndRefSwitches_MoveInPairs()
        {
            // Each pair starts switched off, so N_off is the first picture to click.
            foreach (string pair in new[] { "PIC_INBUF_", "PIC_REF_" })
            {
                // Either side's picture switches both sides.
                Click(pair + "N_off");
                Assert.True(Shown(pair + "P_open") && Shown(pair + "N_open"));
                Assert.False(Shown(pair + "P_off") || Shown(pair + "N_off"));
                Click(pair + "N_open");
                Assert.True(Shown(pair + "P_off") && Shown(pair + "N_off"));
                Assert.False(Shown(pair + "P_open") || Shown(pair + "N_open"));
                Click(pair + "P_off");
                Assert.True(Shown(pair + "P_open") && Shown(pair + "N_open"));
            }
        }

        [Fact]
        public void Window_2_data_AndUpdate_Window_RoundTrip()
        {
            Select("Combo_OSR", 6);
            Check("Radio_AP5");
            Check("Radio_VR2");
            Select("Combo_PGA", 4);
            Click("PIC_INBUF_P_off");
            Click("PIC_REF_P_off");
            Select("Combo_ADCGN", 3);
            Select("Combo_VREGN", 2);
            Select("Combo_DCSET", 2);
            Click("PIC_DAC1_P_open");
            Click("PIC_DAC2_N_open");
            Select("Combo_IDAC1", 4);
            Check("Radio_VDD_Div_4");
            Click("PIC_ENBODP_open");
            Click("PIC_ENBODN_open");
            // Window_2_data turns the control states into the register bytes checked below.
            diagram.Window_2_data();
            // Using the bit names the example panel gives INMUX, 0xAD is 1010 1101 and sets N0,
            // N2, P0, P2 and bit7, so each three-bit field holds 5.
            Assert.Equal(0xAD, diagram.INMUX);
            // Under the same naming, RMUX 0x8A sets P1, N1 and bit7.
            Assert.Equal(0x8A, diagram.RMUX);
            Assert.Equal(0x54, diagram.PGASET);
            Assert.Equal(0xA7, diagram.ENCFG);
            Assert.Equal(0x02, diagram.ADCSET);
            // Only the low four bits of IGENCTRL are compared.
            Assert.Equal(0x09, diagram.IGENCTRL & 0x0F);
            Assert.Equal(0x88, diagram.IGEN1);
            // With the example's PWCFG names, 0x3F sets PW0 to PW2, VDD/4, BODP and BODN, matching
            // the VDD/4 radio and the two BOD pictures opened above.
            Assert.Equal(0x3F, diagram.PWCFG);

            // Most controls are now moved away from the values above, so Update_Window must put
            // each one back from the register fields.
            Select("Combo_OSR", 0);
            Check("Radio_AP0");
            Check("Radio_VR0");
            Select("Combo_PGA", 0);
            Select("Combo_ADCGN", 0);
            Select("Combo_VREGN", 0);
            Select("Combo_DCSET", 0);
            Click("PIC_INBUF_P_open");
            Click("PIC_DAC2_P_open");
            Select("Combo_IDAC1", 0);
            Check("Radio_Temp");
            Click("PIC_ENBODP_off");
            // PFBCLKC0 is not set by any step above, so it is written straight into the field
            // before the window is rebuilt.
            diagram.PFBCLKC0 = 0x03;
            diagram.Update_Window();
            Assert.Equal("512", Text("Combo_OSR"));
            Assert.True(Field<RadioButton>("Radio_AP5").Checked);
            Assert.True(Field<RadioButton>("Radio_VR2").Checked);
            Assert.Equal("x16", Text("Combo_PGA"));
            Assert.True(Shown("PIC_INBUF_P_open") && Shown("PIC_REF_P_open"));
            Assert.Equal("x8", Text("Combo_ADCGN"));
            Assert.Equal("x3/4", Text("Combo_VREGN"));
            Assert.Equal("2/16 x Vref", Text("Combo_DCSET"));
            Assert.True(Shown("PIC_DAC2_N_off") && Shown("PIC_DAC2_P_open"));
            Assert.Equal("100", Text("Combo_IDAC1"));
            Assert.True(Field<RadioButton>("Radio_VDD_Div_4").Checked);
            Assert.True(Shown("PIC_ENBODP_off") && Shown("PIC_ENBODN_off"));
            Assert.Equal("SDM STATE  : OK", Text("SDM_STAT"));
            // With DAC2 N on instead of DAC2 P, the analog check fails.
            Assert.Equal("ANA STATE : Fail", Text("IDAC_STAT"));
        }
    }
}
