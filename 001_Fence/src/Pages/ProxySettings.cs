/*
 * Edits the HTTP and HTTPS proxy settings held in AppData. On load the text boxes are filled from
 * AppData, and the check box is ticked when the HTTPS proxy differs from the HTTP one. Apply
 * validates the HTTP fields first, then the HTTPS fields only when that box is ticked. Otherwise
 * HTTPS mirrors HTTP. Both values are written back through AppData and the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Fence.Controls;
using Fence.Engine;
using Fence.Engine.Modules;
using Fence.Properties;

namespace Fence.Pages
{
    public partial class ProxySettings :
        Fence.Controls.FenceForm
    {
        #region Construct

        public ProxySettings()
        {
            InitializeComponent();
        }

        #endregion Construct

        #region Events

        private void ProxySettings_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty address means no proxy is set, so the stored port is left out of the
                // box rather than shown.
                if (!string.IsNullOrEmpty(AppData.HttpProxyAddress))
                {
                    tbHttpPort.Text = AppData.HttpProxyPort.ToString();
                    tbHttpAddress.Text = AppData.HttpProxyAddress;
                }
                else
                {
                    tbHttpPort.Text = string.Empty;
                    tbHttpAddress.Text = string.Empty;
                }

                if (!string.IsNullOrEmpty(AppData.HttpsProxyAddress))
                {
                    tbHttpsPort.Text = AppData.HttpsProxyPort.ToString();
                    tbHttpsAddress.Text = AppData.HttpsProxyAddress;
                    // Ticking the box here raises cbAnother_CheckedChanged, which enables the
                    // HTTPS boxes. When both proxies are equal the box stays unticked and the
                    // HTTPS boxes keep whatever state the designer resources gave them.
                    if (AppData.HttpsProxyAddress != AppData.HttpProxyAddress ||
                        AppData.HttpsProxyPort != AppData.HttpProxyPort)
                        cbAnother.Checked = true;
                }
                else
                {
                    tbHttpsPort.Text = string.Empty;
                    tbHttpsAddress.Text = string.Empty;
                }
            }
            catch (FilterException)
            {
                MessageForm.Show(Resources.S700200, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
        }

        private void tbHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed digits and control keys such as Backspace reach the box; marking any
            // other key handled drops it.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void tbHttpsPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void cbAnother_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAnother.Checked)
            {
                tbHttpsPort.Enabled = true;
                tbHttpsAddress.Enabled = true;
            }
            else
            {
                // Unticking copies the HTTP values across and locks the HTTPS boxes, so the screen
                // shows what Apply will store: HTTPS mirroring HTTP.
                tbHttpsPort.Text = tbHttpPort.Text;
                tbHttpsAddress.Text = tbHttpAddress.Text;
                tbHttpsPort.Enabled = false;
                tbHttpsAddress.Enabled = false;
            }
        }

        private void bApply_Click(object sender, EventArgs e)
        {
            // Error marks from an earlier failed Apply are removed before validating again.
            ep.Clear();

            UInt16 httpPort = 0;
            string httpHost = string.Empty;
            UInt16 httpsPort = 0;
            string httpsHost = string.Empty;

            if (!string.IsNullOrEmpty(tbHttpAddress.Text))
            {
                Regex regexHost = new Regex(@"^(http://)?(?<host>(([0-9a-z\-]+\.)*([0-9a-z\-]+))|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))$", RegexOptions.IgnoreCase);
                Match matchHost = regexHost.Match(tbHttpAddress.Text);
                if (matchHost.Success)
                {
                    // A failed parse leaves 0, and so does text like "70000" that is beyond
                    // UInt16. Either way the zero check below rejects it.
                    UInt16.TryParse(tbHttpPort.Text, out httpPort);
                    httpHost = matchHost.Groups["host"].Value;
                }
                else
                {
                    ep.SetError(tbHttpAddress, Resources.S700201);
                    return;
                }
                if (httpPort == 0)
                {
                    ep.SetError(tbHttpPort, Resources.S700202);
                    return;
                }
            }
            else
            {
                // An empty address is stored as an empty host with port 0.
                httpPort = 0;
            }

            if (cbAnother.Checked && !string.IsNullOrEmpty(tbHttpsAddress.Text))
            {
                Regex regexHost = new Regex(@"^(https://)?(?<host>(([0-9a-z\-]+\.)*([0-9a-z\-]+))|([0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}))$", RegexOptions.IgnoreCase);
                Match matchHost = regexHost.Match(tbHttpsAddress.Text);
                if (matchHost.Success)
                {
                    UInt16.TryParse(tbHttpsPort.Text, out httpsPort);
                    httpsHost = matchHost.Groups["host"].Value;
                }
                else
                {
                    ep.SetError(tbHttpsAddress, Resources.S700201);
                    return;
                }
                if (httpsPort == 0)
                {
                    ep.SetError(tbHttpsPort, Resources.S700202);
                    return;
                }
            }
            else
            {
                // When the box is unticked or the HTTPS address is empty, HTTPS takes the HTTP
                // host and port, including the empty or zero case.
                httpsPort = httpPort;
                httpsHost = httpHost;
            }

            try
            {
                AppData.SetHttpProxy(httpHost, httpPort);
                AppData.SetHttpsProxy(httpsHost, httpsPort);
            }
            catch (FilterException)
            {
                MessageForm.Show(Resources.S700203, Resources.S200000, MessageFormIcon.Error, MessageFormButtons.OK);
            }
            finally
            {
                // Validation failures return before this point and leave the dialog open, but once
                // saving starts the dialog closes even if AppData threw.
                this.Close();
            }
        }
        #endregion Events
    }
}
