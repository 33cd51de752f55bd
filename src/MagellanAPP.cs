/*
 * A Windows Forms test console that sends device requests over CoAP and HTTP and shows each reply
 * in a response label. The CoAP tab registers a SIM by IMSI and address, copies the returned token
 * into the token box, and rebuilds the request URL from environment, token and address whenever
 * any of them changes; Send then posts or gets that URL. The HTTP tab runs the same three
 * functions against the IPHttp base, putting token and address into Basic credentials, and the
 * control tab posts a key/value command to the IPControll base. The shared IPAddress field carries
 * the last address taken from either tab into every later request, and the JsonFormat flag
 * switches the CoAP tab between key/value input and raw JSON input.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using uPLibrary.Networking.M2Mqtt;
using uPLibrary.Networking.M2Mqtt.Messages;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace MagellanAPP
{
    /// <summary>
    /// Holds the controls of all four tabs as fields, so every handler reads its inputs straight
    /// from the boxes at the moment it runs rather than from a separate model.
    /// </summary>
    public class MagellanAPP : Form
    {
        private MqttClient client;
        private string clientId;

        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.TabPage ControllAPP;
        public System.Windows.Forms.GroupBox groupBox6;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox Controll_Ip_Key;
        public System.Windows.Forms.Button Controll_Bt_Success;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.TextBox Controll_Ip_Value;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox Controll_Ip_ThingToken;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.Label Controll_Lb_StatusCode_Detail;
        public System.Windows.Forms.TabPage HttpAPP;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Label Http_Lb_StatusCode_Detail;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox Http_Ip_Key;
        public System.Windows.Forms.Button Http_Bt_Success;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.TextBox Http_Ip_Value;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox Http_Cb_Function;
        public System.Windows.Forms.TextBox Http_Ip_ThingToken;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox Http_Cb_Type;
        public System.Windows.Forms.GroupBox Http_Gp_Regis;
        public System.Windows.Forms.Label Http_Lb_StatusCode;
        public System.Windows.Forms.Button Http_bt_Register;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox Http_Ip_IPAddress;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.TextBox Http_Ip_IMSI;
        public System.Windows.Forms.TabPage MqttAPP;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button Publish_Click;
        public System.Windows.Forms.Button Subscribe_Click;
        public System.Windows.Forms.TabPage CoapAPP;
        public System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Label Lb_StatusCode_Detail;
        public System.Windows.Forms.GroupBox Gp_MainDetail;
        private System.Windows.Forms.Panel Pn_JsonFormat;
        private System.Windows.Forms.TextBox Ip_JsonValue;
        private System.Windows.Forms.Panel Pn_Header;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Ip_Value;
        public System.Windows.Forms.Label Lb_Value;
        public System.Windows.Forms.TextBox Ip_Key;
        private System.Windows.Forms.Button HeaderFormat;
        private System.Windows.Forms.Button JsonFotmat;
        public System.Windows.Forms.Button Bt_Success;
        public System.Windows.Forms.Label Url;
        public System.Windows.Forms.TextBox Ip_Url;
        public System.Windows.Forms.PictureBox LogoPRIDALIN;
        public System.Windows.Forms.Label Lb_Function;
        public System.Windows.Forms.Label Lb_ThingToken;
        public System.Windows.Forms.ComboBox Cb_Function;
        public System.Windows.Forms.TextBox Ip_ThingToken;
        public System.Windows.Forms.GroupBox Tp_Type;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox Cb_Type;
        public System.Windows.Forms.GroupBox Gp_Regis;
        public System.Windows.Forms.Label Lb_StatusCode;
        public System.Windows.Forms.Button bt_Register;
        public System.Windows.Forms.Label Lb_IPAddress;
        public System.Windows.Forms.TextBox Ip_IPAddress;
        public System.Windows.Forms.Label Lb_IMSI;
        public System.Windows.Forms.TextBox Ip_IMSI;
        public System.Windows.Forms.TabControl MagellanForm;
        public System.Windows.Forms.GroupBox groupBox7;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox Cb_Env;

        public string IPcoap = "coap://203.0.113.10:5683/";
        /// <summary>
        /// Read from app settings when the form is constructed; a missing key yields null and
        /// ToString then throws, so the form cannot be created without IPHttp and IPControll
        /// entries.
        /// </summary>
        public string IPHttp = ConfigurationManager.AppSettings["IPHttp"].ToString();
        public string IPControll = ConfigurationManager.AppSettings["IPControll"].ToString();
        public string IPMqtt = "203.0.113.10";
        /// <summary>
        /// Shared device address: it keeps this starting value until a user supplies one, is
        /// overwritten from the CoAP address box on Leave and on Register, and from the HTTP
        /// address box whenever that box is non-blank at send time, so every URL and credential
        /// uses whichever was set last.
        /// </summary>
        public string IPAddress = "1.2.3.4";
        /// <summary>
        /// False sends the Key and Value boxes; true sends the multiline JSON box text; only the
        /// two format buttons change it.
        /// </summary>
        private bool JsonFormat = false;

        private System.ComponentModel.IContainer components = null;

        public static string IPDevelopment = ConfigurationManager.AppSettings["IPDevelopment"].ToString();
        public static string IPStaging = ConfigurationManager.AppSettings["IPStaging"].ToString();
        public static string IPProduction = ConfigurationManager.AppSettings["IPProduction"].ToString();

        public MagellanAPP()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Fills every combo box and selects index 0 in each; setting SelectedIndex raises
        /// SelectedIndexChanged, so these lines also run the handlers. Cb_Function is filled before
        /// Cb_Env, so the URL rebuild triggered by the environment change sees the placeholder
        /// function and builds no URL.
        /// </summary>
        private void MagellanAPP_Load(object sender, EventArgs e)
        {
            // HeaderFormat
            HeaderFormat.Visible = false;
            Pn_JsonFormat.Visible = false;


            Gp_Regis.Visible = false;
            Lb_StatusCode.Visible = false;
            Cb_Type.Items.Add("SIM");
            // Selecting "SIM" here runs Cb_Type_SelectedIndexChanged, which makes the register
            // group visible again right after it was hidden above.
            Cb_Type.SelectedIndex = 0;
            Cb_Function.Items.Add("กรุณาเลือก...");
            Cb_Function.Items.Add("Report");
            Cb_Function.Items.Add("Config");
            Cb_Function.Items.Add("Delta");
            Cb_Function.SelectedIndex = 0;

            Cb_Env.Items.Add("Development");
            Cb_Env.Items.Add("Staging");
            Cb_Env.Items.Add("Production");
            Cb_Env.SelectedIndex = 0;


            //Http
            Http_Cb_Type.Items.Add("กรุณาเลือก...");
            Http_Cb_Type.Items.Add("SIM");
            Http_Cb_Type.Items.Add("Non SIM");
            // Index 0 is the placeholder, so Http_Cb_Type_SelectedIndexChanged hides the HTTP
            // register group until SIM is chosen.
            Http_Cb_Type.SelectedIndex = 0;

            Http_Cb_Function.Items.Add("กรุณาเลือก...");
            Http_Cb_Function.Items.Add("Report");
            Http_Cb_Function.Items.Add("Config");
            Http_Cb_Function.Items.Add("Delta");
            Http_Cb_Function.SelectedIndex = 0;


        }

        /// <summary>
        /// Maps the environment combo text to its configured host; any other text, including the
        /// empty text before Cb_Env is filled, throws.
        /// </summary>
        private string GetIPbyENV()
        {
            switch (Cb_Env.Text)
            {
                case "Development":
                    return IPDevelopment;
                case "Staging":
                    return IPStaging;
                case "Production":
                    return IPProduction;
                default:
                    throw new Exception("ENV Not Found");
            }
        }

        /// <summary>
        /// Checks both register boxes before stopping, so every blank field is marked red in one
        /// pass and filled ones lose an earlier red mark. Only when both are filled does it POST
        /// the registration and wait on the UI thread for the answer.
        /// </summary>
        private void bt_Register_Click(object sender, EventArgs e)
        {

            // check Request
            bool check = true;
            if (string.IsNullOrWhiteSpace(Ip_IPAddress.Text))
            {

                Ip_IPAddress.BackColor = System.Drawing.Color.Red;
                check = false;

            }
            else
            {
                // The address is stored before the IMSI is checked, so a filled address is kept
                // even when the IMSI is missing and the request is not sent.
                IPAddress = Ip_IPAddress.Text;
                Ip_IPAddress.BackColor = System.Drawing.Color.White;
            }
            if (string.IsNullOrWhiteSpace(Ip_IMSI.Text))
            {
                Ip_IMSI.BackColor = System.Drawing.Color.Red;
                check = false;
            }
            else
            {
                Ip_IMSI.BackColor = System.Drawing.Color.White;
            }

            if (!check)
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else
            {
                var r = new CoAP.Request(CoAP.Method.POST);
                r.URI = new Uri("coap://" + GetIPbyENV() + ":5683/register/sim/v1/" + Ip_IMSI.Text + "/" + IPAddress);
                r.Send();
                var response = r.WaitForResponse();
                // WaitForResponse gives null when no answer comes in time.
                if (response == null)
                {
                    MessageBox.Show("No response from " + r.URI);
                    return;
                }

                Lb_StatusCode_Detail.Text = response.ResponseText;

                // Any code outside the 2.xx success class is shown as an error. On success the
                // response text is taken as the thing token.
                if (!response.CodeString.StartsWith("2."))
                {
                    Lb_StatusCode.Text = response.CodeString + " Error";
                    Lb_StatusCode.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Lb_StatusCode.Text = response.CodeString + " Success";
                    Lb_StatusCode.ForeColor = System.Drawing.Color.Green;

                    // Writing the token raises Ip_ThingToken's TextChanged, which rebuilds Ip_Url
                    // for the selected function with the new token.
                    Ip_ThingToken.Text = response.ResponseText;


                }


                Console.WriteLine(response);
                Lb_StatusCode.Visible = true;
            }
        }

        /// <summary>
        /// Only "SIM" shows the register group; since Cb_Type holds just that entry, the group
        /// stays visible after load.
        /// </summary>
        private void Cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Cb_Type.Text == "SIM")
            {
                Gp_Regis.Visible = true;
            }
            else
            {
                Gp_Regis.Visible = false;
            }
        }

        private void Bt_Success_Click(object sender, EventArgs e)
        {
            ProcessRun();
        }

        /// <summary>
        /// Sends the URL from Ip_Url, with POST for Report and GET for Config and Delta. response
        /// starts as a local Content response, so when no function matches, as with the placeholder
        /// entry, the parsing and message box below still run without any request being sent. Any
        /// exception, including from building the Uri, ends in the message box in the catch.
        /// </summary>
        private void ProcessRun()
        {
            try
            {
                CoAP.Response response = new CoAP.Response(CoAP.StatusCode.Content);
                if (Cb_Function.Text == Function.Report)
                {
                    var r = new CoAP.Request(CoAP.Method.POST);
                    string _UrlRequest = Ip_Url.Text;
                    // In key/value mode a request is built from the boxes only when both are
                    // non-blank: the key becomes the query string and the value the payload.
                    // Example: URL u, key temp and value 25 send POST u?temp with payload 25; with
                    // either box blank the bare URL is posted with no payload.
                    if (!JsonFormat)
                    {
                        if (!string.IsNullOrWhiteSpace(Ip_Key.Text) && !string.IsNullOrWhiteSpace(Ip_Value.Text))
                        {
                            _UrlRequest = _UrlRequest + "?" + Ip_Key.Text;
                            r.SetPayload(Ip_Value.Text);
                        }
                    }
                    else
                    {
                        // In JSON mode the whole JSON text is the payload and the URL is used
                        // unchanged.
                        r.SetPayload(Ip_JsonValue.Text);
                    }
                    // new Uri throws on an empty or relative string, for example when no function
                    // was ever chosen and Ip_Url is still blank.
                    r.URI = new Uri(_UrlRequest);
                    r.Send();
                    response = r.WaitForResponse();

                }
                if (Cb_Function.Text == Function.Config)
                {
                    var r = new CoAP.Request(CoAP.Method.GET);

                    string _Url = Ip_Url.Text;
                    // A GET carries no payload, so the key, or in JSON mode the JSON box text, is
                    // appended after "?" instead; a blank box leaves the URL as it is.
                    if (!JsonFormat)
                    {
                        if (!string.IsNullOrWhiteSpace(Ip_Key.Text))
                        {
                            _Url = _Url + "?" + Ip_Key.Text;
                        }

                    }else
                    {
                        if (!string.IsNullOrWhiteSpace(Ip_JsonValue.Text))
                        {
                            _Url = _Url + "?" + Ip_JsonValue.Text;
                        }

                    }

                    
                    r.URI = new Uri(_Url);
                    
                    r.Send();
                    response = r.WaitForResponse();


                }
                if (Cb_Function.Text == Function.Delta)
                {
                    var r = new CoAP.Request(CoAP.Method.GET);
                    string _Url = Ip_Url.Text;
                    // Same query rule as Config; only the path already built into Ip_Url differs.
                    if (!JsonFormat)
                    {
                        if (!string.IsNullOrWhiteSpace(Ip_Key.Text))
                        {
                            _Url = _Url + "?" + Ip_Key.Text;
                        }

                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(Ip_JsonValue.Text))
                        {
                            _Url = _Url + "?" + Ip_JsonValue.Text;
                        }

                    }

                    r.URI = new Uri(_Url);
                    r.Send();
                    response = r.WaitForResponse();
                }
                switch (response.PayloadString)
                {
                    //Unauthorized
                    case "40300":

                        break;

                }
                // Pretty-prints the reply when it parses as a JSON object; plain text or any other
                // JSON, such as an array, is shown raw.
                try
                {
                    JObject o = JObject.Parse(response.ResponseText);
                    Lb_StatusCode_Detail.Text = o.ToString();
                }
                catch
                {
                    Lb_StatusCode_Detail.Text = response.ResponseText;
                }


                // Any CoAP code in the 2.xx class shows the success text; every other code shows
                // the code followed by "Error".
                MessageBox.Show(response.CodeString.StartsWith("2.") ? "บันทึกเรียบร้อย" : response.CodeString + " Error");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Cb_Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            Ip_Key.Text = "";
            Ip_Value.Text = "";
            if (Cb_Function.Text == "Report")
            {
                Ip_Url.Text = "coap://"+ GetIPbyENV() + ":5683/report/sim/v1/" + Ip_ThingToken.Text + "/" + IPAddress;
                Ip_Value.Enabled = true;
            }
            else if (Cb_Function.Text == "Config")
            {
                Ip_Url.Text = "coap://" + GetIPbyENV() + ":5683/config/sim/v1/" + Ip_ThingToken.Text + "/" + IPAddress;
                Ip_Value.Enabled = false;
            }
            else if (Cb_Function.Text == "Delta")
            {
                Ip_Url.Text = "coap://" + GetIPbyENV() + ":5683/delta/sim/v1/" + Ip_ThingToken.Text + "/" + IPAddress;
                Ip_Value.Enabled = false;
            }

        }

        /// <summary>
        /// Enter sends at once, the same as the Send button; KeyData includes modifier keys, so
        /// only a plain Return matches and Shift+Enter does not send.
        /// </summary>
        private void Ip_Value_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    ProcessRun();
                    break;
            }
        }

        private void Ip_Key_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    ProcessRun();
                    break;
            }
        }

        /// <summary>
        /// Swaps the key/value panel for the JSON panel and sets the flag ProcessRun reads; both
        /// format buttons sit at the same location, so exactly one of them is visible.
        /// </summary>
        private void JsonFotmat_Click(object sender, EventArgs e)
        {
            Pn_Header.Visible = false;
            HeaderFormat.Visible = true;
            Pn_JsonFormat.Visible = true;
            JsonFotmat.Visible = false;
            JsonFormat = true;
        }

        /// <summary>
        /// Reverses JsonFotmat_Click, restoring key/value mode.
        /// </summary>
        private void HeaderFormat_Click(object sender, EventArgs e)
        {
            Pn_Header.Visible = true;
            Pn_JsonFormat.Visible = false;
            JsonFotmat.Visible = true;
            HeaderFormat.Visible = false;
            JsonFormat = false;
        }

        /// <summary>
        /// Posts an empty JSON object to api/register/sim/v1; the IMSI and address travel only in
        /// the Basic credentials, as base64 of "IMSI:address". A blank HTTP address box leaves
        /// IPAddress as it was, so the CoAP tab's address or the starting value is used.
        /// Encoding.ASCII replaces any non-ASCII character with "?" before encoding.
        /// </summary>
        private async Task HttpRegis()
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(IPHttp);
                client.DefaultRequestHeaders.Accept.Clear();
                
                //Register
                string jsonreq = ("{\r\n}");
                var content = new StringContent(jsonreq, Encoding.UTF8, "application/json");
                if (!string.IsNullOrWhiteSpace(Http_Ip_IPAddress.Text))
                {
                    IPAddress = Http_Ip_IPAddress.Text;
                }
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(Http_Ip_IMSI.Text + ":" + IPAddress)));
                client.DefaultRequestHeaders.Add("x-pridalin-OrderRef", "201608151730000123");
                HttpResponseMessage response = await client.PostAsync("api/register/sim/v1", content);
              

                // On success the reply's ThingToken fills both the HTTP and control token boxes; a
                // reply without that property makes SelectToken return null and ToString throw,
                // which the click handler shows.
                if (response.IsSuccessStatusCode)
                {
                    string httpResponseResult = response.Content.ReadAsStringAsync().ContinueWith((task) => task.Result).Result;
                    JObject o = JObject.Parse(httpResponseResult);
                    Http_Ip_ThingToken.Text = o.SelectToken("ThingToken").ToString();
                    Controll_Ip_ThingToken.Text = o.SelectToken("ThingToken").ToString();
                   
                }
                else
                {
                    Http_Lb_StatusCode_Detail.Text = (int)response.StatusCode + " " + response.ReasonPhrase;
                    Console.WriteLine(Http_Lb_StatusCode_Detail.Text);
                }
            }
        }

        /// <summary>
        /// async void lets the UI keep running during the request; awaiting inside the try makes
        /// failures from HttpRegis reach the message box.
        /// </summary>
        private async void Http_bt_Register_Click(object sender, EventArgs e)
        {
            try
            {
                await HttpRegis();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void Http_Bt_Success_Click(object sender, EventArgs e)
        {
            Http_ProcessRun();
        }

        /// <summary>
        /// Each call is awaited, so a failure inside it reaches the catch below.
        /// </summary>
        private async void Http_ProcessRun()
        {
            try
            {
               
                // With the placeholder function selected none of these branches runs and nothing
                // is sent.
                if (Http_Cb_Function.Text == Function.Report)
                {
                    await this.HttpAsync(Function.Report);
                }
               
                if (Http_Cb_Function.Text == Function.Config)
                {
                    await this.HttpAsync(Function.Config);
                }
                if (Http_Cb_Function.Text == Function.Delta)
                {
                    await this.HttpAsync(Function.Delta);
                }

              }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Each function sets up the client the same way: the IPHttp base, Basic credentials from
        /// "token:address" and the order-reference header. Report POSTs a one-entry dictionary
        /// wrapped in APIAttributes; Config and Delta send a GET with the key as a Sensor query
        /// parameter.
        /// </summary>
        private async Task HttpAsync(string Type)
        {
            using (var client = new HttpClient())
            {
                
                HttpResponseMessage response = null;
                var jsonreq = "";
                StringContent content = null;
                string Url = null;
                switch (Type)
                {

                    case Function.Report:

                        client.BaseAddress = new Uri(IPHttp);
                        client.DefaultRequestHeaders.Accept.Clear();

                        // The payload holds exactly one entry built from the key and value boxes,
                        // sent even when those boxes are blank.
                        var Data = new APIAttributes<Dictionary<string, string>>(new Dictionary<string, string>());
                        Data.Payload.Add(Http_Ip_Key.Text, Http_Ip_Value.Text);
                        jsonreq = JsonConvert.SerializeObject(Data);
                        content = new StringContent(jsonreq, Encoding.UTF8, "application/json");
                        if (!string.IsNullOrWhiteSpace(Http_Ip_IPAddress.Text))
                        {
                            IPAddress = Http_Ip_IPAddress.Text;
                        }
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(Http_Ip_ThingToken.Text + ":" + IPAddress)));
                        client.DefaultRequestHeaders.Add("x-pridalin-OrderRef", "201608151730000123");
                        response = await client.PostAsync("api/report/sim/v1", content);

                        break;

                    case Function.Config:

                        client.BaseAddress = new Uri(IPHttp);
                        client.DefaultRequestHeaders.Accept.Clear();
                        if (!string.IsNullOrWhiteSpace(Http_Ip_IPAddress.Text))
                        {
                            IPAddress = Http_Ip_IPAddress.Text;
                        }
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(Http_Ip_ThingToken.Text + ":" + IPAddress)));
                        client.DefaultRequestHeaders.Add("x-pridalin-OrderRef", "201608151730000123");
                        Url = "api/config/sim/v1";
                        if (!string.IsNullOrWhiteSpace(Http_Ip_Key.Text))
                        {
                            // Example: key temp gives api/config/sim/v1?Sensor=temp; the key is
                            // concatenated without encoding, so an "&" in it starts another
                            // parameter.
                            Url = Url + "?Sensor=" + Http_Ip_Key.Text;
                        }
                        
                        response = await client.GetAsync(Url);
                        break;

                    case Function.Delta:

                        client.BaseAddress = new Uri(IPHttp);
                        client.DefaultRequestHeaders.Accept.Clear();
                        if (!string.IsNullOrWhiteSpace(Http_Ip_IPAddress.Text))
                        {
                            IPAddress = Http_Ip_IPAddress.Text;
                        }
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(Http_Ip_ThingToken.Text + ":" + IPAddress)));
                        client.DefaultRequestHeaders.Add("x-pridalin-OrderRef", "201608151730000123");
                        Url = "api/delta/sim/v1";
                        if (!string.IsNullOrWhiteSpace(Http_Ip_Key.Text))
                        {
                            Url = Url + "?Sensor=" + Http_Ip_Key.Text;
                        }
                        response = await client.GetAsync(Url);
                        break;



                }
                



                // A success body must be a JSON object, otherwise JObject.Parse throws into
                // Http_ProcessRun's message box; a failure shows the status number and reason, for
                // example "401 Unauthorized".
                if (response.IsSuccessStatusCode)
                {
                    string httpResponseResult = response.Content.ReadAsStringAsync().ContinueWith((task) => task.Result).Result;
                    JObject o = JObject.Parse(httpResponseResult);
                    Http_Lb_StatusCode_Detail.Text = o.ToString();

                }
                else
                {
                    Http_Lb_StatusCode_Detail.Text = (int)response.StatusCode + " " + response.ReasonPhrase;
                    Console.WriteLine(Http_Lb_StatusCode_Detail.Text);
                }
            }
        }

        /// <summary>
        /// Clears both boxes and enables Value only for Report, the only HTTP function that sends
        /// it; this tab has no URL to rebuild.
        /// </summary>
        private void Http_Cb_Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            Http_Ip_Key.Text = "";
            Http_Ip_Value.Text = "";
            if (Http_Cb_Function.Text == "Report")
            {
                Http_Ip_Value.Enabled = true;

            }
            else
            {
                Http_Ip_Value.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the HTTP register group only for SIM; Non SIM and the placeholder hide it.
        /// </summary>
        private void Http_Cb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Http_Cb_Type.Text == "SIM")
            {
                Http_Gp_Regis.Visible = true;
            }
            else
            {
                Http_Gp_Regis.Visible = false;
            }
        }

        /// <summary>
        /// Sends the Key and Value boxes as a control command to the IPControll base. The token
        /// text fills both halves of the Basic credentials.
        /// </summary>
        private async Task ControllTask()
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(IPControll);
                client.DefaultRequestHeaders.Accept.Clear();

                // The key and value boxes are passed to JsonThing as they are; the JSON shape
                // comes from that type.
                var Data = new JsonThing<string, string>(Controll_Ip_Key.Text, Controll_Ip_Value.Text);
                var jsonreq = JsonConvert.SerializeObject(Data);
                var content = new StringContent(jsonreq, Encoding.UTF8, "application/json");
             
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.ASCII.GetBytes(Controll_Ip_ThingToken.Text + ":" + Controll_Ip_ThingToken.Text)));
                client.DefaultRequestHeaders.Add("x-pridalin-OrderRef", "201608151730000123");
                
                HttpResponseMessage response = await client.PostAsync("api/v1/Thing/Control", content);

                // Same result handling as HttpAsync, written to the control tab's label.
                if (response.IsSuccessStatusCode)
                {
                    string httpResponseResult = response.Content.ReadAsStringAsync().ContinueWith((task) => task.Result).Result;
                    JObject o = JObject.Parse(httpResponseResult);
                    Controll_Lb_StatusCode_Detail.Text = o.ToString();
                }
                else
                {
                    Controll_Lb_StatusCode_Detail.Text = (int)response.StatusCode + " " + response.ReasonPhrase;
                    Console.WriteLine(Controll_Lb_StatusCode_Detail.Text);
                }
            }
        }

        /// <summary>
        /// Shows any failure from ControllTask in a message box, including a success body that is
        /// not a JSON object.
        /// </summary>
        private async void Controll_Bt_Success_Click(object sender, EventArgs e)
        {
            try
            {
                await ControllTask();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        

        /// <summary>
        /// Disposes the designer component container only on explicit disposal; the base Form then
        /// disposes the controls it holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Subscribe_Click_Click(object sender, EventArgs e)
        {
        }

        private void Publish_Click_Click(object sender, EventArgs e)
        {
        }

        void client_MqttMsgPublishReceived(object sender, MqttMsgPublishEventArgs e)
        { 
            string message = Encoding.UTF8.GetString(e.Message);
        }

        private void Ip_IPAddress_TextChanged(object sender, EventArgs e)
        {
            IPAddress = Ip_IPAddress.Text;
            Cb_Function_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Leaving the CoAP address box stores the shared address and rebuilds the URL, which also
        /// empties Key and Value.
        /// </summary>
        private void Ip_IPAddress_Leave(object sender, EventArgs e)
        {
            IPAddress = Ip_IPAddress.Text;
            Cb_Function_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Runs on every keystroke in the token box and after Register fills it, so the URL always
        /// carries the current token.
        /// </summary>
        private void Ip_ThingToken_TextChanged(object sender, EventArgs e)
        {
            Cb_Function_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// A new environment rebuilds the URL with that host; with the placeholder function only
        /// Key and Value are cleared.
        /// </summary>
        private void Cb_Env_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cb_Function_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Builds the four tab pages and attaches every handler; layout is suspended while controls
        /// are added and resumed at the end, so it is worked out once. Load runs after this method
        /// returns, so the combo handlers it triggers find every control already created.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MagellanAPP));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ControllAPP = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Controll_Lb_StatusCode_Detail = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.Controll_Ip_ThingToken = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Controll_Ip_Value = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Controll_Bt_Success = new System.Windows.Forms.Button();
            this.Controll_Ip_Key = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HttpAPP = new System.Windows.Forms.TabPage();
            this.Http_Gp_Regis = new System.Windows.Forms.GroupBox();
            this.Http_Ip_IMSI = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Http_Ip_IPAddress = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Http_bt_Register = new System.Windows.Forms.Button();
            this.Http_Lb_StatusCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Http_Cb_Type = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Http_Ip_ThingToken = new System.Windows.Forms.TextBox();
            this.Http_Cb_Function = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Http_Ip_Value = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Http_Bt_Success = new System.Windows.Forms.Button();
            this.Http_Ip_Key = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Http_Lb_StatusCode_Detail = new System.Windows.Forms.Label();
            this.MqttAPP = new System.Windows.Forms.TabPage();
            this.Subscribe_Click = new System.Windows.Forms.Button();
            this.Publish_Click = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.CoapAPP = new System.Windows.Forms.TabPage();
            this.Gp_Regis = new System.Windows.Forms.GroupBox();
            this.Ip_IMSI = new System.Windows.Forms.TextBox();
            this.Lb_IMSI = new System.Windows.Forms.Label();
            this.Ip_IPAddress = new System.Windows.Forms.TextBox();
            this.Lb_IPAddress = new System.Windows.Forms.Label();
            this.bt_Register = new System.Windows.Forms.Button();
            this.Lb_StatusCode = new System.Windows.Forms.Label();
            this.Tp_Type = new System.Windows.Forms.GroupBox();
            this.Cb_Type = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Gp_MainDetail = new System.Windows.Forms.GroupBox();
            this.Ip_ThingToken = new System.Windows.Forms.TextBox();
            this.Cb_Function = new System.Windows.Forms.ComboBox();
            this.Lb_ThingToken = new System.Windows.Forms.Label();
            this.Lb_Function = new System.Windows.Forms.Label();
            this.LogoPRIDALIN = new System.Windows.Forms.PictureBox();
            this.Ip_Url = new System.Windows.Forms.TextBox();
            this.Url = new System.Windows.Forms.Label();
            this.Bt_Success = new System.Windows.Forms.Button();
            this.JsonFotmat = new System.Windows.Forms.Button();
            this.HeaderFormat = new System.Windows.Forms.Button();
            this.Pn_Header = new System.Windows.Forms.Panel();
            this.Ip_Key = new System.Windows.Forms.TextBox();
            this.Lb_Value = new System.Windows.Forms.Label();
            this.Ip_Value = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Pn_JsonFormat = new System.Windows.Forms.Panel();
            this.Ip_JsonValue = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Lb_StatusCode_Detail = new System.Windows.Forms.Label();
            this.MagellanForm = new System.Windows.Forms.TabControl();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Cb_Env = new System.Windows.Forms.ComboBox();
            this.ControllAPP.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.HttpAPP.SuspendLayout();
            this.Http_Gp_Regis.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.MqttAPP.SuspendLayout();
            this.CoapAPP.SuspendLayout();
            this.Gp_Regis.SuspendLayout();
            this.Tp_Type.SuspendLayout();
            this.Gp_MainDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPRIDALIN)).BeginInit();
            this.Pn_Header.SuspendLayout();
            this.Pn_JsonFormat.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.MagellanForm.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ControllAPP
            // 
            this.ControllAPP.Controls.Add(this.groupBox6);
            this.ControllAPP.Controls.Add(this.groupBox3);
            this.ControllAPP.Location = new System.Drawing.Point(4, 22);
            this.ControllAPP.Name = "ControllAPP";
            this.ControllAPP.Padding = new System.Windows.Forms.Padding(3);
            this.ControllAPP.Size = new System.Drawing.Size(869, 382);
            this.ControllAPP.TabIndex = 4;
            this.ControllAPP.Text = "ControllAPP";
            this.ControllAPP.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Controll_Lb_StatusCode_Detail);
            this.groupBox3.Location = new System.Drawing.Point(611, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(252, 310);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Response ";
            // 
            // Controll_Lb_StatusCode_Detail
            // 
            this.Controll_Lb_StatusCode_Detail.Location = new System.Drawing.Point(6, 16);
            this.Controll_Lb_StatusCode_Detail.Name = "Controll_Lb_StatusCode_Detail";
            this.Controll_Lb_StatusCode_Detail.Size = new System.Drawing.Size(240, 291);
            this.Controll_Lb_StatusCode_Detail.TabIndex = 22;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.Controll_Ip_Key);
            this.groupBox6.Controls.Add(this.Controll_Bt_Success);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.pictureBox2);
            this.groupBox6.Controls.Add(this.Controll_Ip_Value);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.Controll_Ip_ThingToken);
            this.groupBox6.Location = new System.Drawing.Point(6, 7);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(599, 310);
            this.groupBox6.TabIndex = 27;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "MainDetail";
            // 
            // Controll_Ip_ThingToken
            // 
            this.Controll_Ip_ThingToken.Location = new System.Drawing.Point(106, 37);
            this.Controll_Ip_ThingToken.Name = "Controll_Ip_ThingToken";
            this.Controll_Ip_ThingToken.Size = new System.Drawing.Size(219, 20);
            this.Controll_Ip_ThingToken.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label7.Location = new System.Drawing.Point(7, 37);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 20);
            this.label7.TabIndex = 5;
            this.label7.Text = "ThingToken";
            // 
            // Controll_Ip_Value
            // 
            this.Controll_Ip_Value.Location = new System.Drawing.Point(106, 101);
            this.Controll_Ip_Value.Name = "Controll_Ip_Value";
            this.Controll_Ip_Value.Size = new System.Drawing.Size(100, 20);
            this.Controll_Ip_Value.TabIndex = 17;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(391, 208);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(208, 99);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label5.Location = new System.Drawing.Point(7, 101);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 20);
            this.label5.TabIndex = 16;
            this.label5.Text = "Value";
            // 
            // Controll_Bt_Success
            // 
            this.Controll_Bt_Success.Location = new System.Drawing.Point(106, 132);
            this.Controll_Bt_Success.Name = "Controll_Bt_Success";
            this.Controll_Bt_Success.Size = new System.Drawing.Size(89, 21);
            this.Controll_Bt_Success.TabIndex = 15;
            this.Controll_Bt_Success.Text = "Success";
            this.Controll_Bt_Success.UseVisualStyleBackColor = true;
            this.Controll_Bt_Success.Click += new System.EventHandler(this.Controll_Bt_Success_Click);
            // 
            // Controll_Ip_Key
            // 
            this.Controll_Ip_Key.Location = new System.Drawing.Point(106, 70);
            this.Controll_Ip_Key.Name = "Controll_Ip_Key";
            this.Controll_Ip_Key.Size = new System.Drawing.Size(100, 20);
            this.Controll_Ip_Key.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(7, 70);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 20);
            this.label4.TabIndex = 19;
            this.label4.Text = "Key";
            // 
            // HttpAPP
            // 
            this.HttpAPP.Controls.Add(this.groupBox4);
            this.HttpAPP.Controls.Add(this.groupBox1);
            this.HttpAPP.Controls.Add(this.groupBox2);
            this.HttpAPP.Controls.Add(this.Http_Gp_Regis);
            this.HttpAPP.Location = new System.Drawing.Point(4, 22);
            this.HttpAPP.Name = "HttpAPP";
            this.HttpAPP.Padding = new System.Windows.Forms.Padding(3);
            this.HttpAPP.Size = new System.Drawing.Size(869, 382);
            this.HttpAPP.TabIndex = 3;
            this.HttpAPP.Text = "HttpAPP";
            this.HttpAPP.UseVisualStyleBackColor = true;
            // 
            // Http_Gp_Regis
            // 
            this.Http_Gp_Regis.Controls.Add(this.Http_Lb_StatusCode);
            this.Http_Gp_Regis.Controls.Add(this.Http_bt_Register);
            this.Http_Gp_Regis.Controls.Add(this.label15);
            this.Http_Gp_Regis.Controls.Add(this.Http_Ip_IPAddress);
            this.Http_Gp_Regis.Controls.Add(this.label16);
            this.Http_Gp_Regis.Controls.Add(this.Http_Ip_IMSI);
            this.Http_Gp_Regis.Location = new System.Drawing.Point(246, 7);
            this.Http_Gp_Regis.Name = "Http_Gp_Regis";
            this.Http_Gp_Regis.Size = new System.Drawing.Size(359, 98);
            this.Http_Gp_Regis.TabIndex = 13;
            this.Http_Gp_Regis.TabStop = false;
            this.Http_Gp_Regis.Text = "Register";
            // 
            // Http_Ip_IMSI
            // 
            this.Http_Ip_IMSI.Location = new System.Drawing.Point(109, 58);
            this.Http_Ip_IMSI.Name = "Http_Ip_IMSI";
            this.Http_Ip_IMSI.Size = new System.Drawing.Size(100, 20);
            this.Http_Ip_IMSI.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label16.Location = new System.Drawing.Point(7, 56);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(43, 20);
            this.label16.TabIndex = 10;
            this.label16.Text = "IMSI";
            // 
            // Http_Ip_IPAddress
            // 
            this.Http_Ip_IPAddress.Location = new System.Drawing.Point(109, 27);
            this.Http_Ip_IPAddress.Name = "Http_Ip_IPAddress";
            this.Http_Ip_IPAddress.Size = new System.Drawing.Size(100, 20);
            this.Http_Ip_IPAddress.TabIndex = 9;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label15.Location = new System.Drawing.Point(7, 27);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 20);
            this.label15.TabIndex = 12;
            this.label15.Text = "IPAddress";
            // 
            // Http_bt_Register
            // 
            this.Http_bt_Register.Location = new System.Drawing.Point(247, 27);
            this.Http_bt_Register.Name = "Http_bt_Register";
            this.Http_bt_Register.Size = new System.Drawing.Size(89, 21);
            this.Http_bt_Register.TabIndex = 13;
            this.Http_bt_Register.Text = "Register";
            this.Http_bt_Register.UseVisualStyleBackColor = true;
            this.Http_bt_Register.Click += new System.EventHandler(this.Http_bt_Register_Click);
            // 
            // Http_Lb_StatusCode
            // 
            this.Http_Lb_StatusCode.AutoSize = true;
            this.Http_Lb_StatusCode.Location = new System.Drawing.Point(244, 65);
            this.Http_Lb_StatusCode.Name = "Http_Lb_StatusCode";
            this.Http_Lb_StatusCode.Size = new System.Drawing.Size(62, 13);
            this.Http_Lb_StatusCode.TabIndex = 14;
            this.Http_Lb_StatusCode.Text = "StatusCode";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.Http_Cb_Type);
            this.groupBox2.Location = new System.Drawing.Point(11, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(229, 98);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Type";
            // 
            // Http_Cb_Type
            // 
            this.Http_Cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Http_Cb_Type.FormattingEnabled = true;
            this.Http_Cb_Type.Location = new System.Drawing.Point(84, 29);
            this.Http_Cb_Type.Name = "Http_Cb_Type";
            this.Http_Cb_Type.Size = new System.Drawing.Size(100, 21);
            this.Http_Cb_Type.TabIndex = 12;
            this.Http_Cb_Type.SelectedIndexChanged += new System.EventHandler(this.Http_Cb_Type_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label13.Location = new System.Drawing.Point(7, 27);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 20);
            this.label13.TabIndex = 13;
            this.label13.Text = "Type";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.Http_Ip_Key);
            this.groupBox1.Controls.Add(this.Http_Bt_Success);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.Http_Ip_Value);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.Http_Cb_Function);
            this.groupBox1.Controls.Add(this.Http_Ip_ThingToken);
            this.groupBox1.Location = new System.Drawing.Point(11, 110);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 213);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MainDetail";
            // 
            // Http_Ip_ThingToken
            // 
            this.Http_Ip_ThingToken.Location = new System.Drawing.Point(106, 37);
            this.Http_Ip_ThingToken.Name = "Http_Ip_ThingToken";
            this.Http_Ip_ThingToken.Size = new System.Drawing.Size(219, 20);
            this.Http_Ip_ThingToken.TabIndex = 6;
            // 
            // Http_Cb_Function
            // 
            this.Http_Cb_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Http_Cb_Function.FormattingEnabled = true;
            this.Http_Cb_Function.Location = new System.Drawing.Point(106, 71);
            this.Http_Cb_Function.Name = "Http_Cb_Function";
            this.Http_Cb_Function.Size = new System.Drawing.Size(100, 21);
            this.Http_Cb_Function.TabIndex = 14;
            this.Http_Cb_Function.SelectedIndexChanged += new System.EventHandler(this.Http_Cb_Function_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label12.Location = new System.Drawing.Point(7, 37);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 20);
            this.label12.TabIndex = 5;
            this.label12.Text = "ThingToken";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label11.Location = new System.Drawing.Point(7, 72);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 20);
            this.label11.TabIndex = 15;
            this.label11.Text = "Function";
            // 
            // Http_Ip_Value
            // 
            this.Http_Ip_Value.Location = new System.Drawing.Point(106, 136);
            this.Http_Ip_Value.Name = "Http_Ip_Value";
            this.Http_Ip_Value.Size = new System.Drawing.Size(100, 20);
            this.Http_Ip_Value.TabIndex = 17;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(378, 105);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(208, 99);
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label10.Location = new System.Drawing.Point(7, 136);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "Value";
            // 
            // Http_Bt_Success
            // 
            this.Http_Bt_Success.Location = new System.Drawing.Point(106, 167);
            this.Http_Bt_Success.Name = "Http_Bt_Success";
            this.Http_Bt_Success.Size = new System.Drawing.Size(89, 21);
            this.Http_Bt_Success.TabIndex = 15;
            this.Http_Bt_Success.Text = "Success";
            this.Http_Bt_Success.UseVisualStyleBackColor = true;
            this.Http_Bt_Success.Click += new System.EventHandler(this.Http_Bt_Success_Click);
            // 
            // Http_Ip_Key
            // 
            this.Http_Ip_Key.Location = new System.Drawing.Point(106, 105);
            this.Http_Ip_Key.Name = "Http_Ip_Key";
            this.Http_Ip_Key.Size = new System.Drawing.Size(100, 20);
            this.Http_Ip_Key.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label9.Location = new System.Drawing.Point(7, 105);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 20);
            this.label9.TabIndex = 19;
            this.label9.Text = "Key";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.Http_Lb_StatusCode_Detail);
            this.groupBox4.Location = new System.Drawing.Point(611, 7);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(252, 310);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Response ";
            // 
            // Http_Lb_StatusCode_Detail
            // 
            this.Http_Lb_StatusCode_Detail.Location = new System.Drawing.Point(6, 16);
            this.Http_Lb_StatusCode_Detail.Name = "Http_Lb_StatusCode_Detail";
            this.Http_Lb_StatusCode_Detail.Size = new System.Drawing.Size(240, 291);
            this.Http_Lb_StatusCode_Detail.TabIndex = 22;
            // 
            // MqttAPP
            // 
            this.MqttAPP.Controls.Add(this.label3);
            this.MqttAPP.Controls.Add(this.Publish_Click);
            this.MqttAPP.Controls.Add(this.Subscribe_Click);
            this.MqttAPP.Location = new System.Drawing.Point(4, 22);
            this.MqttAPP.Name = "MqttAPP";
            this.MqttAPP.Padding = new System.Windows.Forms.Padding(3);
            this.MqttAPP.Size = new System.Drawing.Size(869, 382);
            this.MqttAPP.TabIndex = 1;
            this.MqttAPP.Text = "MqttAPP";
            this.MqttAPP.UseVisualStyleBackColor = true;
            // 
            // Subscribe_Click
            // 
            this.Subscribe_Click.Location = new System.Drawing.Point(20, 50);
            this.Subscribe_Click.Name = "Subscribe_Click";
            this.Subscribe_Click.Size = new System.Drawing.Size(176, 23);
            this.Subscribe_Click.TabIndex = 0;
            this.Subscribe_Click.Text = "Subscribe_Click";
            this.Subscribe_Click.Click += new System.EventHandler(this.Subscribe_Click_Click);
            // 
            // Publish_Click
            // 
            this.Publish_Click.Location = new System.Drawing.Point(20, 89);
            this.Publish_Click.Name = "Publish_Click";
            this.Publish_Click.Size = new System.Drawing.Size(176, 23);
            this.Publish_Click.TabIndex = 1;
            this.Publish_Click.Text = "Publish_Click";
            this.Publish_Click.Click += new System.EventHandler(this.Publish_Click_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(586, 155);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Coming soon";
            // 
            // CoapAPP
            // 
            this.CoapAPP.Controls.Add(this.groupBox7);
            this.CoapAPP.Controls.Add(this.groupBox5);
            this.CoapAPP.Controls.Add(this.Gp_MainDetail);
            this.CoapAPP.Controls.Add(this.Tp_Type);
            this.CoapAPP.Controls.Add(this.Gp_Regis);
            this.CoapAPP.Location = new System.Drawing.Point(4, 22);
            this.CoapAPP.Name = "CoapAPP";
            this.CoapAPP.Padding = new System.Windows.Forms.Padding(3);
            this.CoapAPP.Size = new System.Drawing.Size(869, 382);
            this.CoapAPP.TabIndex = 0;
            this.CoapAPP.Text = "CoapAPP";
            this.CoapAPP.UseVisualStyleBackColor = true;
            // 
            // Gp_Regis
            // 
            this.Gp_Regis.Controls.Add(this.Lb_StatusCode);
            this.Gp_Regis.Controls.Add(this.bt_Register);
            this.Gp_Regis.Controls.Add(this.Lb_IPAddress);
            this.Gp_Regis.Controls.Add(this.Ip_IPAddress);
            this.Gp_Regis.Controls.Add(this.Lb_IMSI);
            this.Gp_Regis.Controls.Add(this.Ip_IMSI);
            this.Gp_Regis.Location = new System.Drawing.Point(246, 7);
            this.Gp_Regis.Name = "Gp_Regis";
            this.Gp_Regis.Size = new System.Drawing.Size(359, 98);
            this.Gp_Regis.TabIndex = 13;
            this.Gp_Regis.TabStop = false;
            this.Gp_Regis.Text = "Register";
            // 
            // Ip_IMSI
            // 
            this.Ip_IMSI.Location = new System.Drawing.Point(109, 58);
            this.Ip_IMSI.Name = "Ip_IMSI";
            this.Ip_IMSI.Size = new System.Drawing.Size(100, 20);
            this.Ip_IMSI.TabIndex = 11;
            // 
            // Lb_IMSI
            // 
            this.Lb_IMSI.AutoSize = true;
            this.Lb_IMSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Lb_IMSI.Location = new System.Drawing.Point(7, 56);
            this.Lb_IMSI.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lb_IMSI.Name = "Lb_IMSI";
            this.Lb_IMSI.Size = new System.Drawing.Size(43, 20);
            this.Lb_IMSI.TabIndex = 10;
            this.Lb_IMSI.Text = "IMSI";
            // 
            // Ip_IPAddress
            // 
            this.Ip_IPAddress.Location = new System.Drawing.Point(109, 27);
            this.Ip_IPAddress.Name = "Ip_IPAddress";
            this.Ip_IPAddress.Size = new System.Drawing.Size(100, 20);
            this.Ip_IPAddress.TabIndex = 9;
            this.Ip_IPAddress.Leave += new System.EventHandler(this.Ip_IPAddress_Leave);
            // 
            // Lb_IPAddress
            // 
            this.Lb_IPAddress.AutoSize = true;
            this.Lb_IPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Lb_IPAddress.Location = new System.Drawing.Point(7, 27);
            this.Lb_IPAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lb_IPAddress.Name = "Lb_IPAddress";
            this.Lb_IPAddress.Size = new System.Drawing.Size(83, 20);
            this.Lb_IPAddress.TabIndex = 12;
            this.Lb_IPAddress.Text = "IPAddress";
            // 
            // bt_Register
            // 
            this.bt_Register.Location = new System.Drawing.Point(247, 27);
            this.bt_Register.Name = "bt_Register";
            this.bt_Register.Size = new System.Drawing.Size(89, 21);
            this.bt_Register.TabIndex = 13;
            this.bt_Register.Text = "Register";
            this.bt_Register.UseVisualStyleBackColor = true;
            this.bt_Register.Click += new System.EventHandler(this.bt_Register_Click);
            // 
            // Lb_StatusCode
            // 
            this.Lb_StatusCode.AutoSize = true;
            this.Lb_StatusCode.Location = new System.Drawing.Point(244, 65);
            this.Lb_StatusCode.Name = "Lb_StatusCode";
            this.Lb_StatusCode.Size = new System.Drawing.Size(62, 13);
            this.Lb_StatusCode.TabIndex = 14;
            this.Lb_StatusCode.Text = "StatusCode";
            // 
            // Tp_Type
            // 
            this.Tp_Type.Controls.Add(this.label2);
            this.Tp_Type.Controls.Add(this.Cb_Type);
            this.Tp_Type.Location = new System.Drawing.Point(11, 57);
            this.Tp_Type.Name = "Tp_Type";
            this.Tp_Type.Size = new System.Drawing.Size(229, 48);
            this.Tp_Type.TabIndex = 14;
            this.Tp_Type.TabStop = false;
            this.Tp_Type.Text = "Type";
            // 
            // Cb_Type
            // 
            this.Cb_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Type.FormattingEnabled = true;
            this.Cb_Type.Location = new System.Drawing.Point(95, 16);
            this.Cb_Type.Name = "Cb_Type";
            this.Cb_Type.Size = new System.Drawing.Size(100, 21);
            this.Cb_Type.TabIndex = 12;
            this.Cb_Type.SelectedIndexChanged += new System.EventHandler(this.Cb_Type_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(7, 16);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "Type";
            // 
            // Gp_MainDetail
            // 
            this.Gp_MainDetail.Controls.Add(this.Pn_JsonFormat);
            this.Gp_MainDetail.Controls.Add(this.Pn_Header);
            this.Gp_MainDetail.Controls.Add(this.HeaderFormat);
            this.Gp_MainDetail.Controls.Add(this.JsonFotmat);
            this.Gp_MainDetail.Controls.Add(this.Bt_Success);
            this.Gp_MainDetail.Controls.Add(this.Url);
            this.Gp_MainDetail.Controls.Add(this.Ip_Url);
            this.Gp_MainDetail.Controls.Add(this.LogoPRIDALIN);
            this.Gp_MainDetail.Controls.Add(this.Lb_Function);
            this.Gp_MainDetail.Controls.Add(this.Lb_ThingToken);
            this.Gp_MainDetail.Controls.Add(this.Cb_Function);
            this.Gp_MainDetail.Controls.Add(this.Ip_ThingToken);
            this.Gp_MainDetail.Location = new System.Drawing.Point(11, 110);
            this.Gp_MainDetail.Name = "Gp_MainDetail";
            this.Gp_MainDetail.Size = new System.Drawing.Size(594, 266);
            this.Gp_MainDetail.TabIndex = 15;
            this.Gp_MainDetail.TabStop = false;
            this.Gp_MainDetail.Text = "MainDetail";
            // 
            // Ip_ThingToken
            // 
            this.Ip_ThingToken.Location = new System.Drawing.Point(106, 37);
            this.Ip_ThingToken.Name = "Ip_ThingToken";
            this.Ip_ThingToken.Size = new System.Drawing.Size(482, 20);
            this.Ip_ThingToken.TabIndex = 6;
            this.Ip_ThingToken.TextChanged += new System.EventHandler(this.Ip_ThingToken_TextChanged);
            // 
            // Cb_Function
            // 
            this.Cb_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Function.FormattingEnabled = true;
            this.Cb_Function.Location = new System.Drawing.Point(106, 68);
            this.Cb_Function.Name = "Cb_Function";
            this.Cb_Function.Size = new System.Drawing.Size(100, 21);
            this.Cb_Function.TabIndex = 14;
            this.Cb_Function.SelectedIndexChanged += new System.EventHandler(this.Cb_Function_SelectedIndexChanged);
            // 
            // Lb_ThingToken
            // 
            this.Lb_ThingToken.AutoSize = true;
            this.Lb_ThingToken.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Lb_ThingToken.Location = new System.Drawing.Point(7, 37);
            this.Lb_ThingToken.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lb_ThingToken.Name = "Lb_ThingToken";
            this.Lb_ThingToken.Size = new System.Drawing.Size(92, 20);
            this.Lb_ThingToken.TabIndex = 5;
            this.Lb_ThingToken.Text = "ThingToken";
            // 
            // Lb_Function
            // 
            this.Lb_Function.AutoSize = true;
            this.Lb_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Lb_Function.Location = new System.Drawing.Point(7, 69);
            this.Lb_Function.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lb_Function.Name = "Lb_Function";
            this.Lb_Function.Size = new System.Drawing.Size(71, 20);
            this.Lb_Function.TabIndex = 15;
            this.Lb_Function.Text = "Function";
            // 
            // LogoPRIDALIN
            // 
            this.LogoPRIDALIN.Image = ((System.Drawing.Image)(resources.GetObject("LogoPRIDALIN.Image")));
            this.LogoPRIDALIN.Location = new System.Drawing.Point(380, 161);
            this.LogoPRIDALIN.Name = "LogoPRIDALIN";
            this.LogoPRIDALIN.Size = new System.Drawing.Size(208, 99);
            this.LogoPRIDALIN.TabIndex = 18;
            this.LogoPRIDALIN.TabStop = false;
            // 
            // Ip_Url
            // 
            this.Ip_Url.Location = new System.Drawing.Point(106, 100);
            this.Ip_Url.Name = "Ip_Url";
            this.Ip_Url.Size = new System.Drawing.Size(482, 20);
            this.Ip_Url.TabIndex = 22;
            // 
            // Url
            // 
            this.Url.AutoSize = true;
            this.Url.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Url.Location = new System.Drawing.Point(7, 100);
            this.Url.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Url.Name = "Url";
            this.Url.Size = new System.Drawing.Size(29, 20);
            this.Url.TabIndex = 21;
            this.Url.Text = "Url";
            // 
            // Bt_Success
            // 
            this.Bt_Success.Location = new System.Drawing.Point(106, 229);
            this.Bt_Success.Name = "Bt_Success";
            this.Bt_Success.Size = new System.Drawing.Size(89, 21);
            this.Bt_Success.TabIndex = 15;
            this.Bt_Success.Text = "Send";
            this.Bt_Success.UseVisualStyleBackColor = true;
            this.Bt_Success.Click += new System.EventHandler(this.Bt_Success_Click);
            // 
            // JsonFotmat
            // 
            this.JsonFotmat.Location = new System.Drawing.Point(280, 227);
            this.JsonFotmat.Name = "JsonFotmat";
            this.JsonFotmat.Size = new System.Drawing.Size(75, 23);
            this.JsonFotmat.TabIndex = 23;
            this.JsonFotmat.Text = "JsonFotmat";
            this.JsonFotmat.UseVisualStyleBackColor = true;
            this.JsonFotmat.Click += new System.EventHandler(this.JsonFotmat_Click);
            // 
            // HeaderFormat
            // 
            this.HeaderFormat.Location = new System.Drawing.Point(280, 227);
            this.HeaderFormat.Name = "HeaderFormat";
            this.HeaderFormat.Size = new System.Drawing.Size(75, 23);
            this.HeaderFormat.TabIndex = 25;
            this.HeaderFormat.Text = "HeaderFormat";
            this.HeaderFormat.UseVisualStyleBackColor = true;
            this.HeaderFormat.Click += new System.EventHandler(this.HeaderFormat_Click);
            // 
            // Pn_Header
            // 
            this.Pn_Header.Controls.Add(this.label1);
            this.Pn_Header.Controls.Add(this.Ip_Value);
            this.Pn_Header.Controls.Add(this.Lb_Value);
            this.Pn_Header.Controls.Add(this.Ip_Key);
            this.Pn_Header.Location = new System.Drawing.Point(0, 129);
            this.Pn_Header.Name = "Pn_Header";
            this.Pn_Header.Size = new System.Drawing.Size(217, 76);
            this.Pn_Header.TabIndex = 24;
            this.Pn_Header.TabStop = true;
            // 
            // Ip_Key
            // 
            this.Ip_Key.Location = new System.Drawing.Point(106, 14);
            this.Ip_Key.Name = "Ip_Key";
            this.Ip_Key.Size = new System.Drawing.Size(100, 20);
            this.Ip_Key.TabIndex = 20;
            this.Ip_Key.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ip_Key_KeyDown);
            // 
            // Lb_Value
            // 
            this.Lb_Value.AutoSize = true;
            this.Lb_Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.Lb_Value.Location = new System.Drawing.Point(7, 45);
            this.Lb_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Lb_Value.Name = "Lb_Value";
            this.Lb_Value.Size = new System.Drawing.Size(50, 20);
            this.Lb_Value.TabIndex = 16;
            this.Lb_Value.Text = "Value";
            // 
            // Ip_Value
            // 
            this.Ip_Value.Location = new System.Drawing.Point(106, 47);
            this.Ip_Value.Name = "Ip_Value";
            this.Ip_Value.Size = new System.Drawing.Size(100, 20);
            this.Ip_Value.TabIndex = 17;
            this.Ip_Value.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ip_Value_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.TabIndex = 19;
            this.label1.Text = "Key";
            // 
            // Pn_JsonFormat
            // 
            this.Pn_JsonFormat.Controls.Add(this.Ip_JsonValue);
            this.Pn_JsonFormat.Location = new System.Drawing.Point(106, 126);
            this.Pn_JsonFormat.Name = "Pn_JsonFormat";
            this.Pn_JsonFormat.Size = new System.Drawing.Size(200, 100);
            this.Pn_JsonFormat.TabIndex = 25;
            // 
            // Ip_JsonValue
            // 
            this.Ip_JsonValue.Location = new System.Drawing.Point(0, 3);
            this.Ip_JsonValue.Multiline = true;
            this.Ip_JsonValue.Name = "Ip_JsonValue";
            this.Ip_JsonValue.Size = new System.Drawing.Size(200, 94);
            this.Ip_JsonValue.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.Lb_StatusCode_Detail);
            this.groupBox5.Location = new System.Drawing.Point(611, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(264, 369);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Response ";
            // 
            // Lb_StatusCode_Detail
            // 
            this.Lb_StatusCode_Detail.Location = new System.Drawing.Point(6, 16);
            this.Lb_StatusCode_Detail.Name = "Lb_StatusCode_Detail";
            this.Lb_StatusCode_Detail.Size = new System.Drawing.Size(249, 347);
            this.Lb_StatusCode_Detail.TabIndex = 22;
            // 
            // MagellanForm
            // 
            this.MagellanForm.Controls.Add(this.CoapAPP);
            this.MagellanForm.Controls.Add(this.MqttAPP);
            this.MagellanForm.Controls.Add(this.HttpAPP);
            this.MagellanForm.Controls.Add(this.ControllAPP);
            this.MagellanForm.Location = new System.Drawing.Point(12, 12);
            this.MagellanForm.Name = "MagellanForm";
            this.MagellanForm.SelectedIndex = 0;
            this.MagellanForm.Size = new System.Drawing.Size(877, 408);
            this.MagellanForm.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.Cb_Env);
            this.groupBox7.Location = new System.Drawing.Point(11, 7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(229, 48);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Environment";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label6.Location = new System.Drawing.Point(7, 16);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 20);
            this.label6.TabIndex = 13;
            this.label6.Text = "ENV";
            // 
            // Cb_Env
            // 
            this.Cb_Env.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Env.FormattingEnabled = true;
            this.Cb_Env.Location = new System.Drawing.Point(95, 16);
            this.Cb_Env.Name = "Cb_Env";
            this.Cb_Env.Size = new System.Drawing.Size(100, 21);
            this.Cb_Env.TabIndex = 12;
            this.Cb_Env.SelectedIndexChanged += new System.EventHandler(this.Cb_Env_SelectedIndexChanged);
            // 
            // MagellanAPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 432);
            this.Controls.Add(this.MagellanForm);
            this.Name = "MagellanAPP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MagellanAPP";
            this.Load += new System.EventHandler(this.MagellanAPP_Load);
            this.ControllAPP.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.HttpAPP.ResumeLayout(false);
            this.Http_Gp_Regis.ResumeLayout(false);
            this.Http_Gp_Regis.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.MqttAPP.ResumeLayout(false);
            this.MqttAPP.PerformLayout();
            this.CoapAPP.ResumeLayout(false);
            this.Gp_Regis.ResumeLayout(false);
            this.Gp_Regis.PerformLayout();
            this.Tp_Type.ResumeLayout(false);
            this.Tp_Type.PerformLayout();
            this.Gp_MainDetail.ResumeLayout(false);
            this.Gp_MainDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPRIDALIN)).EndInit();
            this.Pn_Header.ResumeLayout(false);
            this.Pn_Header.PerformLayout();
            this.Pn_JsonFormat.ResumeLayout(false);
            this.Pn_JsonFormat.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.MagellanForm.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
