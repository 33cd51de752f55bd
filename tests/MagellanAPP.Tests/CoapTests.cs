/*
 * Drives the CoapAPP tab through its own controls on a shown form, registering with a fresh IMSI
 * and clicking Register or Send. Each test then checks the status label and its colour, the box
 * colours, the token box, the URL and the detail label's text. Register and Send are the shared
 * helpers. A click made outside ClosingMessageBoxes would block on any modal message box, so every
 * bare click here expects none. Results are read straight after each click, so each CoAP call is
 * expected to finish within it.
 */
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MagellanAPP.Tests
{
    /// <summary>
    /// The CoapAPP tab against the platform stand-in, which the test command starts.
    /// </summary>
    public class CoapTests
    {
        private static void Register(global::MagellanAPP.MagellanAPP form, string imsi)
        {
            form.Ip_IPAddress.Text = "127.0.0.1";
            form.Ip_IMSI.Text = imsi;
            form.bt_Register.PerformClick();
        }

        private static JObject Send(FormHarness harness)
        {
            // The count is part of the check: a send must show exactly one box, and none or two
            // fails the test. The detail must then parse as a JSON object.
            Assert.Equal(1, harness.ClosingMessageBoxes(() => harness.Form.Bt_Success.PerformClick()));
            return JObject.Parse(harness.Form.Lb_StatusCode_Detail.Text);
        }

        [Fact]
        public void RegisterWithBlankImsiMarksTheBoxAndSendsNothing()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                form.Ip_IPAddress.Text = "127.0.0.1";
                // A blank IMSI gives one message box and marks only the IMSI box red. The IP box
                // stays white, and no status or detail appears.
                Assert.Equal(1, harness.ClosingMessageBoxes(() => form.bt_Register.PerformClick()));
                Assert.Equal(Color.Red, form.Ip_IMSI.BackColor);
                Assert.Equal(Color.White, form.Ip_IPAddress.BackColor);
                Assert.False(form.Lb_StatusCode.Visible);
                Assert.Equal("", form.Lb_StatusCode_Detail.Text);
            }
        }

        [Fact]
        public void RegisterPutsTheTokenIntoThingTokenAndUrl()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                form.Cb_Function.Text = "Report";
                Register(form, FormHarness.NewImsi());
                Assert.Equal("2.01 Success", form.Lb_StatusCode.Text);
                Assert.Equal(Color.Green, form.Lb_StatusCode.ForeColor);
                string token = form.Lb_StatusCode_Detail.Text;
                Assert.NotEmpty(token);
                // The token shown in the detail label is copied into Ip_ThingToken. The URL is
                // rebuilt from it with the function lower-cased and the IP address at both ends.
                Assert.Equal(token, form.Ip_ThingToken.Text);
                Assert.Equal("coap://127.0.0.1:5683/report/sim/v1/" + token + "/127.0.0.1", form.Ip_Url.Text);
            }
        }

        [Fact]
        public void RefusedRegisterAndSendShowTheRefusal()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                // IMSI 12345 is expected to be refused as 4.03, shown red, with the token box left
                // empty. Register has no box closer, so a refusal must show no message box.
                Register(form, "12345");
                Assert.Equal("4.03 Error", form.Lb_StatusCode.Text);
                Assert.Equal(Color.Red, form.Lb_StatusCode.ForeColor);
                Assert.Equal("", form.Ip_ThingToken.Text);

                // An IP address of only three parts is expected to give 4.00 instead, again with
                // no token.
                form.Ip_IPAddress.Text = "192.168.1";
                form.Ip_IMSI.Text = FormHarness.NewImsi();
                form.bt_Register.PerformClick();
                Assert.Equal("4.00 Error", form.Lb_StatusCode.Text);
                Assert.Equal("", form.Ip_ThingToken.Text);

                // A send with a token that is not registered shows one box and leaves 40300 as the
                // detail. That text is not a JSON object, so a bare click is used instead of Send,
                // whose parse would throw.
                form.Cb_Function.Text = "Config";
                form.Ip_ThingToken.Text = "unknown";
                Assert.Equal(1, harness.ClosingMessageBoxes(() => form.Bt_Success.PerformClick()));
                Assert.Equal("40300", form.Lb_StatusCode_Detail.Text);
            }
        }

        [Fact]
        public void RegisterWithNoAnswerSaysSoAndKeepsTheWindow()
        {
            string staging = global::MagellanAPP.MagellanAPP.IPStaging;
            global::MagellanAPP.MagellanAPP.IPStaging = "127.0.0.2";
            try
            {
                using (var harness = new FormHarness())
                {
                    var form = harness.Form;
                    form.Cb_Env.Text = "Staging";
                    Assert.Equal(1, harness.ClosingMessageBoxes(() => Register(form, FormHarness.NewImsi())));
                    Assert.False(form.Lb_StatusCode.Visible);
                    Assert.Equal("", form.Ip_ThingToken.Text);
                }
            }
            finally
            {
                global::MagellanAPP.MagellanAPP.IPStaging = staging;
            }
        }

        [Fact]
        public void ReportThenConfigAndDeltaShowWhatTheThingReported()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                Register(form, FormHarness.NewImsi());
                form.Cb_Function.Text = "Report";
                form.Ip_Key.Text = "humidity";
                form.Ip_Value.Text = "70";
                // Enter in the value box sends the report as the button would. The value comes
                // back as the string '70', as typed.
                Assert.Equal(1, harness.ClosingMessageBoxes(() => harness.PressEnter(form.Ip_Value)));
                Assert.Equal(JObject.Parse("{'humidity': '70'}"), JObject.Parse(form.Lb_StatusCode_Detail.Text));

                // Config and Delta sends first expect whole objects. After Ip_Key is set, they
                // expect only that key, or an empty object when the key is not in the delta.
                form.Cb_Function.Text = "Config";
                Assert.Equal(JObject.Parse("{'temperature': 30, 'humidity': 70, 'interval': 60}"), Send(harness));
                form.Ip_Key.Text = "interval";
                Assert.Equal(JObject.Parse("{'interval': 60}"), Send(harness));

                // The expected delta is the config less the keys reported at their configured
                // value. Config {temperature 30, humidity 70, interval 60}, with humidity reported
                // as '70', leaves {temperature 30, interval 60}.
                form.Cb_Function.Text = "Delta";
                Assert.Equal(JObject.Parse("{'temperature': 30, 'interval': 60}"), Send(harness));
                form.Ip_Key.Text = "humidity";
                Assert.Equal(new JObject(), Send(harness));
            }
        }

        [Fact]
        public void JsonModeReportsAndAsksForTheJsonText()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                Register(form, FormHarness.NewImsi());
                // Find needs the name to match exactly one control on the form, searching nested
                // containers too.
                harness.Find<Button>("JsonFotmat").PerformClick();
                var json = harness.Find<TextBox>("Ip_JsonValue");
                form.Cb_Function.Text = "Report";
                json.Text = "{\"temperature\": 30, \"interval\": 10}";
                Assert.Equal(JObject.Parse("{'temperature': 30, 'interval': 10}"), Send(harness));

                form.Cb_Function.Text = "Delta";
                // In JSON mode a Delta send takes an array of key names. With temperature just
                // reported as 30, equal to its config, and interval reported as 10 against a
                // config of 60, only interval 60 remains.
                json.Text = "[\"temperature\", \"interval\"]";
                Assert.Equal(JObject.Parse("{'interval': 60}"), Send(harness));
            }
        }
    }
}
