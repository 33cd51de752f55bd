/*
 * Drives the HttpAPP tab, and the tab whose Controll_ fields share its token, by clicks on a shown
 * form, then waits for each answer to show. Register fills the HttpAPP registration fields with a
 * fresh IMSI and returns the token once it appears. Send clears the detail label first, so the
 * wait ends on this call's answer and not the last one's, then parses the detail as JSON. No
 * message boxes are closed here, so these calls are expected to show none.
 */
using Newtonsoft.Json.Linq;
using Xunit;

namespace MagellanAPP.Tests
{
    /// <summary>
    /// The HttpAPP and ControllAPP tabs against the platform stand-in, which the test command starts.
    /// Each call runs on in the form's own task, so a test pumps the message loop until it shows.
    /// </summary>
    public class HttpTests
    {
        private static string Register(FormHarness harness)
        {
            var form = harness.Form;
            form.MagellanForm.SelectedTab = form.HttpAPP;
            form.Http_Cb_Type.Text = "SIM";
            form.Http_Ip_IPAddress.Text = "127.0.0.1";
            form.Http_Ip_IMSI.Text = FormHarness.NewImsi();
            form.Http_bt_Register.PerformClick();
            // Pump stops after ten seconds and returns false. A register that never fills the
            // token fails this assert instead of hanging.
            Assert.True(harness.Pump(() => form.Http_Ip_ThingToken.Text != ""));
            return form.Http_Ip_ThingToken.Text;
        }

        private static JObject Send(FormHarness harness)
        {
            var detail = harness.Form.Http_Lb_StatusCode_Detail;
            detail.Text = "";
            harness.Form.Http_Bt_Success.PerformClick();
            Assert.True(harness.Pump(() => detail.Text != ""));
            return JObject.Parse(detail.Text);
        }

        [Fact]
        public void RegisterPutsTheTokenIntoBothTabs()
        {
            using (var harness = new FormHarness())
            {
                string token = Register(harness);
                // The same token is expected in the Controll_ token box without any typing there.
                Assert.Equal(token, harness.Form.Controll_Ip_ThingToken.Text);
            }
        }

        [Fact]
        public void ReportThenConfigAndDeltaShowWhatTheThingReported()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                Register(harness);
                form.Http_Cb_Function.Text = "Report";
                form.Http_Ip_Key.Text = "humidity";
                form.Http_Ip_Value.Text = "70";
                // The report is echoed with the value as the string '70'. The Config and Delta
                // expectations below are the same as in the CoAP test, with the delta dropping
                // humidity because it was reported at its configured value.
                Assert.Equal(JObject.Parse("{'humidity': '70'}"), Send(harness));

                form.Http_Cb_Function.Text = "Config";
                Assert.Equal(JObject.Parse("{'temperature': 30, 'humidity': 70, 'interval': 60}"), Send(harness));
                form.Http_Ip_Key.Text = "interval";
                Assert.Equal(JObject.Parse("{'interval': 60}"), Send(harness));

                form.Http_Cb_Function.Text = "Delta";
                Assert.Equal(JObject.Parse("{'temperature': 30, 'interval': 60}"), Send(harness));
                form.Http_Ip_Key.Text = "humidity";
                Assert.Equal(new JObject(), Send(harness));
            }
        }

        [Fact]
        public void RefusedCallShowsTheRefusedStatus()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                Register(harness);
                form.Http_Cb_Function.Text = "Config";
                // A first Config send proves the token works before only the IP address is
                // changed.
                Send(harness);
                form.Http_Ip_IPAddress.Text = "127.0.0.2";
                form.Http_Bt_Success.PerformClick();
                Assert.True(harness.Pump(() => form.Http_Lb_StatusCode_Detail.Text == "403 Forbidden"));
            }
        }

        [Fact]
        public void ControlShowsTheThingsValuesConfigAndDelta()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                Register(harness);
                form.Http_Cb_Function.Text = "Report";
                form.Http_Ip_Key.Text = "temperature";
                form.Http_Ip_Value.Text = "30";
                Send(harness);

                // Switches to the fourth tab before the Controll_ fields are used.
                form.MagellanForm.SelectedIndex = 3;
                form.Controll_Ip_Key.Text = "interval";
                form.Controll_Ip_Value.Text = "10";
                form.Controll_Bt_Success.PerformClick();
                // On a fresh form this label starts empty, so waiting for any text waits for this
                // answer.
                Assert.True(harness.Pump(() => form.Controll_Lb_StatusCode_Detail.Text != ""));
                // The controlled interval shows as the string '10' in both Config and Delta. Delta
                // keeps humidity, which was never reported, and interval. It drops temperature,
                // reported as '30' against a configured 30.
                var expected = JObject.Parse("{'Reported': {'temperature': '30'}, 'Config': {'temperature': 30, 'humidity': 70, 'interval': '10'}, 'Delta': {'humidity': 70, 'interval': '10'}}");
                Assert.Equal(expected, JObject.Parse(form.Controll_Lb_StatusCode_Detail.Text));
            }
        }
    }
}
