/*
 * Checks the window's state right after it is shown, and how the CoapAPP URL, the value box and
 * the two input panels respond to edits and clicks. Each test builds and disposes its own form
 * through FormHarness, and none waits on a network answer.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MagellanAPP.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsWithCombosFilledAndJsonPanelHidden()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                Assert.Equal(new[] { "SIM" }, form.Cb_Type.Items.Cast<string>());
                // Skip(1) leaves the first Function item unchecked. The items after it must be
                // exactly Report, Config and Delta, in that order.
                Assert.Equal(new[] { "Report", "Config", "Delta" }, form.Cb_Function.Items.Cast<string>().Skip(1));
                Assert.Equal(new[] { "Development", "Staging", "Production" }, form.Cb_Env.Items.Cast<string>());
                Assert.Equal("Development", form.Cb_Env.Text);
                Assert.True(form.Gp_Regis.Visible);
                Assert.False(harness.Find<Panel>("Pn_JsonFormat").Visible);
                Assert.False(harness.Find<Button>("HeaderFormat").Visible);
                // Visible also reads false when any parent is hidden, so this holds whether the
                // group itself or its container is hidden.
                Assert.False(form.Http_Gp_Regis.Visible);
            }
        }

        [Fact]
        public void CoapUrlFollowsFunctionTokenAndIPAddress()
        {
            using (var harness = new FormHarness())
            {
                var form = harness.Form;
                form.Cb_Function.Text = "Report";
                form.Ip_ThingToken.Text = "token-1";
                // Only the IP address goes through TypeAndLeave. Function and token are set by
                // Text alone and checked at once, so the URL must follow those on each text
                // change.
                harness.TypeAndLeave(form.Ip_IPAddress, "127.0.0.1");
                Assert.Equal("coap://127.0.0.1:5683/report/sim/v1/token-1/127.0.0.1", form.Ip_Url.Text);
                Assert.True(form.Ip_Value.Enabled);

                form.Cb_Function.Text = "Config";
                Assert.Equal("coap://127.0.0.1:5683/config/sim/v1/token-1/127.0.0.1", form.Ip_Url.Text);
                // The value box is enabled for Report and disabled for Config and Delta, which
                // send only a key.
                Assert.False(form.Ip_Value.Enabled);

                form.Cb_Function.Text = "Delta";
                Assert.Equal("coap://127.0.0.1:5683/delta/sim/v1/token-1/127.0.0.1", form.Ip_Url.Text);
                Assert.False(form.Ip_Value.Enabled);

                form.Ip_ThingToken.Text = "token-2";
                Assert.Equal("coap://127.0.0.1:5683/delta/sim/v1/token-2/127.0.0.1", form.Ip_Url.Text);
            }
        }

        [Fact]
        public void JsonFotmatAndHeaderFormatSwapTheInputPanels()
        {
            using (var harness = new FormHarness())
            {
                var keyValue = harness.Find<Panel>("Pn_Header");
                var json = harness.Find<Panel>("Pn_JsonFormat");
                var toJson = harness.Find<Button>("JsonFotmat");
                var toKeyValue = harness.Find<Button>("HeaderFormat");

                // Each button hides itself and its panel and shows the other pair, so after every
                // click exactly one panel and one button are visible.
                toJson.PerformClick();
                Assert.True(json.Visible && toKeyValue.Visible);
                Assert.False(keyValue.Visible || toJson.Visible);

                toKeyValue.PerformClick();
                Assert.True(keyValue.Visible && toJson.Visible);
                Assert.False(json.Visible || toKeyValue.Visible);
            }
        }
    }
}
